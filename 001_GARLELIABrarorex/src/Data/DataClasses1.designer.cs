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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Addmission_Course")]
	public partial class Addmission_Course : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Add_Details_Id;
		
		private decimal _Add_ID;
		
		private decimal _Course_ID;
		
		private double _Course_Fees;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<double> _Royalty;
		
		private EntitySet<Batch_Schedule_Detail> _Batch_Schedule_Details;
		
		private EntityRef<Course> _Course;
		
		private EntityRef<Addmission> _Addmission;

		private System.Nullable<decimal> _University_Id;
		
		private System.Nullable<decimal> _Session_Id;
		
		private System.Nullable<decimal> _Module_Id;
		
		private EntityRef<University> _University;
		
		private EntityRef<BatchSession> _BatchSession;
		
		private EntityRef<Module> _Module;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAdd_Details_IdChanging(decimal value);
    partial void OnAdd_Details_IdChanged();
    partial void OnAdd_IDChanging(decimal value);
    partial void OnAdd_IDChanged();
    partial void OnCourse_IDChanging(decimal value);
    partial void OnCourse_IDChanged();
    partial void OnCourse_FeesChanging(double value);
    partial void OnCourse_FeesChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnRoyaltyChanging(System.Nullable<double> value);
    partial void OnRoyaltyChanged();
    #endregion

    public Addmission_Course()
		{
			this._University = default(EntityRef<University>);
			this._BatchSession = default(EntityRef<BatchSession>);
			this._Module = default(EntityRef<Module>);
			this._Batch_Schedule_Details = new EntitySet<Batch_Schedule_Detail>(new Action<Batch_Schedule_Detail>(this.attach_Batch_Schedule_Details), new Action<Batch_Schedule_Detail>(this.detach_Batch_Schedule_Details));
			this._Course = default(EntityRef<Course>);
			this._Addmission = default(EntityRef<Addmission>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Details_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Add_ID
		{
			get
			{
				return this._Add_ID;
			}
			set
			{
				if ((this._Add_ID != value))
				{
					if (this._Addmission.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAdd_IDChanging(value);
					this.SendPropertyChanging();
					this._Add_ID = value;
					this.SendPropertyChanged("Add_ID");
					this.OnAdd_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Course_ID
		{
			get
			{
				return this._Course_ID;
			}
			set
			{
				if ((this._Course_ID != value))
				{
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCourse_IDChanging(value);
					this.SendPropertyChanging();
					this._Course_ID = value;
					this.SendPropertyChanged("Course_ID");
					this.OnCourse_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Fees", DbType="Float NOT NULL")]
		public double Course_Fees
		{
			get
			{
				return this._Course_Fees;
			}
			set
			{
				if ((this._Course_Fees != value))
				{
					this.OnCourse_FeesChanging(value);
					this.SendPropertyChanging();
					this._Course_Fees = value;
					this.SendPropertyChanged("Course_Fees");
					this.OnCourse_FeesChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Royalty", DbType="Float")]
		public System.Nullable<double> Royalty
		{
			get
			{
				return this._Royalty;
			}
			set
			{
				if ((this._Royalty != value))
				{
					this.OnRoyaltyChanging(value);
					this.SendPropertyChanging();
					this._Royalty = value;
					this.SendPropertyChanged("Royalty");
					this.OnRoyaltyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Course_Batch_Schedule_Detail", Storage="_Batch_Schedule_Details", ThisKey="Add_Details_Id", OtherKey="Add_Details_Id")]
		public EntitySet<Batch_Schedule_Detail> Batch_Schedule_Details
		{
			get
			{
				return this._Batch_Schedule_Details;
			}
			set
			{
				this._Batch_Schedule_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Addmission_Course", Storage="_Course", ThisKey="Course_ID", OtherKey="Course_Id", IsForeignKey=true)]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Course.Entity = null;
						previousValue.Addmission_Courses.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.Addmission_Courses.Add(this);
						this._Course_ID = value.Course_Id;
					}
					else
					{
						this._Course_ID = default(decimal);
					}
					this.SendPropertyChanged("Course");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Addmission_Course", Storage="_Addmission", ThisKey="Add_ID", OtherKey="Add_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.Addmission_Courses.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.Addmission_Courses.Add(this);
						this._Add_ID = value.Add_Id;
					}
					else
					{
						this._Add_ID = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_University_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> University_Id
		{
			get
			{
				return this._University_Id;
			}
			set
			{
				if ((this._University_Id != value))
				{
					if (this._University.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._University_Id = value;
					this.SendPropertyChanged("University_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Session_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Session_Id
		{
			get
			{
				return this._Session_Id;
			}
			set
			{
				if ((this._Session_Id != value))
				{
					if (this._BatchSession.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Session_Id = value;
					this.SendPropertyChanged("Session_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Module_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Module_Id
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
					this.SendPropertyChanging();
					this._Module_Id = value;
					this.SendPropertyChanged("Module_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_Addmission_Course", Storage="_University", ThisKey="University_Id", OtherKey="UniversityId", IsForeignKey=true)]
		public University University
		{
			get
			{
				return this._University.Entity;
			}
			set
			{
				University previousValue = this._University.Entity;
				if (((previousValue != value) 
							|| (this._University.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._University.Entity = null;
						previousValue.Addmission_Courses.Remove(this);
					}
					this._University.Entity = value;
					if ((value != null))
					{
						value.Addmission_Courses.Add(this);
						this._University_Id = value.UniversityId;
					}
					else
					{
						this._University_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("University");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BatchSession_Addmission_Course", Storage="_BatchSession", ThisKey="Session_Id", OtherKey="BatchSession_Id", IsForeignKey=true)]
		public BatchSession BatchSession
		{
			get
			{
				return this._BatchSession.Entity;
			}
			set
			{
				BatchSession previousValue = this._BatchSession.Entity;
				if (((previousValue != value) 
							|| (this._BatchSession.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BatchSession.Entity = null;
						previousValue.Addmission_Courses.Remove(this);
					}
					this._BatchSession.Entity = value;
					if ((value != null))
					{
						value.Addmission_Courses.Add(this);
						this._Session_Id = value.BatchSession_Id;
					}
					else
					{
						this._Session_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("BatchSession");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_Addmission_Course", Storage="_Module", ThisKey="Module_Id", OtherKey="ModuleId", IsForeignKey=true)]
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
						previousValue.Addmission_Courses.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.Addmission_Courses.Add(this);
						this._Module_Id = value.ModuleId;
					}
					else
					{
						this._Module_Id = default(System.Nullable<decimal>);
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
		
		private void attach_Batch_Schedule_Details(Batch_Schedule_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Addmission_Course = this;
		}
		
		private void detach_Batch_Schedule_Details(Batch_Schedule_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Addmission_Course = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AddmissionStatus")]
	public partial class AddmissionStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private char _StatusCode;
		
		private string _StatusName;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnStatusCodeChanging(char value);
    partial void OnStatusCodeChanged();
    partial void OnStatusNameChanging(string value);
    partial void OnStatusNameChanged();
    #endregion

    public AddmissionStatus()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusCode", DbType="Char(1) NOT NULL", IsPrimaryKey=true)]
		public char StatusCode
		{
			get
			{
				return this._StatusCode;
			}
			set
			{
				if ((this._StatusCode != value))
				{
					this.OnStatusCodeChanging(value);
					this.SendPropertyChanging();
					this._StatusCode = value;
					this.SendPropertyChanged("StatusCode");
					this.OnStatusCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusName", DbType="VarChar(50)")]
		public string StatusName
		{
			get
			{
				return this._StatusName;
			}
			set
			{
				if ((this._StatusName != value))
				{
					this.OnStatusNameChanging(value);
					this.SendPropertyChanging();
					this._StatusName = value;
					this.SendPropertyChanged("StatusName");
					this.OnStatusNameChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Alert")]
	public partial class Alert : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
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

    public Alert()
		{
			OnCreated();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alert_Type", DbType="VarChar(50)")]
		public string Alert_Type
		{
			get
			{
				return this._Alert_Type;
			}
			set
			{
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Announcement")]
	public partial class Announcement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _AnnouncementId;
		
		private decimal _Centre_Id;
		
		private string _Announcement1;
		
		private System.DateTime _AnnouncementDate;
		
		private bool _IsStudentNotice;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<AnnouncementRole> _AnnouncementRoles;
		
		private EntityRef<Centre> _Centre;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAnnouncementIdChanging(decimal value);
    partial void OnAnnouncementIdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnAnnouncement1Changing(string value);
    partial void OnAnnouncement1Changed();
    partial void OnAnnouncementDateChanging(System.DateTime value);
    partial void OnAnnouncementDateChanged();
    partial void OnIsStudentNoticeChanging(bool value);
    partial void OnIsStudentNoticeChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    #endregion

    public Announcement()
		{
			this._AnnouncementRoles = new EntitySet<AnnouncementRole>(new Action<AnnouncementRole>(this.attach_AnnouncementRoles), new Action<AnnouncementRole>(this.detach_AnnouncementRoles));
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnnouncementId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal AnnouncementId
		{
			get
			{
				return this._AnnouncementId;
			}
			set
			{
				if ((this._AnnouncementId != value))
				{
					this.OnAnnouncementIdChanging(value);
					this.SendPropertyChanging();
					this._AnnouncementId = value;
					this.SendPropertyChanged("AnnouncementId");
					this.OnAnnouncementIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Announcement", Storage="_Announcement1", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string Announcement1
		{
			get
			{
				return this._Announcement1;
			}
			set
			{
				if ((this._Announcement1 != value))
				{
					this.OnAnnouncement1Changing(value);
					this.SendPropertyChanging();
					this._Announcement1 = value;
					this.SendPropertyChanged("Announcement1");
					this.OnAnnouncement1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnnouncementDate", DbType="DateTime NOT NULL")]
		public System.DateTime AnnouncementDate
		{
			get
			{
				return this._AnnouncementDate;
			}
			set
			{
				if ((this._AnnouncementDate != value))
				{
					this.OnAnnouncementDateChanging(value);
					this.SendPropertyChanging();
					this._AnnouncementDate = value;
					this.SendPropertyChanged("AnnouncementDate");
					this.OnAnnouncementDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStudentNotice", DbType="Bit NOT NULL")]
		public bool IsStudentNotice
		{
			get
			{
				return this._IsStudentNotice;
			}
			set
			{
				if ((this._IsStudentNotice != value))
				{
					this.OnIsStudentNoticeChanging(value);
					this.SendPropertyChanging();
					this._IsStudentNotice = value;
					this.SendPropertyChanged("IsStudentNotice");
					this.OnIsStudentNoticeChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Announcement_AnnouncementRole", Storage="_AnnouncementRoles", ThisKey="AnnouncementId", OtherKey="AnnouncementId")]
		public EntitySet<AnnouncementRole> AnnouncementRoles
		{
			get
			{
				return this._AnnouncementRoles;
			}
			set
			{
				this._AnnouncementRoles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Announcement", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Announcements.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Announcements.Add(this);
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
		
		private void attach_AnnouncementRoles(AnnouncementRole entity)
		{
			this.SendPropertyChanging();
			entity.Announcement = this;
		}
		
		private void detach_AnnouncementRoles(AnnouncementRole entity)
		{
			this.SendPropertyChanging();
			entity.Announcement = null;
		}
	}
}
#pragma warning restore 1591
