/*
 * Maps one row of dbo.Area to an object LINQ to SQL can track, tying each area to one Centre and
 * to the Enquiry rows that carry its AreaId. Every scalar setter keeps one order: return if the
 * value is unchanged, call the Changing hook, raise PropertyChanging, store, raise
 * PropertyChanged, call the Changed hook. The Centre property and the Enquiries set keep both ends
 * of each link in step, and Centre_Id can be set directly only while the Centre reference holds
 * nothing.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Area")]
	public partial class Area : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event; its empty name says only that
		/// the object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key filled by the database on insert and copied back by AutoSync, so it reads 0
		/// on a new, unsaved Area.
		/// </summary>
		private decimal _AreaId;
		
		private string _AreaName;
		
		private decimal _Centre_Id;
		
		private int _LastUpdated_By;
		
		/// <summary>
		/// A default DateTime (year 1) is below the earliest value SQL DateTime can hold (1753), so
		/// this must be set before the row is saved.
		/// </summary>
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// The set calls attach_Enquiries or detach_Enquiries whenever an Enquiry is added or
		/// removed.
		/// </summary>
		private EntitySet<Enquiry> _Enquiries;
		
		private EntityRef<Centre> _Centre;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// Optional hooks another part of this partial class may implement; a call to one left
	/// unimplemented does nothing.
	/// </summary>
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnAreaIdChanging(decimal value);
	partial void OnAreaIdChanged();
	partial void OnAreaNameChanging(string value);
	partial void OnAreaNameChanged();
	partial void OnCentre_IdChanging(decimal value);
	partial void OnCentre_IdChanged();
	partial void OnLastUpdated_ByChanging(int value);
	partial void OnLastUpdated_ByChanged();
	partial void OnLast_Updated_DateChanging(System.DateTime value);
	partial void OnLast_Updated_DateChanged();
	#endregion
		
		public Area()
		{
			this._Enquiries = new EntitySet<Enquiry>(new Action<Enquiry>(this.attach_Enquiries), new Action<Enquiry>(this.detach_Enquiries));
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal AreaId
		{
			get
			{
				return this._AreaId;
			}
			set
			{
				// Equal values return early, so reassigning the current key raises no events and
				// calls no hooks.
				if ((this._AreaId != value))
				{
					this.OnAreaIdChanging(value);
					this.SendPropertyChanging();
					this._AreaId = value;
					this.SendPropertyChanged("AreaId");
					this.OnAreaIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string AreaName
		{
			get
			{
				return this._AreaName;
			}
			set
			{
				if ((this._AreaName != value))
				{
					this.OnAreaNameChanging(value);
					this.SendPropertyChanging();
					this._AreaName = value;
					this.SendPropertyChanged("AreaName");
					this.OnAreaNameChanged();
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
					// Once the reference holds a Centre, the key must follow that object; changing
					// only the number would leave them disagreeing, so it throws and the caller
					// must set Centre instead.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Area_Enquiry", Storage="_Enquiries", ThisKey="AreaId", OtherKey="AreaId")]
		public EntitySet<Enquiry> Enquiries
		{
			get
			{
				return this._Enquiries;
			}
			set
			{
				// Assign refills the existing set rather than adopting the caller's collection, so
				// the attach and detach callbacks still run.
				this._Enquiries.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Area", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The second test lets even an equal value through while the reference was never
				// loaded or assigned, which marks it assigned.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old Centre is told, so a call back into this setter
						// with null finds null already assigned and returns at once.
						this._Centre.Entity = null;
						previousValue.Areas.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Areas.Add(this);
						// Keeps the key in step with the object: moving from a Centre with
						// Centre_Id 3 to one with 7 removes this Area from the first one's Areas,
						// adds it to the second's and leaves Centre_Id at 7.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// With no Centre the key falls back to 0.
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
		
		private void attach_Enquiries(Enquiry entity)
		{
			// Marks this Area as changing, then points the added Enquiry's back-reference here.
			this.SendPropertyChanging();
			entity.Area = this;
		}
		
		private void detach_Enquiries(Enquiry entity)
		{
			// The removed Enquiry loses its back-reference through its own Area setter.
			this.SendPropertyChanging();
			entity.Area = null;
		}
	}
}
