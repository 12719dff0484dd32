/*
 * Maps one row of the dbo.Batch_Schedule table for LINQ to SQL, linking a centre, an employee, a
 * batch and an optional subject, with per-weekday flags, an active flag and an end flag. Each
 * column setter compares the new value with the stored one, raises PropertyChanging, stores, then
 * raises PropertyChanged with the property name, so assigning the same value reports nothing. Four
 * foreign keys (Subject_Id, Batch_Id, Emp_Id, Centre_Id) are paired with EntityRef references.
 * Their setters keep the key field and the parent's Batch_Schedules collection in step, and each
 * key setter throws once its reference is loaded or assigned. Four child EntitySets are built in
 * the constructor with attach and detach handlers that set each added or removed child's
 * Batch_Schedule to this object or to null.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Batch_Schedule")]
	public class Batch_Schedule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// those listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Batch_Schedule_ID;
		
		private decimal _Centre_Id;
		
		private string _BatchName;
		
		private decimal _Emp_Id;
		
		private decimal _Batch_Id;
		
		/// <summary>
		/// The weekday columns are Bit without NOT NULL, so each day holds true, false or null, and
		/// readers must treat null apart from false.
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
		/// The four EntitySet fields are created in the constructor with handlers, so they are
		/// never null on a constructed object.
		/// </summary>
		private EntitySet<Batch_Schedule_Detail> _Batch_Schedule_Details;
		
		private EntitySet<BatchSchedule_CourseModule> _BatchSchedule_CourseModules;
		
		private EntitySet<FeedbackBatch> _FeedbackBatches;
		
		private EntitySet<Leave_Batch> _Leave_Batches;
		
		/// <summary>
		/// The EntityRef fields start as defaults, with HasLoadedOrAssignedValue false until the
		/// parent is loaded or assigned; the matching key setters check that flag.
		/// </summary>
		private EntityRef<Batch> _Batch;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Centre> _Centre;

		/// <summary>
		/// Nullable key: when Subject is cleared, the key goes back to null, while the non-nullable
		/// keys go to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Subject_Id
		{
			get
			{
				return this._Subject_Id;
			}
			set
			{
				if ((this._Subject_Id != value))
				{
					// Once Subject is loaded or assigned, changing the key directly would split
					// key and reference, so it throws; set Subject instead.
					if (this._Subject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Subject_Id = value;
					this.SendPropertyChanged("Subject_Id");
				}
			}
		}
		
		/// <summary>
		/// Course_Id and ModuleId have no reference in this class, so their setters change the
		/// value without any foreign-key check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Course_Id
		{
			get
			{
				return this._Course_Id;
			}
			set
			{
				if ((this._Course_Id != value))
				{
					this.SendPropertyChanging();
					this._Course_Id = value;
					this.SendPropertyChanged("Course_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ModuleId
		{
			get
			{
				return this._ModuleId;
			}
			set
			{
				if ((this._ModuleId != value))
				{
					this.SendPropertyChanging();
					this._ModuleId = value;
					this.SendPropertyChanged("ModuleId");
				}
			}
		}
		
		/// <summary>
		/// Up to 100 characters and nullable, unlike BatchName, which is mapped with
		/// CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchScheduleName", DbType="VarChar(100)")]
		public string BatchScheduleName
		{
			get
			{
				return this._BatchScheduleName;
			}
			set
			{
				if ((this._BatchScheduleName != value))
				{
					this.SendPropertyChanging();
					this._BatchScheduleName = value;
					this.SendPropertyChanged("BatchScheduleName");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable bit, so a new object starts as false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBatchEnd", DbType="Bit NOT NULL")]
		public bool IsBatchEnd
		{
			get
			{
				return this._IsBatchEnd;
			}
			set
			{
				if ((this._IsBatchEnd != value))
				{
					this.SendPropertyChanging();
					this._IsBatchEnd = value;
					this.SendPropertyChanged("IsBatchEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Subject_Batch_Schedule", Storage="_Subject", ThisKey="Subject_Id", OtherKey="Subject_Id", IsForeignKey=true)]
		public Subject Subject
		{
			get
			{
				return this._Subject.Entity;
			}
			set
			{
				Subject previousValue = this._Subject.Entity;
				// The second test forces the body on a first assignment. For example, on a new
				// object, Subject = null runs even though previous and new are both null; it marks
				// the reference assigned and stores a null key.
				if (((previousValue != value) 
							|| (this._Subject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing from the old Subject's
						// collection, so a call back into this setter during the removal sees
						// previousValue null and returns without work.
						this._Subject.Entity = null;
						previousValue.Batch_Schedules.Remove(this);
					}
					this._Subject.Entity = value;
					if ((value != null))
					{
						value.Batch_Schedules.Add(this);
						// Copies the parent's key straight into the field; going through
						// Subject_Id would throw because the reference is now assigned.
						this._Subject_Id = value.Subject_Id;
					}
					else
					{
						this._Subject_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		private System.Nullable<decimal> _Subject_Id;
		
		private System.Nullable<decimal> _Course_Id;
		
		private System.Nullable<decimal> _ModuleId;
		
		private string _BatchScheduleName;
		
		private bool _IsBatchEnd;
		
		private EntityRef<Subject> _Subject;
		
		/// <summary>
		/// Each EntitySet gets an attach and a detach delegate. The set invokes them as children
		/// are added or removed, which keeps each child's back reference in step with the
		/// collection.
		/// </summary>
		public Batch_Schedule()
		{
			this._Subject = default(EntityRef<Subject>);
			this._Batch_Schedule_Details = new EntitySet<Batch_Schedule_Detail>(new Action<Batch_Schedule_Detail>(this.attach_Batch_Schedule_Details), new Action<Batch_Schedule_Detail>(this.detach_Batch_Schedule_Details));
			this._BatchSchedule_CourseModules = new EntitySet<BatchSchedule_CourseModule>(new Action<BatchSchedule_CourseModule>(this.attach_BatchSchedule_CourseModules), new Action<BatchSchedule_CourseModule>(this.detach_BatchSchedule_CourseModules));
			this._FeedbackBatches = new EntitySet<FeedbackBatch>(new Action<FeedbackBatch>(this.attach_FeedbackBatches), new Action<FeedbackBatch>(this.detach_FeedbackBatches));
			this._Leave_Batches = new EntitySet<Leave_Batch>(new Action<Leave_Batch>(this.attach_Leave_Batches), new Action<Leave_Batch>(this.detach_Leave_Batches));
			this._Batch = default(EntityRef<Batch>);
			this._Employee = default(EntityRef<Employee>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// IDENTITY key set by the database; AutoSync.OnInsert writes it back after insert, so
		/// unsaved objects hold 0.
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
				if ((this._Batch_Schedule_ID != value))
				{
					this.SendPropertyChanging();
					this._Batch_Schedule_ID = value;
					this.SendPropertyChanged("Batch_Schedule_ID");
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
					// Throws while the Centre reference is loaded or assigned; change the centre
					// through Centre.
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
		
		/// <summary>
		/// CanBeNull=false maps a NOT NULL VarChar(50); a null here fails when the row is written,
		/// not in this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string BatchName
		{
			get
			{
				return this._BatchName;
			}
			set
			{
				if ((this._BatchName != value))
				{
					this.SendPropertyChanging();
					this._BatchName = value;
					this.SendPropertyChanged("BatchName");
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
					// Throws while the Employee reference is loaded or assigned; change the
					// employee through Employee.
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
					// Throws while the Batch reference is loaded or assigned; change the batch
					// through Batch.
					if (this._Batch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Batch_Id = value;
					this.SendPropertyChanged("Batch_Id");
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
				// Nullable comparison: moving from null to false counts as a change and raises
				// both events.
				if ((this._Mon != value))
				{
					this.SendPropertyChanging();
					this._Mon = value;
					this.SendPropertyChanged("Mon");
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
					this.SendPropertyChanging();
					this._Tue = value;
					this.SendPropertyChanged("Tue");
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
					this.SendPropertyChanging();
					this._Wed = value;
					this.SendPropertyChanged("Wed");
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
					this.SendPropertyChanging();
					this._Thu = value;
					this.SendPropertyChanged("Thu");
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
					this.SendPropertyChanging();
					this._Fri = value;
					this.SendPropertyChanged("Fri");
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
					this.SendPropertyChanging();
					this._Sat = value;
					this.SendPropertyChanged("Sat");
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
					this.SendPropertyChanging();
					this._Sun = value;
					this.SendPropertyChanged("Sun");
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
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
				// the constructor's handlers still run for each child removed and added.
				this._Batch_Schedule_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_BatchSchedule_CourseModule", Storage="_BatchSchedule_CourseModules", ThisKey="Batch_Schedule_ID", OtherKey="Batch_Schedule_ID")]
		public EntitySet<BatchSchedule_CourseModule> BatchSchedule_CourseModules
		{
			get
			{
				return this._BatchSchedule_CourseModules;
			}
			set
			{
				this._BatchSchedule_CourseModules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_FeedbackBatch", Storage="_FeedbackBatches", ThisKey="Batch_Schedule_ID", OtherKey="Batch_Schedule_ID")]
		public EntitySet<FeedbackBatch> FeedbackBatches
		{
			get
			{
				return this._FeedbackBatches;
			}
			set
			{
				this._FeedbackBatches.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_Leave_Batch", Storage="_Leave_Batches", ThisKey="Batch_Schedule_ID", OtherKey="Batch_Schedule_ID")]
		public EntitySet<Leave_Batch> Leave_Batches
		{
			get
			{
				return this._Leave_Batches;
			}
			set
			{
				this._Leave_Batches.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Batch_Schedule", Storage="_Batch", ThisKey="Batch_Id", OtherKey="Batch_Id", IsForeignKey=true)]
		public Batch Batch
		{
			get
			{
				return this._Batch.Entity;
			}
			set
			{
				Batch previousValue = this._Batch.Entity;
				// Runs when the batch differs or the reference was never loaded or assigned.
				// Assigning the same loaded Batch again does nothing.
				if (((previousValue != value) 
							|| (this._Batch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so that removing from the old Batch's collection, if it
						// calls back here, meets a null reference and stops.
						this._Batch.Entity = null;
						previousValue.Batch_Schedules.Remove(this);
					}
					this._Batch.Entity = value;
					if ((value != null))
					{
						value.Batch_Schedules.Add(this);
						// Key copied into the field directly, since the Batch_Id setter would now
						// throw.
						this._Batch_Id = value.Batch_Id;
					}
					else
					{
						// Clearing the batch leaves Batch_Id at 0.
						this._Batch_Id = default(decimal);
					}
					this.SendPropertyChanged("Batch");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Batch_Schedule", Storage="_Employee", ThisKey="Emp_Id", OtherKey="Emp_Id", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				// Same pattern as Batch: acts on a different employee or on a first assignment,
				// moves this row between Employees' Batch_Schedules collections, and copies
				// Emp_Id, or 0 on null.
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee.Entity = null;
						previousValue.Batch_Schedules.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Batch_Schedules.Add(this);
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
				// Same pattern for Centre: acts on a different centre or on a first assignment,
				// updates both Centres' Batch_Schedules collections, and sets Centre_Id from the
				// new centre, or 0 when cleared.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Batch_Schedules.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Batch_Schedules.Add(this);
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
		
		/// <summary>
		/// Virtual so a subclass can change how notifications go out; every setter and every attach
		/// and detach handler calls it before changing state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the property name on each call, unlike the shared changing
		/// args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a detail is added to Batch_Schedule_Details. It reports this object as
		/// changing, then points the child at this object so both sides agree.
		/// </summary>
		private void attach_Batch_Schedule_Details(Batch_Schedule_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule = this;
		}
		
		/// <summary>
		/// Called when a detail is removed; setting the child's reference to null clears its side
		/// of the link.
		/// </summary>
		private void detach_Batch_Schedule_Details(Batch_Schedule_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule = null;
		}
		
		/// <summary>
		/// Same as the detail handler, for course modules added to the set.
		/// </summary>
		private void attach_BatchSchedule_CourseModules(BatchSchedule_CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule = this;
		}
		
		/// <summary>
		/// Clears the removed course module's back reference.
		/// </summary>
		private void detach_BatchSchedule_CourseModules(BatchSchedule_CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule = null;
		}
		
		/// <summary>
		/// Points an added feedback entry back at this object.
		/// </summary>
		private void attach_FeedbackBatches(FeedbackBatch entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule = this;
		}
		
		/// <summary>
		/// Clears the removed feedback entry's back reference.
		/// </summary>
		private void detach_FeedbackBatches(FeedbackBatch entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule = null;
		}
		
		/// <summary>
		/// Points an added leave entry back at this object.
		/// </summary>
		private void attach_Leave_Batches(Leave_Batch entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule = this;
		}
		
		/// <summary>
		/// Clears the removed leave entry's back reference.
		/// </summary>
		private void detach_Leave_Batches(Leave_Batch entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule = null;
		}
	}
}
#pragma warning restore 1591
