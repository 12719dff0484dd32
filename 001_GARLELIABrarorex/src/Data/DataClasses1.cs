/*
 * Maps two database tables to LINQ to SQL entity classes: VoucherTaxDetail for
 * dbo.VoucherTaxDetails and Voucher for dbo.Voucher, with one Voucher owning many detail rows.
 * Each column setter does the same steps in order: it stops if the value is unchanged, calls the
 * partial Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged, then
 * calls the Changed hook. A foreign key column and its object reference share state. Once the
 * reference is loaded or assigned, the key changes only through it. Reference setters and the
 * Voucher's detail set keep both ends of each link in step.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VoucherTaxDetails")]
	public partial class VoucherTaxDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is reused for every PropertyChanging event this class raises. Its property
		/// name is empty, so listeners learn only that this object is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The database assigns this identity key. On a new object it stays 0 until the insert is
		/// submitted and the value is read back.
		/// </summary>
		private decimal _TaxVoucher_Id;
		
		/// <summary>
		/// Foreign key to the owning Voucher. The Voucher reference setter writes it directly. The
		/// Voucher_Id property can set it only while that reference is neither loaded nor assigned.
		/// </summary>
		private decimal _Voucher_Id;
		
		private decimal _Tax_Id;
		
		private double _TaxRate;
		
		private double _Amout;
		
		/// <summary>
		/// Nullable, mapped to a nullable Decimal(18,0) column. The column has scale 0, so it keeps
		/// no fractional part.
		/// </summary>
		private System.Nullable<decimal> _Calculate_On;
		
		private decimal _LastUpdatedBy;
		
		private System.DateTime _LastUpdatedDate;
		
		/// <summary>
		/// Holds the parent Voucher, loaded or assigned. Its HasLoadedOrAssignedValue flag decides
		/// whether the Voucher_Id column may still be set directly.
		/// </summary>
		private EntityRef<Voucher> _Voucher;
		
		private EntityRef<Tax> _Tax;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Any partial hook that has no body in another part of this class does nothing when called.
    /// The calls in the setters therefore have no effect unless a body is written.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnTaxVoucher_IdChanging(decimal value);
    partial void OnTaxVoucher_IdChanged();
    partial void OnVoucher_IdChanging(decimal value);
    partial void OnVoucher_IdChanged();
    partial void OnTax_IdChanging(decimal value);
    partial void OnTax_IdChanged();
    partial void OnTaxRateChanging(double value);
    partial void OnTaxRateChanged();
    partial void OnAmoutChanging(double value);
    partial void OnAmoutChanged();
    partial void OnCalculate_OnChanging(System.Nullable<decimal> value);
    partial void OnCalculate_OnChanged();
    partial void OnLastUpdatedByChanging(decimal value);
    partial void OnLastUpdatedByChanged();
    partial void OnLastUpdatedDateChanging(System.DateTime value);
    partial void OnLastUpdatedDateChanged();
    #endregion
		
		/// <summary>
		/// Both references start in their default, unloaded state before the OnCreated hook runs,
		/// so a hook that reads Voucher or Tax sees null.
		/// </summary>
		public VoucherTaxDetail()
		{
			this._Voucher = default(EntityRef<Voucher>);
			this._Tax = default(EntityRef<Tax>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key. The database assigns it, and AutoSync.OnInsert copies it back into
		/// this property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxVoucher_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal TaxVoucher_Id
		{
			get
			{
				return this._TaxVoucher_Id;
			}
			set
			{
				// Equal values stop here with no hook calls and no events, so assigning the
				// current value never marks the object as changed.
				if ((this._TaxVoucher_Id != value))
				{
					this.OnTaxVoucher_IdChanging(value);
					// PropertyChanging is raised before the field is overwritten, so a listener
					// that records original values still sees the old one.
					this.SendPropertyChanging();
					this._TaxVoucher_Id = value;
					this.SendPropertyChanged("TaxVoucher_Id");
					this.OnTaxVoucher_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Voucher_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Voucher_Id
		{
			get
			{
				return this._Voucher_Id;
			}
			set
			{
				if ((this._Voucher_Id != value))
				{
					// Once Voucher has been loaded or assigned, even to null, this key can change
					// only through that reference. For example, after Voucher = null on a new
					// object the key is 0, and setting Voucher_Id = 5 then throws instead of
					// leaving key and reference out of step.
					if (this._Voucher.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnVoucher_IdChanging(value);
					this.SendPropertyChanging();
					this._Voucher_Id = value;
					this.SendPropertyChanged("Voucher_Id");
					this.OnVoucher_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Tax_Id
		{
			get
			{
				return this._Tax_Id;
			}
			set
			{
				if ((this._Tax_Id != value))
				{
					if (this._Tax.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTax_IdChanging(value);
					this.SendPropertyChanging();
					this._Tax_Id = value;
					this.SendPropertyChanged("Tax_Id");
					this.OnTax_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate", DbType="Float NOT NULL")]
		public double TaxRate
		{
			get
			{
				return this._TaxRate;
			}
			set
			{
				// This is a double comparison, so assigning NaN counts as a change every time,
				// because NaN never equals itself.
				if ((this._TaxRate != value))
				{
					this.OnTaxRateChanging(value);
					this.SendPropertyChanging();
					this._TaxRate = value;
					this.SendPropertyChanged("TaxRate");
					this.OnTaxRateChanged();
				}
			}
		}
		
		/// <summary>
		/// The attribute gives no Name, so the column name comes from the property name as written.
		/// Renaming the property would point it at a different column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amout", DbType="Float NOT NULL")]
		public double Amout
		{
			get
			{
				return this._Amout;
			}
			set
			{
				if ((this._Amout != value))
				{
					this.OnAmoutChanging(value);
					this.SendPropertyChanging();
					this._Amout = value;
					this.SendPropertyChanged("Amout");
					this.OnAmoutChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Calculate_On", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Calculate_On
		{
			get
			{
				return this._Calculate_On;
			}
			set
			{
				// The comparison is lifted: null to null is no change, but null to 0 or 0 to null
				// is a change and raises both events.
				if ((this._Calculate_On != value))
				{
					this.OnCalculate_OnChanging(value);
					this.SendPropertyChanging();
					this._Calculate_On = value;
					this.SendPropertyChanged("Calculate_On");
					this.OnCalculate_OnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdatedBy", DbType="Decimal(18,0) NOT NULL")]
		public decimal LastUpdatedBy
		{
			get
			{
				return this._LastUpdatedBy;
			}
			set
			{
				if ((this._LastUpdatedBy != value))
				{
					this.OnLastUpdatedByChanging(value);
					this.SendPropertyChanging();
					this._LastUpdatedBy = value;
					this.SendPropertyChanged("LastUpdatedBy");
					this.OnLastUpdatedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastUpdatedDate
		{
			get
			{
				return this._LastUpdatedDate;
			}
			set
			{
				if ((this._LastUpdatedDate != value))
				{
					this.OnLastUpdatedDateChanging(value);
					this.SendPropertyChanging();
					this._LastUpdatedDate = value;
					this.SendPropertyChanged("LastUpdatedDate");
					this.OnLastUpdatedDateChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull marks this detail for deletion on submit when its Voucher is set to null,
		/// so it is not saved as a row without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Voucher_VoucherTaxDetail", Storage="_Voucher", ThisKey="Voucher_Id", OtherKey="Voucher_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Voucher Voucher
		{
			get
			{
				return this._Voucher.Entity;
			}
			set
			{
				// The guard also passes when the old and new values are both null but nothing has
				// been loaded or assigned yet. So the first assignment always runs and marks the
				// reference as assigned.
				Voucher previousValue = this._Voucher.Entity;
				if (((previousValue != value) 
							|| (this._Voucher.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before removing this detail from the old parent's
					// set. That removal runs the parent's detach callback, which sets this
					// property to null. With Entity already null, that nested call stops at the
					// guard.
					if ((previousValue != null))
					{
						this._Voucher.Entity = null;
						previousValue.VoucherTaxDetails.Remove(this);
					}
					// Entity is set before the Add below. The parent's attach callback then
					// assigns this property with the same value, finds it already assigned, and
					// returns at the guard.
					this._Voucher.Entity = value;
					if ((value != null))
					{
						value.VoucherTaxDetails.Add(this);
						// The key field is written directly, bypassing the Voucher_Id setter,
						// whose check would throw now that the reference is assigned. No
						// Voucher_Id change event or hook fires.
						this._Voucher_Id = value.Voucher_Id;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._Voucher_Id = default(decimal);
					}
					this.SendPropertyChanged("Voucher");
				}
			}
		}
		
		/// <summary>
		/// Linked the same way as Voucher, but without DeleteOnNull, so clearing Tax only resets
		/// Tax_Id to 0 and does not mark the row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tax_VoucherTaxDetail", Storage="_Tax", ThisKey="Tax_Id", OtherKey="Tax_Id", IsForeignKey=true)]
		public Tax Tax
		{
			get
			{
				return this._Tax.Entity;
			}
			set
			{
				Tax previousValue = this._Tax.Entity;
				if (((previousValue != value) 
							|| (this._Tax.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tax.Entity = null;
						previousValue.VoucherTaxDetails.Remove(this);
					}
					this._Tax.Entity = value;
					if ((value != null))
					{
						value.VoucherTaxDetails.Add(this);
						this._Tax_Id = value.Tax_Id;
					}
					else
					{
						this._Tax_Id = default(decimal);
					}
					this.SendPropertyChanged("Tax");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this first, including the reference setters and the Voucher's attach
		/// and detach callbacks. It does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is made on each call because each one carries the changed
		/// property's name. Nothing happens when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Voucher")]
	public partial class Voucher : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A separate shared instance for Voucher, used the same way as in VoucherTaxDetail.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Voucher_Id;
		
		private decimal _Centre_Id;
		
		private System.DateTime _Voucher_Date;
		
		private decimal _Account_Id;
		
		private string _Pay_Mode;
		
		private System.Nullable<double> _Voucher_Amt;
		
		private decimal _Emp_Id;
		
		private string _Bank_Name;
		
		private string _Chq_No;
		
		private System.Nullable<System.DateTime> _Chq_Date;
		
		private string _Narretion;
		
		/// <summary>
		/// This is an Int column here, unlike the Decimal LastUpdatedBy on VoucherTaxDetail, so
		/// values moving between the two need a conversion.
		/// </summary>
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// A nullable key, so a voucher may have no Vendor. Clearing the Vendor reference sets it
		/// back to null rather than 0.
		/// </summary>
		private System.Nullable<decimal> _Vendor_Id;
		
		private System.Nullable<double> _VendorBillAmount;
		
		private System.Nullable<double> _Voucher_TaxAmount;
		
		private string _VoucherNo;
		
		private string _VendorTaxNo;
		
		private string _VendorBillNo;
		
		private System.Nullable<System.DateTime> _VendorBillDate;
		
		/// <summary>
		/// Holds the detail rows whose Voucher_Id matches this voucher's key. The constructor
		/// builds it with callbacks that set the Voucher reference of each detail as it is added or
		/// removed.
		/// </summary>
		private EntitySet<VoucherTaxDetail> _VoucherTaxDetails;
		
		private EntityRef<Account> _Account;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Vendor> _Vendor;
		
		private EntityRef<Centre> _Centre;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnVoucher_IdChanging(decimal value);
    partial void OnVoucher_IdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnVoucher_DateChanging(System.DateTime value);
    partial void OnVoucher_DateChanged();
    partial void OnAccount_IdChanging(decimal value);
    partial void OnAccount_IdChanged();
    partial void OnPay_ModeChanging(string value);
    partial void OnPay_ModeChanged();
    partial void OnVoucher_AmtChanging(System.Nullable<double> value);
    partial void OnVoucher_AmtChanged();
    partial void OnEmp_IdChanging(decimal value);
    partial void OnEmp_IdChanged();
    partial void OnBank_NameChanging(string value);
    partial void OnBank_NameChanged();
    partial void OnChq_NoChanging(string value);
    partial void OnChq_NoChanged();
    partial void OnChq_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnChq_DateChanged();
    partial void OnNarretionChanging(string value);
    partial void OnNarretionChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnVendor_IdChanging(System.Nullable<decimal> value);
    partial void OnVendor_IdChanged();
    partial void OnVendorBillAmountChanging(System.Nullable<double> value);
    partial void OnVendorBillAmountChanged();
    partial void OnVoucher_TaxAmountChanging(System.Nullable<double> value);
    partial void OnVoucher_TaxAmountChanged();
    partial void OnVoucherNoChanging(string value);
    partial void OnVoucherNoChanged();
    partial void OnVendorTaxNoChanging(string value);
    partial void OnVendorTaxNoChanged();
    partial void OnVendorBillNoChanging(string value);
    partial void OnVendorBillNoChanged();
    partial void OnVendorBillDateChanging(System.Nullable<System.DateTime> value);
    partial void OnVendorBillDateChanged();
    #endregion
		
		public Voucher()
		{
			// The set must exist before anything touches VoucherTaxDetails, because the getter
			// returns the field as it is and the setter calls Assign on it.
			this._VoucherTaxDetails = new EntitySet<VoucherTaxDetail>(new Action<VoucherTaxDetail>(this.attach_VoucherTaxDetails), new Action<VoucherTaxDetail>(this.detach_VoucherTaxDetails));
			this._Account = default(EntityRef<Account>);
			this._Employee = default(EntityRef<Employee>);
			this._Vendor = default(EntityRef<Vendor>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		/// <summary>
		/// Detail rows copy this key through their Voucher setter at the moment of linking. A
		/// detail linked to an unsaved voucher therefore takes the value held at that moment, 0 on
		/// a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Voucher_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Voucher_Id
		{
			get
			{
				return this._Voucher_Id;
			}
			set
			{
				if ((this._Voucher_Id != value))
				{
					this.OnVoucher_IdChanging(value);
					this.SendPropertyChanging();
					this._Voucher_Id = value;
					this.SendPropertyChanged("Voucher_Id");
					this.OnVoucher_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Centre_Id
		{
			get
			{
				return this._Centre_Id;
			}
			set
			{
				if ((this._Centre_Id != value))
				{
					// Same rule as the other key columns: an exception is thrown once Centre is
					// loaded or assigned.
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCentre_IdChanging(value);
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
					this.OnCentre_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Voucher_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Voucher_Date
		{
			get
			{
				return this._Voucher_Date;
			}
			set
			{
				if ((this._Voucher_Date != value))
				{
					this.OnVoucher_DateChanging(value);
					this.SendPropertyChanging();
					this._Voucher_Date = value;
					this.SendPropertyChanged("Voucher_Date");
					this.OnVoucher_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Account_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Account_Id
		{
			get
			{
				return this._Account_Id;
			}
			set
			{
				if ((this._Account_Id != value))
				{
					if (this._Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccount_IdChanging(value);
					this.SendPropertyChanging();
					this._Account_Id = value;
					this.SendPropertyChanged("Account_Id");
					this.OnAccount_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed length, so a value read back from the database is padded with spaces
		/// to 10 characters. Assigning the same text unpadded then counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pay_Mode", DbType="Char(10)")]
		public string Pay_Mode
		{
			get
			{
				return this._Pay_Mode;
			}
			set
			{
				if ((this._Pay_Mode != value))
				{
					this.OnPay_ModeChanging(value);
					this.SendPropertyChanging();
					this._Pay_Mode = value;
					this.SendPropertyChanged("Pay_Mode");
					this.OnPay_ModeChanged();
				}
			}
		}
		
		/// <summary>
		/// Float maps to double. It is nullable, so a voucher may be saved with no amount.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Voucher_Amt", DbType="Float")]
		public System.Nullable<double> Voucher_Amt
		{
			get
			{
				return this._Voucher_Amt;
			}
			set
			{
				if ((this._Voucher_Amt != value))
				{
					this.OnVoucher_AmtChanging(value);
					this.SendPropertyChanging();
					this._Voucher_Amt = value;
					this.SendPropertyChanged("Voucher_Amt");
					this.OnVoucher_AmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Emp_Id
		{
			get
			{
				return this._Emp_Id;
			}
			set
			{
				if ((this._Emp_Id != value))
				{
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEmp_IdChanging(value);
					this.SendPropertyChanging();
					this._Emp_Id = value;
					this.SendPropertyChanged("Emp_Id");
					this.OnEmp_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bank_Name", DbType="VarChar(50)")]
		public string Bank_Name
		{
			get
			{
				return this._Bank_Name;
			}
			set
			{
				if ((this._Bank_Name != value))
				{
					this.OnBank_NameChanging(value);
					this.SendPropertyChanging();
					this._Bank_Name = value;
					this.SendPropertyChanged("Bank_Name");
					this.OnBank_NameChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(20) is fixed length, with the same padding effect as Pay_Mode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chq_No", DbType="Char(20)")]
		public string Chq_No
		{
			get
			{
				return this._Chq_No;
			}
			set
			{
				if ((this._Chq_No != value))
				{
					this.OnChq_NoChanging(value);
					this.SendPropertyChanging();
					this._Chq_No = value;
					this.SendPropertyChanged("Chq_No");
					this.OnChq_NoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chq_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Chq_Date
		{
			get
			{
				return this._Chq_Date;
			}
			set
			{
				if ((this._Chq_Date != value))
				{
					this.OnChq_DateChanging(value);
					this.SendPropertyChanging();
					this._Chq_Date = value;
					this.SendPropertyChanged("Chq_Date");
					this.OnChq_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Narretion", DbType="VarChar(250)")]
		public string Narretion
		{
			get
			{
				return this._Narretion;
			}
			set
			{
				if ((this._Narretion != value))
				{
					this.OnNarretionChanging(value);
					this.SendPropertyChanging();
					this._Narretion = value;
					this.SendPropertyChanged("Narretion");
					this.OnNarretionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated_By", DbType="Int NOT NULL")]
		public int LastUpdated_By
		{
			get
			{
				return this._LastUpdated_By;
			}
			set
			{
				if ((this._LastUpdated_By != value))
				{
					this.OnLastUpdated_ByChanging(value);
					this.SendPropertyChanging();
					this._LastUpdated_By = value;
					this.SendPropertyChanged("LastUpdated_By");
					this.OnLastUpdated_ByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Last_Updated_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Last_Updated_Date
		{
			get
			{
				return this._Last_Updated_Date;
			}
			set
			{
				if ((this._Last_Updated_Date != value))
				{
					this.OnLast_Updated_DateChanging(value);
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
					this.OnLast_Updated_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vendor_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Vendor_Id
		{
			get
			{
				return this._Vendor_Id;
			}
			set
			{
				if ((this._Vendor_Id != value))
				{
					// This check also runs when the key is set to null. So clearing Vendor_Id is
					// refused too once Vendor has been loaded or assigned.
					if (this._Vendor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnVendor_IdChanging(value);
					this.SendPropertyChanging();
					this._Vendor_Id = value;
					this.SendPropertyChanged("Vendor_Id");
					this.OnVendor_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorBillAmount", DbType="Float")]
		public System.Nullable<double> VendorBillAmount
		{
			get
			{
				return this._VendorBillAmount;
			}
			set
			{
				if ((this._VendorBillAmount != value))
				{
					this.OnVendorBillAmountChanging(value);
					this.SendPropertyChanging();
					this._VendorBillAmount = value;
					this.SendPropertyChanged("VendorBillAmount");
					this.OnVendorBillAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Voucher_TaxAmount", DbType="Float")]
		public System.Nullable<double> Voucher_TaxAmount
		{
			get
			{
				return this._Voucher_TaxAmount;
			}
			set
			{
				if ((this._Voucher_TaxAmount != value))
				{
					this.OnVoucher_TaxAmountChanging(value);
					this.SendPropertyChanging();
					this._Voucher_TaxAmount = value;
					this.SendPropertyChanged("Voucher_TaxAmount");
					this.OnVoucher_TaxAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherNo", DbType="VarChar(100)")]
		public string VoucherNo
		{
			get
			{
				return this._VoucherNo;
			}
			set
			{
				if ((this._VoucherNo != value))
				{
					this.OnVoucherNoChanging(value);
					this.SendPropertyChanging();
					this._VoucherNo = value;
					this.SendPropertyChanged("VoucherNo");
					this.OnVoucherNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorTaxNo", DbType="VarChar(50)")]
		public string VendorTaxNo
		{
			get
			{
				return this._VendorTaxNo;
			}
			set
			{
				if ((this._VendorTaxNo != value))
				{
					this.OnVendorTaxNoChanging(value);
					this.SendPropertyChanging();
					this._VendorTaxNo = value;
					this.SendPropertyChanged("VendorTaxNo");
					this.OnVendorTaxNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorBillNo", DbType="VarChar(50)")]
		public string VendorBillNo
		{
			get
			{
				return this._VendorBillNo;
			}
			set
			{
				if ((this._VendorBillNo != value))
				{
					this.OnVendorBillNoChanging(value);
					this.SendPropertyChanging();
					this._VendorBillNo = value;
					this.SendPropertyChanged("VendorBillNo");
					this.OnVendorBillNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorBillDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VendorBillDate
		{
			get
			{
				return this._VendorBillDate;
			}
			set
			{
				if ((this._VendorBillDate != value))
				{
					this.OnVendorBillDateChanging(value);
					this.SendPropertyChanging();
					this._VendorBillDate = value;
					this.SendPropertyChanged("VendorBillDate");
					this.OnVendorBillDateChanged();
				}
			}
		}
		
		/// <summary>
		/// The parent side of the Voucher_VoucherTaxDetail link. It has no IsForeignKey, so the key
		/// column lives on VoucherTaxDetail.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Voucher_VoucherTaxDetail", Storage="_VoucherTaxDetails", ThisKey="Voucher_Id", OtherKey="Voucher_Id")]
		public EntitySet<VoucherTaxDetail> VoucherTaxDetails
		{
			get
			{
				return this._VoucherTaxDetails;
			}
			set
			{
				// Assign keeps the same set instance and replaces its contents with the items of
				// value, rather than replacing the field.
				this._VoucherTaxDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Account_Voucher", Storage="_Account", ThisKey="Account_Id", OtherKey="Account_Id", IsForeignKey=true)]
		public Account Account
		{
			get
			{
				return this._Account.Entity;
			}
			set
			{
				// Same two-sided linking as VoucherTaxDetail.Voucher, here through the parent's
				// Vouchers collection. Employee, Vendor and Centre repeat the pattern.
				Account previousValue = this._Account.Entity;
				if (((previousValue != value) 
							|| (this._Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Account.Entity = null;
						previousValue.Vouchers.Remove(this);
					}
					this._Account.Entity = value;
					if ((value != null))
					{
						value.Vouchers.Add(this);
						this._Account_Id = value.Account_Id;
					}
					else
					{
						this._Account_Id = default(decimal);
					}
					this.SendPropertyChanged("Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Voucher", Storage="_Employee", ThisKey="Emp_Id", OtherKey="Emp_Id", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee.Entity = null;
						previousValue.Vouchers.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Vouchers.Add(this);
						// The copied key is Emp_Id from Employee, matching ThisKey and OtherKey in
						// the attribute above.
						this._Emp_Id = value.Emp_Id;
					}
					else
					{
						this._Emp_Id = default(decimal);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Vendor_Voucher", Storage="_Vendor", ThisKey="Vendor_Id", OtherKey="Vendor_Id", IsForeignKey=true)]
		public Vendor Vendor
		{
			get
			{
				return this._Vendor.Entity;
			}
			set
			{
				Vendor previousValue = this._Vendor.Entity;
				if (((previousValue != value) 
							|| (this._Vendor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Vendor.Entity = null;
						previousValue.Vouchers.Remove(this);
					}
					this._Vendor.Entity = value;
					if ((value != null))
					{
						value.Vouchers.Add(this);
						this._Vendor_Id = value.Vendor_Id;
					}
					else
					{
						// Vendor_Id is nullable, so clearing the reference leaves the voucher with
						// a null vendor key instead of 0.
						this._Vendor_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Vendor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Voucher", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Vouchers.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Vouchers.Add(this);
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet runs this when a detail is added. It raises this voucher's
		/// PropertyChanging, then points the detail at this voucher, which also copies Voucher_Id
		/// into the detail.
		/// </summary>
		private void attach_VoucherTaxDetails(VoucherTaxDetail entity)
		{
			this.SendPropertyChanging();
			// When the add came from the detail's own Voucher setter, its Entity already equals
			// this voucher, so this assignment returns at that setter's guard.
			entity.Voucher = this;
		}
		
		/// <summary>
		/// The EntitySet runs this when a detail is removed. Setting the detail's Voucher to null
		/// resets its Voucher_Id to 0. Because that association has DeleteOnNull, the detail is
		/// deleted on the next submit rather than kept.
		/// </summary>
		private void detach_VoucherTaxDetails(VoucherTaxDetail entity)
		{
			this.SendPropertyChanging();
			entity.Voucher = null;
		}
	}
}
#pragma warning restore 1591
