namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EnquirySource")]
	public class EnquirySource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _EnquirySource_Id;
		
		private string _SourceName;
		
		private EntitySet<Registration> _Registrations;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public EnquirySource()
		{
            this._Registrations = new EntitySet<Registration>(new Action<Registration>(this.attach_Registrations), new Action<Registration>(this.detach_Registrations));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnquirySource_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal EnquirySource_Id
		{
			get
			{
				return this._EnquirySource_Id;
			}
			set
			{
				if ((this._EnquirySource_Id != value))
				{
					this.SendPropertyChanging();
					this._EnquirySource_Id = value;
					this.SendPropertyChanged("EnquirySource_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SourceName
		{
			get
			{
				return this._SourceName;
			}
			set
			{
				if ((this._SourceName != value))
				{
					this.SendPropertyChanging();
					this._SourceName = value;
					this.SendPropertyChanged("SourceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EnquirySource_Registration", Storage="_Registrations", ThisKey="EnquirySource_Id", OtherKey="EnquirySource_Id")]
		public EntitySet<Registration> Registrations
		{
			get
			{
				return this._Registrations;
			}
			set
			{
				this._Registrations.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private void attach_Registrations(Registration entity)
		{
			this.SendPropertyChanging();
			entity.EnquirySource = this;
		}
		
		private void detach_Registrations(Registration entity)
		{
			this.SendPropertyChanging();
			entity.EnquirySource = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Events")]
	public class Event : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _EventId;
		
		private string _EventName;
		
		private EntitySet<COMAlertConfiguration> _COMAlertConfigurations;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public Event()
		{
			this._COMAlertConfigurations = new EntitySet<COMAlertConfiguration>(new Action<COMAlertConfiguration>(this.attach_COMAlertConfigurations), new Action<COMAlertConfiguration>(this.detach_COMAlertConfigurations));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventId", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal EventId
		{
			get
			{
				return this._EventId;
			}
			set
			{
				if ((this._EventId != value))
				{
					this.SendPropertyChanging();
					this._EventId = value;
					this.SendPropertyChanged("EventId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string EventName
		{
			get
			{
				return this._EventName;
			}
			set
			{
				if ((this._EventName != value))
				{
					this.SendPropertyChanging();
					this._EventName = value;
					this.SendPropertyChanged("EventName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Event_COMAlertConfiguration", Storage="_COMAlertConfigurations", ThisKey="EventId", OtherKey="EventId")]
		public EntitySet<COMAlertConfiguration> COMAlertConfigurations
		{
			get
			{
				return this._COMAlertConfigurations;
			}
			set
			{
				this._COMAlertConfigurations.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private void attach_COMAlertConfigurations(COMAlertConfiguration entity)
		{
			this.SendPropertyChanging();
			entity.Event = this;
		}
		
		private void detach_COMAlertConfigurations(COMAlertConfiguration entity)
		{
			this.SendPropertyChanging();
			entity.Event = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Examination")]
	public class Examination : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Examination_Id;
		
		private System.DateTime _ExamDate;
		
		private string _Notes;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<System.DateTime> _ExamTill;
		
		private string _ExamName;
		
		private EntitySet<HallTicket> _HallTickets;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public Examination()
		{
			this._HallTickets = new EntitySet<HallTicket>(new Action<HallTicket>(this.attach_HallTickets), new Action<HallTicket>(this.detach_HallTickets));
		}
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examination_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Examination_Id
		{
			get
			{
				return this._Examination_Id;
			}
			set
			{
				if ((this._Examination_Id != value))
				{
					this.SendPropertyChanging();
					this._Examination_Id = value;
					this.SendPropertyChanged("Examination_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamDate", DbType="DateTime NOT NULL")]
		public System.DateTime ExamDate
		{
			get
			{
				return this._ExamDate;
			}
			set
			{
				if ((this._ExamDate != value))
				{
					this.SendPropertyChanging();
					this._ExamDate = value;
					this.SendPropertyChanged("ExamDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="VarChar(100)")]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				if ((this._Notes != value))
				{
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamTill", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExamTill
		{
			get
			{
				return this._ExamTill;
			}
			set
			{
				if ((this._ExamTill != value))
				{
					this.SendPropertyChanging();
					this._ExamTill = value;
					this.SendPropertyChanged("ExamTill");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamName", DbType="VarChar(50)")]
		public string ExamName
		{
			get
			{
				return this._ExamName;
			}
			set
			{
				if ((this._ExamName != value))
				{
					this.SendPropertyChanging();
					this._ExamName = value;
					this.SendPropertyChanged("ExamName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Examination_HallTicket", Storage="_HallTickets", ThisKey="Examination_Id", OtherKey="Examination_Id")]
		public EntitySet<HallTicket> HallTickets
		{
			get
			{
				return this._HallTickets;
			}
			set
			{
				this._HallTickets.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private void attach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Examination = this;
		}
		
		private void detach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Examination = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExaminationType")]
	public class ExaminationType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ExamType_Id;
		
		private string _ExamTypeName;
		
		private EntitySet<Registration> _Registrations;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public ExaminationType()
		{
			this._Registrations = new EntitySet<Registration>(new Action<Registration>(this.attach_Registrations), new Action<Registration>(this.detach_Registrations));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamType_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal ExamType_Id
		{
			get
			{
				return this._ExamType_Id;
			}
			set
			{
				if ((this._ExamType_Id != value))
				{
					this.SendPropertyChanging();
					this._ExamType_Id = value;
					this.SendPropertyChanged("ExamType_Id");
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamTypeName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ExamTypeName
		{
			get
			{
				return this._ExamTypeName;
			}
			set
			{
				if ((this._ExamTypeName != value))
				{
					this.SendPropertyChanging();
					this._ExamTypeName = value;
					this.SendPropertyChanged("ExamTypeName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExaminationType_Registration", Storage="_Registrations", ThisKey="ExamType_Id", OtherKey="ExamType_Id")]
		public EntitySet<Registration> Registrations
		{
			get
			{
				return this._Registrations;
			}
			set
			{
				this._Registrations.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		private void attach_Registrations(Registration entity)
		{
			this.SendPropertyChanging();
			entity.ExaminationType = this;
		}
		
		private void detach_Registrations(Registration entity)
		{
			this.SendPropertyChanging();
			entity.ExaminationType = null;
		}
	}
}
#pragma warning restore 1591
