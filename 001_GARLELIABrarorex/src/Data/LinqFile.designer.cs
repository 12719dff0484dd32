namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Feedback")]
	public class Feedback : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private decimal _FeedbackForm_Id;
		
		private string _FeedbackForm_Name;

		private decimal _Centre_Id;
		
		private System.DateTime _ActiveDate;
		
		private System.Nullable<System.DateTime> _ActiveTill;
		
		private System.Nullable<char> _FeedbackType;
		
		private bool _IsActive;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<FeedbackBatch> _FeedbackBatches;
		
		private EntitySet<FeedbackDetail> _FeedbackDetails;
		
		private EntityRef<Centre> _Centre;
		
		public Feedback()
		{
			this._FeedbackBatches = new EntitySet<FeedbackBatch>(new Action<FeedbackBatch>(this.attach_FeedbackBatches), new Action<FeedbackBatch>(this.detach_FeedbackBatches));
			this._FeedbackDetails = new EntitySet<FeedbackDetail>(new Action<FeedbackDetail>(this.attach_FeedbackDetails), new Action<FeedbackDetail>(this.detach_FeedbackDetails));
			this._Centre = default(EntityRef<Centre>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedbackForm_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._FeedbackForm_Id = value;
					this.SendPropertyChanged("FeedbackForm_Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedbackForm_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FeedbackForm_Name
		{
			get
			{
				return this._FeedbackForm_Name;
			}
			set
			{
				if ((this._FeedbackForm_Name != value))
				{
					this.SendPropertyChanging();
					this._FeedbackForm_Name = value;
					this.SendPropertyChanged("FeedbackForm_Name");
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
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActiveDate", DbType="DateTime NOT NULL")]
		public System.DateTime ActiveDate
		{
			get
			{
				return this._ActiveDate;
			}
			set
			{
				if ((this._ActiveDate != value))
				{
					this.SendPropertyChanging();
					this._ActiveDate = value;
					this.SendPropertyChanged("ActiveDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActiveTill", DbType="DateTime")]
		public System.Nullable<System.DateTime> ActiveTill
		{
			get
			{
				return this._ActiveTill;
			}
			set
			{
				if ((this._ActiveTill != value))
				{
					this.SendPropertyChanging();
					this._ActiveTill = value;
					this.SendPropertyChanged("ActiveTill");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedbackType", DbType="Char(1)")]
		public System.Nullable<char> FeedbackType
		{
			get
			{
				return this._FeedbackType;
			}
			set
			{
				if ((this._FeedbackType != value))
				{
					this.SendPropertyChanging();
					this._FeedbackType = value;
					this.SendPropertyChanged("FeedbackType");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Feedback_FeedbackBatch", Storage="_FeedbackBatches", ThisKey="FeedbackForm_Id", OtherKey="FeedbackForm_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Feedback_FeedbackDetail", Storage="_FeedbackDetails", ThisKey="FeedbackForm_Id", OtherKey="FeedbackForm_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Feedback", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Feedbacks.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Feedbacks.Add(this);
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
		
		private void attach_FeedbackBatches(FeedbackBatch entity)
		{
			this.SendPropertyChanging();
			entity.Feedback = this;
		}
		
		private void detach_FeedbackBatches(FeedbackBatch entity)
		{
			this.SendPropertyChanging();
			entity.Feedback = null;
		}
		
		private void attach_FeedbackDetails(FeedbackDetail entity)
		{
			this.SendPropertyChanging();
			entity.Feedback = this;
		}
		
		private void detach_FeedbackDetails(FeedbackDetail entity)
		{
			this.SendPropertyChanging();
			entity.Feedback = null;
		}

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FeedbackBatches")]
	public class FeedbackBatch : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private decimal _Feedback_Batch_id;
		private decimal _FeedbackForm_Id;
		
		private decimal _Batch_Schedule_ID;

        private EntityRef<Batch_Schedule> _Batch_Schedule;
		
		private EntityRef<Feedback> _Feedback;
		
		public FeedbackBatch()
		{
			this._Batch_Schedule = default(EntityRef<Batch_Schedule>);
			this._Feedback = default(EntityRef<Feedback>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feedback_Batch_id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Feedback_Batch_id
		{
			get
			{
				return this._Feedback_Batch_id;
			}
			set
			{
				if ((this._Feedback_Batch_id != value))
				{
					this.SendPropertyChanging();
					this._Feedback_Batch_id = value;
					this.SendPropertyChanged("Feedback_Batch_id");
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
					this.SendPropertyChanging();
					this._FeedbackForm_Id = value;
					this.SendPropertyChanged("FeedbackForm_Id");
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
					this.SendPropertyChanging();
					this._Batch_Schedule_ID = value;
					this.SendPropertyChanged("Batch_Schedule_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_FeedbackBatch", Storage="_Batch_Schedule", ThisKey="Batch_Schedule_ID", OtherKey="Batch_Schedule_ID", IsForeignKey=true)]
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
						previousValue.FeedbackBatches.Remove(this);
					}
					this._Batch_Schedule.Entity = value;
					if ((value != null))
					{
						value.FeedbackBatches.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Feedback_FeedbackBatch", Storage="_Feedback", ThisKey="FeedbackForm_Id", OtherKey="FeedbackForm_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.FeedbackBatches.Remove(this);
					}
					this._Feedback.Entity = value;
					if ((value != null))
					{
						value.FeedbackBatches.Add(this);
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
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FeedbackDetails")]
	public class FeedbackDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private decimal _FeedBackDetails_Id;
		private decimal _FeedbackForm_Id;
		
		private decimal _PK_PollId;
		
		private EntitySet<PollAnswer> _PollAnswers;
		
		private EntityRef<Feedback> _Feedback;
		
		private EntityRef<Poll> _Poll;
		
		public FeedbackDetail()
		{
			this._PollAnswers = new EntitySet<PollAnswer>(new Action<PollAnswer>(this.attach_PollAnswers), new Action<PollAnswer>(this.detach_PollAnswers));
			this._Feedback = default(EntityRef<Feedback>);
			this._Poll = default(EntityRef<Poll>);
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
					this.SendPropertyChanging();
					this._FeedBackDetails_Id = value;
					this.SendPropertyChanged("FeedBackDetails_Id");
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
					this.SendPropertyChanging();
					this._FeedbackForm_Id = value;
					this.SendPropertyChanged("FeedbackForm_Id");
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
					this.SendPropertyChanging();
					this._PK_PollId = value;
					this.SendPropertyChanged("PK_PollId");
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
