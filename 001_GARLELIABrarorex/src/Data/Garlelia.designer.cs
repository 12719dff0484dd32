namespace GARLELIA.Brarorex.Data {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Questions")]
	public partial class Question : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Question_Paper_ID;
		
		private string _QuestionPaper_Name;
		
		private int _Total_Questions;
		
		private int _Total_Marks;
		
		private int _PassingMarks;
		
		private int _ETimeMin;
		
		private int _MarksPerQuestion;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<decimal> _PracticalMarks;
		
		private System.Nullable<int> _Objective_Total_Marks;
		
		private EntitySet<AnswerSheet> _AnswerSheets;
		
		private EntitySet<QuestionPaperModule> _QuestionPaperModules;
		
		private EntitySet<HallTicket> _HallTickets;

		private System.Nullable<decimal> _UniversityId;
		
		private System.Nullable<decimal> _BatchSession_Id;
		
		private System.Nullable<decimal> _Course_Id;
		
		private System.Nullable<decimal> _ModuleId;
		
		private EntityRef<University> _University;
		
		private EntityRef<BatchSession> _BatchSession;
		
		private EntityRef<Course> _Course;
		
		private EntityRef<Module> _Module;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnQuestion_Paper_IDChanging(decimal value);
    partial void OnQuestion_Paper_IDChanged();
    partial void OnQuestionPaper_NameChanging(string value);
    partial void OnQuestionPaper_NameChanged();
    partial void OnTotal_QuestionsChanging(int value);
    partial void OnTotal_QuestionsChanged();
    partial void OnTotal_MarksChanging(int value);
    partial void OnTotal_MarksChanged();
    partial void OnPassingMarksChanging(int value);
    partial void OnPassingMarksChanged();
    partial void OnETimeMinChanging(int value);
    partial void OnETimeMinChanged();
    partial void OnMarksPerQuestionChanging(int value);
    partial void OnMarksPerQuestionChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnPracticalMarksChanging(System.Nullable<decimal> value);
    partial void OnPracticalMarksChanged();
    partial void OnObjective_Total_MarksChanging(System.Nullable<int> value);
    partial void OnObjective_Total_MarksChanged();
    #endregion
		
		public Question()
		{
			this._University = default(EntityRef<University>);
			this._BatchSession = default(EntityRef<BatchSession>);
			this._Course = default(EntityRef<Course>);
			this._Module = default(EntityRef<Module>);
			this._AnswerSheets = new EntitySet<AnswerSheet>(new Action<AnswerSheet>(this.attach_AnswerSheets), new Action<AnswerSheet>(this.detach_AnswerSheets));
			this._QuestionPaperModules = new EntitySet<QuestionPaperModule>(new Action<QuestionPaperModule>(this.attach_QuestionPaperModules), new Action<QuestionPaperModule>(this.detach_QuestionPaperModules));
			this._HallTickets = new EntitySet<HallTicket>(new Action<HallTicket>(this.attach_HallTickets), new Action<HallTicket>(this.detach_HallTickets));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Question_Paper_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Question_Paper_ID
		{
			get
			{
				return this._Question_Paper_ID;
			}
			set
			{
				if ((this._Question_Paper_ID != value))
				{
					this.OnQuestion_Paper_IDChanging(value);
					this.SendPropertyChanging();
					this._Question_Paper_ID = value;
					this.SendPropertyChanged("Question_Paper_ID");
					this.OnQuestion_Paper_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuestionPaper_Name", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string QuestionPaper_Name
		{
			get
			{
				return this._QuestionPaper_Name;
			}
			set
			{
				if ((this._QuestionPaper_Name != value))
				{
					this.OnQuestionPaper_NameChanging(value);
					this.SendPropertyChanging();
					this._QuestionPaper_Name = value;
					this.SendPropertyChanged("QuestionPaper_Name");
					this.OnQuestionPaper_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total_Questions", DbType="Int NOT NULL")]
		public int Total_Questions
		{
			get
			{
				return this._Total_Questions;
			}
			set
			{
				if ((this._Total_Questions != value))
				{
					this.OnTotal_QuestionsChanging(value);
					this.SendPropertyChanging();
					this._Total_Questions = value;
					this.SendPropertyChanged("Total_Questions");
					this.OnTotal_QuestionsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total_Marks", DbType="Int NOT NULL")]
		public int Total_Marks
		{
			get
			{
				return this._Total_Marks;
			}
			set
			{
				if ((this._Total_Marks != value))
				{
					this.OnTotal_MarksChanging(value);
					this.SendPropertyChanging();
					this._Total_Marks = value;
					this.SendPropertyChanged("Total_Marks");
					this.OnTotal_MarksChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassingMarks", DbType="Int NOT NULL")]
		public int PassingMarks
		{
			get
			{
				return this._PassingMarks;
			}
			set
			{
				if ((this._PassingMarks != value))
				{
					this.OnPassingMarksChanging(value);
					this.SendPropertyChanging();
					this._PassingMarks = value;
					this.SendPropertyChanged("PassingMarks");
					this.OnPassingMarksChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETimeMin", DbType="Int NOT NULL")]
		public int ETimeMin
		{
			get
			{
				return this._ETimeMin;
			}
			set
			{
				if ((this._ETimeMin != value))
				{
					this.OnETimeMinChanging(value);
					this.SendPropertyChanging();
					this._ETimeMin = value;
					this.SendPropertyChanged("ETimeMin");
					this.OnETimeMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarksPerQuestion", DbType="Int NOT NULL")]
		public int MarksPerQuestion
		{
			get
			{
				return this._MarksPerQuestion;
			}
			set
			{
				if ((this._MarksPerQuestion != value))
				{
					this.OnMarksPerQuestionChanging(value);
					this.SendPropertyChanging();
					this._MarksPerQuestion = value;
					this.SendPropertyChanged("MarksPerQuestion");
					this.OnMarksPerQuestionChanged();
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
					this.OnPracticalMarksChanging(value);
					this.SendPropertyChanging();
					this._PracticalMarks = value;
					this.SendPropertyChanged("PracticalMarks");
					this.OnPracticalMarksChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Objective_Total_Marks", DbType="Int")]
		public System.Nullable<int> Objective_Total_Marks
		{
			get
			{
				return this._Objective_Total_Marks;
			}
			set
			{
				if ((this._Objective_Total_Marks != value))
				{
					this.OnObjective_Total_MarksChanging(value);
					this.SendPropertyChanging();
					this._Objective_Total_Marks = value;
					this.SendPropertyChanged("Objective_Total_Marks");
					this.OnObjective_Total_MarksChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Question_AnswerSheet", Storage="_AnswerSheets", ThisKey="Question_Paper_ID", OtherKey="Question_Paper_Id")]
		public EntitySet<AnswerSheet> AnswerSheets
		{
			get
			{
				return this._AnswerSheets;
			}
			set
			{
				this._AnswerSheets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Question_QuestionPaperModule", Storage="_QuestionPaperModules", ThisKey="Question_Paper_ID", OtherKey="Question_Paper_ID")]
		public EntitySet<QuestionPaperModule> QuestionPaperModules
		{
			get
			{
				return this._QuestionPaperModules;
			}
			set
			{
				this._QuestionPaperModules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Question_HallTicket", Storage="_HallTickets", ThisKey="Question_Paper_ID", OtherKey="Question_Paper_ID")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchSession_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> BatchSession_Id
		{
			get
			{
				return this._BatchSession_Id;
			}
			set
			{
				if ((this._BatchSession_Id != value))
				{
					if (this._BatchSession.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BatchSession_Id = value;
					this.SendPropertyChanged("BatchSession_Id");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_Question", Storage="_University", ThisKey="UniversityId", OtherKey="UniversityId", IsForeignKey=true)]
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
						previousValue.Questions.Remove(this);
					}
					this._University.Entity = value;
					if ((value != null))
					{
						value.Questions.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BatchSession_Question", Storage="_BatchSession", ThisKey="BatchSession_Id", OtherKey="BatchSession_Id", IsForeignKey=true)]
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
						previousValue.Questions.Remove(this);
					}
					this._BatchSession.Entity = value;
					if ((value != null))
					{
						value.Questions.Add(this);
						this._BatchSession_Id = value.BatchSession_Id;
					}
					else
					{
						this._BatchSession_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("BatchSession");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Question", Storage="_Course", ThisKey="Course_Id", OtherKey="Course_Id", IsForeignKey=true)]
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
						previousValue.Questions.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.Questions.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_Question", Storage="_Module", ThisKey="ModuleId", OtherKey="ModuleId", IsForeignKey=true)]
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
						previousValue.Questions.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.Questions.Add(this);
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
		
		private void attach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Question = this;
		}
		
		private void detach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Question = null;
		}
		
		private void attach_QuestionPaperModules(QuestionPaperModule entity)
		{
			this.SendPropertyChanging();
			entity.Question = this;
		}
		
		private void detach_QuestionPaperModules(QuestionPaperModule entity)
		{
			this.SendPropertyChanging();
			entity.Question = null;
		}
		
		private void attach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Question = this;
		}
		
		private void detach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Question = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QuestionTypes")]
	public partial class QuestionType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Type_Id;
		
		private string _QuestionType1;
		
		private EntitySet<QuestionsBank> _QuestionsBanks;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnType_IdChanging(decimal value);
    partial void OnType_IdChanged();
    partial void OnQuestionType1Changing(string value);
    partial void OnQuestionType1Changed();
    #endregion
		
		public QuestionType()
		{
			this._QuestionsBanks = new EntitySet<QuestionsBank>(new Action<QuestionsBank>(this.attach_QuestionsBanks), new Action<QuestionsBank>(this.detach_QuestionsBanks));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type_Id", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Type_Id
		{
			get
			{
				return this._Type_Id;
			}
			set
			{
				if ((this._Type_Id != value))
				{
					this.OnType_IdChanging(value);
					this.SendPropertyChanging();
					this._Type_Id = value;
					this.SendPropertyChanged("Type_Id");
					this.OnType_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QuestionType", Storage="_QuestionType1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string QuestionType1
		{
			get
			{
				return this._QuestionType1;
			}
			set
			{
				if ((this._QuestionType1 != value))
				{
					this.OnQuestionType1Changing(value);
					this.SendPropertyChanging();
					this._QuestionType1 = value;
					this.SendPropertyChanged("QuestionType1");
					this.OnQuestionType1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QuestionType_QuestionsBank", Storage="_QuestionsBanks", ThisKey="Type_Id", OtherKey="Type_Id")]
		public EntitySet<QuestionsBank> QuestionsBanks
		{
			get
			{
				return this._QuestionsBanks;
			}
			set
			{
				this._QuestionsBanks.Assign(value);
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
		
		private void attach_QuestionsBanks(QuestionsBank entity)
		{
			this.SendPropertyChanging();
			entity.QuestionType = this;
		}
		
		private void detach_QuestionsBanks(QuestionsBank entity)
		{
			this.SendPropertyChanging();
			entity.QuestionType = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Registration")]
	public partial class Registration : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Reg_Id;
		
		private decimal _ExamType_Id;
		
		private decimal _Centre_Id;
		
		private System.DateTime _Reg_Date;
		
		private string _Student_Name;
		
		private System.DateTime _Birth_Date;
		
		private string _Gender;
		
		private string _Marital;
		
		private string _Address;
		
		private string _Res_Tel;
		
		private string _Off_Tel;
		
		private string _Mob;
		
		private string _Zip;
		
		private string _E_Mail;
		
		private decimal _EnquirySource_Id;
		
		private string _Password;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntityRef<EnquirySource> _EnquirySource;
		
		private EntityRef<ExaminationType> _ExaminationType;
		
		private EntityRef<Centre> _Centre;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnReg_IdChanging(decimal value);
    partial void OnReg_IdChanged();
    partial void OnExamType_IdChanging(decimal value);
    partial void OnExamType_IdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnReg_DateChanging(System.DateTime value);
    partial void OnReg_DateChanged();
    partial void OnStudent_NameChanging(string value);
    partial void OnStudent_NameChanged();
    partial void OnBirth_DateChanging(System.DateTime value);
    partial void OnBirth_DateChanged();
    partial void OnGenderChanging(string value);
    partial void OnGenderChanged();
    partial void OnMaritalChanging(string value);
    partial void OnMaritalChanged();
    partial void OnAddressChanging(string value);
    partial void OnAddressChanged();
    partial void OnRes_TelChanging(string value);
    partial void OnRes_TelChanged();
    partial void OnOff_TelChanging(string value);
    partial void OnOff_TelChanged();
    partial void OnMobChanging(string value);
    partial void OnMobChanged();
    partial void OnZipChanging(string value);
    partial void OnZipChanged();
    partial void OnE_MailChanging(string value);
    partial void OnE_MailChanged();
    partial void OnEnquirySource_IdChanging(decimal value);
    partial void OnEnquirySource_IdChanged();
    partial void OnPasswordChanging(string value);
    partial void OnPasswordChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    #endregion
		
		public Registration()
		{
			this._EnquirySource = default(EntityRef<EnquirySource>);
			this._ExaminationType = default(EntityRef<ExaminationType>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reg_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Reg_Id
		{
			get
			{
				return this._Reg_Id;
			}
			set
			{
				if ((this._Reg_Id != value))
				{
					this.OnReg_IdChanging(value);
					this.SendPropertyChanging();
					this._Reg_Id = value;
					this.SendPropertyChanged("Reg_Id");
					this.OnReg_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamType_Id", DbType="Decimal(18,0) NOT NULL")]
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
					if (this._ExaminationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnExamType_IdChanging(value);
					this.SendPropertyChanging();
					this._ExamType_Id = value;
					this.SendPropertyChanged("ExamType_Id");
					this.OnExamType_IdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reg_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Reg_Date
		{
			get
			{
				return this._Reg_Date;
			}
			set
			{
				if ((this._Reg_Date != value))
				{
					this.OnReg_DateChanging(value);
					this.SendPropertyChanging();
					this._Reg_Date = value;
					this.SendPropertyChanged("Reg_Date");
					this.OnReg_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Student_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Student_Name
		{
			get
			{
				return this._Student_Name;
			}
			set
			{
				if ((this._Student_Name != value))
				{
					this.OnStudent_NameChanging(value);
					this.SendPropertyChanging();
					this._Student_Name = value;
					this.SendPropertyChanged("Student_Name");
					this.OnStudent_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birth_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Birth_Date
		{
			get
			{
				return this._Birth_Date;
			}
			set
			{
				if ((this._Birth_Date != value))
				{
					this.OnBirth_DateChanging(value);
					this.SendPropertyChanging();
					this._Birth_Date = value;
					this.SendPropertyChanged("Birth_Date");
					this.OnBirth_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Gender
		{
			get
			{
				return this._Gender;
			}
			set
			{
				if ((this._Gender != value))
				{
					this.OnGenderChanging(value);
					this.SendPropertyChanging();
					this._Gender = value;
					this.SendPropertyChanged("Gender");
					this.OnGenderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marital", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Marital
		{
			get
			{
				return this._Marital;
			}
			set
			{
				if ((this._Marital != value))
				{
					this.OnMaritalChanging(value);
					this.SendPropertyChanging();
					this._Marital = value;
					this.SendPropertyChanged("Marital");
					this.OnMaritalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.OnAddressChanging(value);
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
					this.OnAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res_Tel", DbType="VarChar(50)")]
		public string Res_Tel
		{
			get
			{
				return this._Res_Tel;
			}
			set
			{
				if ((this._Res_Tel != value))
				{
					this.OnRes_TelChanging(value);
					this.SendPropertyChanging();
					this._Res_Tel = value;
					this.SendPropertyChanged("Res_Tel");
					this.OnRes_TelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Off_Tel", DbType="VarChar(50)")]
		public string Off_Tel
		{
			get
			{
				return this._Off_Tel;
			}
			set
			{
				if ((this._Off_Tel != value))
				{
					this.OnOff_TelChanging(value);
					this.SendPropertyChanging();
					this._Off_Tel = value;
					this.SendPropertyChanged("Off_Tel");
					this.OnOff_TelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mob", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Mob
		{
			get
			{
				return this._Mob;
			}
			set
			{
				if ((this._Mob != value))
				{
					this.OnMobChanging(value);
					this.SendPropertyChanging();
					this._Mob = value;
					this.SendPropertyChanged("Mob");
					this.OnMobChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zip", DbType="Char(10)")]
		public string Zip
		{
			get
			{
				return this._Zip;
			}
			set
			{
				if ((this._Zip != value))
				{
					this.OnZipChanging(value);
					this.SendPropertyChanging();
					this._Zip = value;
					this.SendPropertyChanged("Zip");
					this.OnZipChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Mail", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string E_Mail
		{
			get
			{
				return this._E_Mail;
			}
			set
			{
				if ((this._E_Mail != value))
				{
					this.OnE_MailChanging(value);
					this.SendPropertyChanging();
					this._E_Mail = value;
					this.SendPropertyChanged("E_Mail");
					this.OnE_MailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnquirySource_Id", DbType="Decimal(18,0) NOT NULL")]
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
					if (this._EnquirySource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEnquirySource_IdChanging(value);
					this.SendPropertyChanging();
					this._EnquirySource_Id = value;
					this.SendPropertyChanged("EnquirySource_Id");
					this.OnEnquirySource_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.OnPasswordChanging(value);
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
					this.OnPasswordChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EnquirySource_Registration", Storage="_EnquirySource", ThisKey="EnquirySource_Id", OtherKey="EnquirySource_Id", IsForeignKey=true)]
		public EnquirySource EnquirySource
		{
			get
			{
				return this._EnquirySource.Entity;
			}
			set
			{
				EnquirySource previousValue = this._EnquirySource.Entity;
				if (((previousValue != value) 
							|| (this._EnquirySource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EnquirySource.Entity = null;
						previousValue.Registrations.Remove(this);
					}
					this._EnquirySource.Entity = value;
					if ((value != null))
					{
						value.Registrations.Add(this);
						this._EnquirySource_Id = value.EnquirySource_Id;
					}
					else
					{
						this._EnquirySource_Id = default(decimal);
					}
					this.SendPropertyChanged("EnquirySource");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExaminationType_Registration", Storage="_ExaminationType", ThisKey="ExamType_Id", OtherKey="ExamType_Id", IsForeignKey=true)]
		public ExaminationType ExaminationType
		{
			get
			{
				return this._ExaminationType.Entity;
			}
			set
			{
				ExaminationType previousValue = this._ExaminationType.Entity;
				if (((previousValue != value) 
							|| (this._ExaminationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExaminationType.Entity = null;
						previousValue.Registrations.Remove(this);
					}
					this._ExaminationType.Entity = value;
					if ((value != null))
					{
						value.Registrations.Add(this);
						this._ExamType_Id = value.ExamType_Id;
					}
					else
					{
						this._ExamType_Id = default(decimal);
					}
					this.SendPropertyChanged("ExaminationType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Registration", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Registrations.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Registrations.Add(this);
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
