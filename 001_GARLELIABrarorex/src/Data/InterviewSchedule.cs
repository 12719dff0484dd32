/*
 * Maps rows of the dbo.InterviewSchedule table to objects for LINQ to SQL. Each schedule is tied
 * to one Centre and one JobOpening and holds its InterviewScheduleStudentDetail rows. Every scalar
 * setter ignores an equal value. Otherwise it calls the matching Changing hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged with the property name and calls the
 * Changed hook. The Centre and JobOpening setters keep the parent's InterviewSchedules collection
 * and the copied key field in step, and the key setters refuse a new id once the matching
 * reference is loaded or assigned. The attach and detach callbacks given to the EntitySet in the
 * constructor set each child's back-reference as it joins or leaves the set.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InterviewSchedule")]
	public partial class InterviewSchedule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event of every instance, so listeners learn that something is about to change but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _InterviewScheduleId;
		
		private decimal _Centre_Id;
		
		private decimal _JobOpeningId;
		
		private System.DateTime _InterviewDate;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Holds the child rows whose InterviewScheduleId matches this schedule's key; the
		/// constructor creates it with the attach and detach callbacks below.
		/// </summary>
		private EntitySet<InterviewScheduleStudentDetail> _InterviewScheduleStudentDetails;
		
		/// <summary>
		/// Stays an empty EntityRef until a Centre is assigned or loaded; its
		/// HasLoadedOrAssignedValue flag is what locks the Centre_Id setter.
		/// </summary>
		private EntityRef<Centre> _Centre;
		
		private EntityRef<JobOpening> _JobOpening;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// These are hooks for another part of this partial class; a call to one that has no
	/// implementation does nothing.
	/// </summary>
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnInterviewScheduleIdChanging(decimal value);
	partial void OnInterviewScheduleIdChanged();
	partial void OnCentre_IdChanging(decimal value);
	partial void OnCentre_IdChanged();
	partial void OnJobOpeningIdChanging(decimal value);
	partial void OnJobOpeningIdChanged();
	partial void OnInterviewDateChanging(System.DateTime value);
	partial void OnInterviewDateChanged();
	partial void OnLastUpdated_ByChanging(int value);
	partial void OnLastUpdated_ByChanged();
	partial void OnLast_Updated_DateChanging(System.DateTime value);
	partial void OnLast_Updated_DateChanged();
	#endregion
		
		public InterviewSchedule()
		{
			// The callbacks run when a detail is added to or removed from the set, so adding a
			// detail also points that detail back at this schedule.
			this._InterviewScheduleStudentDetails = new EntitySet<InterviewScheduleStudentDetail>(new Action<InterviewScheduleStudentDetail>(this.attach_InterviewScheduleStudentDetails), new Action<InterviewScheduleStudentDetail>(this.detach_InterviewScheduleStudentDetails));
			this._Centre = default(EntityRef<Centre>);
			this._JobOpening = default(EntityRef<JobOpening>);
			// Runs last, so an implementation sees the collection and references already set up.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert writes it back into the
		/// field after an insert, so a new object holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterviewScheduleId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal InterviewScheduleId
		{
			get
			{
				return this._InterviewScheduleId;
			}
			set
			{
				// An equal value returns early, so assigning the current id raises no events and
				// calls no hooks.
				if ((this._InterviewScheduleId != value))
				{
					this.OnInterviewScheduleIdChanging(value);
					// Raised before the field changes, so a change tracker listening to
					// PropertyChanging can record the old state first.
					this.SendPropertyChanging();
					this._InterviewScheduleId = value;
					this.SendPropertyChanged("InterviewScheduleId");
					this.OnInterviewScheduleIdChanged();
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
					// Once a Centre object is loaded or assigned, the id follows that object, so
					// changing the raw id throws ForeignKeyReferenceAlreadyHasValueException;
					// assign Centre instead.
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCentre_IdChanging(value);
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
					this.OnCentre_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobOpeningId", DbType="Decimal(18,0) NOT NULL")]
		public decimal JobOpeningId
		{
			get
			{
				return this._JobOpeningId;
			}
			set
			{
				if ((this._JobOpeningId != value))
				{
					// Same guard as Centre_Id: while JobOpening is loaded or assigned, change the
					// reference, not the id.
					if (this._JobOpening.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobOpeningIdChanging(value);
					this.SendPropertyChanging();
					this._JobOpeningId = value;
					this.SendPropertyChanged("JobOpeningId");
					this.OnJobOpeningIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterviewDate", DbType="DateTime NOT NULL")]
		public System.DateTime InterviewDate
		{
			get
			{
				return this._InterviewDate;
			}
			set
			{
				if ((this._InterviewDate != value))
				{
					this.OnInterviewDateChanging(value);
					this.SendPropertyChanging();
					this._InterviewDate = value;
					this.SendPropertyChanged("InterviewDate");
					this.OnInterviewDateChanged();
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
					this.OnLastUpdated_ByChanging(value);
					this.SendPropertyChanging();
					this._LastUpdated_By = value;
					this.SendPropertyChanged("LastUpdated_By");
					this.OnLastUpdated_ByChanged();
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
					this.OnLast_Updated_DateChanging(value);
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
					this.OnLast_Updated_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InterviewSchedule_InterviewScheduleStudentDetail", Storage="_InterviewScheduleStudentDetails", ThisKey="InterviewScheduleId", OtherKey="InterviewScheduleId")]
		public EntitySet<InterviewScheduleStudentDetail> InterviewScheduleStudentDetails
		{
			get
			{
				return this._InterviewScheduleStudentDetails;
			}
			set
			{
				// Assign refills the existing set from the given sequence rather than replacing
				// the set object, so the attach and detach callbacks still run for members that
				// join or leave.
				this._InterviewScheduleStudentDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_InterviewSchedule", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// Also runs when the reference has never been loaded or assigned, so even
				// assigning null to a fresh object marks the reference as assigned and resets
				// Centre_Id to 0.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the old Centre's collection
						// then calls back into this setter with null, the reference already reads
						// null and is marked assigned, so the condition fails and the call returns
						// at once.
						this._Centre.Entity = null;
						previousValue.InterviewSchedules.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						// If Add calls back into this setter with the same Centre, the condition
						// again finds nothing to change.
						value.InterviewSchedules.Add(this);
						// Written to the field because the Centre_Id setter would throw now that
						// the reference holds a value. For example, assigning a Centre whose
						// Centre_Id is 7 leaves Centre_Id at 7.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// With no Centre, the non-nullable key falls back to 0.
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobOpening_InterviewSchedule", Storage="_JobOpening", ThisKey="JobOpeningId", OtherKey="JobOpeningId", IsForeignKey=true)]
		public JobOpening JobOpening
		{
			get
			{
				return this._JobOpening.Entity;
			}
			set
			{
				// Mirrors the Centre setter: the old JobOpening loses this schedule, the new one
				// gains it, and JobOpeningId is copied from the new one, or reset to 0 for null.
				JobOpening previousValue = this._JobOpening.Entity;
				if (((previousValue != value) 
							|| (this._JobOpening.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobOpening.Entity = null;
						previousValue.InterviewSchedules.Remove(this);
					}
					this._JobOpening.Entity = value;
					if ((value != null))
					{
						value.InterviewSchedules.Add(this);
						this._JobOpeningId = value.JobOpeningId;
					}
					else
					{
						this._JobOpeningId = default(decimal);
					}
					this.SendPropertyChanged("JobOpening");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Checks for subscribers before raising, so with no listener nothing is sent.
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
		
		private void attach_InterviewScheduleStudentDetails(InterviewScheduleStudentDetail entity)
		{
			// Raises PropertyChanging on this schedule before the detail's reference moves, then
			// sets the detail's InterviewSchedule to this instance.
			this.SendPropertyChanging();
			entity.InterviewSchedule = this;
		}
		
		private void detach_InterviewScheduleStudentDetails(InterviewScheduleStudentDetail entity)
		{
			// Raises PropertyChanging here, then clears the detail's InterviewSchedule when it
			// leaves the set.
			this.SendPropertyChanging();
			entity.InterviewSchedule = null;
		}
	}
}
