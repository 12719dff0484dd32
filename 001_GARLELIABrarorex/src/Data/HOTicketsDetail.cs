/*
 * Maps a row of dbo.HOTicketsDetails that points to an Employee through HORemarks_by and to a User
 * through SubmitedBy, both optional. Each link is a nullable raw key plus an EntityRef. Setting
 * Employee or User moves the row between the old and new owner's HOTicketsDetails collection and
 * copies Emp_Id or User_Id into the key. A raw key can no longer change once its reference is
 * loaded or assigned. Change events fire around each write so LINQ to SQL can track the row.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HOTicketsDetails")]
	public partial class HOTicketsDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _HOTicketsDetail_Id;
		
		/// <summary>
		/// Holds the Emp_Id of the linked Employee; null means the row has no employee.
		/// </summary>
		private System.Nullable<decimal> _HORemarks_by;
		
		/// <summary>
		/// Holds the User_Id of the linked User; null means no user.
		/// </summary>
		private System.Nullable<decimal> _SubmitedBy;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<User> _User;
		
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnHOTicketsDetail_IdChanging(decimal value);
	partial void OnHOTicketsDetail_IdChanged();
	partial void OnHORemarks_byChanging(System.Nullable<decimal> value);
	partial void OnHORemarks_byChanged();
	partial void OnSubmitedByChanging(System.Nullable<decimal> value);
	partial void OnSubmitedByChanged();
	#endregion
		
		/// <summary>
		/// Both references start unassigned, so the raw keys can be set until a reference is loaded
		/// or assigned.
		/// </summary>
		public HOTicketsDetail()
		{
			this._Employee = default(EntityRef<Employee>);
			this._User = default(EntityRef<User>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOTicketsDetail_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal HOTicketsDetail_Id
		{
			get
			{
				return this._HOTicketsDetail_Id;
			}
			set
			{
				if ((this._HOTicketsDetail_Id != value))
				{
					this.OnHOTicketsDetail_IdChanging(value);
					this.SendPropertyChanging();
					this._HOTicketsDetail_Id = value;
					this.SendPropertyChanged("HOTicketsDetail_Id");
					this.OnHOTicketsDetail_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HORemarks_by", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> HORemarks_by
		{
			get
			{
				return this._HORemarks_by;
			}
			set
			{
				if ((this._HORemarks_by != value))
				{
					// The guard checks _Employee because HORemarks_by is that association's key;
					// throwing before any hook or event leaves the row unchanged.
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnHORemarks_byChanging(value);
					this.SendPropertyChanging();
					this._HORemarks_by = value;
					this.SendPropertyChanged("HORemarks_by");
					this.OnHORemarks_byChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubmitedBy", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> SubmitedBy
		{
			get
			{
				return this._SubmitedBy;
			}
			set
			{
				if ((this._SubmitedBy != value))
				{
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSubmitedByChanging(value);
					this.SendPropertyChanging();
					this._SubmitedBy = value;
					this.SendPropertyChanged("SubmitedBy");
					this.OnSubmitedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_HOTicketsDetail", Storage="_Employee", ThisKey="HORemarks_by", OtherKey="Emp_Id", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				// The second test lets the first assignment run even when old and new are both
				// null, so the reference becomes assigned.
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old employee's collection so
						// that a call back into this setter finds nothing to change.
						this._Employee.Entity = null;
						previousValue.HOTicketsDetails.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.HOTicketsDetails.Add(this);
						// Example: an employee with Emp_Id 5 puts 5 into _HORemarks_by without
						// going through the HORemarks_by setter, so only "Employee" is announced.
						this._HORemarks_by = value.Emp_Id;
					}
					else
					{
						this._HORemarks_by = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		/// <summary>
		/// Employee and User both expose a collection named HOTicketsDetails, and one row can sit
		/// in an employee's and a user's collection at once.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_HOTicketsDetail", Storage="_User", ThisKey="SubmitedBy", OtherKey="User_Id", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.HOTicketsDetails.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.HOTicketsDetails.Add(this);
						this._SubmitedBy = value.User_Id;
					}
					else
					{
						// Removing the user leaves SubmitedBy null, which the nullable column
						// allows.
						this._SubmitedBy = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("User");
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
		/// Association setters pass their own name here, so a change to SubmitedBy made through
		/// User is announced only as "User".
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
