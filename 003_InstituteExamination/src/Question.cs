/*
 * Maps one row of dbo.Questions, a question paper with its name, question count, marks, time
 * allowed and optional practical and objective marks, to an object LINQ to SQL can track. It is
 * the parent side of three one-to-many links keyed on Question_Paper_ID: hall tickets, answer
 * sheets and question-paper modules. Each child set is created with attach and detach callbacks
 * that set the child's Question reference, and the child's setter then copies or clears its key.
 * This class holds no foreign keys, so its scalar setters only raise the changing and changed
 * events around the write.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace InstituteExamination
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Questions")]
	public class Question : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging call.
		/// </summary>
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

    	private EntitySet<HallTicket> _HallTickets;
		
		private EntitySet<AnswerSheet> _AnswerSheets;
		
		private EntitySet<QuestionPaperModule> _QuestionPaperModules;
		
		/// <summary>
		/// All three child sets start empty and are given callbacks, so adding or removing a child
		/// here also updates that child's Question reference and key.
		/// </summary>
		public Question()
		{
			this._HallTickets = new EntitySet<HallTicket>(new Action<HallTicket>(this.attach_HallTickets), new Action<HallTicket>(this.detach_HallTickets));
			this._AnswerSheets = new EntitySet<AnswerSheet>(new Action<AnswerSheet>(this.attach_AnswerSheets), new Action<AnswerSheet>(this.detach_AnswerSheets));
			this._QuestionPaperModules = new EntitySet<QuestionPaperModule>(new Action<QuestionPaperModule>(this.attach_QuestionPaperModules), new Action<QuestionPaperModule>(this.detach_QuestionPaperModules));
		}
		
		/// <summary>
		/// The database generates this IDENTITY value, and AutoSync.OnInsert reads it back after an
		/// insert; until then a new paper reads 0.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Question_Paper_ID = value;
					this.SendPropertyChanged("Question_Paper_ID");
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
					this.SendPropertyChanging();
					this._QuestionPaper_Name = value;
					this.SendPropertyChanged("QuestionPaper_Name");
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
					this.SendPropertyChanging();
					this._Total_Questions = value;
					this.SendPropertyChanged("Total_Questions");
				}
			}
		}
		
		/// <summary>
		/// The setters store any int as given. Nothing here checks Total_Marks against
		/// Total_Questions, MarksPerQuestion or PassingMarks, so 0 and negative values are
		/// accepted.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Total_Marks = value;
					this.SendPropertyChanged("Total_Marks");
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
					this.SendPropertyChanging();
					this._PassingMarks = value;
					this.SendPropertyChanged("PassingMarks");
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
					this.SendPropertyChanging();
					this._ETimeMin = value;
					this.SendPropertyChanged("ETimeMin");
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
					this.SendPropertyChanging();
					this._MarksPerQuestion = value;
					this.SendPropertyChanged("MarksPerQuestion");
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
		
		/// <summary>
		/// The comparison uses lifted nullable equality. Setting null over null raises no events,
		/// while setting 0 over null counts as a change and does.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Objective_Total_Marks = value;
					this.SendPropertyChanged("Objective_Total_Marks");
				}
			}
		}
		
		/// <summary>
		/// Replacing this set through the setter calls Assign, which removes the old tickets and
		/// adds the new ones. Each removal and addition goes through the callbacks below.
		/// </summary>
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
		
		/// <summary>
		/// The key is named Question_Paper_ID here but Question_Paper_Id on AnswerSheet; each name
		/// must match the member on its own class.
		/// </summary>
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// PropertyChanging is raised before the field changes, so a listener such as the change
		/// tracker can record the old value first.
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
		/// Adding a ticket to HallTickets sets the ticket's Question to this paper, and the
		/// ticket's setter then copies the key. For example, adding a new ticket whose
		/// Question_Paper_ID is 0 to a paper with id 12 leaves the ticket's Question_Paper_ID at
		/// 12.
		/// </summary>
		private void attach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Question = this;
		}
		
		/// <summary>
		/// Removing a ticket sets its Question to null, so the HallTicket setter resets its
		/// Question_Paper_ID to 0.
		/// </summary>
		private void detach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Question = null;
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
		
		/// <summary>
		/// The same pattern links modules: adding one sets its Question to this paper, and removing
		/// one clears it.
		/// </summary>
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
	}
}
#pragma warning restore 1591
