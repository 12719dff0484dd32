/*
 * Maps rows of the dbo.Feedback table to Feedback objects for LINQ to SQL and keeps both ends of
 * its two relationships in step in memory. Each column setter ignores values equal to the current
 * one. For a real change it raises PropertyChanging, writes the field, then raises PropertyChanged
 * with the property name, so a change tracker sees the old state before it is lost. The Centre
 * reference and the Centre_Id key share state: assigning Centre rewrites Centre_Id, and once
 * Centre holds a value, Centre_Id can no longer be changed directly. The FeedbackDetails
 * collection calls back into this class as items are added or removed.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Feedback")]
	public class Feedback : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// call, so that event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(System.String.Empty);
		
		private decimal _FeedbackForm_Id;
		
		private string _FeedbackForm_Name;
		
		private decimal _Centre_Id;
		
		private System.DateTime _ActiveDate;
		
		private System.Nullable<System.DateTime> _ActiveTill;
		
		private System.Nullable<char> _FeedbackType;
		
		private bool _IsActive;

        private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<FeedbackDetail> _FeedbackDetails;
		
		private EntityRef<Centre> _Centre;
		
		public Feedback()
		{
			// These callbacks run when a detail is added to or removed from the set; they keep
			// each detail's Feedback reference matched to its membership.
			this._FeedbackDetails = new EntitySet<FeedbackDetail>(new Action<FeedbackDetail>(this.attach_FeedbackDetails), new Action<FeedbackDetail>(this.detach_FeedbackDetails));
			// Starts with no loaded or assigned Centre, which is what lets Centre_Id be set
			// directly until a Centre is assigned.
			this._Centre = default(EntityRef<Centre>);
		}

        /// <summary>
        /// IsDbGenerated on an IDENTITY column means the database picks the key, and
        /// AutoSync.OnInsert reads it back into this property after the row is inserted; before
        /// that it stays 0 unless set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FeedbackForm_Id", AutoSync = AutoSync.OnInsert, DbType = "Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public decimal FeedbackForm_Id
		{
			get
			{
				return this._FeedbackForm_Id;
			}
			set
			{
				if ((this._FeedbackForm_Id != value))
				{
					this.SendPropertyChanging();
					this._FeedbackForm_Id = value;
					this.SendPropertyChanged("FeedbackForm_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedbackForm_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FeedbackForm_Name
		{
			get
			{
				return this._FeedbackForm_Name;
			}
			set
			{
				if ((this._FeedbackForm_Name != value))
				{
					this.SendPropertyChanging();
					this._FeedbackForm_Name = value;
					this.SendPropertyChanged("FeedbackForm_Name");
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
					// Once a Centre object is loaded or assigned, the key must change through the
					// Centre property so the two cannot disagree; a different number here then
					// throws.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActiveDate", DbType="DateTime NOT NULL")]
		public System.DateTime ActiveDate
		{
			get
			{
				return this._ActiveDate;
			}
			set
			{
				if ((this._ActiveDate != value))
				{
					this.SendPropertyChanging();
					this._ActiveDate = value;
					this.SendPropertyChanged("ActiveDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActiveTill", DbType="DateTime")]
		public System.Nullable<System.DateTime> ActiveTill
		{
			get
			{
				return this._ActiveTill;
			}
			set
			{
				// Lifted comparison on nullable values: null equals null, so clearing an already
				// empty ActiveTill raises no events.
				if ((this._ActiveTill != value))
				{
					this.SendPropertyChanging();
					this._ActiveTill = value;
					this.SendPropertyChanged("ActiveTill");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedbackType", DbType="Char(1)")]
		public System.Nullable<char> FeedbackType
		{
			get
			{
				return this._FeedbackType;
			}
			set
			{
				if ((this._FeedbackType != value))
				{
					this.SendPropertyChanging();
					this._FeedbackType = value;
					this.SendPropertyChanged("FeedbackType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Feedback_FeedbackDetail", Storage = "_FeedbackDetails", ThisKey = "FeedbackForm_Id", OtherKey = "FeedbackForm_Id")]
		public EntitySet<FeedbackDetail> FeedbackDetails
		{
			get
			{
				return this._FeedbackDetails;
			}
			set
			{
				// Assign replaces the contents of the existing set, not the set itself, so the
				// attach and detach callbacks stay wired up.
				this._FeedbackDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Feedback", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The second condition lets the first assignment through even when it matches the
				// current value, such as null on a new object, so the reference is recorded as
				// assigned.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old Centre's Feedbacks, so if that
						// removal calls back into this setter, the guard above sees no change and
						// does nothing.
						this._Centre.Entity = null;
						previousValue.Feedbacks.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Feedbacks.Add(this);
						// Written to the field because the Centre_Id setter would now throw, the
						// reference being assigned already; assigning a Centre whose Centre_Id is
						// 7 makes this Centre_Id 7.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// Setting Centre to null leaves Centre_Id at 0.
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
		/// Called by the FeedbackDetails set when a detail is added; points that detail back at
		/// this feedback.
		/// </summary>
		private void attach_FeedbackDetails(FeedbackDetail entity)
		{
			this.SendPropertyChanging();
			entity.Feedback = this;
		}
		
		/// <summary>
		/// Called when a detail leaves the set; clears the detail's Feedback reference.
		/// </summary>
		private void detach_FeedbackDetails(FeedbackDetail entity)
		{
			this.SendPropertyChanging();
			entity.Feedback = null;
		}
	}
}
