/*
 * Maps one row of the dbo.Employee_Salary table for LINQ to SQL. Every column property follows the
 * same setter sequence: skip the write if the value is unchanged, otherwise call the Changing
 * hook, raise PropertyChanging, write the field, raise PropertyChanged, then call the Changed
 * hook. The row owns a set of Employee_Salary_Detail rows matched on Emp_Salary_Id, and it belongs
 * to an optional Centre matched on Centre_Id. The Centre setter and the detail set's callbacks
 * keep the collections and back-references on both sides of these links in agreement.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Collections.Generic;
namespace GARLELIA.Brarorex.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Employee_Salary")]
	public partial class Employee_Salary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all PropertyChanging events of this type. Its property name is empty, so
		/// handlers cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Emp_Salary_Id;
		
		private System.DateTime _SalaryDate;
		
		/// <summary>
		/// Mapped to VarChar(50) NOT NULL with CanBeNull=false. A null value here fails when the
		/// row is written to the database.
		/// </summary>
		private string _MonthYear;
		
		/// <summary>
		/// Mapped to Decimal(18,0), which has no fractional digits, so the database stores only
		/// whole numbers here.
		/// </summary>
		private decimal _WokingDays;
		
		/// <summary>
		/// Held as a double and mapped to the SQL Float type, not to decimal.
		/// </summary>
		private double _Total_Paid_Salary;
		
		private System.Nullable<decimal> _Centre_Id;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<Employee_Salary_Detail> _Employee_Salary_Details;
		
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		partial void OnEmp_Salary_IdChanging(decimal value);
		partial void OnEmp_Salary_IdChanged();
		partial void OnSalaryDateChanging(System.DateTime value);
		partial void OnSalaryDateChanged();
		partial void OnMonthYearChanging(string value);
		partial void OnMonthYearChanged();
		partial void OnWokingDaysChanging(decimal value);
		partial void OnWokingDaysChanged();
		partial void OnTotal_Paid_SalaryChanging(double value);
		partial void OnTotal_Paid_SalaryChanged();
		partial void OnCentre_IdChanging(System.Nullable<decimal> value);
		partial void OnCentre_IdChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public Employee_Salary()
		{
			// The detail set is wired to the attach and detach callbacks at construction. The
			// Centre reference starts unloaded and unassigned.
			this._Employee_Salary_Details = new EntitySet<Employee_Salary_Detail>(new Action<Employee_Salary_Detail>(this.attach_Employee_Salary_Details), new Action<Employee_Salary_Detail>(this.detach_Employee_Salary_Details));
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// Identity primary key. AutoSync OnInsert reads the generated value back after insert, so
		/// the object holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Salary_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Emp_Salary_Id
		{
			get
			{
				return this._Emp_Salary_Id;
			}
			set
			{
				if ((this._Emp_Salary_Id != value))
				{
					this.OnEmp_Salary_IdChanging(value);
					this.SendPropertyChanging();
					this._Emp_Salary_Id = value;
					this.SendPropertyChanged("Emp_Salary_Id");
					this.OnEmp_Salary_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalaryDate", DbType="DateTime NOT NULL")]
		public System.DateTime SalaryDate
		{
			get
			{
				return this._SalaryDate;
			}
			set
			{
				if ((this._SalaryDate != value))
				{
					this.OnSalaryDateChanging(value);
					this.SendPropertyChanging();
					this._SalaryDate = value;
					this.SendPropertyChanged("SalaryDate");
					this.OnSalaryDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthYear", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MonthYear
		{
			get
			{
				return this._MonthYear;
			}
			set
			{
				// Uses string value equality, so setting the same text again raises no events.
				if ((this._MonthYear != value))
				{
					this.OnMonthYearChanging(value);
					this.SendPropertyChanging();
					this._MonthYear = value;
					this.SendPropertyChanged("MonthYear");
					this.OnMonthYearChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WokingDays", DbType="Decimal(18,0) NOT NULL")]
		public decimal WokingDays
		{
			get
			{
				return this._WokingDays;
			}
			set
			{
				if ((this._WokingDays != value))
				{
					this.OnWokingDaysChanging(value);
					this.SendPropertyChanging();
					this._WokingDays = value;
					this.SendPropertyChanged("WokingDays");
					this.OnWokingDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total_Paid_Salary", DbType="Float NOT NULL")]
		public double Total_Paid_Salary
		{
			get
			{
				return this._Total_Paid_Salary;
			}
			set
			{
				// The comparison uses double equality. A value that differs even slightly counts
				// as a change; NaN never equals itself, so assigning NaN always counts as a
				// change.
				if ((this._Total_Paid_Salary != value))
				{
					this.OnTotal_Paid_SalaryChanging(value);
					this.SendPropertyChanging();
					this._Total_Paid_Salary = value;
					this.SendPropertyChanged("Total_Paid_Salary");
					this.OnTotal_Paid_SalaryChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key behind the Centre association. Null means the row has no centre.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Centre_Id
		{
			get
			{
				return this._Centre_Id;
			}
			set
			{
				if ((this._Centre_Id != value))
				{
					// After the Centre reference is loaded or assigned, a different key can only
					// be set through the Centre property. A direct write throws instead of letting
					// the key and the reference disagree.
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
		
		/// <summary>
		/// The details are the Employee_Salary_Detail rows whose Emp_Salary_Id equals this row's
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Salary_Employee_Salary_Detail", Storage="_Employee_Salary_Details", ThisKey="Emp_Salary_Id", OtherKey="Emp_Salary_Id")]
		public EntitySet<Employee_Salary_Detail> Employee_Salary_Details
		{
			get
			{
				return this._Employee_Salary_Details;
			}
			set
			{
				// Assign replaces the set's contents in place, so every detail that is added or
				// dropped goes through the attach or detach callback.
				this._Employee_Salary_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Employee_Salary", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The setter proceeds when the value differs or when the reference has never been
				// loaded. Assigning null to a new object therefore still marks the reference
				// assigned and sets Centre_Id to null.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old centre's
						// Employee_Salaries collection. A nested call to this setter with null
						// then matches the current value and does nothing.
						this._Centre.Entity = null;
						previousValue.Employee_Salaries.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Employee_Salaries.Add(this);
						// The key is copied into the field rather than through the Centre_Id
						// setter. That setter would throw because the reference now counts as
						// assigned, and it would raise a second event.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// When the row is detached from any centre, the foreign key becomes null
						// to match.
						this._Centre_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when at least one handler is subscribed. It always passes the shared args
		/// with an empty property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args carrying the property name. Setters call it after the field has changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the detail set on add. It sets the detail's Employee_Salary back-reference to
		/// this row.
		/// </summary>
		private void attach_Employee_Salary_Details(Employee_Salary_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Employee_Salary = this;
		}
		
		/// <summary>
		/// Called by the detail set on remove. It sets the detail's Employee_Salary back-reference
		/// to null.
		/// </summary>
		private void detach_Employee_Salary_Details(Employee_Salary_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Employee_Salary = null;
		}
	}
}
