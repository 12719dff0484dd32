/*
 * Maps one row of dbo.HallTicket to an object that LINQ to SQL can track, load and save. Every
 * setter raises PropertyChanging before it writes the field and PropertyChanged after, so the
 * context's change tracker sees the edit. Four references, to a question paper, examination,
 * admission and centre, hold their own key columns. The reference setters keep both sides in step
 * by removing this ticket from the old parent's HallTickets, adding it to the new one and copying
 * the parent's key. The answer sheets issued under this ticket form a child set whose callbacks
 * set each sheet's HallTicket back-reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace InstituteExamination
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HallTicket")]
	public class HallTicket : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed on every PropertyChanging
		/// call, so no new argument object is created per edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Hall_Ticket_Id;
		
		private decimal _Centre_Id;

    	private string _Hall_Ticket_No;
		
		private decimal _Add_ID;
		
		private decimal _Question_Paper_ID;
		
		private decimal _Examination_Id;

    	private string _Ex_Tm_from;
		
		private string _Ex_Tm_To;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;

    	private EntitySet<AnswerSheet> _AnswerSheets;
		
		private EntityRef<Question> _Question;
		
		private EntityRef<Examination> _Examination;
		
		private EntityRef<Addmission> _Addmission;
		
		private EntityRef<Centre> _Centre;
		
		public HallTicket()
		{
			// Builds the answer-sheet set with callbacks that run when a sheet is added or
			// removed, so each sheet's HallTicket reference follows the set. The four references
			// start empty and unloaded.
			this._AnswerSheets = new EntitySet<AnswerSheet>(new Action<AnswerSheet>(this.attach_AnswerSheets), new Action<AnswerSheet>(this.detach_AnswerSheets));
			this._Question = default(EntityRef<Question>);
			this._Examination = default(EntityRef<Examination>);
			this._Addmission = default(EntityRef<Addmission>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// The database assigns this IDENTITY value on insert. AutoSync.OnInsert copies it back
		/// into the field after SubmitChanges, so a new ticket reads 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hall_Ticket_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._Hall_Ticket_Id = value;
					this.SendPropertyChanged("Hall_Ticket_Id");
				}
			}
		}
		
		/// <summary>
		/// The key cannot be changed directly once the Centre reference is loaded or assigned;
		/// after that, change the centre through the Centre property. The equality check comes
		/// first, so if a centre with Centre_Id 5 is loaded, setting 5 again does nothing, while
		/// setting 7 throws.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hall_Ticket_No", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Hall_Ticket_No
		{
			get
			{
				return this._Hall_Ticket_No;
			}
			set
			{
				if ((this._Hall_Ticket_No != value))
				{
					this.SendPropertyChanging();
					this._Hall_Ticket_No = value;
					this.SendPropertyChanged("Hall_Ticket_No");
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
					this.SendPropertyChanging();
					this._Add_ID = value;
					this.SendPropertyChanged("Add_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Question_Paper_ID", DbType="Decimal(18,0) NOT NULL")]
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
					if (this._Question.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Question_Paper_ID = value;
					this.SendPropertyChanged("Question_Paper_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examination_Id", DbType="Decimal(18,0) NOT NULL")]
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
					if (this._Examination.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Examination_Id = value;
					this.SendPropertyChanged("Examination_Id");
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed length, so SQL Server pads shorter values with spaces. A stored
		/// "10:00" reads back as "10:00" followed by five spaces, and assigning the unpadded string
		/// afterwards counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ex_Tm_from", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Ex_Tm_from
		{
			get
			{
				return this._Ex_Tm_from;
			}
			set
			{
				if ((this._Ex_Tm_from != value))
				{
					this.SendPropertyChanging();
					this._Ex_Tm_from = value;
					this.SendPropertyChanged("Ex_Tm_from");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ex_Tm_To", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Ex_Tm_To
		{
			get
			{
				return this._Ex_Tm_To;
			}
			set
			{
				if ((this._Ex_Tm_To != value))
				{
					this.SendPropertyChanging();
					this._Ex_Tm_To = value;
					this.SendPropertyChanged("Ex_Tm_To");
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
		/// Assign replaces the whole contents of the set. The attach and detach callbacks run for
		/// the sheets added and removed, so their HallTicket references are updated too.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HallTicket_AnswerSheet", Storage="_AnswerSheets", ThisKey="Hall_Ticket_Id", OtherKey="Hall_Ticket_Id")]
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
		
		/// <summary>
		/// Clearing _Question.Entity before calling Remove matters. Remove runs the question's
		/// detach callback, which sets this.Question to null; that nested call sees null on both
		/// sides and stops instead of recursing. Likewise, the entity is stored before Add, so the
		/// attach callback's nested call finds the same question already set and does nothing. The
		/// key field is written directly, which bypasses the Question_Paper_ID setter that would
		/// throw while a reference is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Question_HallTicket", Storage="_Question", ThisKey="Question_Paper_ID", OtherKey="Question_Paper_ID", IsForeignKey=true)]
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
						previousValue.HallTickets.Remove(this);
					}
					this._Question.Entity = value;
					if ((value != null))
					{
						value.HallTickets.Add(this);
						this._Question_Paper_ID = value.Question_Paper_ID;
					}
					else
					{
						// Clearing the reference resets the key to 0 rather than leaving the old
						// paper's id.
						this._Question_Paper_ID = default(decimal);
					}
					this.SendPropertyChanged("Question");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Examination_HallTicket", Storage="_Examination", ThisKey="Examination_Id", OtherKey="Examination_Id", IsForeignKey=true)]
		public Examination Examination
		{
			get
			{
				return this._Examination.Entity;
			}
			set
			{
				Examination previousValue = this._Examination.Entity;
				if (((previousValue != value) 
							|| (this._Examination.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Examination.Entity = null;
						previousValue.HallTickets.Remove(this);
					}
					this._Examination.Entity = value;
					if ((value != null))
					{
						value.HallTickets.Add(this);
						this._Examination_Id = value.Examination_Id;
					}
					else
					{
						this._Examination_Id = default(decimal);
					}
					this.SendPropertyChanged("Examination");
				}
			}
		}
		
		/// <summary>
		/// The key is Add_ID on this side but Add_Id on Addmission; each name must match the member
		/// on its own class.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_HallTicket", Storage="_Addmission", ThisKey="Add_ID", OtherKey="Add_Id", IsForeignKey=true)]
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
						previousValue.HallTickets.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.HallTickets.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_HallTicket", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.HallTickets.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.HallTickets.Add(this);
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
		/// Raised only when there are subscribers; with none, edits are still applied but nothing
		/// is notified.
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
		/// Runs when a sheet is added to AnswerSheets. It notifies the change on this ticket and
		/// then points the sheet's HallTicket at this ticket, so the sheet's own setter updates its
		/// key.
		/// </summary>
		private void attach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.HallTicket = this;
		}
		
		/// <summary>
		/// Runs on removal and clears the sheet's HallTicket, which leaves the sheet without a
		/// ticket reference.
		/// </summary>
		private void detach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.HallTicket = null;
		}
	}
}
#pragma warning restore 1591
