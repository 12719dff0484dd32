/*
 * Maps rows of dbo.PollOptions for LINQ to SQL. Each option belongs to one Poll through FK_PollId
 * and owns a PollAnswers collection. Assigning Poll moves the option between polls' PollOptions
 * collections and copies the poll's PK_PollId into FK_PollId. Once Poll is loaded or assigned,
 * FK_PollId rejects direct changes. Adding a PollAnswer to PollAnswers points that answer's
 * PollOption at this option through the attach callback.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SolraBex
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PollOptions")]
	public class PollOption : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(System.String.Empty);
		
		private decimal _PK_OptionId;
		
		private decimal _FK_PollId;
		
		private string _Answer;
		
		/// <summary>
		/// Nullable, so an option may have no Marks value, stored as a database NULL.
		/// </summary>
		private System.Nullable<int> _Marks;
		
		private EntitySet<PollAnswer> _PollAnswers;
		
		private EntityRef<Poll> _Poll;
		
		public PollOption()
		{
			// The callbacks keep each answer's PollOption reference matched to its membership in
			// this set.
			this._PollAnswers = new EntitySet<PollAnswer>(new Action<PollAnswer>(this.attach_PollAnswers), new Action<PollAnswer>(this.detach_PollAnswers));
			this._Poll = default(EntityRef<Poll>);
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_OptionId", AutoSync = AutoSync.OnInsert, DbType = "Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public decimal PK_OptionId
		{
			get
			{
				return this._PK_OptionId;
			}
			set
			{
				if ((this._PK_OptionId != value))
				{
					this.SendPropertyChanging();
					this._PK_OptionId = value;
					this.SendPropertyChanged("PK_OptionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FK_PollId", DbType="Decimal(18,0) NOT NULL")]
		public decimal FK_PollId
		{
			get
			{
				return this._FK_PollId;
			}
			set
			{
				if ((this._FK_PollId != value))
				{
					// Throws on a different value once a Poll is loaded or assigned, since the key
					// then has to follow that Poll.
					if (this._Poll.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FK_PollId = value;
					this.SendPropertyChanged("FK_PollId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Answer", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PollOption_PollAnswer", Storage = "_PollAnswers", ThisKey = "PK_OptionId", OtherKey = "PK_OptionId")]
		public EntitySet<PollAnswer> PollAnswers
		{
			get
			{
				return this._PollAnswers;
			}
			set
			{
				// Assign refills the existing set, so its attach and detach callbacks keep running
				// for the new items.
				this._PollAnswers.Assign(value);
			}
		}

        /// <summary>
        /// With DeleteOnNull, LINQ to SQL deletes this option on submit when its Poll is set to
        /// null. DeleteRule is used only when LINQ to SQL creates the database schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Poll_PollOption", Storage = "_Poll", ThisKey = "FK_PollId", OtherKey = "PK_PollId", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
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
						// Cleared before removal from the old poll's PollOptions, so a callback
						// into this setter finds nothing to change.
						this._Poll.Entity = null;
						previousValue.PollOptions.Remove(this);
					}
					this._Poll.Entity = value;
					if ((value != null))
					{
						value.PollOptions.Add(this);
						// The key names differ: this option's FK_PollId takes the poll's
						// PK_PollId. It is written to the field because the FK_PollId setter would
						// now throw; a Poll with PK_PollId 3 gives FK_PollId 3.
						this._FK_PollId = value.PK_PollId;
					}
					else
					{
						this._FK_PollId = default(decimal);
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
			// Runs when an answer is added to PollAnswers and points it back at this option; the
			// detach callback below sets it to null on removal.
			entity.PollOption = this;
		}
		
		private void detach_PollAnswers(PollAnswer entity)
		{
			this.SendPropertyChanging();
			entity.PollOption = null;
		}
	}
}
