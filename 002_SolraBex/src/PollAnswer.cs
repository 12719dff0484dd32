/*
 * Maps rows of dbo.PollAnswer for LINQ to SQL, linking one answer to three parent objects through
 * a numeric key and an object reference for each: Add_Id with Addmission, PK_OptionId with
 * PollOption, and FeedBackDetails_Id with FeedbackDetail. Each pair shares state. Assigning the
 * reference copies the parent's key into the field, and once a reference is loaded or assigned,
 * its key setter throws on a different value. Each reference setter also removes this answer from
 * the old parent's PollAnswers and adds it to the new parent's, so both sides agree in memory.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PollAnswer")]
	public class PollAnswer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty name; PropertyChanging listeners are not told
		/// which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(System.String.Empty);
		
		private decimal _PollAnswer_Id;
		
		private decimal _FeedBackDetails_Id;
		
		private decimal _PK_OptionId;
		
		private decimal _Add_Id;

        private System.DateTime _Last_Updated_Date;
		
		private EntityRef<Addmission> _Addmission;
		
		private EntityRef<PollOption> _PollOption;
		
		private EntityRef<FeedbackDetail> _FeedbackDetail;
		
		public PollAnswer()
		{
			// All three references start empty, so the three key properties can be set directly on
			// a new answer until a parent object is assigned.
			this._Addmission = default(EntityRef<Addmission>);
			this._PollOption = default(EntityRef<PollOption>);
			this._FeedbackDetail = default(EntityRef<FeedbackDetail>);
		}

        /// <summary>
        /// The database assigns this identity key, and AutoSync.OnInsert copies it back after
        /// insert; until then it stays 0 unless set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PollAnswer_Id", AutoSync = AutoSync.OnInsert, DbType = "Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public decimal PollAnswer_Id
		{
			get
			{
				return this._PollAnswer_Id;
			}
			set
			{
				if ((this._PollAnswer_Id != value))
				{
					this.SendPropertyChanging();
					this._PollAnswer_Id = value;
					this.SendPropertyChanged("PollAnswer_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedBackDetails_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal FeedBackDetails_Id
		{
			get
			{
				return this._FeedBackDetails_Id;
			}
			set
			{
				if ((this._FeedBackDetails_Id != value))
				{
					// Throws when the FeedbackDetail reference is loaded or assigned, because the
					// key must then change through that reference.
					if (this._FeedbackDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FeedBackDetails_Id = value;
					this.SendPropertyChanged("FeedBackDetails_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_OptionId", DbType="Decimal(18,0) NOT NULL")]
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
					// Same rule for the PollOption reference.
					if (this._PollOption.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PK_OptionId = value;
					this.SendPropertyChanged("PK_OptionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Add_Id
		{
			get
			{
				return this._Add_Id;
			}
			set
			{
				if ((this._Add_Id != value))
				{
					// Same rule for the Addmission reference.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_PollAnswer", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true)]
		public Addmission Addmission
		{
			get
			{
				return this._Addmission.Entity;
			}
			set
			{
				Addmission previousValue = this._Addmission.Entity;
				// Passes on a real change, or on the first assignment of any value even if it
				// equals the current empty reference, so that the reference is recorded as
				// assigned.
				if (((previousValue != value) 
							|| (this._Addmission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old parent's PollAnswers.Remove so that, if the
						// removal calls back into this setter, the guard sees no change.
						this._Addmission.Entity = null;
						previousValue.PollAnswers.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.PollAnswers.Add(this);
						// Written to the field, not through Add_Id, whose setter would throw now
						// that the reference is assigned; an Addmission with Add_Id 12 gives this
						// answer Add_Id 12.
						this._Add_Id = value.Add_Id;
					}
					else
					{
						// A null parent leaves Add_Id at 0.
						this._Add_Id = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PollOption_PollAnswer", Storage="_PollOption", ThisKey="PK_OptionId", OtherKey="PK_OptionId", IsForeignKey=true)]
		public PollOption PollOption
		{
			get
			{
				return this._PollOption.Entity;
			}
			set
			{
				PollOption previousValue = this._PollOption.Entity;
				if (((previousValue != value) 
							|| (this._PollOption.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PollOption.Entity = null;
						previousValue.PollAnswers.Remove(this);
					}
					this._PollOption.Entity = value;
					if ((value != null))
					{
						value.PollAnswers.Add(this);
						// Copies the option's primary key PK_OptionId into this answer's foreign
						// key of the same name.
						this._PK_OptionId = value.PK_OptionId;
					}
					else
					{
						this._PK_OptionId = default(decimal);
					}
					this.SendPropertyChanged("PollOption");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FeedbackDetail_PollAnswer", Storage="_FeedbackDetail", ThisKey="FeedBackDetails_Id", OtherKey="FeedBackDetails_Id", IsForeignKey=true)]
		public FeedbackDetail FeedbackDetail
		{
			get
			{
				return this._FeedbackDetail.Entity;
			}
			set
			{
				FeedbackDetail previousValue = this._FeedbackDetail.Entity;
				if (((previousValue != value) 
							|| (this._FeedbackDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FeedbackDetail.Entity = null;
						previousValue.PollAnswers.Remove(this);
					}
					this._FeedbackDetail.Entity = value;
					if ((value != null))
					{
						value.PollAnswers.Add(this);
						// Copies the detail's FeedBackDetails_Id; assigning null instead sets the
						// key to 0.
						this._FeedBackDetails_Id = value.FeedBackDetails_Id;
					}
					else
					{
						this._FeedBackDetails_Id = default(decimal);
					}
					this.SendPropertyChanged("FeedbackDetail");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each change; does nothing when no listener is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is written, with the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
