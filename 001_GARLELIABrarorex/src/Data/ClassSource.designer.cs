#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// schedule details of the Addmission<br />
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Batch_Schedule_Details")]
	public partial class Batch_Schedule_Detail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region Static Members
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		#endregion
		
		private decimal _Batch_Schedule_Detail_ID;
		
		private decimal _Batch_Schedule_ID;
		
		private decimal _Add_Details_Id;
		
		private EntitySet<BatchScheduleDetails_CourseModule> _BatchScheduleDetails_CourseModules;
		
		private EntitySet<StudentAttendanceDetail> _StudentAttendanceDetails;
		
		private EntitySet<Ticket> _Tickets;
		
		private EntityRef<Addmission_Course> _Addmission_Course;
		
		private EntityRef<Batch_Schedule> _Batch_Schedule;
		
		private System.Nullable<decimal> _Add_Id;
		
		private EntityRef<Addmission> _Addmission;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnBatch_Schedule_Detail_IDChanging(decimal value);
		partial void OnBatch_Schedule_Detail_IDChanged();
		partial void OnBatch_Schedule_IDChanging(decimal value);
		partial void OnBatch_Schedule_IDChanged();
		partial void OnAdd_Details_IdChanging(decimal value);
		partial void OnAdd_Details_IdChanged();
		#endregion
		
		public Batch_Schedule_Detail()
		{
			this._Addmission = default(EntityRef<Addmission>);
			this._BatchScheduleDetails_CourseModules = new EntitySet<BatchScheduleDetails_CourseModule>(new Action<BatchScheduleDetails_CourseModule>(this.attach_BatchScheduleDetails_CourseModules), new Action<BatchScheduleDetails_CourseModule>(this.detach_BatchScheduleDetails_CourseModules));
			this._StudentAttendanceDetails = new EntitySet<StudentAttendanceDetail>(new Action<StudentAttendanceDetail>(this.attach_StudentAttendanceDetails), new Action<StudentAttendanceDetail>(this.detach_StudentAttendanceDetails));
			this._Tickets = new EntitySet<Ticket>(new Action<Ticket>(this.attach_Tickets), new Action<Ticket>(this.detach_Tickets));
			_Addmission_Course = default(EntityRef<Addmission_Course>);
			_Batch_Schedule = default(EntityRef<Batch_Schedule>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_Detail_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Batch_Schedule_Detail_ID
		{
			get
			{
				return this._Batch_Schedule_Detail_ID;
			}
			set
			{
				if ((this._Batch_Schedule_Detail_ID != value))
				{
					this.OnBatch_Schedule_Detail_IDChanging(value);
					this.SendPropertyChanging();
					this._Batch_Schedule_Detail_ID = value;
					this.SendPropertyChanged("Batch_Schedule_Detail_ID");
					this.OnBatch_Schedule_Detail_IDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_ID", DbType="Decimal(18,0) NOT NULL")]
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
					if (this._Batch_Schedule.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBatch_Schedule_IDChanging(value);
					this.SendPropertyChanging();
					this._Batch_Schedule_ID = value;
					this.SendPropertyChanged("Batch_Schedule_ID");
					this.OnBatch_Schedule_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Details_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Add_Details_Id
		{
			get
			{
				return this._Add_Details_Id;
			}
			set
			{
				if ((this._Add_Details_Id != value))
				{
					if (this._Addmission_Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAdd_Details_IdChanging(value);
					this.SendPropertyChanging();
					this._Add_Details_Id = value;
					this.SendPropertyChanged("Add_Details_Id");
					this.OnAdd_Details_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_Detail_BatchScheduleDetails_CourseModule", Storage="_BatchScheduleDetails_CourseModules", ThisKey="Batch_Schedule_Detail_ID", OtherKey="Batch_Schedule_Detail_ID")]
		public EntitySet<BatchScheduleDetails_CourseModule> BatchScheduleDetails_CourseModules
		{
			get
			{
				return this._BatchScheduleDetails_CourseModules;
			}
			set
			{
				this._BatchScheduleDetails_CourseModules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_Detail_StudentAttendanceDetail", Storage="_StudentAttendanceDetails", ThisKey="Batch_Schedule_Detail_ID", OtherKey="Batch_Schedule_Detail_ID")]
		public EntitySet<StudentAttendanceDetail> StudentAttendanceDetails
		{
			get
			{
				return this._StudentAttendanceDetails;
			}
			set
			{
				this._StudentAttendanceDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_Detail_Ticket", Storage="_Tickets", ThisKey="Batch_Schedule_Detail_ID", OtherKey="Batch_Schedule_Detail_ID")]
		public EntitySet<Ticket> Tickets
		{
			get
			{
				return this._Tickets;
			}
			set
			{
				this._Tickets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Course_Batch_Schedule_Detail", Storage="_Addmission_Course", ThisKey="Add_Details_Id", OtherKey="Add_Details_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Addmission_Course Addmission_Course
		{
			get
			{
				return this._Addmission_Course.Entity;
			}
			set
			{
				Addmission_Course previousValue = this._Addmission_Course.Entity;
				if (((previousValue != value) 
							|| (this._Addmission_Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Addmission_Course.Entity = null;
						previousValue.Batch_Schedule_Details.Remove(this);
					}
					this._Addmission_Course.Entity = value;
					if ((value != null))
					{
						value.Batch_Schedule_Details.Add(this);
						this._Add_Details_Id = value.Add_Details_Id;
					}
					else
					{
						this._Add_Details_Id = default(decimal);
					}
					this.SendPropertyChanged("Addmission_Course");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_Batch_Schedule_Detail", Storage="_Batch_Schedule", ThisKey="Batch_Schedule_ID", OtherKey="Batch_Schedule_ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Batch_Schedule Batch_Schedule
		{
			get
			{
				return this._Batch_Schedule.Entity;
			}
			set
			{
				Batch_Schedule previousValue = this._Batch_Schedule.Entity;
				if (((previousValue != value) 
							|| (this._Batch_Schedule.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Batch_Schedule.Entity = null;
						previousValue.Batch_Schedule_Details.Remove(this);
					}
					this._Batch_Schedule.Entity = value;
					if ((value != null))
					{
						value.Batch_Schedule_Details.Add(this);
						this._Batch_Schedule_ID = value.Batch_Schedule_ID;
					}
					else
					{
						this._Batch_Schedule_ID = default(decimal);
					}
					this.SendPropertyChanged("Batch_Schedule");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Add_Id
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
					this.SendPropertyChanging();
					this._Add_Id = value;
					this.SendPropertyChanged("Add_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Batch_Schedule_Detail", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true)]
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
						previousValue.Batch_Schedule_Details.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.Batch_Schedule_Details.Add(this);
						this._Add_Id = value.Add_Id;
					}
					else
					{
						this._Add_Id = default(System.Nullable<decimal>);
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
		
		private void attach_BatchScheduleDetails_CourseModules(BatchScheduleDetails_CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule_Detail = this;
		}
		
		private void detach_BatchScheduleDetails_CourseModules(BatchScheduleDetails_CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule_Detail = null;
		}
		
		private void attach_StudentAttendanceDetails(StudentAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule_Detail = this;
		}
		
		private void detach_StudentAttendanceDetails(StudentAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule_Detail = null;
		}
		
		private void attach_Tickets(Ticket entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule_Detail = this;
		}
		
		private void detach_Tickets(Ticket entity)
		{
			this.SendPropertyChanging();
			entity.Batch_Schedule_Detail = null;
		}
	}
	
	/// <summary>
	/// Batches List for perticular centre<br />
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Batches")]
	public partial class Batch : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region Static Members
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		#endregion
		
		private decimal _Batch_Id;
		
		private decimal _Centre_ID;
		
		private string _BatchTime;
		
		private decimal _Systems;
		
		private decimal _Max_Students;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<Batch_Schedule> _Batch_Schedules;
		
		private EntitySet<Addmission> _Addmissions;
		
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnBatch_IdChanging(decimal value);
		partial void OnBatch_IdChanged();
		partial void OnCentre_IDChanging(decimal value);
		partial void OnCentre_IDChanged();
		partial void OnBatchTimeChanging(string value);
		partial void OnBatchTimeChanged();
		partial void OnSystemsChanging(decimal value);
		partial void OnSystemsChanged();
		partial void OnMax_StudentsChanging(decimal value);
		partial void OnMax_StudentsChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public Batch()
		{
			this._Batch_Schedules = new EntitySet<Batch_Schedule>(new Action<Batch_Schedule>(this.attach_Batch_Schedules), new Action<Batch_Schedule>(this.detach_Batch_Schedules));
			this._Addmissions = new EntitySet<Addmission>(new Action<Addmission>(this.attach_Addmissions), new Action<Addmission>(this.detach_Addmissions));
			_Centre = default(EntityRef<Centre>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Centre_ID
		{
			get
			{
				return this._Centre_ID;
			}
			set
			{
				if ((this._Centre_ID != value))
				{
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCentre_IDChanging(value);
					this.SendPropertyChanging();
					this._Centre_ID = value;
					this.SendPropertyChanged("Centre_ID");
					this.OnCentre_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchTime", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string BatchTime
		{
			get
			{
				return this._BatchTime;
			}
			set
			{
				if ((this._BatchTime != value))
				{
					this.OnBatchTimeChanging(value);
					this.SendPropertyChanging();
					this._BatchTime = value;
					this.SendPropertyChanged("BatchTime");
					this.OnBatchTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Systems", DbType="Decimal(18,0) NOT NULL")]
		public decimal Systems
		{
			get
			{
				return this._Systems;
			}
			set
			{
				if ((this._Systems != value))
				{
					this.OnSystemsChanging(value);
					this.SendPropertyChanging();
					this._Systems = value;
					this.SendPropertyChanged("Systems");
					this.OnSystemsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max_Students", DbType="Decimal(18,0) NOT NULL")]
		public decimal Max_Students
		{
			get
			{
				return this._Max_Students;
			}
			set
			{
				if ((this._Max_Students != value))
				{
					this.OnMax_StudentsChanging(value);
					this.SendPropertyChanging();
					this._Max_Students = value;
					this.SendPropertyChanged("Max_Students");
					this.OnMax_StudentsChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Batch_Schedule", Storage="_Batch_Schedules", ThisKey="Batch_Id", OtherKey="Batch_Id")]
		public EntitySet<Batch_Schedule> Batch_Schedules
		{
			get
			{
				return this._Batch_Schedules;
			}
			set
			{
				this._Batch_Schedules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Addmission", Storage="_Addmissions", ThisKey="Batch_Id", OtherKey="Batch_Id")]
		public EntitySet<Addmission> Addmissions
		{
			get
			{
				return this._Addmissions;
			}
			set
			{
				this._Addmissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Batch", Storage="_Centre", ThisKey="Centre_ID", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Batches.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Batches.Add(this);
						this._Centre_ID = value.Centre_Id;
					}
					else
					{
						this._Centre_ID = default(decimal);
					}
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		private void attach_Batch_Schedules(Batch_Schedule entity)
		{
			this.SendPropertyChanging();
			entity.Batch = this;
		}
		private void detach_Batch_Schedules(Batch_Schedule entity)
		{
			this.SendPropertyChanging();
			entity.Batch = null;
		}
		private void attach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Batch = this;
		}
		private void detach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Batch = null;
		}
	}
	
	/// <summary>
	/// Modules Batch wise<br />
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BatchSchedule_CourseModule")]
	public partial class BatchSchedule_CourseModule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region Static Members
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		#endregion
		
		private decimal _BatchShedule_ModuleId;
		
		private decimal _Batch_Schedule_ID;
		
		private decimal _Module_Id;
		
		private System.DateTime _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private bool _IsBatchEnd;
		
		private EntityRef<Batch_Schedule> _Batch_Schedule;
		
		private EntityRef<Module> _Module;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnBatchShedule_ModuleIdChanging(decimal value);
		partial void OnBatchShedule_ModuleIdChanged();
		partial void OnBatch_Schedule_IDChanging(decimal value);
		partial void OnBatch_Schedule_IDChanged();
		partial void OnModule_IdChanging(decimal value);
		partial void OnModule_IdChanged();
		partial void OnStartDateChanging(System.DateTime value);
		partial void OnStartDateChanged();
		partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
		partial void OnEndDateChanged();
		partial void OnIsBatchEndChanging(bool value);
		partial void OnIsBatchEndChanged();
		#endregion
		
		public BatchSchedule_CourseModule()
		{
			this._Batch_Schedule = default(EntityRef<Batch_Schedule>);
			this._Module = default(EntityRef<Module>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchShedule_ModuleId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal BatchShedule_ModuleId
		{
			get
			{
				return this._BatchShedule_ModuleId;
			}
			set
			{
				if ((this._BatchShedule_ModuleId != value))
				{
					this.OnBatchShedule_ModuleIdChanging(value);
					this.SendPropertyChanging();
					this._BatchShedule_ModuleId = value;
					this.SendPropertyChanged("BatchShedule_ModuleId");
					this.OnBatchShedule_ModuleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_ID", DbType="Decimal(18,0) NOT NULL")]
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
					if (this._Batch_Schedule.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBatch_Schedule_IDChanging(value);
					this.SendPropertyChanging();
					this._Batch_Schedule_ID = value;
					this.SendPropertyChanged("Batch_Schedule_ID");
					this.OnBatch_Schedule_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Module_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Module_Id
		{
			get
			{
				return this._Module_Id;
			}
			set
			{
				if ((this._Module_Id != value))
				{
					if (this._Module.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnModule_IdChanging(value);
					this.SendPropertyChanging();
					this._Module_Id = value;
					this.SendPropertyChanged("Module_Id");
					this.OnModule_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.OnEndDateChanging(value);
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					this.OnEndDateChanged();
				}
			}
		}
		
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
					this.OnIsBatchEndChanging(value);
					this.SendPropertyChanging();
					this._IsBatchEnd = value;
					this.SendPropertyChanged("IsBatchEnd");
					this.OnIsBatchEndChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_BatchSchedule_CourseModule", Storage="_Batch_Schedule", ThisKey="Batch_Schedule_ID", OtherKey="Batch_Schedule_ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Batch_Schedule Batch_Schedule
		{
			get
			{
				return this._Batch_Schedule.Entity;
			}
			set
			{
				Batch_Schedule previousValue = this._Batch_Schedule.Entity;
				if (((previousValue != value) 
							|| (this._Batch_Schedule.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Batch_Schedule.Entity = null;
						previousValue.BatchSchedule_CourseModules.Remove(this);
					}
					this._Batch_Schedule.Entity = value;
					if ((value != null))
					{
						value.BatchSchedule_CourseModules.Add(this);
						this._Batch_Schedule_ID = value.Batch_Schedule_ID;
					}
					else
					{
						this._Batch_Schedule_ID = default(decimal);
					}
					this.SendPropertyChanged("Batch_Schedule");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_BatchSchedule_CourseModule", Storage="_Module", ThisKey="Module_Id", OtherKey="ModuleId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Module Module
		{
			get
			{
				return this._Module.Entity;
			}
			set
			{
				Module previousValue = this._Module.Entity;
				if (((previousValue != value) 
							|| (this._Module.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Module.Entity = null;
						previousValue.BatchSchedule_CourseModules.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.BatchSchedule_CourseModules.Add(this);
						this._Module_Id = value.ModuleId;
					}
					else
					{
						this._Module_Id = default(decimal);
					}
					this.SendPropertyChanged("Module");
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
