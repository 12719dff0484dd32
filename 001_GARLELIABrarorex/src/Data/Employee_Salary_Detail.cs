/*
 * Maps one row of dbo.Employee_Salary_Details to an object that LINQ to SQL can track, linking it
 * to an Account, an Employee_Salary and an Employee. Each link is held twice: as a raw key column
 * (Account_Id, Emp_Salary_Id, Emp_Id) and as an EntityRef to the related object, and the
 * association setters keep the two in step with the other side's Employee_Salary_Details
 * collection. Every setter raises PropertyChanging before it writes and PropertyChanged after.
 * Once an association has been loaded or assigned, its raw key can change only through that
 * association property.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Employee_Salary_Details")]
	public partial class Employee_Salary_Detail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance is shared by all instances and properties, so raising PropertyChanging
		/// allocates nothing, but the event cannot tell listeners which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Emp_Salary_Details_Id;
		
		private decimal _Emp_Salary_Id;
		
		private decimal _Emp_Id;
		
		private System.Nullable<decimal> _Account_Id;
		
		private EntityRef<Account> _Account;
		
		private EntityRef<Employee_Salary> _Employee_Salary;
		
		private EntityRef<Employee> _Employee;
		
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnEmp_Salary_Details_IdChanging(decimal value);
	partial void OnEmp_Salary_Details_IdChanged();
	partial void OnEmp_Salary_IdChanging(decimal value);
	partial void OnEmp_Salary_IdChanged();
	partial void OnEmp_IdChanging(decimal value);
	partial void OnEmp_IdChanged();
	partial void OnAccount_IdChanging(System.Nullable<decimal> value);
	partial void OnAccount_IdChanged();
	#endregion
		
		/// <summary>
		/// All three references start unloaded and unassigned, so the raw key setters work freely
		/// until a query loads a reference or an association setter assigns one; OnCreated runs
		/// last and sees this initial state.
		/// </summary>
		public Employee_Salary_Detail()
		{
			this._Account = default(EntityRef<Account>);
			this._Employee_Salary = default(EntityRef<Employee_Salary>);
			this._Employee = default(EntityRef<Employee>);
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity key, and AutoSync.OnInsert copies the generated value
		/// back after an insert, so until then it holds the decimal default 0 unless set by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Salary_Details_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Emp_Salary_Details_Id
		{
			get
			{
				return this._Emp_Salary_Details_Id;
			}
			set
			{
				if ((this._Emp_Salary_Details_Id != value))
				{
					this.OnEmp_Salary_Details_IdChanging(value);
					this.SendPropertyChanging();
					this._Emp_Salary_Details_Id = value;
					this.SendPropertyChanged("Emp_Salary_Details_Id");
					this.OnEmp_Salary_Details_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Salary_Id", DbType="Decimal(18,0) NOT NULL")]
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
					// A different raw key would contradict the loaded or assigned Employee_Salary,
					// so the setter throws ForeignKeyReferenceAlreadyHasValueException before any
					// hook or event runs, leaving the object unchanged; set Employee_Salary
					// instead.
					if (this._Employee_Salary.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEmp_Salary_IdChanging(value);
					// PropertyChanging must come before the write so the change tracker can still
					// read the old value.
					this.SendPropertyChanging();
					this._Emp_Salary_Id = value;
					this.SendPropertyChanged("Emp_Salary_Id");
					this.OnEmp_Salary_IdChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Account_Employee_Salary_Detail", Storage="_Account", ThisKey="Account_Id", OtherKey="Account_Id", IsForeignKey=true)]
		public Account Account
		{
			get
			{
				return this._Account.Entity;
			}
			set
			{
				Account previousValue = this._Account.Entity;
				// The second test lets the first assignment run even when the value matches:
				// setting Account to null on a new object still marks the reference assigned and
				// writes null into _Account_Id, after which Account_Id can no longer be changed
				// directly.
				if (((previousValue != value) 
							|| (this._Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old account's
						// collection, so if that removal sets Account back on this row, the nested
						// call finds null equal to null on an assigned reference and does nothing.
						this._Account.Entity = null;
						previousValue.Employee_Salary_Details.Remove(this);
					}
					this._Account.Entity = value;
					if ((value != null))
					{
						value.Employee_Salary_Details.Add(this);
						// Writes the field, not the Account_Id property, so the key guard cannot
						// throw and only "Account" is announced. Example: assigning an account
						// whose Account_Id is 7 adds this row to its collection and sets
						// _Account_Id to 7.
						this._Account_Id = value.Account_Id;
					}
					else
					{
						this._Account_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Salary_Employee_Salary_Detail", Storage="_Employee_Salary", ThisKey="Emp_Salary_Id", OtherKey="Emp_Salary_Id", IsForeignKey=true)]
		public Employee_Salary Employee_Salary
		{
			get
			{
				return this._Employee_Salary.Entity;
			}
			set
			{
				Employee_Salary previousValue = this._Employee_Salary.Entity;
				if (((previousValue != value) 
							|| (this._Employee_Salary.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee_Salary.Entity = null;
						previousValue.Employee_Salary_Details.Remove(this);
					}
					this._Employee_Salary.Entity = value;
					if ((value != null))
					{
						value.Employee_Salary_Details.Add(this);
						this._Emp_Salary_Id = value.Emp_Salary_Id;
					}
					else
					{
						// Emp_Salary_Id is not nullable, so clearing the association stores 0
						// instead of null; Emp_Id behaves the same way when Employee is cleared.
						this._Emp_Salary_Id = default(decimal);
					}
					this.SendPropertyChanged("Employee_Salary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Employee_Salary_Detail", Storage="_Employee", ThisKey="Emp_Id", OtherKey="Emp_Id", IsForeignKey=true)]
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
						previousValue.Employee_Salary_Details.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Employee_Salary_Details.Add(this);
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
		
		/// <summary>
		/// Association setters pass the association name here, not the key name, even though they
		/// also change the key field.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
