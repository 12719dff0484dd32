/*
 * Maps the dbo.JobDesignation table for LINQ to SQL, holding a designation's name, its centre key
 * and audit fields, plus links to its centre and its job openings. Each column setter skips equal
 * values, calls its partial Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged with the property name and then calls the Changed hook, so change tracking sees
 * the old state before the write. The Centre property and the JobOpenings set keep both ends of
 * each association in step: assigning a centre moves this row between centres' JobDesignations
 * collections, and adding or removing an opening sets or clears that opening's JobDesignation.
 */
#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobDesignation")]
	public partial class JobDesignation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance, so PropertyChanging is always raised with an empty property
		/// name, which tells listeners only that some part of the entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _JobDesignationId;
		
		private decimal _Centre_Id;
		
		private string _JobDesignationName;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Openings that point at this designation; the constructor wires add and remove callbacks
		/// so membership changes update each opening's back reference.
		/// </summary>
		private EntitySet<JobOpening> _JobOpenings;
		
		/// <summary>
		/// Holds the related centre; HasLoadedOrAssignedValue turns true once it has been loaded or
		/// set, and from then on it locks Centre_Id.
		/// </summary>
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks; when no other part of the class implements one, the call to it is
		/// dropped, so each costs nothing by default.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnJobDesignationIdChanging(decimal value);
		partial void OnJobDesignationIdChanged();
		partial void OnCentre_IdChanging(decimal value);
		partial void OnCentre_IdChanged();
		partial void OnJobDesignationNameChanging(string value);
		partial void OnJobDesignationNameChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public JobDesignation()
		{
			// These callbacks run when an opening is added to or removed from this set.
			this._JobOpenings = new EntitySet<JobOpening>(new Action<JobOpening>(this.attach_JobOpenings), new Action<JobOpening>(this.detach_JobOpenings));
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled by the database; AutoSync.OnInsert reads the new value back into
		/// this field after the row is inserted, so a new entity shows 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDesignationId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal JobDesignationId
		{
			get
			{
				return this._JobDesignationId;
			}
			set
			{
				if ((this._JobDesignationId != value))
				{
					this.OnJobDesignationIdChanging(value);
					this.SendPropertyChanging();
					this._JobDesignationId = value;
					this.SendPropertyChanged("JobDesignationId");
					this.OnJobDesignationIdChanged();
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
					// Once the Centre reference is loaded or assigned the raw key can no longer
					// change here; change the centre through the Centre property, which rewrites
					// this field itself.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDesignationName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string JobDesignationName
		{
			get
			{
				return this._JobDesignationName;
			}
			set
			{
				if ((this._JobDesignationName != value))
				{
					this.OnJobDesignationNameChanging(value);
					this.SendPropertyChanging();
					this._JobDesignationName = value;
					this.SendPropertyChanged("JobDesignationName");
					this.OnJobDesignationNameChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobDesignation_JobOpening", Storage="_JobOpenings", ThisKey="JobDesignationId", OtherKey="JobDesignationId")]
		public EntitySet<JobOpening> JobOpenings
		{
			get
			{
				return this._JobOpenings;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// collection, so the callbacks wired in the constructor stay in place.
				this._JobOpenings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_JobDesignation", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// Runs when the centre differs or the reference has never been loaded or assigned,
				// so even a first assignment of null counts and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is cleared first so this row no longer points at the old
						// centre while it is taken out of that centre's JobDesignations.
						this._Centre.Entity = null;
						previousValue.JobDesignations.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.JobDesignations.Add(this);
						// The key is copied straight into the field, e.g. assigning a centre with
						// Centre_Id 7 sets Centre_Id to 7 without its setter, so no Centre_Id
						// events fire; assigning null resets it to 0.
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
		/// Called before each write by the setters and by the opening callbacks; does nothing when
		/// nobody listens.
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
		/// Runs when an opening enters JobOpenings, pointing that opening back at this designation.
		/// </summary>
		private void attach_JobOpenings(JobOpening entity)
		{
			this.SendPropertyChanging();
			entity.JobDesignation = this;
		}
		
		/// <summary>
		/// Runs when an opening leaves the set; clearing its JobDesignation breaks the back
		/// reference.
		/// </summary>
		private void detach_JobOpenings(JobOpening entity)
		{
			this.SendPropertyChanging();
			entity.JobDesignation = null;
		}
	}
}
#pragma warning restore 1591
