/*
 * Maps one row of the dbo.EmployeeAttendance table for LINQ to SQL and keeps that row in step with
 * its related objects. Each column property setter raises PropertyChanging before the field is
 * written and PropertyChanged after it, so a DataContext or UI binding can track edits. Two
 * associations link the row to other entities: the detail rows that share Attendance_Id, and the
 * Centre selected by Centre_Id. The Centre setter and the detail set's attach and detach callbacks
 * update both ends of each link, so the parent's collections and the child's back-reference stay
 * consistent.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Collections.Generic;
namespace GARLELIA.Brarorex.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmployeeAttendance")]
	public partial class EmployeeAttendance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every PropertyChanging event of this type. Its property name
		/// is empty, so listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Attendance_Id;
		
		private System.Nullable<decimal> _Centre_Id;
		
		private System.DateTime _AttendanceDate;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// The attach and detach callbacks are bound in the constructor. They run whenever a detail
		/// row is added to or removed from this set.
		/// </summary>
		private EntitySet<EmployeeAttendanceDetail> _EmployeeAttendanceDetails;
		
		/// <summary>
		/// Starts unloaded and unassigned, so HasLoadedOrAssignedValue is false until a Centre is
		/// loaded or the setter runs.
		/// </summary>
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		partial void OnAttendance_IdChanging(decimal value);
		partial void OnAttendance_IdChanged();
		partial void OnCentre_IdChanging(System.Nullable<decimal> value);
		partial void OnCentre_IdChanged();
		partial void OnAttendanceDateChanging(System.DateTime value);
		partial void OnAttendanceDateChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public EmployeeAttendance()
		{
			this._EmployeeAttendanceDetails = new EntitySet<EmployeeAttendanceDetail>(new Action<EmployeeAttendanceDetail>(this.attach_EmployeeAttendanceDetails), new Action<EmployeeAttendanceDetail>(this.detach_EmployeeAttendanceDetails));
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// The database generates this key. With AutoSync OnInsert, the value is read back after an
		/// insert, so a new object holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attendance_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Attendance_Id
		{
			get
			{
				return this._Attendance_Id;
			}
			set
			{
				// Assigning the current value again does nothing: no hooks run and no events fire.
				if ((this._Attendance_Id != value))
				{
					this.OnAttendance_IdChanging(value);
					this.SendPropertyChanging();
					this._Attendance_Id = value;
					this.SendPropertyChanged("Attendance_Id");
					this.OnAttendance_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key column behind the Centre association. It can be null, so the row does not
		/// have to belong to a centre.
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
					// Once the Centre reference has been loaded or assigned, the key can only
					// change through the Centre property. Writing the key directly throws, which
					// stops the key and the reference from pointing at different centres.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceDate", DbType="DateTime NOT NULL")]
		public System.DateTime AttendanceDate
		{
			get
			{
				return this._AttendanceDate;
			}
			set
			{
				if ((this._AttendanceDate != value))
				{
					this.OnAttendanceDateChanging(value);
					this.SendPropertyChanging();
					this._AttendanceDate = value;
					this.SendPropertyChanged("AttendanceDate");
					this.OnAttendanceDateChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EmployeeAttendance_EmployeeAttendanceDetail", Storage="_EmployeeAttendanceDetails", ThisKey="Attendance_Id", OtherKey="Attendance_Id")]
		public EntitySet<EmployeeAttendanceDetail> EmployeeAttendanceDetails
		{
			get
			{
				return this._EmployeeAttendanceDetails;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself.
				// Each added or removed detail therefore still passes through the attach and
				// detach callbacks.
				this._EmployeeAttendanceDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_EmployeeAttendance", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The setter also runs when the value is the same, as long as the reference was
				// never loaded. For example, setting Centre to null on a new object passes this
				// check because HasLoadedOrAssignedValue is false; it then marks the reference
				// assigned and sets Centre_Id to null.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old centre's
						// collection. If that removal calls back into this setter with null,
						// previousValue then equals value and the reference counts as assigned, so
						// the nested call does nothing.
						this._Centre.Entity = null;
						previousValue.EmployeeAttendances.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.EmployeeAttendances.Add(this);
						// The key is written to the field directly, bypassing the Centre_Id
						// setter. That setter would throw here because the reference now counts as
						// assigned.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						this._Centre_Id = default(Nullable<decimal>);
					}
					// Only "Centre" is announced, even though Centre_Id has also changed.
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
		
		/// <summary>
		/// Creates a new event-args object on each call so that it can carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a detail row is added to the set. It points the row's back-reference at this
		/// attendance.
		/// </summary>
		private void attach_EmployeeAttendanceDetails(EmployeeAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			entity.EmployeeAttendance = this;
		}
		
		/// <summary>
		/// Runs when a detail row is removed from the set. It clears the row's back-reference.
		/// </summary>
		private void detach_EmployeeAttendanceDetails(EmployeeAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			entity.EmployeeAttendance = null;
		}
	}
}
