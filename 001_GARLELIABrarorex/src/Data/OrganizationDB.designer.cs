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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaxBreakUp")]
	public partial class TaxBreakUp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _TaxBreakUpId;
		
		private decimal _Add_Id;
		
		private decimal _Tax_Id;
		
		private double _TaxRate;
		
		private double _Amount;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<decimal> _Calculate_On;
		
		private EntityRef<Addmission> _Addmission;
		
		private EntityRef<Tax> _Tax;

    #region Extensibility Method Definitions
    partial void OnTaxBreakUpIdChanging(decimal value);
    partial void OnTaxBreakUpIdChanged();
    partial void OnAdd_IdChanging(decimal value);
    partial void OnAdd_IdChanged();
    partial void OnTax_IdChanging(decimal value);
    partial void OnTax_IdChanged();
    partial void OnTaxRateChanging(double value);
    partial void OnTaxRateChanged();
    partial void OnAmountChanging(double value);
    partial void OnAmountChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnCalculate_OnChanging(System.Nullable<decimal> value);
    partial void OnCalculate_OnChanged();
    #endregion

		public TaxBreakUp()
		{
			this._Addmission = default(EntityRef<Addmission>);
			this._Tax = default(EntityRef<Tax>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBreakUpId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal TaxBreakUpId
		{
			get
			{
				return this._TaxBreakUpId;
			}
			set
			{
				if ((this._TaxBreakUpId != value))
				{
					this.OnTaxBreakUpIdChanging(value);
					this.SendPropertyChanging();
					this._TaxBreakUpId = value;
					this.SendPropertyChanged("TaxBreakUpId");
					this.OnTaxBreakUpIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Calculate_On", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Calculate_On
		{
			get
			{
				return this._Calculate_On;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_TaxBreakUp", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.TaxBreakUps.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.TaxBreakUps.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tax_TaxBreakUp", Storage="_Tax", ThisKey="Tax_Id", OtherKey="Tax_Id", IsForeignKey=true)]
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
						previousValue.TaxBreakUps.Remove(this);
					}
					this._Tax.Entity = value;
					if ((value != null))
					{
						value.TaxBreakUps.Add(this);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tax_Receipt")]
	public partial class Tax_Receipt : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _TaxReceipt_Id;
		
		private decimal _Receipt_Id;
		
		private double _Amount;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private decimal _Tax_Id;
		
		private double _TaxRate;
		
		private System.Nullable<decimal> _Calculate_On;
		
		private EntityRef<Receipt> _Receipt;
		
		private EntityRef<Tax> _Tax;

    #region Extensibility Method Definitions
    partial void OnTaxReceipt_IdChanging(decimal value);
    partial void OnTaxReceipt_IdChanged();
    partial void OnReceipt_IdChanging(decimal value);
    partial void OnReceipt_IdChanged();
    partial void OnAmountChanging(double value);
    partial void OnAmountChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnTax_IdChanging(decimal value);
    partial void OnTax_IdChanged();
    partial void OnTaxRateChanging(double value);
    partial void OnTaxRateChanged();
    partial void OnCalculate_OnChanging(System.Nullable<decimal> value);
    partial void OnCalculate_OnChanged();
    #endregion

		public Tax_Receipt()
		{
			this._Receipt = default(EntityRef<Receipt>);
			this._Tax = default(EntityRef<Tax>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxReceipt_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal TaxReceipt_Id
		{
			get
			{
				return this._TaxReceipt_Id;
			}
			set
			{
				if ((this._TaxReceipt_Id != value))
				{
					this.OnTaxReceipt_IdChanging(value);
					this.SendPropertyChanging();
					this._TaxReceipt_Id = value;
					this.SendPropertyChanged("TaxReceipt_Id");
					this.OnTaxReceipt_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receipt_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Receipt_Id
		{
			get
			{
				return this._Receipt_Id;
			}
			set
			{
				if ((this._Receipt_Id != value))
				{
					if (this._Receipt.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnReceipt_IdChanging(value);
					this.SendPropertyChanging();
					this._Receipt_Id = value;
					this.SendPropertyChanged("Receipt_Id");
					this.OnReceipt_IdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Calculate_On", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Calculate_On
		{
			get
			{
				return this._Calculate_On;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Receipt_Tax_Receipt", Storage="_Receipt", ThisKey="Receipt_Id", OtherKey="Receipt_No", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Receipt Receipt
		{
			get
			{
				return this._Receipt.Entity;
			}
			set
			{
				Receipt previousValue = this._Receipt.Entity;
				if (((previousValue != value) 
							|| (this._Receipt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Receipt.Entity = null;
						previousValue.Tax_Receipts.Remove(this);
					}
					this._Receipt.Entity = value;
					if ((value != null))
					{
						value.Tax_Receipts.Add(this);
						this._Receipt_Id = value.Receipt_No;
					}
					else
					{
						this._Receipt_Id = default(decimal);
					}
					this.SendPropertyChanged("Receipt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tax_Tax_Receipt", Storage="_Tax", ThisKey="Tax_Id", OtherKey="Tax_Id", IsForeignKey=true)]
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
						previousValue.Tax_Receipts.Remove(this);
					}
					this._Tax.Entity = value;
					if ((value != null))
					{
						value.Tax_Receipts.Add(this);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Salery_Details")]
	public partial class Salery_Detail : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private decimal _Salery_details_Id;

		private System.DateTime _Applicable_Date;

		private decimal _Emp_Id;

		private double _Basic_Salery;

		private double _HRA;

		private double _Special_Allowance;

		private double _Medical_Allowance;

		private double _Other_Allowance;

		private double _Conveyance;

		private double _Incentive;

		private double _ProfessionTax;

		private double _IncomeTax;

		private int _LastUpdated_By;

		private System.DateTime _Last_Updated_Date;

		private System.Nullable<double> _PFDeduction;

		private EntityRef<Employee> _Employee;

    #region Extensibility Method Definitions
    partial void OnSalery_details_IdChanging(decimal value);
    partial void OnSalery_details_IdChanged();
    partial void OnApplicable_DateChanging(System.DateTime value);
    partial void OnApplicable_DateChanged();
    partial void OnEmp_IdChanging(decimal value);
    partial void OnEmp_IdChanged();
    partial void OnBasic_SaleryChanging(double value);
    partial void OnBasic_SaleryChanged();
    partial void OnHRAChanging(double value);
    partial void OnHRAChanged();
    partial void OnSpecial_AllowanceChanging(double value);
    partial void OnSpecial_AllowanceChanged();
    partial void OnMedical_AllowanceChanging(double value);
    partial void OnMedical_AllowanceChanged();
    partial void OnOther_AllowanceChanging(double value);
    partial void OnOther_AllowanceChanged();
    partial void OnConveyanceChanging(double value);
    partial void OnConveyanceChanged();
    partial void OnIncentiveChanging(double value);
    partial void OnIncentiveChanged();
    partial void OnProfessionTaxChanging(double value);
    partial void OnProfessionTaxChanged();
    partial void OnIncomeTaxChanging(double value);
    partial void OnIncomeTaxChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnPFDeductionChanging(System.Nullable<double> value);
    partial void OnPFDeductionChanged();
    #endregion

		public Salery_Detail()
		{
			this._Employee = default(EntityRef<Employee>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Salery_details_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Salery_details_Id
		{
			get
			{
				return this._Salery_details_Id;
			}
			set
			{
				if ((this._Salery_details_Id != value))
				{
					this.OnSalery_details_IdChanging(value);
					this.SendPropertyChanging();
					this._Salery_details_Id = value;
					this.SendPropertyChanged("Salery_details_Id");
					this.OnSalery_details_IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Applicable_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Applicable_Date
		{
			get
			{
				return this._Applicable_Date;
			}
			set
			{
				if ((this._Applicable_Date != value))
				{
					this.OnApplicable_DateChanging(value);
					this.SendPropertyChanging();
					this._Applicable_Date = value;
					this.SendPropertyChanged("Applicable_Date");
					this.OnApplicable_DateChanged();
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Basic_Salery", DbType="Float NOT NULL")]
		public double Basic_Salery
		{
			get
			{
				return this._Basic_Salery;
			}
			set
			{
				if ((this._Basic_Salery != value))
				{
					this.OnBasic_SaleryChanging(value);
					this.SendPropertyChanging();
					this._Basic_Salery = value;
					this.SendPropertyChanged("Basic_Salery");
					this.OnBasic_SaleryChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HRA", DbType="Float NOT NULL")]
		public double HRA
		{
			get
			{
				return this._HRA;
			}
			set
			{
				if ((this._HRA != value))
				{
					this.OnHRAChanging(value);
					this.SendPropertyChanging();
					this._HRA = value;
					this.SendPropertyChanged("HRA");
					this.OnHRAChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Special_Allowance", DbType="Float NOT NULL")]
		public double Special_Allowance
		{
			get
			{
				return this._Special_Allowance;
			}
			set
			{
				if ((this._Special_Allowance != value))
				{
					this.OnSpecial_AllowanceChanging(value);
					this.SendPropertyChanging();
					this._Special_Allowance = value;
					this.SendPropertyChanged("Special_Allowance");
					this.OnSpecial_AllowanceChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Medical_Allowance", DbType="Float NOT NULL")]
		public double Medical_Allowance
		{
			get
			{
				return this._Medical_Allowance;
			}
			set
			{
				if ((this._Medical_Allowance != value))
				{
					this.OnMedical_AllowanceChanging(value);
					this.SendPropertyChanging();
					this._Medical_Allowance = value;
					this.SendPropertyChanged("Medical_Allowance");
					this.OnMedical_AllowanceChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Other_Allowance", DbType="Float NOT NULL")]
		public double Other_Allowance
		{
			get
			{
				return this._Other_Allowance;
			}
			set
			{
				if ((this._Other_Allowance != value))
				{
					this.OnOther_AllowanceChanging(value);
					this.SendPropertyChanging();
					this._Other_Allowance = value;
					this.SendPropertyChanged("Other_Allowance");
					this.OnOther_AllowanceChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conveyance", DbType="Float NOT NULL")]
		public double Conveyance
		{
			get
			{
				return this._Conveyance;
			}
			set
			{
				if ((this._Conveyance != value))
				{
					this.OnConveyanceChanging(value);
					this.SendPropertyChanging();
					this._Conveyance = value;
					this.SendPropertyChanged("Conveyance");
					this.OnConveyanceChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Incentive", DbType="Float NOT NULL")]
		public double Incentive
		{
			get
			{
				return this._Incentive;
			}
			set
			{
				if ((this._Incentive != value))
				{
					this.OnIncentiveChanging(value);
					this.SendPropertyChanging();
					this._Incentive = value;
					this.SendPropertyChanged("Incentive");
					this.OnIncentiveChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfessionTax", DbType="Float NOT NULL")]
		public double ProfessionTax
		{
			get
			{
				return this._ProfessionTax;
			}
			set
			{
				if ((this._ProfessionTax != value))
				{
					this.OnProfessionTaxChanging(value);
					this.SendPropertyChanging();
					this._ProfessionTax = value;
					this.SendPropertyChanged("ProfessionTax");
					this.OnProfessionTaxChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncomeTax", DbType="Float NOT NULL")]
		public double IncomeTax
		{
			get
			{
				return this._IncomeTax;
			}
			set
			{
				if ((this._IncomeTax != value))
				{
					this.OnIncomeTaxChanging(value);
					this.SendPropertyChanging();
					this._IncomeTax = value;
					this.SendPropertyChanged("IncomeTax");
					this.OnIncomeTaxChanged();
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PFDeduction", DbType="Float")]
		public System.Nullable<double> PFDeduction
		{
			get
			{
				return this._PFDeduction;
			}
			set
			{
				if ((this._PFDeduction != value))
				{
					this.OnPFDeductionChanging(value);
					this.SendPropertyChanging();
					this._PFDeduction = value;
					this.SendPropertyChanged("PFDeduction");
					this.OnPFDeductionChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Salery_Detail", Storage="_Employee", ThisKey="Emp_Id", OtherKey="Emp_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Salery_Details.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Salery_Details.Add(this);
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
}
#pragma warning restore 1591
