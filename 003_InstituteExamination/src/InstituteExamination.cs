/*
 * LINQ to SQL entity classes that map the dbo.AnswerSheet and dbo.Examination tables to objects a
 * DataContext can query, track and save. Every column setter that sees a new value raises
 * PropertyChanging before storing it and PropertyChanged after, so a change tracker can capture
 * the original state first. In AnswerSheet, the foreign-key scalar setters refuse changes once the
 * matching EntityRef is loaded or assigned. Its reference setters keep both sides of a
 * relationship in step by unlinking from the old parent's AnswerSheets, linking to the new one and
 * copying its key. EntitySet collections call attach/detach callbacks that set or clear each
 * child's back-reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

namespace InstituteExamination
{
	/// <summary>
	/// AnswerSheet points to a HallTicket, a Question and a Centre through three foreign keys, and
	/// owns the AnserSheet_Detail rows whose key matches its own AnswerSheet_Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AnswerSheet")]
	public class AnswerSheet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The property name is empty, so listeners learn only that this object is about to change,
		/// not which member; one static instance serves every setter call without a new allocation.
		/// </summary>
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
		
		/// <summary>
		/// Nullable, unlike the other numeric columns, so a sheet can exist with no practical marks
		/// or practical date recorded.
		/// </summary>
		private System.Nullable<decimal> _PracticalMarks;
		
		private System.Nullable<System.DateTime> _PracticalExamDate;

		private EntitySet<AnserSheet_Detail> _AnserSheet_Details;

		/// <summary>
		/// Each EntityRef holds the related row. Its HasLoadedOrAssignedValue flag drives the
		/// foreign-key guards in the scalar setters below.
		/// </summary>
		private EntityRef<HallTicket> _HallTicket;

		private EntityRef<Question> _Question;

		private EntityRef<Centre> _Centre;
		
		public AnswerSheet()
		{
			// The callbacks make adding a detail to this set also point the detail at this sheet,
			// and removing one clear that link.
			this._AnserSheet_Details = new EntitySet<AnserSheet_Detail>(new Action<AnserSheet_Detail>(this.attach_AnserSheet_Details), new Action<AnserSheet_Detail>(this.detach_AnserSheet_Details));
			// A default EntityRef has no loaded or assigned value, so Hall_Ticket_Id stays
			// settable until the HallTicket property is first used or loaded.
			this._HallTicket = default(EntityRef<HallTicket>);
			this._Question = default(EntityRef<Question>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert: the database assigns this identity on insert and
		/// LINQ to SQL copies it back into the field afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnswerSheet_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal AnswerSheet_Id
		{
			get
			{
				return this._AnswerSheet_Id;
			}
			set
			{
				// An equal value raises no events, so reassigning the same id is not recorded as a
				// change.
				if ((this._AnswerSheet_Id != value))
				{
					// PropertyChanging must come before the field write so a tracker can snapshot
					// the original value.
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
					// Once the Centre reference is loaded or assigned, changing the raw id would
					// make key and reference disagree, so the setter throws; change the Centre
					// property instead.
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
					// Same guard as Centre_Id, tied here to the Question reference.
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
					// Same guard as Centre_Id, tied here to the HallTicket reference.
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
		
		/// <summary>
		/// Char(10) is fixed-width in SQL Server, so a shorter value such as "abc" reads back
		/// padded with trailing spaces to ten characters.
		/// </summary>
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
				// Lifted comparison on Nullable: null against a number counts as a change, while
				// two nulls are equal and raise nothing.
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

		/// <summary>
		/// One-to-many link: the details whose Answersheet_Id equals this sheet's AnswerSheet_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AnswerSheet_AnserSheet_Detail", Storage="_AnserSheet_Details", ThisKey="AnswerSheet_Id", OtherKey="Answersheet_Id")]
		public EntitySet<AnserSheet_Detail> AnserSheet_Details
		{
			get
			{
				return this._AnserSheet_Details;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object, so the callbacks
				// wired in the constructor stay in place.
				this._AnserSheet_Details.Assign(value);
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
				// The second test lets a first assignment go through even when the value matches.
				// For example, setting null on a new sheet still marks the reference as assigned
				// and sets Hall_Ticket_Id to 0.
				if (((previousValue != value) 
							|| (this._HallTicket.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. Remove runs the old ticket's
						// detach callback, which sets this.HallTicket back to null; that nested
						// call finds null to null with the reference already assigned, so it does
						// nothing instead of recursing.
						this._HallTicket.Entity = null;
						previousValue.AnswerSheets.Remove(this);
					}
					this._HallTicket.Entity = value;
					if ((value != null))
					{
						// Add runs the new ticket's attach callback, which assigns this sheet's
						// HallTicket again. The entity already equals value, so that nested call
						// also does nothing.
						value.AnswerSheets.Add(this);
						// The field is written directly because the Hall_Ticket_Id setter would
						// throw now that the reference is assigned; no separate Hall_Ticket_Id
						// event is raised.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Question_AnswerSheet", Storage="_Question", ThisKey="Question_Paper_Id", OtherKey="Question_Paper_ID", IsForeignKey=true)]
		public Question Question
		{
			get
			{
				return this._Question.Entity;
			}
			set
			{
				// Same unlink-then-link sequence as HallTicket, copying the question's
				// Question_Paper_ID into Question_Paper_Id.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_AnswerSheet", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				// Same unlink-then-link sequence again, copying the centre's Centre_Id; a null
				// Centre resets the key to 0.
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can intercept notifications. Every call passes the shared
		/// empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds new args on each call so listeners receive the
		/// exact property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by the EntitySet when a detail is added. PropertyChanging fires on this sheet
		/// first, then the detail's own AnswerSheet setter records the link on its side.
		/// </summary>
		private void attach_AnserSheet_Details(AnserSheet_Detail entity)
		{
			this.SendPropertyChanging();
			entity.AnswerSheet = this;
		}
		
		/// <summary>
		/// Called when a detail leaves the set; clearing the detail's AnswerSheet breaks the link
		/// from the child's side.
		/// </summary>
		private void detach_AnserSheet_Details(AnserSheet_Detail entity)
		{
			this.SendPropertyChanging();
			entity.AnswerSheet = null;
		}
	}

	/// <summary>
	/// Examination maps dbo.Examination and owns the HallTickets whose Examination_Id matches its
	/// key. It has no foreign keys of its own, so none of its setters carry a reference guard.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Examination")]
	public class Examination : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Examination_Id;
		
		private System.DateTime _ExamDate;
		
		private string _Notes;
		
		/// <summary>
		/// Stored as Int, unlike the Char(10) column of the same name on AnswerSheet.
		/// </summary>
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Nullable, so an examination may have a start date with no end date recorded.
		/// </summary>
		private System.Nullable<System.DateTime> _ExamTill;
		
		private string _ExamName;

		private EntitySet<HallTicket> _HallTickets;
		
		public Examination()
		{
			// Wires attach/detach callbacks so adding or removing a ticket from this set also sets
			// or clears the ticket's Examination reference.
			this._HallTickets = new EntitySet<HallTicket>(new Action<HallTicket>(this.attach_HallTickets), new Action<HallTicket>(this.detach_HallTickets));
		}
		
		/// <summary>
		/// Identity key filled in by the database on insert and synced back, as with
		/// AnswerSheet_Id.
		/// </summary>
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

		/// <summary>
		/// One-to-many link: the tickets whose Examination_Id equals this Examination_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Examination_HallTicket", Storage="_HallTickets", ThisKey="Examination_Id", OtherKey="Examination_Id")]
		public EntitySet<HallTicket> HallTickets
		{
			get
			{
				return this._HallTickets;
			}
			set
			{
				// Replaces contents in place, keeping the constructor's callbacks attached to the
				// same set.
				this._HallTickets.Assign(value);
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

		/// <summary>
		/// Raises PropertyChanging on the examination before the ticket is pointed at it, so the
		/// parent is also seen as altered.
		/// </summary>
		private void attach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Examination = this;
		}
		
		/// <summary>
		/// Clears the ticket's Examination when it leaves this set, unlinking it from the child's
		/// side.
		/// </summary>
		private void detach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Examination = null;
		}
	}
}
