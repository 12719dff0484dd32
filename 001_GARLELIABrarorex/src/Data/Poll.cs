/*
 * Maps a Poll row in dbo.Polls as a LINQ to SQL entity that the data context can track for
 * changes. Each column setter does nothing when the value is unchanged; otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. The
 * FeedbackDetails and PollOptions sets run attach and detach callbacks that set or clear each
 * child's Poll reference. The Centre property keeps the centre's Polls collection and the
 * Centre_Id key consistent with the referenced centre.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace GARLELIA.Brarorex.Data
{
	[Table(Name = "dbo.Polls")]
	public class Poll : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so no object is allocated per change, but listeners cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private decimal _PK_PollId;

		private string _Question;

		private int _Marks;

		private bool _Active;

		private int _LastUpdated_By;

		private System.DateTime _Last_Updated_Date;

		private decimal _Centre_Id;

		private EntitySet<FeedbackDetail> _FeedbackDetails;

		private EntitySet<PollOption> _PollOptions;

		private EntityRef<Centre> _Centre;

		#region Constructor

		public Poll()
		{
			// The sets call these callbacks as items are added or removed, including through
			// Assign, so each child's back-reference to this poll stays in step with the
			// collection.
			this._FeedbackDetails = new EntitySet<FeedbackDetail>(new Action<FeedbackDetail>(this.attach_FeedbackDetails),
				new Action<FeedbackDetail>(this.detach_FeedbackDetails));
			this._PollOptions = new EntitySet<PollOption>(new Action<PollOption>(this.attach_PollOptions),
				new Action<PollOption>(this.detach_PollOptions));
			// A default EntityRef has no loaded or assigned value, so Centre_Id can be set freely
			// until a Centre is loaded or assigned.
			this._Centre = default(EntityRef<Centre>);
		}

		#endregion

		/// <summary>
		/// The database identity column supplies the key, and AutoSync.OnInsert copies the
		/// generated value back into this field after the insert.
		/// </summary>
		[Column(Storage = "_PK_PollId", AutoSync = AutoSync.OnInsert, DbType = "Decimal(18,0) NOT NULL IDENTITY",
			IsPrimaryKey = true, IsDbGenerated = true)]
		public decimal PK_PollId
		{
			get { return this._PK_PollId; }
			set
			{
				// Assigning an equal value raises no events, so the change tracker does not see
				// the poll as modified.
				if ((this._PK_PollId != value))
				{
					this.SendPropertyChanging();
					this._PK_PollId = value;
					this.SendPropertyChanged("PK_PollId");
				}
			}
		}

		[Column(Storage = "_Question", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
		public string Question
		{
			get { return this._Question; }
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

		[Column(Storage = "_Marks", DbType = "Int NOT NULL")]
		public int Marks
		{
			get { return this._Marks; }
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

		[Column(Storage = "_Active", DbType = "Bit NOT NULL")]
		public bool Active
		{
			get { return this._Active; }
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}

		[Column(Storage = "_LastUpdated_By", DbType = "Int NOT NULL")]
		public int LastUpdated_By
		{
			get { return this._LastUpdated_By; }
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

		[Column(Storage = "_Last_Updated_Date", DbType = "DateTime NOT NULL")]
		public System.DateTime Last_Updated_Date
		{
			get { return this._Last_Updated_Date; }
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

		[Column(Storage = "_Centre_Id", DbType = "Decimal(18,0) NOT NULL")]
		public decimal Centre_Id
		{
			get { return this._Centre_Id; }
			set
			{
				if ((this._Centre_Id != value))
				{
					// Once a Centre object is loaded or assigned, the key can only change through
					// the Centre property, so Centre_Id and the referenced centre cannot disagree.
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

		[Association(Name = "Poll_FeedbackDetail", Storage = "_FeedbackDetails", ThisKey = "PK_PollId", OtherKey = "PK_PollId")]
		public EntitySet<FeedbackDetail> FeedbackDetails
		{
			get { return this._FeedbackDetails; }
			set { this._FeedbackDetails.Assign(value); }
		}

		[Association(Name = "Poll_PollOption", Storage = "_PollOptions", ThisKey = "PK_PollId", OtherKey = "FK_PollId")]
		public EntitySet<PollOption> PollOptions
		{
			get { return this._PollOptions; }
			set { this._PollOptions.Assign(value); }
		}

		[Association(Name = "Centre_Poll", Storage = "_Centre", ThisKey = "Centre_Id", OtherKey = "Centre_Id", IsForeignKey = true)]
		public Centre Centre
		{
			get { return this._Centre.Entity; }
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The second test lets the first assignment go through even when the reference is
				// still null. For example, assigning null to a fresh poll still resets Centre_Id
				// to 0 and raises both events.
				if (((previousValue != value)
				     || (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If that removal sets this poll's
						// Centre again, the setter finds the value already null and stops there.
						this._Centre.Entity = null;
						previousValue.Polls.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Polls.Add(this);
						// The field is written directly because the Centre_Id setter would throw
						// now that the reference holds an assigned value.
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
				// The change tracker is told before the store happens, so it can still read the
				// property's old value.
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

		private void attach_FeedbackDetails(FeedbackDetail entity)
		{
			this.SendPropertyChanging();
			// This points the added detail back at this poll; the detach callback below clears
			// that pointer when the detail is removed.
			entity.Poll = this;
		}

		private void detach_FeedbackDetails(FeedbackDetail entity)
		{
			this.SendPropertyChanging();
			entity.Poll = null;
		}

		private void attach_PollOptions(PollOption entity)
		{
			this.SendPropertyChanging();
			entity.Poll = this;
		}

		private void detach_PollOptions(PollOption entity)
		{
			this.SendPropertyChanging();
			entity.Poll = null;
		}
	}
}
