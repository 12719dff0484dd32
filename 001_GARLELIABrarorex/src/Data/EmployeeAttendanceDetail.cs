/*
 * Maps one row of the dbo.EmployeeAttendanceDetails table for LINQ to SQL, tying an attendance
 * record to an employee with present and absent counts and in and out times held as text. Each
 * property setter raises PropertyChanging before and PropertyChanged after storing a new value, so
 * a DataContext tracking the object sees the edit, and assigning an equal value raises nothing.
 * The two foreign key columns share state with their object references: assigning an Employee or
 * EmployeeAttendance copies its key into Emp_Id or Attendance_Id, and once a reference is loaded
 * or assigned the raw key can no longer be changed directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmployeeAttendanceDetails")]
	public class EmployeeAttendanceDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every changing notification, since the changing event here
		/// names no property and carries an empty string.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _EmpAttendanceDetail_Id;
		
		private decimal _Attendance_Id;
		
		private decimal _Emp_Id;
		
		private System.Nullable<int> _Present;
		
		private System.Nullable<int> _Absent;
		
		private string _InTime;
		
		private string _OutTime;
		
		/// <summary>
		/// Starts unloaded; HasLoadedOrAssignedValue stays false until a reference is assigned or
		/// loaded, and both the key setters and the association setters test it.
		/// </summary>
		private EntityRef<Employee> _Employee;
		
		private EntityRef<EmployeeAttendance> _EmployeeAttendance;
		
		public EmployeeAttendanceDetail()
		{
			this._Employee = default(EntityRef<Employee>);
			this._EmployeeAttendance = default(EntityRef<EmployeeAttendance>);
		}

		/// <summary>
		/// Identity column: the database assigns the value on insert and AutoSync.OnInsert reads it
		/// back into this field after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpAttendanceDetail_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal EmpAttendanceDetail_Id
		{
			get
			{
				return this._EmpAttendanceDetail_Id;
			}
			set
			{
				if ((this._EmpAttendanceDetail_Id != value))
				{
					this.SendPropertyChanging();
					this._EmpAttendanceDetail_Id = value;
					this.SendPropertyChanged("EmpAttendanceDetail_Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attendance_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Attendance_Id
		{
			get
			{
				return this._Attendance_Id;
			}
			set
			{
				if ((this._Attendance_Id != value))
				{
					// Once the EmployeeAttendance reference is loaded or set, the key must follow
					// the object, so changing the number directly throws
					// ForeignKeyReferenceAlreadyHasValueException; assign EmployeeAttendance
					// instead.
					if (this._EmployeeAttendance.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Attendance_Id = value;
					this.SendPropertyChanged("Attendance_Id");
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
					this.SendPropertyChanging();
					this._Emp_Id = value;
					this.SendPropertyChanged("Emp_Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Present", DbType="Int")]
		public System.Nullable<int> Present
		{
			get
			{
				return this._Present;
			}
			set
			{
				// The nullable comparison is lifted: null against null counts as equal and raises
				// no events, while null against 0 counts as a change.
				if ((this._Present != value))
				{
					this.SendPropertyChanging();
					this._Present = value;
					this.SendPropertyChanged("Present");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Absent", DbType="Int")]
		public System.Nullable<int> Absent
		{
			get
			{
				return this._Absent;
			}
			set
			{
				if ((this._Absent != value))
				{
					this.SendPropertyChanging();
					this._Absent = value;
					this.SendPropertyChanged("Absent");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InTime", DbType="VarChar(50)")]
		public string InTime
		{
			get
			{
				return this._InTime;
			}
			set
			{
				if ((this._InTime != value))
				{
					this.SendPropertyChanging();
					this._InTime = value;
					this.SendPropertyChanged("InTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutTime", DbType="VarChar(50)")]
		public string OutTime
		{
			get
			{
				return this._OutTime;
			}
			set
			{
				if ((this._OutTime != value))
				{
					this.SendPropertyChanging();
					this._OutTime = value;
					this.SendPropertyChanged("OutTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_EmployeeAttendanceDetail", Storage="_Employee", ThisKey="Emp_Id", OtherKey="Emp_Id", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				// Also runs when the value is unchanged but the reference was never loaded or
				// assigned, so a first assignment of null still marks it as assigned.
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// employee's collection, so if that removal leads back here with null the
						// guard finds no change and stops.
						this._Employee.Entity = null;
						previousValue.EmployeeAttendanceDetails.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.EmployeeAttendanceDetails.Add(this);
						// Keeps the raw column in step with the object, e.g. assigning an employee
						// whose Emp_Id is 42 sets this row's Emp_Id to 42, bypassing the key
						// setter's exception check.
						this._Emp_Id = value.Emp_Id;
					}
					else
					{
						// With no employee the key falls back to 0.
						this._Emp_Id = default(decimal);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull means setting EmployeeAttendance to null marks this detail row for deletion
		/// on the next SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EmployeeAttendance_EmployeeAttendanceDetail", Storage="_EmployeeAttendance", ThisKey="Attendance_Id", OtherKey="Attendance_Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public EmployeeAttendance EmployeeAttendance
		{
			get
			{
				return this._EmployeeAttendance.Entity;
			}
			set
			{
				EmployeeAttendance previousValue = this._EmployeeAttendance.Entity;
				if (((previousValue != value) 
							|| (this._EmployeeAttendance.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EmployeeAttendance.Entity = null;
						previousValue.EmployeeAttendanceDetails.Remove(this);
					}
					this._EmployeeAttendance.Entity = value;
					if ((value != null))
					{
						value.EmployeeAttendanceDetails.Add(this);
						this._Attendance_Id = value.Attendance_Id;
					}
					else
					{
						this._Attendance_Id = default(decimal);
					}
					this.SendPropertyChanged("EmployeeAttendance");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Sent before the field changes so a tracker can capture the original values
				// first.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object per call, carrying the property name passed in by the setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
