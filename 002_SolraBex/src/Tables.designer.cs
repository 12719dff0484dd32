#pragma warning disable 1591

namespace SolraBex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FeedbackDetails")]
	public partial class FeedbackDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _FeedBackDetails_Id;

		private decimal _FeedbackForm_Id;

		private decimal _PK_PollId;

		private EntitySet<PollAnswer> _PollAnswers;

		private EntityRef<Feedback> _Feedback;

		private EntityRef<Poll> _Poll;

    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnFeedBackDetails_IdChanging(decimal value);
    partial void OnFeedBackDetails_IdChanged();
    partial void OnFeedbackForm_IdChanging(decimal value);
    partial void OnFeedbackForm_IdChanged();
    partial void OnPK_PollIdChanging(decimal value);
    partial void OnPK_PollIdChanged();
    #endregion
		
		public FeedbackDetail()
		{
			this._PollAnswers = new EntitySet<PollAnswer>(new Action<PollAnswer>(this.attach_PollAnswers), new Action<PollAnswer>(this.detach_PollAnswers));
			this._Feedback = default(EntityRef<Feedback>);
			this._Poll = default(EntityRef<Poll>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedBackDetails_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal FeedBackDetails_Id
		{
			get
			{
				return this._FeedBackDetails_Id;
			}
			set
			{
				if ((this._FeedBackDetails_Id != value))
				{
					this.OnFeedBackDetails_IdChanging(value);
					this.SendPropertyChanging();
					this._FeedBackDetails_Id = value;
					this.SendPropertyChanged("FeedBackDetails_Id");
					this.OnFeedBackDetails_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedbackForm_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal FeedbackForm_Id
		{
			get
			{
				return this._FeedbackForm_Id;
			}
			set
			{
				if ((this._FeedbackForm_Id != value))
				{
					if (this._Feedback.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFeedbackForm_IdChanging(value);
					this.SendPropertyChanging();
					this._FeedbackForm_Id = value;
					this.SendPropertyChanged("FeedbackForm_Id");
					this.OnFeedbackForm_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PollId", DbType="Decimal(18,0) NOT NULL")]
		public decimal PK_PollId
		{
			get
			{
				return this._PK_PollId;
			}
			set
			{
				if ((this._PK_PollId != value))
				{
					if (this._Poll.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPK_PollIdChanging(value);
					this.SendPropertyChanging();
					this._PK_PollId = value;
					this.SendPropertyChanged("PK_PollId");
					this.OnPK_PollIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FeedbackDetail_PollAnswer", Storage="_PollAnswers", ThisKey="FeedBackDetails_Id", OtherKey="FeedBackDetails_Id")]
		public EntitySet<PollAnswer> PollAnswers
		{
			get
			{
				return this._PollAnswers;
			}
			set
			{
				this._PollAnswers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Feedback_FeedbackDetail", Storage="_Feedback", ThisKey="FeedbackForm_Id", OtherKey="FeedbackForm_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Feedback Feedback
		{
			get
			{
				return this._Feedback.Entity;
			}
			set
			{
				Feedback previousValue = this._Feedback.Entity;
				if (((previousValue != value) 
							|| (this._Feedback.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Feedback.Entity = null;
						previousValue.FeedbackDetails.Remove(this);
					}
					this._Feedback.Entity = value;
					if ((value != null))
					{
						value.FeedbackDetails.Add(this);
						this._FeedbackForm_Id = value.FeedbackForm_Id;
					}
					else
					{
						this._FeedbackForm_Id = default(decimal);
					}
					this.SendPropertyChanged("Feedback");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Poll_FeedbackDetail", Storage="_Poll", ThisKey="PK_PollId", OtherKey="PK_PollId", IsForeignKey=true)]
		public Poll Poll
		{
			get
			{
				return this._Poll.Entity;
			}
			set
			{
				Poll previousValue = this._Poll.Entity;
				if (((previousValue != value) 
							|| (this._Poll.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Poll.Entity = null;
						previousValue.FeedbackDetails.Remove(this);
					}
					this._Poll.Entity = value;
					if ((value != null))
					{
						value.FeedbackDetails.Add(this);
						this._PK_PollId = value.PK_PollId;
					}
					else
					{
						this._PK_PollId = default(decimal);
					}
					this.SendPropertyChanged("Poll");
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

		private void attach_PollAnswers(PollAnswer entity)
		{
			this.SendPropertyChanging();
			entity.FeedbackDetail = this;
		}
		
		private void detach_PollAnswers(PollAnswer entity)
		{
			this.SendPropertyChanging();
			entity.FeedbackDetail = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Polls")]
	public partial class Poll : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _PK_PollId;

		private string _Question;

		private int _Marks;

		private bool _Active;

		private int _LastUpdated_By;

		private System.DateTime _Last_Updated_Date;

		private decimal _Centre_Id;

		private EntitySet<PollOption> _PollOptions;

		private EntitySet<FeedbackDetail> _FeedbackDetails;

		private EntityRef<Centre> _Centre;

    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnPK_PollIdChanging(decimal value);
    partial void OnPK_PollIdChanged();
    partial void OnQuestionChanging(string value);
    partial void OnQuestionChanged();
    partial void OnMarksChanging(int value);
    partial void OnMarksChanged();
    partial void OnActiveChanging(bool value);
    partial void OnActiveChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    #endregion
		
		public Poll()
		{
			this._PollOptions = new EntitySet<PollOption>(new Action<PollOption>(this.attach_PollOptions), new Action<PollOption>(this.detach_PollOptions));
			this._FeedbackDetails = new EntitySet<FeedbackDetail>(new Action<FeedbackDetail>(this.attach_FeedbackDetails), new Action<FeedbackDetail>(this.detach_FeedbackDetails));
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PollId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal PK_PollId
		{
			get
			{
				return this._PK_PollId;
			}
			set
			{
				if ((this._PK_PollId != value))
				{
					this.OnPK_PollIdChanging(value);
					this.SendPropertyChanging();
					this._PK_PollId = value;
					this.SendPropertyChanged("PK_PollId");
					this.OnPK_PollIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Question", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Question
		{
			get
			{
				return this._Question;
			}
			set
			{
				if ((this._Question != value))
				{
					this.OnQuestionChanging(value);
					this.SendPropertyChanging();
					this._Question = value;
					this.SendPropertyChanged("Question");
					this.OnQuestionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marks", DbType="Int NOT NULL")]
		public int Marks
		{
			get
			{
				return this._Marks;
			}
			set
			{
				if ((this._Marks != value))
				{
					this.OnMarksChanging(value);
					this.SendPropertyChanging();
					this._Marks = value;
					this.SendPropertyChanged("Marks");
					this.OnMarksChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.OnActiveChanging(value);
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
					this.OnActiveChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Poll_PollOption", Storage="_PollOptions", ThisKey="PK_PollId", OtherKey="FK_PollId")]
		public EntitySet<PollOption> PollOptions
		{
			get
			{
				return this._PollOptions;
			}
			set
			{
				this._PollOptions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Poll_FeedbackDetail", Storage="_FeedbackDetails", ThisKey="PK_PollId", OtherKey="PK_PollId")]
		public EntitySet<FeedbackDetail> FeedbackDetails
		{
			get
			{
				return this._FeedbackDetails;
			}
			set
			{
				this._FeedbackDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Poll", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Polls.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Polls.Add(this);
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

		private void attach_PollOptions(PollOption entity)
		{
			this.SendPropertyChanging();
			entity.Poll = this;
		}
		
		private void detach_PollOptions(PollOption entity)
		{
			this.SendPropertyChanging();
			entity.Poll = null;
		}
		
		private void attach_FeedbackDetails(FeedbackDetail entity)
		{
			this.SendPropertyChanging();
			entity.Poll = this;
		}
		
		private void detach_FeedbackDetails(FeedbackDetail entity)
		{
			this.SendPropertyChanging();
			entity.Poll = null;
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

		private EntityRef<Centre> _Centre;

    #region Extensibility Method Declarations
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
	}
}
#pragma warning restore 1591
