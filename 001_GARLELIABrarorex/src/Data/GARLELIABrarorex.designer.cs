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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AnnouncementRoles")]
	public class AnnouncementRole : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _AnnouncementRoleId;
		
		private decimal _AnnouncementId;
		
		private decimal _RoleId;

		private EntityRef<Announcement> _Announcement;

		private EntityRef<Role> _Role;

		public AnnouncementRole()
		{
			this._Announcement = default(EntityRef<Announcement>);
			this._Role = default(EntityRef<Role>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnnouncementRoleId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal AnnouncementRoleId
		{
			get
			{
				return this._AnnouncementRoleId;
			}
			set
			{
				if ((this._AnnouncementRoleId != value))
				{
					this.SendPropertyChanging();
					this._AnnouncementRoleId = value;
					this.SendPropertyChanged("AnnouncementRoleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnnouncementId", DbType="Decimal(18,0) NOT NULL")]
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
					if (this._Announcement.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AnnouncementId = value;
					this.SendPropertyChanged("AnnouncementId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="Decimal(18,0) NOT NULL")]
		public decimal RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					if (this._Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Announcement_AnnouncementRole", Storage="_Announcement", ThisKey="AnnouncementId", OtherKey="AnnouncementId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Announcement Announcement
		{
			get
			{
				return this._Announcement.Entity;
			}
			set
			{
				Announcement previousValue = this._Announcement.Entity;
				if (((previousValue != value) 
							|| (this._Announcement.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Announcement.Entity = null;
						previousValue.AnnouncementRoles.Remove(this);
					}
					this._Announcement.Entity = value;
					if ((value != null))
					{
						value.AnnouncementRoles.Add(this);
						this._AnnouncementId = value.AnnouncementId;
					}
					else
					{
						this._AnnouncementId = default(decimal);
					}
					this.SendPropertyChanged("Announcement");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_AnnouncementRole", Storage="_Role", ThisKey="RoleId", OtherKey="RoleId", IsForeignKey=true)]
		public Role Role
		{
			get
			{
				return this._Role.Entity;
			}
			set
			{
				Role previousValue = this._Role.Entity;
				if (((previousValue != value) 
							|| (this._Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Role.Entity = null;
						previousValue.AnnouncementRoles.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						value.AnnouncementRoles.Add(this);
						this._RoleId = value.RoleId;
					}
					else
					{
						this._RoleId = default(decimal);
					}
					this.SendPropertyChanged("Role");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AnserSheet_Details")]
	public class AnserSheet_Detail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Answer_Detail_Id;
		
		private decimal _Question_Id;
		
		private decimal _Answersheet_Id;
		
		private string _Answer_Option;
		
		private decimal _Marks_obtain;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;

		private EntityRef<AnswerSheet> _AnswerSheet;

		private EntityRef<QuestionsBank> _QuestionsBank;

		public AnserSheet_Detail()
		{
			this._AnswerSheet = default(EntityRef<AnswerSheet>);
			this._QuestionsBank = default(EntityRef<QuestionsBank>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Answer_Detail_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Answer_Detail_Id
		{
			get
			{
				return this._Answer_Detail_Id;
			}
			set
			{
				if ((this._Answer_Detail_Id != value))
				{
					this.SendPropertyChanging();
					this._Answer_Detail_Id = value;
					this.SendPropertyChanged("Answer_Detail_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Question_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Question_Id
		{
			get
			{
				return this._Question_Id;
			}
			set
			{
				if ((this._Question_Id != value))
				{
					if (this._QuestionsBank.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Question_Id = value;
					this.SendPropertyChanged("Question_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Answersheet_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Answersheet_Id
		{
			get
			{
				return this._Answersheet_Id;
			}
			set
			{
				if ((this._Answersheet_Id != value))
				{
					if (this._AnswerSheet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Answersheet_Id = value;
					this.SendPropertyChanged("Answersheet_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Answer_Option", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Answer_Option
		{
			get
			{
				return this._Answer_Option;
			}
			set
			{
				if ((this._Answer_Option != value))
				{
					this.SendPropertyChanging();
					this._Answer_Option = value;
					this.SendPropertyChanged("Answer_Option");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marks_obtain", DbType="Decimal(18,0) NOT NULL")]
		public decimal Marks_obtain
		{
			get
			{
				return this._Marks_obtain;
			}
			set
			{
				if ((this._Marks_obtain != value))
				{
					this.SendPropertyChanging();
					this._Marks_obtain = value;
					this.SendPropertyChanged("Marks_obtain");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AnswerSheet_AnserSheet_Detail", Storage="_AnswerSheet", ThisKey="Answersheet_Id", OtherKey="AnswerSheet_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public AnswerSheet AnswerSheet
		{
			get
			{
				return this._AnswerSheet.Entity;
			}
			set
			{
				AnswerSheet previousValue = this._AnswerSheet.Entity;
				if (((previousValue != value) 
							|| (this._AnswerSheet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AnswerSheet.Entity = null;
						previousValue.AnserSheet_Details.Remove(this);
					}
					this._AnswerSheet.Entity = value;
					if ((value != null))
					{
						value.AnserSheet_Details.Add(this);
						this._Answersheet_Id = value.AnswerSheet_Id;
					}
					else
					{
						this._Answersheet_Id = default(decimal);
					}
					this.SendPropertyChanged("AnswerSheet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QuestionsBank_AnserSheet_Detail", Storage="_QuestionsBank", ThisKey="Question_Id", OtherKey="Question_ID", IsForeignKey=true)]
		public QuestionsBank QuestionsBank
		{
			get
			{
				return this._QuestionsBank.Entity;
			}
			set
			{
				QuestionsBank previousValue = this._QuestionsBank.Entity;
				if (((previousValue != value) 
							|| (this._QuestionsBank.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._QuestionsBank.Entity = null;
						previousValue.AnserSheet_Details.Remove(this);
					}
					this._QuestionsBank.Entity = value;
					if ((value != null))
					{
						value.AnserSheet_Details.Add(this);
						this._Question_Id = value.Question_ID;
					}
					else
					{
						this._Question_Id = default(decimal);
					}
					this.SendPropertyChanged("QuestionsBank");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AnswerSheet")]
	public class AnswerSheet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _AnswerSheet_Id;
		
		private decimal _Centre_Id;
		
		private System.DateTime _Exam_Date;
		
		private decimal _Question_Paper_Id;
		
		private decimal _Total_Marks;
		
		private decimal _OutOfMarks;
		
		private decimal _Hall_Ticket_Id;
		
		private int _Estimate_Time;
		
		private bool _Exam_Ended;
		
		private string _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<decimal> _PracticalMarks;
		
		private System.Nullable<System.DateTime> _PracticalExamDate;
		
		private EntitySet<AnserSheet_Detail> _AnserSheet_Details;
		
		private EntityRef<Question> _Question;

		private EntityRef<HallTicket> _HallTicket;

		private EntityRef<Centre> _Centre;

		private System.Nullable<decimal> _Subject_Id;
		
		private System.Nullable<decimal> _Add_Id;
		
		private System.Nullable<decimal> _UniversityId;
		
		private System.Nullable<decimal> _Course_Id;
		
		private System.Nullable<decimal> _ModuleId;
		
		private EntityRef<Subject> _Subject;
		
		private EntityRef<Addmission> _Addmission;
		
		private EntityRef<University> _University;
		
		private EntityRef<Course> _Course;
		
		private EntityRef<Module> _Module;
		
		public AnswerSheet()
		{
			this._Subject = default(EntityRef<Subject>);
			this._Addmission = default(EntityRef<Addmission>);
			this._University = default(EntityRef<University>);
			this._Course = default(EntityRef<Course>);
			this._Module = default(EntityRef<Module>);
			this._AnserSheet_Details = new EntitySet<AnserSheet_Detail>(new Action<AnserSheet_Detail>(this.attach_AnserSheet_Details), new Action<AnserSheet_Detail>(this.detach_AnserSheet_Details));
			this._Question = default(EntityRef<Question>);
			this._HallTicket = default(EntityRef<HallTicket>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnswerSheet_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal AnswerSheet_Id
		{
			get
			{
				return this._AnswerSheet_Id;
			}
			set
			{
				if ((this._AnswerSheet_Id != value))
				{
					this.SendPropertyChanging();
					this._AnswerSheet_Id = value;
					this.SendPropertyChanged("AnswerSheet_Id");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Exam_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Exam_Date
		{
			get
			{
				return this._Exam_Date;
			}
			set
			{
				if ((this._Exam_Date != value))
				{
					this.SendPropertyChanging();
					this._Exam_Date = value;
					this.SendPropertyChanged("Exam_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Question_Paper_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Question_Paper_Id
		{
			get
			{
				return this._Question_Paper_Id;
			}
			set
			{
				if ((this._Question_Paper_Id != value))
				{
					if (this._Question.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Question_Paper_Id = value;
					this.SendPropertyChanged("Question_Paper_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total_Marks", DbType="Decimal(18,0) NOT NULL")]
		public decimal Total_Marks
		{
			get
			{
				return this._Total_Marks;
			}
			set
			{
				if ((this._Total_Marks != value))
				{
					this.SendPropertyChanging();
					this._Total_Marks = value;
					this.SendPropertyChanged("Total_Marks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutOfMarks", DbType="Decimal(18,0) NOT NULL")]
		public decimal OutOfMarks
		{
			get
			{
				return this._OutOfMarks;
			}
			set
			{
				if ((this._OutOfMarks != value))
				{
					this.SendPropertyChanging();
					this._OutOfMarks = value;
					this.SendPropertyChanged("OutOfMarks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hall_Ticket_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Hall_Ticket_Id
		{
			get
			{
				return this._Hall_Ticket_Id;
			}
			set
			{
				if ((this._Hall_Ticket_Id != value))
				{
					if (this._HallTicket.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Hall_Ticket_Id = value;
					this.SendPropertyChanged("Hall_Ticket_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Estimate_Time", DbType="Int NOT NULL")]
		public int Estimate_Time
		{
			get
			{
				return this._Estimate_Time;
			}
			set
			{
				if ((this._Estimate_Time != value))
				{
					this.SendPropertyChanging();
					this._Estimate_Time = value;
					this.SendPropertyChanged("Estimate_Time");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Exam_Ended", DbType="Bit NOT NULL")]
		public bool Exam_Ended
		{
			get
			{
				return this._Exam_Ended;
			}
			set
			{
				if ((this._Exam_Ended != value))
				{
					this.SendPropertyChanging();
					this._Exam_Ended = value;
					this.SendPropertyChanged("Exam_Ended");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated_By", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string LastUpdated_By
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticalMarks", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> PracticalMarks
		{
			get
			{
				return this._PracticalMarks;
			}
			set
			{
				if ((this._PracticalMarks != value))
				{
					this.SendPropertyChanging();
					this._PracticalMarks = value;
					this.SendPropertyChanged("PracticalMarks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticalExamDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PracticalExamDate
		{
			get
			{
				return this._PracticalExamDate;
			}
			set
			{
				if ((this._PracticalExamDate != value))
				{
					this.SendPropertyChanging();
					this._PracticalExamDate = value;
					this.SendPropertyChanged("PracticalExamDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AnswerSheet_AnserSheet_Detail", Storage="_AnserSheet_Details", ThisKey="AnswerSheet_Id", OtherKey="Answersheet_Id")]
		public EntitySet<AnserSheet_Detail> AnserSheet_Details
		{
			get
			{
				return this._AnserSheet_Details;
			}
			set
			{
				this._AnserSheet_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Question_AnswerSheet", Storage="_Question", ThisKey="Question_Paper_Id", OtherKey="Question_Paper_ID", IsForeignKey=true)]
		public Question Question
		{
			get
			{
				return this._Question.Entity;
			}
			set
			{
				Question previousValue = this._Question.Entity;
				if (((previousValue != value) 
							|| (this._Question.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Question.Entity = null;
						previousValue.AnswerSheets.Remove(this);
					}
					this._Question.Entity = value;
					if ((value != null))
					{
						value.AnswerSheets.Add(this);
						this._Question_Paper_Id = value.Question_Paper_ID;
					}
					else
					{
						this._Question_Paper_Id = default(decimal);
					}
					this.SendPropertyChanged("Question");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HallTicket_AnswerSheet", Storage="_HallTicket", ThisKey="Hall_Ticket_Id", OtherKey="Hall_Ticket_Id", IsForeignKey=true)]
		public HallTicket HallTicket
		{
			get
			{
				return this._HallTicket.Entity;
			}
			set
			{
				HallTicket previousValue = this._HallTicket.Entity;
				if (((previousValue != value) 
							|| (this._HallTicket.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HallTicket.Entity = null;
						previousValue.AnswerSheets.Remove(this);
					}
					this._HallTicket.Entity = value;
					if ((value != null))
					{
						value.AnswerSheets.Add(this);
						this._Hall_Ticket_Id = value.Hall_Ticket_Id;
					}
					else
					{
						this._Hall_Ticket_Id = default(decimal);
					}
					this.SendPropertyChanged("HallTicket");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_AnswerSheet", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.AnswerSheets.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.AnswerSheets.Add(this);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniversityId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> UniversityId
		{
			get
			{
				return this._UniversityId;
			}
			set
			{
				if ((this._UniversityId != value))
				{
					if (this._University.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UniversityId = value;
					this.SendPropertyChanged("UniversityId");
				}
			}
		}
		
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
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
					if (this._Module.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ModuleId = value;
					this.SendPropertyChanged("ModuleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Subject_AnswerSheet", Storage="_Subject", ThisKey="Subject_Id", OtherKey="Subject_Id", IsForeignKey=true)]
		public Subject Subject
		{
			get
			{
				return this._Subject.Entity;
			}
			set
			{
				Subject previousValue = this._Subject.Entity;
				if (((previousValue != value) 
							|| (this._Subject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Subject.Entity = null;
						previousValue.AnswerSheets.Remove(this);
					}
					this._Subject.Entity = value;
					if ((value != null))
					{
						value.AnswerSheets.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_AnswerSheet", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true)]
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
						previousValue.AnswerSheets.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.AnswerSheets.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_AnswerSheet", Storage="_University", ThisKey="UniversityId", OtherKey="UniversityId", IsForeignKey=true)]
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
						previousValue.AnswerSheets.Remove(this);
					}
					this._University.Entity = value;
					if ((value != null))
					{
						value.AnswerSheets.Add(this);
						this._UniversityId = value.UniversityId;
					}
					else
					{
						this._UniversityId = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("University");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_AnswerSheet", Storage="_Course", ThisKey="Course_Id", OtherKey="Course_Id", IsForeignKey=true)]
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
						previousValue.AnswerSheets.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.AnswerSheets.Add(this);
						this._Course_Id = value.Course_Id;
					}
					else
					{
						this._Course_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Course");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_AnswerSheet", Storage="_Module", ThisKey="ModuleId", OtherKey="ModuleId", IsForeignKey=true)]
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
						previousValue.AnswerSheets.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.AnswerSheets.Add(this);
						this._ModuleId = value.ModuleId;
					}
					else
					{
						this._ModuleId = default(System.Nullable<decimal>);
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
		
		private void attach_AnserSheet_Details(AnserSheet_Detail entity)
		{
			this.SendPropertyChanging();
			entity.AnswerSheet = this;
		}
		
		private void detach_AnserSheet_Details(AnserSheet_Detail entity)
		{
			this.SendPropertyChanging();
			entity.AnswerSheet = null;
		}
	}
}
#pragma warning restore 1591
