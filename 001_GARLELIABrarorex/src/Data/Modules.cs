/*
 * Maps one dbo.Module row for LINQ to SQL, holding a name, an integer duration and audit columns
 * under a database-generated key. Module is a parent only: it has no foreign-key references, and
 * it exposes ten child EntitySets for rows that refer to it. Each set is built in the constructor
 * with attach and detach callbacks. Adding a child to a set, or removing one, therefore sets or
 * clears that child's Module reference, keeping both sides consistent. Scalar setters follow the
 * same changing, write, changed order so a tracker can capture original values.
 */
#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Module")]
	public partial class Module : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name arguments reused for every PropertyChanging event. Listeners cannot
		/// tell from them which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ModuleId;
		
		private string _ModuleName;
		
		private int _Duration;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Each EntitySet lists the child rows whose key points at this module's ModuleId. All ten
		/// are created in the constructor, so none is null once an instance exists.
		/// </summary>
		private EntitySet<BatchSchedule_CourseModule> _BatchSchedule_CourseModules;
		
		private EntitySet<BatchScheduleDetails_CourseModule> _BatchScheduleDetails_CourseModules;
		
		private EntitySet<CourseModule> _CourseModules;
		
		private EntitySet<QuestionPaperModule> _QuestionPaperModules;
		
		private EntitySet<QuestionsBank> _QuestionsBanks;
		
		private EntitySet<CourseSemesterMatrix> _CourseSemesterMatrixes;
		
		private EntitySet<CourseSemesterSubjectMatrix> _CourseSemesterSubjectMatrixes;
		
		private EntitySet<AnswerSheet> _AnswerSheets;
		
		private EntitySet<Question> _Questions;
		
		private EntitySet<Addmission_Course> _Addmission_Courses;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Declared without bodies. Another part of this partial class may supply them, and
    /// unimplemented ones have no effect when called.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnModuleIdChanging(decimal value);
    partial void OnModuleIdChanged();
    partial void OnModuleNameChanging(string value);
    partial void OnModuleNameChanged();
    partial void OnDurationChanging(int value);
    partial void OnDurationChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    #endregion
		
		public Module()
		{
			// All ten sets are created with their callbacks before OnCreated runs. A hook
			// implementation can therefore use any collection safely.
			this._CourseSemesterMatrixes = new EntitySet<CourseSemesterMatrix>(new Action<CourseSemesterMatrix>(this.attach_CourseSemesterMatrixes), new Action<CourseSemesterMatrix>(this.detach_CourseSemesterMatrixes));
			this._CourseSemesterSubjectMatrixes = new EntitySet<CourseSemesterSubjectMatrix>(new Action<CourseSemesterSubjectMatrix>(this.attach_CourseSemesterSubjectMatrixes), new Action<CourseSemesterSubjectMatrix>(this.detach_CourseSemesterSubjectMatrixes));
			this._AnswerSheets = new EntitySet<AnswerSheet>(new Action<AnswerSheet>(this.attach_AnswerSheets), new Action<AnswerSheet>(this.detach_AnswerSheets));
			this._Questions = new EntitySet<Question>(new Action<Question>(this.attach_Questions), new Action<Question>(this.detach_Questions));
			this._Addmission_Courses = new EntitySet<Addmission_Course>(new Action<Addmission_Course>(this.attach_Addmission_Courses), new Action<Addmission_Course>(this.detach_Addmission_Courses));
			this._BatchSchedule_CourseModules = new EntitySet<BatchSchedule_CourseModule>(new Action<BatchSchedule_CourseModule>(this.attach_BatchSchedule_CourseModules), new Action<BatchSchedule_CourseModule>(this.detach_BatchSchedule_CourseModules));
			this._BatchScheduleDetails_CourseModules = new EntitySet<BatchScheduleDetails_CourseModule>(new Action<BatchScheduleDetails_CourseModule>(this.attach_BatchScheduleDetails_CourseModules), new Action<BatchScheduleDetails_CourseModule>(this.detach_BatchScheduleDetails_CourseModules));
			this._CourseModules = new EntitySet<CourseModule>(new Action<CourseModule>(this.attach_CourseModules), new Action<CourseModule>(this.detach_CourseModules));
			this._QuestionPaperModules = new EntitySet<QuestionPaperModule>(new Action<QuestionPaperModule>(this.attach_QuestionPaperModules), new Action<QuestionPaperModule>(this.detach_QuestionPaperModules));
			this._QuestionsBanks = new EntitySet<QuestionsBank>(new Action<QuestionsBank>(this.attach_QuestionsBanks), new Action<QuestionsBank>(this.detach_QuestionsBanks));
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this IDENTITY key on insert, and AutoSync.OnInsert copies it back
		/// into the field. Children attached before submission are linked through the object
		/// reference, since the key is still 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal ModuleId
		{
			get
			{
				return this._ModuleId;
			}
			set
			{
				// Assigning the current value again returns early, with no events and no hooks.
				if ((this._ModuleId != value))
				{
					this.OnModuleIdChanging(value);
					this.SendPropertyChanging();
					this._ModuleId = value;
					this.SendPropertyChanged("ModuleId");
					this.OnModuleIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The string is compared by value. The not-null rule and the 100-character limit come from
		/// the mapping and column, not from this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ModuleName
		{
			get
			{
				return this._ModuleName;
			}
			set
			{
				if ((this._ModuleName != value))
				{
					this.OnModuleNameChanging(value);
					this.SendPropertyChanging();
					this._ModuleName = value;
					this.SendPropertyChanged("ModuleName");
					this.OnModuleNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain int. The code applies no range or unit check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="Int NOT NULL")]
		public int Duration
		{
			get
			{
				return this._Duration;
			}
			set
			{
				if ((this._Duration != value))
				{
					this.OnDurationChanging(value);
					this.SendPropertyChanging();
					this._Duration = value;
					this.SendPropertyChanged("Duration");
					this.OnDurationChanged();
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
		/// Here the child's key column is named Module_Id, not ModuleId. The same naming appears on
		/// the BatchScheduleDetails_CourseModule and Addmission_Course links.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_BatchSchedule_CourseModule", Storage="_BatchSchedule_CourseModules", ThisKey="ModuleId", OtherKey="Module_Id")]
		public EntitySet<BatchSchedule_CourseModule> BatchSchedule_CourseModules
		{
			get
			{
				return this._BatchSchedule_CourseModules;
			}
			set
			{
				// Assign swaps the set's contents for the given sequence. The detach callback runs
				// for removed children and the attach callback for added ones.
				this._BatchSchedule_CourseModules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_BatchScheduleDetails_CourseModule", Storage="_BatchScheduleDetails_CourseModules", ThisKey="ModuleId", OtherKey="Module_Id")]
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
		
		/// <summary>
		/// This association and the other ModuleId-to-ModuleId links use the same column name on
		/// both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_CourseModule", Storage="_CourseModules", ThisKey="ModuleId", OtherKey="ModuleId")]
		public EntitySet<CourseModule> CourseModules
		{
			get
			{
				return this._CourseModules;
			}
			set
			{
				this._CourseModules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_QuestionPaperModule", Storage="_QuestionPaperModules", ThisKey="ModuleId", OtherKey="ModuleId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_QuestionsBank", Storage="_QuestionsBanks", ThisKey="ModuleId", OtherKey="ModuleId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_CourseSemesterMatrix", Storage="_CourseSemesterMatrixes", ThisKey="ModuleId", OtherKey="ModuleId")]
		public EntitySet<CourseSemesterMatrix> CourseSemesterMatrixes
		{
			get
			{
				return this._CourseSemesterMatrixes;
			}
			set
			{
				this._CourseSemesterMatrixes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_CourseSemesterSubjectMatrix", Storage="_CourseSemesterSubjectMatrixes", ThisKey="ModuleId", OtherKey="ModuleId")]
		public EntitySet<CourseSemesterSubjectMatrix> CourseSemesterSubjectMatrixes
		{
			get
			{
				return this._CourseSemesterSubjectMatrixes;
			}
			set
			{
				this._CourseSemesterSubjectMatrixes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_AnswerSheet", Storage="_AnswerSheets", ThisKey="ModuleId", OtherKey="ModuleId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_Question", Storage="_Questions", ThisKey="ModuleId", OtherKey="ModuleId")]
		public EntitySet<Question> Questions
		{
			get
			{
				return this._Questions;
			}
			set
			{
				this._Questions.Assign(value);
			}
		}
		
		/// <summary>
		/// Links admission-course rows through their Module_Id column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_Addmission_Course", Storage="_Addmission_Courses", ThisKey="ModuleId", OtherKey="Module_Id")]
		public EntitySet<Addmission_Course> Addmission_Courses
		{
			get
			{
				return this._Addmission_Courses;
			}
			set
			{
				this._Addmission_Courses.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, and does nothing when no handler is attached. It is also called by every attach
		/// and detach callback below, so changes to child collections notify listeners on this
		/// module as well.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, this builds new arguments carrying the actual property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		
		/// <summary>
		/// Called by the CourseSemesterMatrixes set when a child is added. It raises the module's
		/// changing event, then points the child at this module.
		/// </summary>
		private void attach_CourseSemesterMatrixes(CourseSemesterMatrix entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		/// <summary>
		/// Called when a child leaves the set. It clears that child's Module reference.
		/// </summary>
		private void detach_CourseSemesterMatrixes(CourseSemesterMatrix entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		
		private void attach_CourseSemesterSubjectMatrixes(CourseSemesterSubjectMatrix entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_CourseSemesterSubjectMatrixes(CourseSemesterSubjectMatrix entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		
		private void attach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		
		private void attach_Questions(Question entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_Questions(Question entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		
		private void attach_Addmission_Courses(Addmission_Course entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_Addmission_Courses(Addmission_Course entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		/// <summary>
		/// Every attach callback in this class follows the same two steps: raise the module's
		/// changing event, then set the child's Module to this.
		/// </summary>
		private void attach_BatchSchedule_CourseModules(BatchSchedule_CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		/// <summary>
		/// Every detach callback mirrors its attach callback: it raises the changing event, then
		/// sets the child's Module to null.
		/// </summary>
		private void detach_BatchSchedule_CourseModules(BatchSchedule_CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		
		private void attach_BatchScheduleDetails_CourseModules(BatchScheduleDetails_CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_BatchScheduleDetails_CourseModules(BatchScheduleDetails_CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		
		private void attach_CourseModules(CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_CourseModules(CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		
		private void attach_QuestionPaperModules(QuestionPaperModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		private void detach_QuestionPaperModules(QuestionPaperModule entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
		
		private void attach_QuestionsBanks(QuestionsBank entity)
		{
			this.SendPropertyChanging();
			entity.Module = this;
		}
		
		/// <summary>
		/// The last of the ten detach callbacks, for QuestionsBanks. It clears the bank entry's
		/// Module reference when the entry is removed.
		/// </summary>
		private void detach_QuestionsBanks(QuestionsBank entity)
		{
			this.SendPropertyChanging();
			entity.Module = null;
		}
	}
}
#pragma warning restore 1591
