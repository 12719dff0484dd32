/*
 * Maps one row of dbo.PollOptions: an answer text and optional marks that belong to one Poll, plus
 * the set of PollAnswer rows that chose this option. The PollAnswers EntitySet is wired to attach
 * and detach callbacks that set each answer's PollOption reference. Because of this, adding to or
 * removing from the collection, and assigning the reference from the answer side, both keep the
 * two ends and the answer's PK_OptionId key in step.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PollOptions")]
	public class PollOption : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _PK_OptionId;
		
		private decimal _FK_PollId;
		
		private string _Answer;
		
		/// <summary>
		/// Nullable because the Marks column allows NULL. The != test treats null and a number as
		/// different, so a change between them raises both events.
		/// </summary>
		private System.Nullable<int> _Marks;
		
		private EntitySet<PollAnswer> _PollAnswers;

		private EntityRef<Poll> _Poll;
		
		public PollOption()
		{
			// The callbacks run when answers are added to or removed from the set, including
			// through Assign in the PollAnswers setter.
			this._PollAnswers = new EntitySet<PollAnswer>(new Action<PollAnswer>(this.attach_PollAnswers), new Action<PollAnswer>(this.detach_PollAnswers));
			this._Poll = default(EntityRef<Poll>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_OptionId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		/// <summary>
		/// CanBeNull=false and VarChar(100) describe the column only; the setter itself checks
		/// neither null nor length.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PollOption_PollAnswer", Storage="_PollAnswers", ThisKey="PK_OptionId", OtherKey="PK_OptionId")]
		public EntitySet<PollAnswer> PollAnswers
		{
			get
			{
				return this._PollAnswers;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the callbacks wired in the constructor keep running for each item.
				this._PollAnswers.Assign(value);
			}
		}
		
		/// <summary>
		/// FK_PollId joins to the poll's PK_PollId. DeleteOnNull deletes this option on submit when
		/// Poll is set to null, and the CASCADE rule removes options with their poll in the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Poll_PollOption", Storage="_Poll", ThisKey="FK_PollId", OtherKey="PK_PollId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.PollOptions.Remove(this);
					}
					this._Poll.Entity = value;
					if ((value != null))
					{
						value.PollOptions.Add(this);
						// Copies the poll's PK_PollId, for example 12, into FK_PollId directly,
						// because the FK_PollId setter would throw now that the reference is
						// assigned.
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

		/// <summary>
		/// Runs when an answer joins PollAnswers. It raises this option's changing event, then
		/// points the answer here, which also sets the answer's PK_OptionId to this option's key.
		/// </summary>
		private void attach_PollAnswers(PollAnswer entity)
		{
			this.SendPropertyChanging();
			entity.PollOption = this;
		}

		/// <summary>
		/// Runs when an answer leaves PollAnswers. Setting the answer's reference to null resets
		/// its PK_OptionId to 0; the answer itself is not deleted, because its PollOption
		/// association has no DeleteOnNull.
		/// </summary>
		private void detach_PollAnswers(PollAnswer entity)
		{
			this.SendPropertyChanging();
			entity.PollOption = null;
		}
	}
}
