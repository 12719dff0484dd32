#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Course_Status_Change")]
	public partial class Course_Status_Change : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _CourseStatusChange_Id;
		
		private decimal _Add_Id;
		
		private char _Status;
		
		private System.DateTime _Status_Date;
		
		private string _Reason;
		
		private int _LastUpdated_By;
		
		private EntityRef<Addmission> _Addmission;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnCourseStatusChange_IdChanging(decimal value);
    partial void OnCourseStatusChange_IdChanged();
    partial void OnAdd_IdChanging(decimal value);
    partial void OnAdd_IdChanged();
    partial void OnStatusChanging(char value);
    partial void OnStatusChanged();
    partial void OnStatus_DateChanging(System.DateTime value);
    partial void OnStatus_DateChanged();
    partial void OnReasonChanging(string value);
    partial void OnReasonChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    #endregion
		
		public Course_Status_Change()
		{
			this._Addmission = default(EntityRef<Addmission>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseStatusChange_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal CourseStatusChange_Id
		{
			get
			{
				return this._CourseStatusChange_Id;
			}
			set
			{
				if ((this._CourseStatusChange_Id != value))
				{
					this.OnCourseStatusChange_IdChanging(value);
					this.SendPropertyChanging();
					this._CourseStatusChange_Id = value;
					this.SendPropertyChanged("CourseStatusChange_Id");
					this.OnCourseStatusChange_IdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Char(1) NOT NULL")]
		public char Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Status_Date
		{
			get
			{
				return this._Status_Date;
			}
			set
			{
				if ((this._Status_Date != value))
				{
					this.OnStatus_DateChanging(value);
					this.SendPropertyChanging();
					this._Status_Date = value;
					this.SendPropertyChanged("Status_Date");
					this.OnStatus_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reason", DbType="VarChar(1000)")]
		public string Reason
		{
			get
			{
				return this._Reason;
			}
			set
			{
				if ((this._Reason != value))
				{
					this.OnReasonChanging(value);
					this.SendPropertyChanging();
					this._Reason = value;
					this.SendPropertyChanged("Reason");
					this.OnReasonChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Course_Status_Change", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Addmission.Entity = null;
						previousValue.Course_Status_Changes.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.Course_Status_Changes.Add(this);
						this._Add_Id = value.Add_Id;
					}
					else
					{
						this._Add_Id = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vw_BooksAvalibleQty")]
	public partial class vw_BooksAvalibleQty
	{
		
		private System.Nullable<decimal> _Qty;
		
		private string _ExpiryDate;
		
		private System.Nullable<int> _IssueQty;
		
		private decimal _Book_Id;
		
		private System.Nullable<int> _ReturnQty;
		
		public vw_BooksAvalibleQty()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDate", DbType="NVarChar(30)")]
		public string ExpiryDate
		{
			get
			{
				return this._ExpiryDate;
			}
			set
			{
				if ((this._ExpiryDate != value))
				{
					this._ExpiryDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueQty", DbType="Int")]
		public System.Nullable<int> IssueQty
		{
			get
			{
				return this._IssueQty;
			}
			set
			{
				if ((this._IssueQty != value))
				{
					this._IssueQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Book_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Book_Id
		{
			get
			{
				return this._Book_Id;
			}
			set
			{
				if ((this._Book_Id != value))
				{
					this._Book_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnQty", DbType="Int")]
		public System.Nullable<int> ReturnQty
		{
			get
			{
				return this._ReturnQty;
			}
			set
			{
				if ((this._ReturnQty != value))
				{
					this._ReturnQty = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Installment")]
	public partial class Installment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _InstallmentId;
		
		private decimal _InstallmentNo;
		
		private decimal _Add_Id;
		
		private System.DateTime _InstallmentDueDate;
		
		private double _Amount;
		
		private System.Nullable<double> _Balance;
		
		private EntitySet<Fees_Followup> _Fees_Followups;
		
		private EntitySet<Receipt> _Receipts;
		
		private EntityRef<Addmission> _Addmission;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnInstallmentIdChanging(decimal value);
    partial void OnInstallmentIdChanged();
    partial void OnInstallmentNoChanging(decimal value);
    partial void OnInstallmentNoChanged();
    partial void OnAdd_IdChanging(decimal value);
    partial void OnAdd_IdChanged();
    partial void OnInstallmentDueDateChanging(System.DateTime value);
    partial void OnInstallmentDueDateChanged();
    partial void OnAmountChanging(double value);
    partial void OnAmountChanged();
    partial void OnBalanceChanging(System.Nullable<double> value);
    partial void OnBalanceChanged();
    #endregion
		
		public Installment()
		{
			this._Fees_Followups = new EntitySet<Fees_Followup>(new Action<Fees_Followup>(this.attach_Fees_Followups), new Action<Fees_Followup>(this.detach_Fees_Followups));
			this._Receipts = new EntitySet<Receipt>(new Action<Receipt>(this.attach_Receipts), new Action<Receipt>(this.detach_Receipts));
			this._Addmission = default(EntityRef<Addmission>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallmentId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal InstallmentId
		{
			get
			{
				return this._InstallmentId;
			}
			set
			{
				if ((this._InstallmentId != value))
				{
					this.OnInstallmentIdChanging(value);
					this.SendPropertyChanging();
					this._InstallmentId = value;
					this.SendPropertyChanged("InstallmentId");
					this.OnInstallmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallmentNo", DbType="Decimal(18,0) NOT NULL")]
		public decimal InstallmentNo
		{
			get
			{
				return this._InstallmentNo;
			}
			set
			{
				if ((this._InstallmentNo != value))
				{
					this.OnInstallmentNoChanging(value);
					this.SendPropertyChanging();
					this._InstallmentNo = value;
					this.SendPropertyChanged("InstallmentNo");
					this.OnInstallmentNoChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallmentDueDate", DbType="DateTime NOT NULL")]
		public System.DateTime InstallmentDueDate
		{
			get
			{
				return this._InstallmentDueDate;
			}
			set
			{
				if ((this._InstallmentDueDate != value))
				{
					this.OnInstallmentDueDateChanging(value);
					this.SendPropertyChanging();
					this._InstallmentDueDate = value;
					this.SendPropertyChanged("InstallmentDueDate");
					this.OnInstallmentDueDateChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Balance", DbType="Float")]
		public System.Nullable<double> Balance
		{
			get
			{
				return this._Balance;
			}
			set
			{
				if ((this._Balance != value))
				{
					this.OnBalanceChanging(value);
					this.SendPropertyChanging();
					this._Balance = value;
					this.SendPropertyChanged("Balance");
					this.OnBalanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Installment_Fees_Followup", Storage="_Fees_Followups", ThisKey="InstallmentId", OtherKey="InstallmentId")]
		public EntitySet<Fees_Followup> Fees_Followups
		{
			get
			{
				return this._Fees_Followups;
			}
			set
			{
				this._Fees_Followups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Installment_Receipt", Storage="_Receipts", ThisKey="InstallmentId", OtherKey="InstallmentId")]
		public EntitySet<Receipt> Receipts
		{
			get
			{
				return this._Receipts;
			}
			set
			{
				this._Receipts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Installment", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Addmission.Entity = null;
						previousValue.Installments.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.Installments.Add(this);
						this._Add_Id = value.Add_Id;
					}
					else
					{
						this._Add_Id = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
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
		
		private void attach_Fees_Followups(Fees_Followup entity)
		{
			this.SendPropertyChanging();
			entity.Installment = this;
		}
		
		private void detach_Fees_Followups(Fees_Followup entity)
		{
			this.SendPropertyChanging();
			entity.Installment = null;
		}
		
		private void attach_Receipts(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Installment = this;
		}
		
		private void detach_Receipts(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Installment = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FeesBreakUp")]
	public partial class FeesBreakUp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Fees_BreakUp_ID;
		
		private System.DateTime _BreakUp_Date;
		
		private decimal _Add_Id;
		
		private decimal _Fees_Id;
		
		private decimal _Map_Id;
		
		private double _Amount;
		
		private System.Nullable<double> _Discount;
		
		private double _NetAmount;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<double> _CashDis;
		
		private System.Nullable<bool> _Tax_NotApplicable;
		
		private EntitySet<Fees_Receipt> _Fees_Receipts;
		
		private EntityRef<Fee> _Fee;
		
		private EntityRef<Addmission> _Addmission;
		
		private System.Nullable<double> _MaxDiscountPerc;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnFees_BreakUp_IDChanging(decimal value);
    partial void OnFees_BreakUp_IDChanged();
    partial void OnBreakUp_DateChanging(System.DateTime value);
    partial void OnBreakUp_DateChanged();
    partial void OnAdd_IdChanging(decimal value);
    partial void OnAdd_IdChanged();
    partial void OnFees_IdChanging(decimal value);
    partial void OnFees_IdChanged();
    partial void OnMap_IdChanging(decimal value);
    partial void OnMap_IdChanged();
    partial void OnAmountChanging(double value);
    partial void OnAmountChanged();
    partial void OnDiscountChanging(System.Nullable<double> value);
    partial void OnDiscountChanged();
    partial void OnNetAmountChanging(double value);
    partial void OnNetAmountChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnCashDisChanging(System.Nullable<double> value);
    partial void OnCashDisChanged();
    partial void OnTax_NotApplicableChanging(System.Nullable<bool> value);
    partial void OnTax_NotApplicableChanged();
    #endregion
		
		public FeesBreakUp()
		{
			this._Fees_Receipts = new EntitySet<Fees_Receipt>(new Action<Fees_Receipt>(this.attach_Fees_Receipts), new Action<Fees_Receipt>(this.detach_Fees_Receipts));
			this._Fee = default(EntityRef<Fee>);
			this._Addmission = default(EntityRef<Addmission>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_BreakUp_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Fees_BreakUp_ID
		{
			get
			{
				return this._Fees_BreakUp_ID;
			}
			set
			{
				if ((this._Fees_BreakUp_ID != value))
				{
					this.OnFees_BreakUp_IDChanging(value);
					this.SendPropertyChanging();
					this._Fees_BreakUp_ID = value;
					this.SendPropertyChanged("Fees_BreakUp_ID");
					this.OnFees_BreakUp_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BreakUp_Date", DbType="DateTime NOT NULL")]
		public System.DateTime BreakUp_Date
		{
			get
			{
				return this._BreakUp_Date;
			}
			set
			{
				if ((this._BreakUp_Date != value))
				{
					this.OnBreakUp_DateChanging(value);
					this.SendPropertyChanging();
					this._BreakUp_Date = value;
					this.SendPropertyChanged("BreakUp_Date");
					this.OnBreakUp_DateChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Fees_Id
		{
			get
			{
				return this._Fees_Id;
			}
			set
			{
				if ((this._Fees_Id != value))
				{
					if (this._Fee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFees_IdChanging(value);
					this.SendPropertyChanging();
					this._Fees_Id = value;
					this.SendPropertyChanged("Fees_Id");
					this.OnFees_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Map_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Map_Id
		{
			get
			{
				return this._Map_Id;
			}
			set
			{
				if ((this._Map_Id != value))
				{
					this.OnMap_IdChanging(value);
					this.SendPropertyChanging();
					this._Map_Id = value;
					this.SendPropertyChanged("Map_Id");
					this.OnMap_IdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Float")]
		public System.Nullable<double> Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				if ((this._Discount != value))
				{
					this.OnDiscountChanging(value);
					this.SendPropertyChanging();
					this._Discount = value;
					this.SendPropertyChanged("Discount");
					this.OnDiscountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetAmount", DbType="Float NOT NULL")]
		public double NetAmount
		{
			get
			{
				return this._NetAmount;
			}
			set
			{
				if ((this._NetAmount != value))
				{
					this.OnNetAmountChanging(value);
					this.SendPropertyChanging();
					this._NetAmount = value;
					this.SendPropertyChanged("NetAmount");
					this.OnNetAmountChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashDis", DbType="Float")]
		public System.Nullable<double> CashDis
		{
			get
			{
				return this._CashDis;
			}
			set
			{
				if ((this._CashDis != value))
				{
					this.OnCashDisChanging(value);
					this.SendPropertyChanging();
					this._CashDis = value;
					this.SendPropertyChanged("CashDis");
					this.OnCashDisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax_NotApplicable", DbType="Bit")]
		public System.Nullable<bool> Tax_NotApplicable
		{
			get
			{
				return this._Tax_NotApplicable;
			}
			set
			{
				if ((this._Tax_NotApplicable != value))
				{
					this.OnTax_NotApplicableChanging(value);
					this.SendPropertyChanging();
					this._Tax_NotApplicable = value;
					this.SendPropertyChanged("Tax_NotApplicable");
					this.OnTax_NotApplicableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FeesBreakUp_Fees_Receipt", Storage="_Fees_Receipts", ThisKey="Fees_BreakUp_ID", OtherKey="Fees_BreakUp_Id")]
		public EntitySet<Fees_Receipt> Fees_Receipts
		{
			get
			{
				return this._Fees_Receipts;
			}
			set
			{
				this._Fees_Receipts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Fee_FeesBreakUp", Storage="_Fee", ThisKey="Fees_Id", OtherKey="Fees_Id", IsForeignKey=true)]
		public Fee Fee
		{
			get
			{
				return this._Fee.Entity;
			}
			set
			{
				Fee previousValue = this._Fee.Entity;
				if (((previousValue != value) 
							|| (this._Fee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Fee.Entity = null;
						previousValue.FeesBreakUps.Remove(this);
					}
					this._Fee.Entity = value;
					if ((value != null))
					{
						value.FeesBreakUps.Add(this);
						this._Fees_Id = value.Fees_Id;
					}
					else
					{
						this._Fees_Id = default(decimal);
					}
					this.SendPropertyChanged("Fee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_FeesBreakUp", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Addmission.Entity = null;
						previousValue.FeesBreakUps.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.FeesBreakUps.Add(this);
						this._Add_Id = value.Add_Id;
					}
					else
					{
						this._Add_Id = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxDiscountPerc", DbType="Float")]
		public System.Nullable<double> MaxDiscountPerc
		{
			get
			{
				return this._MaxDiscountPerc;
			}
			set
			{
				if ((this._MaxDiscountPerc != value))
				{
					this.SendPropertyChanging();
					this._MaxDiscountPerc = value;
					this.SendPropertyChanged("MaxDiscountPerc");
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
		
		private void attach_Fees_Receipts(Fees_Receipt entity)
		{
			this.SendPropertyChanging();
			entity.FeesBreakUp = this;
		}
		
		private void detach_Fees_Receipts(Fees_Receipt entity)
		{
			this.SendPropertyChanging();
			entity.FeesBreakUp = null;
		}
	}
}
#pragma warning restore 1591
