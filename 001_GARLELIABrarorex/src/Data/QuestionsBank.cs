/*
 * Maps one row of the dbo.QuestionsBank table to an object that LINQ to SQL can track: a
 * question's text, options A to D, answer, marks, image and disabled flag. Every setter raises
 * PropertyChanging before storing a new value and PropertyChanged after it, so a change tracker
 * can record the old state before the write. Two foreign keys, ModuleId and Type_Id, are paired
 * with Module and QuestionType references; assigning a reference also rewrites the matching key.
 * The AnserSheet_Details set keeps each child's QuestionsBank back-reference in step through the
 * attach and detach callbacks.
 */
#pragma warning restore 1591

namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QuestionsBank")]
	public class QuestionsBank : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Question_ID;
		
		private System.Nullable<decimal> _ModuleId;
		
		private string _Question;
		
		private string _A;
		
		private string _B;
		
		private string _C;
		
		private string _D;
		
		private string _Answer;
		
		private System.Nullable<int> _Marks;
		
		private System.Nullable<decimal> _Type_Id;
		
		private System.Data.Linq.Binary _QuestionImage;
		
		private System.Nullable<bool> _IsDisable;
		
		private EntitySet<AnserSheet_Detail> _AnserSheet_Details;
		
		private EntityRef<Module> _Module;
	
		private EntityRef<QuestionType> _QuestionType;
		
		public QuestionsBank()
		{
			this._QuestionType = default(EntityRef<QuestionType>);
			// The callbacks run when a detail is added to or removed from this set, and they set
			// or clear that detail's QuestionsBank reference.
			this._AnserSheet_Details = new EntitySet<AnserSheet_Detail>(new Action<AnserSheet_Detail>(this.attach_AnserSheet_Details), new Action<AnserSheet_Detail>(this.detach_AnserSheet_Details));
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false
			// until something is loaded or assigned.
			this._Module = default(EntityRef<Module>);
		}

		/// <summary>
		/// The key is an identity column filled in by the database, and AutoSync.OnInsert reads the
		/// generated value back into this field after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Question_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Question_ID
		{
			get
			{
				return this._Question_ID;
			}
			set
			{
				// Events fire only on a real change: setting 5 when the field already holds 5 does
				// nothing.
				if ((this._Question_ID != value))
				{
					this.SendPropertyChanging();
					this._Question_ID = value;
					this.SendPropertyChanged("Question_ID");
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
					// Once the Module reference is loaded or assigned, the key cannot be edited
					// directly and must be changed by assigning Module instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Question", DbType="NVarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Question = value;
					this.SendPropertyChanged("Question");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A", DbType="NVarChar(MAX)")]
		public string A
		{
			get
			{
				return this._A;
			}
			set
			{
				if ((this._A != value))
				{
					this.SendPropertyChanging();
					this._A = value;
					this.SendPropertyChanged("A");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B", DbType="NVarChar(MAX)")]
		public string B
		{
			get
			{
				return this._B;
			}
			set
			{
				if ((this._B != value))
				{
					this.SendPropertyChanging();
					this._B = value;
					this.SendPropertyChanged("B");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C", DbType="NVarChar(MAX)")]
		public string C
		{
			get
			{
				return this._C;
			}
			set
			{
				if ((this._C != value))
				{
					this.SendPropertyChanging();
					this._C = value;
					this.SendPropertyChanged("C");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D", DbType="NVarChar(MAX)")]
		public string D
		{
			get
			{
				return this._D;
			}
			set
			{
				if ((this._D != value))
				{
					this.SendPropertyChanging();
					this._D = value;
					this.SendPropertyChanged("D");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Answer", DbType="NVarChar(500)")]
		public string Answer
		{
			get
			{
				return this._Answer;
			}
			set
			{
				if ((this._Answer != value))
				{
					this.SendPropertyChanging();
					this._Answer = value;
					this.SendPropertyChanged("Answer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marks", DbType="Int")]
		public System.Nullable<int> Marks
		{
			get
			{
				return this._Marks;
			}
			set
			{
				if ((this._Marks != value))
				{
					this.SendPropertyChanging();
					this._Marks = value;
					this.SendPropertyChanged("Marks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Type_Id
		{
			get
			{
				return this._Type_Id;
			}
			set
			{
				if ((this._Type_Id != value))
				{
					this.SendPropertyChanging();
					this._Type_Id = value;
					this.SendPropertyChanged("Type_Id");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this image column out of the optimistic concurrency comparison
		/// done on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuestionImage", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary QuestionImage
		{
			get
			{
				return this._QuestionImage;
			}
			set
			{
				if ((this._QuestionImage != value))
				{
					this.SendPropertyChanging();
					this._QuestionImage = value;
					this.SendPropertyChanged("QuestionImage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDisable", DbType="Bit")]
		public System.Nullable<bool> IsDisable
		{
			get
			{
				return this._IsDisable;
			}
			set
			{
				if ((this._IsDisable != value))
				{
					this.SendPropertyChanging();
					this._IsDisable = value;
					this.SendPropertyChanged("IsDisable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QuestionsBank_AnserSheet_Detail", Storage="_AnserSheet_Details", ThisKey="Question_ID", OtherKey="Question_Id")]
		public EntitySet<AnserSheet_Detail> AnserSheet_Details
		{
			get
			{
				return this._AnserSheet_Details;
			}
			set
			{
				// Assign replaces the set's contents, and the attach and detach callbacks run for
				// the entities that are added or removed.
				this._AnserSheet_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_QuestionsBank", Storage="_Module", ThisKey="ModuleId", OtherKey="ModuleId", IsForeignKey=true)]
		public Module Module
		{
			get
			{
				return this._Module.Entity;
			}
			set
			{
				Module previousValue = this._Module.Entity;
				// Also runs when the reference has never been loaded or assigned, so assigning
				// null to an unloaded reference still counts as an assignment.
				if (((previousValue != value) 
							|| (this._Module.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old module's collection is updated,
						// so this entity no longer points at that module during the Remove.
						this._Module.Entity = null;
						previousValue.QuestionsBanks.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.QuestionsBanks.Add(this);
						// Assigning a Module whose ModuleId is 7 sets the key to 7 by writing the
						// field directly. This skips the ModuleId setter and its exception, and
						// raises no separate ModuleId event.
						this._ModuleId = value.ModuleId;
					}
					else
					{
						// With no module, the foreign key becomes null.
						this._ModuleId = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Module");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="QuestionType_QuestionsBank", Storage="_QuestionType", ThisKey="Type_Id", OtherKey="Type_Id", IsForeignKey=true)]
		public QuestionType QuestionType
		{
			get
			{
				return this._QuestionType.Entity;
			}
			set
			{
				QuestionType previousValue = this._QuestionType.Entity;
				// Same pattern as Module: unlink from the old type's QuestionsBanks, link to the
				// new one, then copy Type_Id or clear it.
				if (((previousValue != value) 
							|| (this._QuestionType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._QuestionType.Entity = null;
						previousValue.QuestionsBanks.Remove(this);
					}
					this._QuestionType.Entity = value;
					if ((value != null))
					{
						value.QuestionsBanks.Add(this);
						// Copies the type's key into the field directly, so Type_Id matches the
						// assigned QuestionType without raising its own events.
						this._Type_Id = value.Type_Id;
					}
					else
					{
						this._Type_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("QuestionType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write so that subscribers can capture the entity's state as it
		/// was before the change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event-args object is built on each call because it carries the name of the changed
		/// property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this question before the detail's reference is pointed here,
		/// so the tracker notices the relationship change.
		/// </summary>
		private void attach_AnserSheet_Details(AnserSheet_Detail entity)
		{
			this.SendPropertyChanging();
			entity.QuestionsBank = this;
		}
		
		private void detach_AnserSheet_Details(AnserSheet_Detail entity)
		{
			this.SendPropertyChanging();
			// Clearing the back-reference detaches the removed detail from this question.
			entity.QuestionsBank = null;
		}
	}
}
#pragma warning restore 1591
