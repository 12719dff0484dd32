/*
 * Maps dbo.Receipt rows for LINQ to SQL. Each receipt belongs to one Centre and one Addmission,
 * may point to an Account, an Installment and an Employee through Received_By, and holds
 * Fees_Receipt and Tax_Receipt child rows. Scalar setters skip equal values. Otherwise they run
 * the Changing hook, raise PropertyChanging, store the field, raise PropertyChanged with the
 * property name and run the Changed hook. Each foreign-key id throws once its reference object is
 * loaded or assigned. From then on the reference setter owns that id, moving this receipt between
 * the parents' Receipts collections and copying the parent's key. The constructor wires attach and
 * detach callbacks so children added to either set point back to this receipt.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// A fees receipt. Receipt_No is the key; Receipt_Id is the printed receipt number (frmFeesReceipt.cs:58, :682).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Receipt")]
	public partial class Receipt : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static args object with an empty property name is reused by every PropertyChanging
		/// event raised here.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Receipt_No;
		
		private string _Receipt_Id;
		
		private decimal _Centre_Id;
		
		private System.DateTime _Receipt_Date;
		
		private decimal _Add_Id;
		
		/// <summary>
		/// Amount is required (Float NOT NULL) while ExTaxAmount may be null, so code that reads
		/// ExTaxAmount has to handle a missing value.
		/// </summary>
		private double _Amount;
		
		private System.Nullable<double> _ExTaxAmount;
		
		private string _Payment_Mode;
		
		private string _Cheque_No;
		
		private string _Bank_Name;
		
		private System.Nullable<System.DateTime> _Cheque_Date;
		
		/// <summary>
		/// These nullable foreign keys use null for no related Employee, Account or Installment.
		/// The required Centre_Id and Add_Id fall back to 0 instead.
		/// </summary>
		private System.Nullable<decimal> _Received_By;
		
		private System.Nullable<decimal> _Account_Id;
		
		private System.Nullable<decimal> _InstallmentId;
		
		private System.Nullable<bool> _TaxApply;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Holds the children keyed by this receipt's Receipt_No; the association attributes on
		/// Fees_Receipts and Tax_Receipts give the exact columns.
		/// </summary>
		private EntitySet<Fees_Receipt> _Fees_Receipts;
		
		private EntitySet<Tax_Receipt> _Tax_Receipts;
		
		/// <summary>
		/// All five references stay empty until assigned or loaded, and each one's
		/// HasLoadedOrAssignedValue flag locks the matching id setter.
		/// </summary>
		private EntityRef<Account> _Account;
		
		private EntityRef<Addmission> _Addmission;
		
		private EntityRef<Centre> _Centre;
		
		private EntityRef<Installment> _Installment;
		
		private EntityRef<Employee> _Employee;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// These are hooks for another part of this partial class; a call to one without an
	/// implementation does nothing.
	/// </summary>
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnReceipt_NoChanging(decimal value);
	partial void OnReceipt_NoChanged();
	partial void OnReceipt_IdChanging(string value);
	partial void OnReceipt_IdChanged();
	partial void OnCentre_IdChanging(decimal value);
	partial void OnCentre_IdChanged();
	partial void OnReceipt_DateChanging(System.DateTime value);
	partial void OnReceipt_DateChanged();
	partial void OnAdd_IdChanging(decimal value);
	partial void OnAdd_IdChanged();
	partial void OnAmountChanging(double value);
	partial void OnAmountChanged();
	partial void OnExTaxAmountChanging(System.Nullable<double> value);
	partial void OnExTaxAmountChanged();
	partial void OnPayment_ModeChanging(string value);
	partial void OnPayment_ModeChanged();
	partial void OnCheque_NoChanging(string value);
	partial void OnCheque_NoChanged();
	partial void OnBank_NameChanging(string value);
	partial void OnBank_NameChanged();
	partial void OnCheque_DateChanging(System.Nullable<System.DateTime> value);
	partial void OnCheque_DateChanged();
	partial void OnReceived_ByChanging(System.Nullable<decimal> value);
	partial void OnReceived_ByChanged();
	partial void OnAccount_IdChanging(System.Nullable<decimal> value);
	partial void OnAccount_IdChanged();
	partial void OnInstallmentIdChanging(System.Nullable<decimal> value);
	partial void OnInstallmentIdChanged();
	partial void OnTaxApplyChanging(System.Nullable<bool> value);
	partial void OnTaxApplyChanged();
	partial void OnLastUpdated_ByChanging(int value);
	partial void OnLastUpdated_ByChanged();
	partial void OnLast_Updated_DateChanging(System.DateTime value);
	partial void OnLast_Updated_DateChanged();
	#endregion
		
		public Receipt()
		{
			// Both sets get callbacks that run on add and remove and update the child's Receipt
			// property.
			this._Fees_Receipts = new EntitySet<Fees_Receipt>(new Action<Fees_Receipt>(this.attach_Fees_Receipts), new Action<Fees_Receipt>(this.detach_Fees_Receipts));
			this._Tax_Receipts = new EntitySet<Tax_Receipt>(new Action<Tax_Receipt>(this.attach_Tax_Receipts), new Action<Tax_Receipt>(this.detach_Tax_Receipts));
			this._Account = default(EntityRef<Account>);
			this._Addmission = default(EntityRef<Addmission>);
			this._Centre = default(EntityRef<Centre>);
			this._Installment = default(EntityRef<Installment>);
			this._Employee = default(EntityRef<Employee>);
			// Called after every field is initialised.
			OnCreated();
		}
		
		/// <summary>
		/// An identity key assigned by the database; AutoSync.OnInsert copies it back after insert,
		/// so it reads 0 before submission.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receipt_No", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Receipt_No
		{
			get
			{
				return this._Receipt_No;
			}
			set
			{
				if ((this._Receipt_No != value))
				{
					this.OnReceipt_NoChanging(value);
					// Raised before the field changes, so a change tracker subscribed to
					// PropertyChanging can record the original values first.
					this.SendPropertyChanging();
					this._Receipt_No = value;
					this.SendPropertyChanged("Receipt_No");
					this.OnReceipt_NoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receipt_Id", DbType="VarChar(50)")]
		public string Receipt_Id
		{
			get
			{
				return this._Receipt_Id;
			}
			set
			{
				// String != compares contents, so an equal string held in a different instance
				// changes nothing, while going from null to an empty string counts as a change.
				if ((this._Receipt_Id != value))
				{
					this.OnReceipt_IdChanging(value);
					this.SendPropertyChanging();
					this._Receipt_Id = value;
					this.SendPropertyChanged("Receipt_Id");
					this.OnReceipt_IdChanged();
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
					// Throws ForeignKeyReferenceAlreadyHasValueException while a Centre object is
					// loaded or assigned, since the id must match it; assign Centre instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receipt_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Receipt_Date
		{
			get
			{
				return this._Receipt_Date;
			}
			set
			{
				if ((this._Receipt_Date != value))
				{
					this.OnReceipt_DateChanging(value);
					this.SendPropertyChanging();
					this._Receipt_Date = value;
					this.SendPropertyChanged("Receipt_Date");
					this.OnReceipt_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Add_Id
		{
			get
			{
				return this._Add_Id;
			}
			set
			{
				if ((this._Add_Id != value))
				{
					// Same guard, tied to the Addmission reference.
					if (this._Addmission.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAdd_IdChanging(value);
					this.SendPropertyChanging();
					this._Add_Id = value;
					this.SendPropertyChanged("Add_Id");
					this.OnAdd_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Float NOT NULL")]
		public double Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExTaxAmount", DbType="Float")]
		public System.Nullable<double> ExTaxAmount
		{
			get
			{
				return this._ExTaxAmount;
			}
			set
			{
				// Uses the nullable comparison: null to null is no change, but null to 0 is one.
				// For example, with ExTaxAmount null, setting 0 runs both hooks and both events
				// and stores 0.
				if ((this._ExTaxAmount != value))
				{
					this.OnExTaxAmountChanging(value);
					this.SendPropertyChanging();
					this._ExTaxAmount = value;
					this.SendPropertyChanged("ExTaxAmount");
					this.OnExTaxAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Payment_Mode", DbType="VarChar(50)")]
		public string Payment_Mode
		{
			get
			{
				return this._Payment_Mode;
			}
			set
			{
				if ((this._Payment_Mode != value))
				{
					this.OnPayment_ModeChanging(value);
					this.SendPropertyChanging();
					this._Payment_Mode = value;
					this.SendPropertyChanged("Payment_Mode");
					this.OnPayment_ModeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cheque_No", DbType="VarChar(50)")]
		public string Cheque_No
		{
			get
			{
				return this._Cheque_No;
			}
			set
			{
				if ((this._Cheque_No != value))
				{
					this.OnCheque_NoChanging(value);
					this.SendPropertyChanging();
					this._Cheque_No = value;
					this.SendPropertyChanged("Cheque_No");
					this.OnCheque_NoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bank_Name", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cheque_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Cheque_Date
		{
			get
			{
				return this._Cheque_Date;
			}
			set
			{
				if ((this._Cheque_Date != value))
				{
					this.OnCheque_DateChanging(value);
					this.SendPropertyChanging();
					this._Cheque_Date = value;
					this.SendPropertyChanged("Cheque_Date");
					this.OnCheque_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Received_By", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Received_By
		{
			get
			{
				return this._Received_By;
			}
			set
			{
				if ((this._Received_By != value))
				{
					// Received_By is the key for the Employee reference (matched to Emp_Id), so it
					// is locked while an Employee is loaded or assigned.
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnReceived_ByChanging(value);
					this.SendPropertyChanging();
					this._Received_By = value;
					this.SendPropertyChanged("Received_By");
					this.OnReceived_ByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Account_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Account_Id
		{
			get
			{
				return this._Account_Id;
			}
			set
			{
				if ((this._Account_Id != value))
				{
					// Locked while an Account is loaded or assigned.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallmentId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> InstallmentId
		{
			get
			{
				return this._InstallmentId;
			}
			set
			{
				if ((this._InstallmentId != value))
				{
					// Locked while an Installment is loaded or assigned.
					if (this._Installment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInstallmentIdChanging(value);
					this.SendPropertyChanging();
					this._InstallmentId = value;
					this.SendPropertyChanged("InstallmentId");
					this.OnInstallmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxApply", DbType="Bit")]
		public System.Nullable<bool> TaxApply
		{
			get
			{
				return this._TaxApply;
			}
			set
			{
				// Holds three states (null, true, false), and null to false counts as a change.
				if ((this._TaxApply != value))
				{
					this.OnTaxApplyChanging(value);
					this.SendPropertyChanging();
					this._TaxApply = value;
					this.SendPropertyChanged("TaxApply");
					this.OnTaxApplyChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Receipt_Fees_Receipt", Storage="_Fees_Receipts", ThisKey="Receipt_No", OtherKey="Receipt_No")]
		public EntitySet<Fees_Receipt> Fees_Receipts
		{
			get
			{
				return this._Fees_Receipts;
			}
			set
			{
				// Assign refills the existing set from the given sequence, so the attach and
				// detach callbacks run for members that join or leave.
				this._Fees_Receipts.Assign(value);
			}
		}
		
		/// <summary>
		/// Matches this receipt's Receipt_No against the child's Receipt_Id column, so a
		/// Tax_Receipt is linked by holding this Receipt_No value in its Receipt_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Receipt_Tax_Receipt", Storage="_Tax_Receipts", ThisKey="Receipt_No", OtherKey="Receipt_Id")]
		public EntitySet<Tax_Receipt> Tax_Receipts
		{
			get
			{
				return this._Tax_Receipts;
			}
			set
			{
				this._Tax_Receipts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Account_Receipt", Storage="_Account", ThisKey="Account_Id", OtherKey="Account_Id", IsForeignKey=true)]
		public Account Account
		{
			get
			{
				return this._Account.Entity;
			}
			set
			{
				Account previousValue = this._Account.Entity;
				// Also runs when the reference has never been set, so a first assignment of null
				// marks it assigned and clears Account_Id.
				if (((previousValue != value) 
							|| (this._Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing before Remove means a callback from the old Account's Receipts
						// with null finds nothing to change and returns.
						this._Account.Entity = null;
						previousValue.Receipts.Remove(this);
					}
					this._Account.Entity = value;
					if ((value != null))
					{
						value.Receipts.Add(this);
						// Set through the field because the Account_Id setter would throw now that
						// the reference holds a value.
						this._Account_Id = value.Account_Id;
					}
					else
					{
						// For a nullable key the default is null, not 0: removing the Account
						// leaves Account_Id null, whereas removing the Centre below leaves
						// Centre_Id at 0.
						this._Account_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Receipt", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true)]
		public Addmission Addmission
		{
			get
			{
				return this._Addmission.Entity;
			}
			set
			{
				Addmission previousValue = this._Addmission.Entity;
				if (((previousValue != value) 
							|| (this._Addmission.HasLoadedOrAssignedValue == false)))
				{
					// Same steps as Account, for the Addmission parent and Add_Id.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Addmission.Entity = null;
						previousValue.Receipts.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.Receipts.Add(this);
						this._Add_Id = value.Add_Id;
					}
					else
					{
						// Add_Id is non-nullable, so a null Addmission resets it to 0.
						this._Add_Id = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Receipt", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Receipts.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Receipts.Add(this);
						// For example, assigning a Centre whose Centre_Id is 3 sets Centre_Id to 3
						// without going through the guarded setter.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Installment_Receipt", Storage="_Installment", ThisKey="InstallmentId", OtherKey="InstallmentId", IsForeignKey=true)]
		public Installment Installment
		{
			get
			{
				return this._Installment.Entity;
			}
			set
			{
				Installment previousValue = this._Installment.Entity;
				if (((previousValue != value) 
							|| (this._Installment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Installment.Entity = null;
						previousValue.Receipts.Remove(this);
					}
					this._Installment.Entity = value;
					if ((value != null))
					{
						value.Receipts.Add(this);
						this._InstallmentId = value.InstallmentId;
					}
					else
					{
						// A null Installment leaves InstallmentId null.
						this._InstallmentId = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Installment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Receipt", Storage="_Employee", ThisKey="Received_By", OtherKey="Emp_Id", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				// When the receipt came from a query with deferred loading, reading Entity can
				// load the related Employee through the DataContext.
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
						previousValue.Receipts.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Receipts.Add(this);
						// Copies the employee's Emp_Id into Received_By, the column this
						// association uses as its key.
						this._Received_By = value.Emp_Id;
					}
					else
					{
						// A receipt with no Employee gets Received_By set to null.
						this._Received_By = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Checks for subscribers first, so with no listener nothing is raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is made for each call to carry the property name, unlike the
				// shared PropertyChanging args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Fees_Receipts(Fees_Receipt entity)
		{
			// Raises PropertyChanging on this receipt before the child's Receipt is set to it.
			this.SendPropertyChanging();
			entity.Receipt = this;
		}
		
		private void detach_Fees_Receipts(Fees_Receipt entity)
		{
			// Runs when a Fees_Receipt leaves the set and clears its Receipt.
			this.SendPropertyChanging();
			entity.Receipt = null;
		}
		
		private void attach_Tax_Receipts(Tax_Receipt entity)
		{
			// Same as for Fees_Receipt: raises PropertyChanging here, then points the Tax_Receipt
			// at this receipt.
			this.SendPropertyChanging();
			entity.Receipt = this;
		}
		
		private void detach_Tax_Receipts(Tax_Receipt entity)
		{
			// Clears the Tax_Receipt's Receipt when it leaves the set.
			this.SendPropertyChanging();
			entity.Receipt = null;
		}
	}
}
