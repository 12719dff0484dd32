/*
 * Maps rows of the dbo.Batch_Schedule table to objects for LINQ to SQL, with one property per
 * column and change notification on every column setter. Each column setter ignores an equal
 * value; otherwise it calls a partial Changing hook, raises PropertyChanging, stores the field,
 * raises PropertyChanged and calls the partial Changed hook. A Batch_Schedule holds a set of
 * Batch_Schedule_Detail rows and a foreign-key reference to one Centre, and keeps both sides of
 * each link in step through the attach and detach callbacks and the Centre setter. Once the Centre
 * reference is loaded or assigned, Centre_Id can no longer be set directly.
 */
namespace SolraBex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Batch_Schedule")]
	public partial class Batch_Schedule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so handlers of that event cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Batch_Schedule_ID;
		
		private decimal _Centre_Id;
		
		private string _BatchName;
		
		private decimal _Emp_Id;
		
		private decimal _Batch_Id;
		
		/// <summary>
		/// Nullable day flags map to nullable Bit columns, so null is a third state distinct from
		/// false.
		/// </summary>
		private System.Nullable<bool> _Mon;
		
		private System.Nullable<bool> _Tue;
		
		private System.Nullable<bool> _Wed;
		
		private System.Nullable<bool> _Thu;
		
		private System.Nullable<bool> _Fri;
		
		private System.Nullable<bool> _Sat;
		
		private System.Nullable<bool> _Sun;
		
		private bool _IsActive;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Child rows linked by Batch_Schedule_ID; the set runs the attach and detach callbacks as
		/// items are added or removed.
		/// </summary>
		private EntitySet<Batch_Schedule_Detail> _Batch_Schedule_Details;
		
		/// <summary>
		/// Deferred reference to the parent Centre; whether it has been loaded or assigned decides
		/// whether Centre_Id may still be set.
		/// </summary>
		private EntityRef<Centre> _Centre;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial methods with no body here; if no other part of the class implements them, their
    /// calls are removed at compile time.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnBatch_Schedule_IDChanging(decimal value);
    partial void OnBatch_Schedule_IDChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnBatchNameChanging(string value);
    partial void OnBatchNameChanged();
    partial void OnEmp_IdChanging(decimal value);
    partial void OnEmp_IdChanged();
    partial void OnBatch_IdChanging(decimal value);
    partial void OnBatch_IdChanged();
    partial void OnMonChanging(System.Nullable<bool> value);
    partial void OnMonChanged();
    partial void OnTueChanging(System.Nullable<bool> value);
    partial void OnTueChanged();
    partial void OnWedChanging(System.Nullable<bool> value);
    partial void OnWedChanged();
    partial void OnThuChanging(System.Nullable<bool> value);
    partial void OnThuChanged();
    partial void OnFriChanging(System.Nullable<bool> value);
    partial void OnFriChanged();
    partial void OnSatChanging(System.Nullable<bool> value);
    partial void OnSatChanged();
    partial void OnSunChanging(System.Nullable<bool> value);
    partial void OnSunChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    #endregion
		
		public Batch_Schedule()
		{
			// The set is built with the attach and detach callbacks, so adding a detail to it also
			// points that detail back at this schedule.
			this._Batch_Schedule_Details = new EntitySet<Batch_Schedule_Detail>(new Action<Batch_Schedule_Detail>(this.attach_Batch_Schedule_Details), new Action<Batch_Schedule_Detail>(this.detach_Batch_Schedule_Details));
			// A default reference has nothing loaded or assigned, so Centre_Id stays freely
			// settable until Centre is read or set.
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		/// <summary>
		/// Database identity key; AutoSync.OnInsert reads the generated value back after insert, so
		/// a new object holds 0 until its changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Batch_Schedule_ID
		{
			get
			{
				return this._Batch_Schedule_ID;
			}
			set
			{
				// Assigning the current value returns at once, with no hooks and no events.
				if ((this._Batch_Schedule_ID != value))
				{
					this.OnBatch_Schedule_IDChanging(value);
					this.SendPropertyChanging();
					this._Batch_Schedule_ID = value;
					this.SendPropertyChanged("Batch_Schedule_ID");
					this.OnBatch_Schedule_IDChanged();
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
					// Changing the key while a Centre object is held would leave key and reference
					// disagreeing, so the key must then be changed through the Centre property
					// instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string BatchName
		{
			get
			{
				return this._BatchName;
			}
			set
			{
				// String != compares contents, and null differs from an empty string, so switching
				// between them raises events.
				if ((this._BatchName != value))
				{
					this.OnBatchNameChanging(value);
					this.SendPropertyChanging();
					this._BatchName = value;
					this.SendPropertyChanged("BatchName");
					this.OnBatchNameChanged();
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
					this.OnEmp_IdChanging(value);
					this.SendPropertyChanging();
					this._Emp_Id = value;
					this.SendPropertyChanged("Emp_Id");
					this.OnEmp_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Batch_Id
		{
			get
			{
				return this._Batch_Id;
			}
			set
			{
				if ((this._Batch_Id != value))
				{
					this.OnBatch_IdChanging(value);
					this.SendPropertyChanging();
					this._Batch_Id = value;
					this.SendPropertyChanged("Batch_Id");
					this.OnBatch_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mon", DbType="Bit")]
		public System.Nullable<bool> Mon
		{
			get
			{
				return this._Mon;
			}
			set
			{
				// Lifted comparison treats null and false as different, so changing null to false
				// counts as a change and raises events.
				if ((this._Mon != value))
				{
					this.OnMonChanging(value);
					this.SendPropertyChanging();
					this._Mon = value;
					this.SendPropertyChanged("Mon");
					this.OnMonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tue", DbType="Bit")]
		public System.Nullable<bool> Tue
		{
			get
			{
				return this._Tue;
			}
			set
			{
				if ((this._Tue != value))
				{
					this.OnTueChanging(value);
					this.SendPropertyChanging();
					this._Tue = value;
					this.SendPropertyChanged("Tue");
					this.OnTueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wed", DbType="Bit")]
		public System.Nullable<bool> Wed
		{
			get
			{
				return this._Wed;
			}
			set
			{
				if ((this._Wed != value))
				{
					this.OnWedChanging(value);
					this.SendPropertyChanging();
					this._Wed = value;
					this.SendPropertyChanged("Wed");
					this.OnWedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thu", DbType="Bit")]
		public System.Nullable<bool> Thu
		{
			get
			{
				return this._Thu;
			}
			set
			{
				if ((this._Thu != value))
				{
					this.OnThuChanging(value);
					this.SendPropertyChanging();
					this._Thu = value;
					this.SendPropertyChanged("Thu");
					this.OnThuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fri", DbType="Bit")]
		public System.Nullable<bool> Fri
		{
			get
			{
				return this._Fri;
			}
			set
			{
				if ((this._Fri != value))
				{
					this.OnFriChanging(value);
					this.SendPropertyChanging();
					this._Fri = value;
					this.SendPropertyChanged("Fri");
					this.OnFriChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sat", DbType="Bit")]
		public System.Nullable<bool> Sat
		{
			get
			{
				return this._Sat;
			}
			set
			{
				if ((this._Sat != value))
				{
					this.OnSatChanging(value);
					this.SendPropertyChanging();
					this._Sat = value;
					this.SendPropertyChanged("Sat");
					this.OnSatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sun", DbType="Bit")]
		public System.Nullable<bool> Sun
		{
			get
			{
				return this._Sun;
			}
			set
			{
				if ((this._Sun != value))
				{
					this.OnSunChanging(value);
					this.SendPropertyChanging();
					this._Sun = value;
					this.SendPropertyChanged("Sun");
					this.OnSunChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_Batch_Schedule_Detail", Storage="_Batch_Schedule_Details", ThisKey="Batch_Schedule_ID", OtherKey="Batch_Schedule_ID")]
		public EntitySet<Batch_Schedule_Detail> Batch_Schedule_Details
		{
			get
			{
				return this._Batch_Schedule_Details;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks still run for each item.
				this._Batch_Schedule_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Batch_Schedule", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// Also runs when the value is unchanged but the reference was never loaded or
				// assigned, so a first assignment of null or of the same Centre is still recorded.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old Centre's collection is updated,
						// so this object no longer points at that Centre while it is removed from
						// it.
						this._Centre.Entity = null;
						previousValue.Batch_Schedules.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Batch_Schedules.Add(this);
						// The key is written straight to the field, skipping the Centre_Id setter,
						// which would throw now that the reference holds a value; assigning a
						// Centre whose Centre_Id is 7 sets _Centre_Id to 7 without Centre_Id
						// change events.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// Setting Centre to null resets the key to 0.
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a column or association value changes, always with the shared empty-name
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Only raised when at least one handler is subscribed.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike PropertyChanging, each call builds new arguments carrying the changed
				// property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Batch_Schedule_Details(Batch_Schedule_Detail entity)
		{
			// Called by the details set when an item is added; the detail's Batch_Schedule is set
			// to this schedule so both sides agree.
			this.SendPropertyChanging();
			entity.Batch_Schedule = this;
		}
		
		private void detach_Batch_Schedule_Details(Batch_Schedule_Detail entity)
		{
			this.SendPropertyChanging();
			// Called when an item leaves the details set; clearing the detail's back reference
			// keeps it from still pointing at this schedule.
			entity.Batch_Schedule = null;
		}
	}
}
