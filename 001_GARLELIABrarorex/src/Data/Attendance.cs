/*
 * Maps one row of the dbo.Attendance table to an object that LINQ to SQL can read, track and write
 * back. Each column setter first checks the new value against the stored one. When it differs, the
 * setter raises PropertyChanging, stores the field, then raises PropertyChanged with the property
 * name, so a change tracker sees each real edit. The Centre reference and the Centre_Id key are
 * kept in step. Once the reference is loaded or assigned, the key can only change through Centre,
 * which also moves this row between Centres' Attendances collections.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Attendance")]
	public class Attendance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing
		/// notification, so PropertyChanging listeners cannot tell which property is about to
		/// change; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Attendance_Id;
		
		private decimal _Centre_Id;
		
		private decimal _Emp_Id;
		
		private System.DateTime _Attendance_Month;
		
		private decimal _present;
		
		private decimal _TotalDays;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Starts as the default EntityRef, whose HasLoadedOrAssignedValue is false until the
		/// Centre is loaded or assigned; the Centre_Id setter and the Centre setter both depend on
		/// that flag.
		/// </summary>
		private EntityRef<Centre> _Centre;

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		public Attendance()
		{
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// IDENTITY key filled by the database; AutoSync.OnInsert copies the generated value back
		/// after insert, so a new object holds 0 until it is submitted.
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
				// Assigning the value already held raises no events, so nothing is marked as
				// changed.
				if ((this._Attendance_Id != value))
				{
					this.SendPropertyChanging();
					this._Attendance_Id = value;
					this.SendPropertyChanged("Attendance_Id");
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
					// Changing the raw key while a Centre is loaded or assigned would leave key
					// and reference disagreeing, so it throws; set Centre instead.
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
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
					this.SendPropertyChanging();
					this._Emp_Id = value;
					this.SendPropertyChanged("Emp_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attendance_Month", DbType="DateTime NOT NULL")]
		public System.DateTime Attendance_Month
		{
			get
			{
				return this._Attendance_Month;
			}
			set
			{
				if ((this._Attendance_Month != value))
				{
					this.SendPropertyChanging();
					this._Attendance_Month = value;
					this.SendPropertyChanged("Attendance_Month");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_present", DbType="Decimal(18,0) NOT NULL")]
		public decimal present
		{
			get
			{
				return this._present;
			}
			set
			{
				if ((this._present != value))
				{
					this.SendPropertyChanging();
					this._present = value;
					this.SendPropertyChanged("present");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDays", DbType="Decimal(18,0) NOT NULL")]
		public decimal TotalDays
		{
			get
			{
				return this._TotalDays;
			}
			set
			{
				if ((this._TotalDays != value))
				{
					this.SendPropertyChanging();
					this._TotalDays = value;
					this.SendPropertyChanged("TotalDays");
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
					this.SendPropertyChanging();
					this._LastUpdated_By = value;
					this.SendPropertyChanged("LastUpdated_By");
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
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Attendance", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The second test lets a first assignment run even when nothing changes: on a new
				// Attendance, Centre = null has previousValue null equal to value, but the flag is
				// false, so the body runs, marks the reference assigned and sets the key to 0.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing from the old Centre's
						// collection, so any call back into this setter during the removal finds
						// previousValue already null and does nothing.
						this._Centre.Entity = null;
						previousValue.Attendances.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Attendances.Add(this);
						// Writes the field directly; the Centre_Id setter would throw here because
						// the reference is now assigned.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// Clearing the Centre leaves the key at 0, not at a missing value.
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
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
