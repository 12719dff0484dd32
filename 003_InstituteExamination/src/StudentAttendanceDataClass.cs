/*
 * Maps four database tables to LINQ to SQL entity classes: attendance headers, their detail rows,
 * batch schedule details and alerts. Each column property's setter acts only when the value really
 * changes. It runs the matching partial hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged and then runs the after-change hook. StudentAttendanceDetail is the child of two
 * parents, StudentAttendance and Batch_Schedule_Detail. The parents' EntitySet attach and detach
 * callbacks and the child's reference setters keep both sides and the copied key in step. Once a
 * reference is loaded or assigned, the matching key property refuses changes, so links must be
 * moved through the reference property.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
namespace InstituteExamination
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudentAttendance")]
	public partial class StudentAttendance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and reused for each change notification, so no event-args
		/// object is allocated per change; the empty property name does not say which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _AttendanceId;
		
		private decimal _Centre_Id;
		
		private System.DateTime _Attendance_Date;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Child detail rows whose AttendanceId equals this header's AttendanceId; the constructor
		/// wires add and remove callbacks into it.
		/// </summary>
		private EntitySet<StudentAttendanceDetail> _StudentAttendanceDetails;
		
		/// <summary>
		/// Holds the Centre reference, loaded lazily or assigned; whether it
		/// HasLoadedOrAssignedValue decides if Centre_Id may still be set directly.
		/// </summary>
		private EntityRef<Centre> _Centre;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Optional hooks; if no other part of this partial class implements them, calls to them do
    /// nothing. LINQ to SQL calls OnLoaded after it builds an instance from a row and OnValidate
    /// during SubmitChanges.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAttendanceIdChanging(decimal value);
    partial void OnAttendanceIdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnAttendance_DateChanging(System.DateTime value);
    partial void OnAttendance_DateChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
        #endregion
        #region Constructor
		
		public StudentAttendance()
		{
			// The callbacks make Add and Remove on this set also set or clear the detail's
			// StudentAttendance reference, so both sides of the link agree.
			this._StudentAttendanceDetails = new EntitySet<StudentAttendanceDetail>(new Action<StudentAttendanceDetail>(this.attach_StudentAttendanceDetails), new Action<StudentAttendanceDetail>(this.detach_StudentAttendanceDetails));
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
        #endregion
		
		/// <summary>
		/// Identity primary key generated by the database and read back after insert; until then a
		/// new instance holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal AttendanceId
		{
			get
			{
				return this._AttendanceId;
			}
			set
			{
				// Decimal comparison is numeric, so assigning 5.0m over 5m counts as no change and
				// raises no events.
				if ((this._AttendanceId != value))
				{
					this.OnAttendanceIdChanging(value);
					// PropertyChanging must fire before the field is written, so a listener such
					// as the change tracker can capture the old value.
					this.SendPropertyChanging();
					this._AttendanceId = value;
					this.SendPropertyChanged("AttendanceId");
					this.OnAttendanceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Key for the Centre association; it is normally written by the Centre setter rather than
		/// directly.
		/// </summary>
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
					// Once the Centre reference holds a loaded or assigned entity, changing the
					// raw key would leave it disagreeing with that entity, so the setter throws;
					// change Centre instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attendance_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Attendance_Date
		{
			get
			{
				return this._Attendance_Date;
			}
			set
			{
				if ((this._Attendance_Date != value))
				{
					this.OnAttendance_DateChanging(value);
					this.SendPropertyChanging();
					this._Attendance_Date = value;
					this.SendPropertyChanged("Attendance_Date");
					this.OnAttendance_DateChanged();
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
		/// One-to-many side of the link to StudentAttendanceDetail, matched on AttendanceId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudentAttendance_StudentAttendanceDetail", Storage="_StudentAttendanceDetails", ThisKey="AttendanceId", OtherKey="AttendanceId")]
		public EntitySet<StudentAttendanceDetail> StudentAttendanceDetails
		{
			get
			{
				return this._StudentAttendanceDetails;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of swapping the
				// instance, so the attach and detach callbacks stay in force.
				this._StudentAttendanceDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key side of the link to Centre; the setter keeps Centre_Id and the centre's
		/// StudentAttendances collection in line with the entity held here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_StudentAttendance", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The second test lets the first assignment run even when it is null, so an
				// untouched reference becomes assigned and the key gets set.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters: if the centre's remove
						// callback sets Centre back to null, it then finds nothing to change and
						// does not recurse.
						this._Centre.Entity = null;
						previousValue.StudentAttendances.Remove(this);
					}
					// Storing the new entity before Add means a callback that assigns this object
					// back finds previousValue equal to value and returns at once.
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.StudentAttendances.Add(this);
						// Copies the parent key; for example, a centre with Centre_Id 7 leaves
						// this header with Centre_Id 7.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// With no centre the key falls back to 0.
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-name args, so listeners learn that a change is coming but
		/// not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the property's name, unlike the changing event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a detail is added to StudentAttendanceDetails; the detail's reference setter
		/// copies this header's AttendanceId into it.
		/// </summary>
		private void attach_StudentAttendanceDetails(StudentAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			// The detail's setter sees this header already in the set, so Add is not repeated.
			entity.StudentAttendance = this;
		}
		
		/// <summary>
		/// Runs when a detail is removed from the set; it clears the detail's back-reference, which
		/// zeroes its AttendanceId.
		/// </summary>
		private void detach_StudentAttendanceDetails(StudentAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			entity.StudentAttendance = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudentAttendanceDetails")]
	public partial class StudentAttendanceDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same shared changing-args instance as in the other entity classes, one per class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _AttendanceDetailId;
		
		private decimal _AttendanceId;
		
		private decimal _Batch_Schedule_Detail_ID;

        /// <summary>
        /// Stored as Int NOT NULL; the code places no range on it.
        /// </summary>
        private int _Present;

        /// <summary>
        /// Back-reference to the owning header; its state decides whether AttendanceId can still be
        /// set directly.
        /// </summary>
        private EntityRef<StudentAttendance> _StudentAttendance;

		private EntityRef<Batch_Schedule_Detail> _Batch_Schedule_Detail;

        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnAttendanceDetailIdChanging(decimal value);
        partial void OnAttendanceDetailIdChanged();
        partial void OnAttendanceIdChanging(decimal value);
        partial void OnAttendanceIdChanged();
        partial void OnBatch_Schedule_Detail_IDChanging(decimal value);
        partial void OnBatch_Schedule_Detail_IDChanged();
        partial void OnPresentChanging(int value);
        partial void OnPresentChanged();
        #endregion
        #region Constructor
		
		public StudentAttendanceDetail()
		{
			// Both parent references start empty, so until one is loaded or assigned the matching
			// key property can be set freely.
			this._StudentAttendance = default(EntityRef<StudentAttendance>);
			this._Batch_Schedule_Detail = default(EntityRef<Batch_Schedule_Detail>);
			OnCreated();
		}
        #endregion
		
		/// <summary>
		/// Database-generated identity key, read back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceDetailId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal AttendanceDetailId
		{
			get
			{
				return this._AttendanceDetailId;
			}
			set
			{
				if ((this._AttendanceDetailId != value))
				{
					this.OnAttendanceDetailIdChanging(value);
					this.SendPropertyChanging();
					this._AttendanceDetailId = value;
					this.SendPropertyChanged("AttendanceDetailId");
					this.OnAttendanceDetailIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to StudentAttendance; it is overwritten whenever the StudentAttendance
		/// reference is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceId", DbType="Decimal(18,0) NOT NULL")]
		public decimal AttendanceId
		{
			get
			{
				return this._AttendanceId;
			}
			set
			{
				if ((this._AttendanceId != value))
				{
					// For example, a detail already linked to header 5 cannot take AttendanceId =
					// 9 here; assign the header with AttendanceId 9 to StudentAttendance instead.
					if (this._StudentAttendance.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAttendanceIdChanging(value);
					this.SendPropertyChanging();
					this._AttendanceId = value;
					this.SendPropertyChanged("AttendanceId");
					this.OnAttendanceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to Batch_Schedule_Detail, kept in step by the Batch_Schedule_Detail
		/// reference setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_Detail_ID", DbType="Decimal(18,0) NOT NULL")]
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
					// Throws once the batch schedule detail reference is loaded or assigned, for
					// the same reason as AttendanceId.
					if (this._Batch_Schedule_Detail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBatch_Schedule_Detail_IDChanging(value);
					this.SendPropertyChanging();
					this._Batch_Schedule_Detail_ID = value;
					this.SendPropertyChanged("Batch_Schedule_Detail_ID");
					this.OnBatch_Schedule_Detail_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Follows the same change-only notification pattern as the other column properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Present", DbType="Int NOT NULL")]
		public int Present
		{
			get
			{
				return this._Present;
			}
			set
			{
				if ((this._Present != value))
				{
					this.OnPresentChanging(value);
					this.SendPropertyChanging();
					this._Present = value;
					this.SendPropertyChanged("Present");
					this.OnPresentChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on submit when the header reference is
		/// set to null, instead of saving it with a zero key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudentAttendance_StudentAttendanceDetail", Storage="_StudentAttendance", ThisKey="AttendanceId", OtherKey="AttendanceId", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public StudentAttendance StudentAttendance
		{
			get
			{
				return this._StudentAttendance.Entity;
			}
			set
			{
				// Captures the old parent so this detail can be removed from its collection before
				// it joins the new one.
				StudentAttendance previousValue = this._StudentAttendance.Entity;
				if (((previousValue != value) 
							|| (this._StudentAttendance.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference first makes the detach callback's own null
						// assignment a no-op.
						this._StudentAttendance.Entity = null;
						previousValue.StudentAttendanceDetails.Remove(this);
					}
					// For example, moving a detail from header 5 to header 9 removes it from 5's
					// set, adds it to 9's set and sets AttendanceId to 9.
					this._StudentAttendance.Entity = value;
					if ((value != null))
					{
						value.StudentAttendanceDetails.Add(this);
						// For a header not yet inserted this copies 0, because the header's
						// identity is only filled in on insert.
						this._AttendanceId = value.AttendanceId;
					}
					else
					{
						// Detached: the key drops to 0 and, with DeleteOnNull, the row is removed
						// on submit.
						this._AttendanceId = default(decimal);
					}
					this.SendPropertyChanged("StudentAttendance");
				}
			}
		}
		
		/// <summary>
		/// Second parent link, matched on Batch_Schedule_Detail_ID, also delete-on-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_Detail_StudentAttendanceDetail", Storage="_Batch_Schedule_Detail", ThisKey="Batch_Schedule_Detail_ID", OtherKey="Batch_Schedule_Detail_ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Batch_Schedule_Detail Batch_Schedule_Detail
		{
			get
			{
				return this._Batch_Schedule_Detail.Entity;
			}
			set
			{
				Batch_Schedule_Detail previousValue = this._Batch_Schedule_Detail.Entity;
				// Same guard as the other reference setters: act on a real change, or on the first
				// assignment even when it is null.
				if (((previousValue != value) 
							|| (this._Batch_Schedule_Detail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so the parent's detach callback does not loop back
						// into this setter.
						this._Batch_Schedule_Detail.Entity = null;
						previousValue.StudentAttendanceDetails.Remove(this);
					}
					// Set before Add so the parent's attach callback sees no change and stops.
					this._Batch_Schedule_Detail.Entity = value;
					if ((value != null))
					{
						value.StudentAttendanceDetails.Add(this);
						// Copies the parent's primary key into this row's foreign key.
						this._Batch_Schedule_Detail_ID = value.Batch_Schedule_Detail_ID;
					}
					else
					{
						// No parent, so the key becomes 0.
						this._Batch_Schedule_Detail_ID = default(decimal);
					}
					this.SendPropertyChanged("Batch_Schedule_Detail");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before its field changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after its field changes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Batch_Schedule_Details")]
	public partial class Batch_Schedule_Detail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Batch_Schedule_Detail_ID;
		
		private decimal _Batch_Schedule_ID;
		
		private decimal _Add_Details_Id;
		
		/// <summary>
		/// Details pointing at this schedule row; its callbacks set or clear each detail's
		/// Batch_Schedule_Detail reference.
		/// </summary>
		private EntitySet<StudentAttendanceDetail> _StudentAttendanceDetails;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnBatch_Schedule_Detail_IDChanging(decimal value);
    partial void OnBatch_Schedule_Detail_IDChanged();
    partial void OnBatch_Schedule_IDChanging(decimal value);
    partial void OnBatch_Schedule_IDChanged();
    partial void OnAdd_Details_IdChanging(decimal value);
    partial void OnAdd_Details_IdChanged();
        #endregion
        #region Constructor
		
		public Batch_Schedule_Detail()
		{
			// Wires the add and remove callbacks so changes to this collection also set the
			// child's reference.
			this._StudentAttendanceDetails = new EntitySet<StudentAttendanceDetail>(new Action<StudentAttendanceDetail>(this.attach_StudentAttendanceDetails), new Action<StudentAttendanceDetail>(this.detach_StudentAttendanceDetails));
			OnCreated();
		}
        #endregion
		
		/// <summary>
		/// Identity key generated by the database and read back on insert.
		/// </summary>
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
		
		/// <summary>
		/// Plain column; nothing shown links it to another entity, so setting it never throws.
		/// </summary>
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
					this.OnBatch_Schedule_IDChanging(value);
					this.SendPropertyChanging();
					this._Batch_Schedule_ID = value;
					this.SendPropertyChanged("Batch_Schedule_ID");
					this.OnBatch_Schedule_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain column with no association, written only through the notification pattern.
		/// </summary>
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
					this.OnAdd_Details_IdChanging(value);
					this.SendPropertyChanging();
					this._Add_Details_Id = value;
					this.SendPropertyChanged("Add_Details_Id");
					this.OnAdd_Details_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Assign below keeps the same EntitySet and its callbacks while it replaces the contents.
		/// </summary>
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Empty-name changing notification, as in the other classes.
		/// </summary>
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
		
		/// <summary>
		/// Add callback: the child's setter copies this row's Batch_Schedule_Detail_ID into it.
		/// </summary>
		private void attach_StudentAttendanceDetails(StudentAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			// The reference setter sees this row already held, so it does not add the child to the
			// set again.
			entity.Batch_Schedule_Detail = this;
		}
		
		/// <summary>
		/// Remove callback for the collection.
		/// </summary>
		private void detach_StudentAttendanceDetails(StudentAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference zeroes the child's key, and DeleteOnNull schedules that child
			// for deletion on submit.
			entity.Batch_Schedule_Detail = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Alert")]
	public partial class Alert : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Alert has no associations, so it has no entity sets, entity references or foreign-key
		/// guards.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Alert_Id;
		
		private string _Alert_Type;
		
		private string _Alert_Name;
		
		private int _DaysBefore;
		
		private bool _IsEnable;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAlert_IdChanging(int value);
    partial void OnAlert_IdChanged();
    partial void OnAlert_TypeChanging(string value);
    partial void OnAlert_TypeChanged();
    partial void OnAlert_NameChanging(string value);
    partial void OnAlert_NameChanged();
    partial void OnDaysBeforeChanging(int value);
    partial void OnDaysBeforeChanged();
    partial void OnIsEnableChanging(bool value);
    partial void OnIsEnableChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
        #endregion
        #region Constructor
		
		public Alert()
		{
			OnCreated();
		}
        #endregion
		
		/// <summary>
		/// Primary key not generated by the database, so the caller must supply a unique value
		/// before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alert_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Alert_Id
		{
			get
			{
				return this._Alert_Id;
			}
			set
			{
				if ((this._Alert_Id != value))
				{
					this.OnAlert_IdChanging(value);
					this.SendPropertyChanging();
					this._Alert_Id = value;
					this.SendPropertyChanged("Alert_Id");
					this.OnAlert_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(50) column; a null is stored as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alert_Type", DbType="VarChar(50)")]
		public string Alert_Type
		{
			get
			{
				return this._Alert_Type;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string, or null over
				// null, raises no events.
				if ((this._Alert_Type != value))
				{
					this.OnAlert_TypeChanging(value);
					this.SendPropertyChanging();
					this._Alert_Type = value;
					this.SendPropertyChanged("Alert_Type");
					this.OnAlert_TypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alert_Name", DbType="VarChar(50)")]
		public string Alert_Name
		{
			get
			{
				return this._Alert_Name;
			}
			set
			{
				if ((this._Alert_Name != value))
				{
					this.OnAlert_NameChanging(value);
					this.SendPropertyChanging();
					this._Alert_Name = value;
					this.SendPropertyChanged("Alert_Name");
					this.OnAlert_NameChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL column; the code checks no sign or range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaysBefore", DbType="Int NOT NULL")]
		public int DaysBefore
		{
			get
			{
				return this._DaysBefore;
			}
			set
			{
				if ((this._DaysBefore != value))
				{
					this.OnDaysBeforeChanging(value);
					this.SendPropertyChanging();
					this._DaysBefore = value;
					this.SendPropertyChanged("DaysBefore");
					this.OnDaysBeforeChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, mapped to bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEnable", DbType="Bit NOT NULL")]
		public bool IsEnable
		{
			get
			{
				return this._IsEnable;
			}
			set
			{
				if ((this._IsEnable != value))
				{
					this.OnIsEnableChanging(value);
					this.SendPropertyChanging();
					this._IsEnable = value;
					this.SendPropertyChanged("IsEnable");
					this.OnIsEnableChanged();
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
		
		/// <summary>
		/// Stored as given; nothing here sets it automatically.
		/// </summary>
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// No listener attached means no event is raised, and the store still happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Names the property after its value is stored.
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
