/*
 * Maps one row of dbo.PollAnswer for LINQ to SQL. Each row links one FeedbackDetail, one chosen
 * PollOption and one Addmission by decimal keys, and each key is mirrored by an EntityRef.
 * Reference setters move the answer between the old and new parent's PollAnswers collections and
 * copy the parent's key into the matching field. Direct key writes are refused once that reference
 * is loaded or assigned. Setters act only on a changed value, raising PropertyChanging with no
 * name before the write and PropertyChanged with the name after it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PollAnswer")]
	public class PollAnswer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every property, so PropertyChanging handlers receive an
		/// empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _PollAnswer_Id;
		
		private decimal _FeedBackDetails_Id;
		
		private decimal _PK_OptionId;
		
		private decimal _Add_Id;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntityRef<FeedbackDetail> _FeedbackDetail;

		private EntityRef<PollOption> _PollOption;

		private EntityRef<Addmission> _Addmission;
		
		public PollAnswer()
		{
			// Default references are neither loaded nor assigned, which is what lets the three key
			// setters accept direct writes on a new answer.
			this._FeedbackDetail = default(EntityRef<FeedbackDetail>);
			this._PollOption = default(EntityRef<PollOption>);
			this._Addmission = default(EntityRef<Addmission>);
		}
		
		/// <summary>
		/// The database generates this identity value on insert, and AutoSync.OnInsert copies it
		/// back into the object afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PollAnswer_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// Throws when the FeedbackDetail reference is already loaded or assigned. For
					// example, after FeedbackDetail = d, the key changes only by assigning another
					// detail.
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
					// Same guard for the chosen option: once PollOption is set or loaded, change
					// PK_OptionId only through that reference.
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
					// Same guard for the admission link: with Addmission loaded or assigned, a
					// different Add_Id throws.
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
				// The second test lets a first assignment through even when it matches the current
				// entity, for example null on a reference that was never loaded.
				if (((previousValue != value) 
							|| (this._FeedbackDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old detail's
						// collection, so a callback that sets it to null again finds nothing to
						// change.
						this._FeedbackDetail.Entity = null;
						previousValue.PollAnswers.Remove(this);
					}
					this._FeedbackDetail.Entity = value;
					if ((value != null))
					{
						value.PollAnswers.Add(this);
						// Copies the detail's FeedBackDetails_Id straight into the field; the
						// FeedBackDetails_Id setter would throw now that the reference is
						// assigned.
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
		
		/// <summary>
		/// This association has no DeleteOnNull, so setting PollOption to null leaves the answer in
		/// place with PK_OptionId 0 rather than deleting it.
		/// </summary>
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
						// Adding to the option's set runs its attach callback, which assigns this
						// same option back to this property. Because the reference is already
						// assigned and equal, that repeated set is skipped, ending the round trip.
						value.PollAnswers.Add(this);
						this._PK_OptionId = value.PK_OptionId;
					}
					else
					{
						// With no option, the key falls back to 0, which leaves the NOT NULL
						// column filled.
						this._PK_OptionId = default(decimal);
					}
					this.SendPropertyChanged("PollOption");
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
				if (((previousValue != value) 
							|| (this._Addmission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Addmission.Entity = null;
						previousValue.PollAnswers.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.PollAnswers.Add(this);
						// Example: an admission whose Add_Id is 40 sets _Add_Id to 40; assigning
						// null afterwards resets it to 0.
						this._Add_Id = value.Add_Id;
					}
					else
					{
						this._Add_Id = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Runs before every field write so a listener can capture the object's state first; with
		/// no subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Carries the property's own name, so subscribers can tell which value changed.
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
