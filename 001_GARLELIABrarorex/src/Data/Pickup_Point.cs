/*
 * Maps a row of dbo.Pickup_Point for LINQ to SQL and ties it to one Route and one Centre through
 * key columns that mirror those parent references. Setting Route or Centre moves this point
 * between the parents' Pickup_Points members and copies the parent's key. Setting Route_Id or
 * Centre_Id directly is refused once the matching reference is loaded or assigned. Its
 * Bus_Pickup_Points and Addmissions sets call back on each added or removed child, pointing that
 * child's Pickup_Point at this row or at null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARLELIA.Brarorex.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pickup_Point")]
	public partial class Pickup_Point : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name argument reused by every changing notice, so it names no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key filled by the database on insert.
		/// </summary>
		private decimal _Pickup_Point_Id;
		
		/// <summary>
		/// Required column of up to 50 characters.
		/// </summary>
		private string _Pinckup_Point_Name;
		
		/// <summary>
		/// Mirrors _Route. The Route setter writes it directly.
		/// </summary>
		private decimal _Route_Id;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Mirrors _Centre. The Centre setter writes it directly.
		/// </summary>
		private decimal _Centre_Id;
		
		/// <summary>
		/// Link rows tying buses to this point, matched on Pickup_Point_Id.
		/// </summary>
		private EntitySet<Bus_Pickup_Point> _Bus_Pickup_Points;
		
		private EntitySet<Addmission> _Addmissions;
		
		private EntityRef<Route> _Route;
		
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These partial hooks cost nothing unless another part of the class implements them.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnPickup_Point_IdChanging(decimal value);
		partial void OnPickup_Point_IdChanged();
		partial void OnPinckup_Point_NameChanging(string value);
		partial void OnPinckup_Point_NameChanged();
		partial void OnRoute_IdChanging(decimal value);
		partial void OnRoute_IdChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		partial void OnCentre_IdChanging(decimal value);
		partial void OnCentre_IdChanged();
		#endregion
		
		/// <summary>
		/// The child sets get their callbacks before OnCreated runs. Route and Centre start empty.
		/// </summary>
		public Pickup_Point()
		{
			this._Bus_Pickup_Points = new EntitySet<Bus_Pickup_Point>(new Action<Bus_Pickup_Point>(this.attach_Bus_Pickup_Points), new Action<Bus_Pickup_Point>(this.detach_Bus_Pickup_Points));
			this._Addmissions = new EntitySet<Addmission>(new Action<Addmission>(this.attach_Addmissions), new Action<Addmission>(this.detach_Addmissions));
			this._Route = default(EntityRef<Route>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		/// <summary>
		/// The identity value is read back from the database after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pickup_Point_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Pickup_Point_Id
		{
			get
			{
				return this._Pickup_Point_Id;
			}
			set
			{
				if ((this._Pickup_Point_Id != value))
				{
					this.OnPickup_Point_IdChanging(value);
					this.SendPropertyChanging();
					this._Pickup_Point_Id = value;
					this.SendPropertyChanged("Pickup_Point_Id");
					this.OnPickup_Point_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pinckup_Point_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Pinckup_Point_Name
		{
			get
			{
				return this._Pinckup_Point_Name;
			}
			set
			{
				// Value comparison: an equal string raises no notices.
				if ((this._Pinckup_Point_Name != value))
				{
					this.OnPinckup_Point_NameChanging(value);
					this.SendPropertyChanging();
					this._Pinckup_Point_Name = value;
					this.SendPropertyChanged("Pinckup_Point_Name");
					this.OnPinckup_Point_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Route_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Route_Id
		{
			get
			{
				return this._Route_Id;
			}
			set
			{
				if ((this._Route_Id != value))
				{
					// Throws once Route is loaded or assigned. For example, with Route holding
					// Route_Id 4, setting Route_Id to 4 does nothing, but setting it to 6 throws,
					// so change the route through the Route property.
					if (this._Route.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRoute_IdChanging(value);
					this.SendPropertyChanging();
					this._Route_Id = value;
					this.SendPropertyChanged("Route_Id");
					this.OnRoute_IdChanged();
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
					// Same rule as Route_Id, checked against the Centre reference.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pickup_Point_Bus_Pickup_Point", Storage="_Bus_Pickup_Points", ThisKey="Pickup_Point_Id", OtherKey="Pickup_Point_Id")]
		public EntitySet<Bus_Pickup_Point> Bus_Pickup_Points
		{
			get
			{
				return this._Bus_Pickup_Points;
			}
			set
			{
				// Replaces the contents of the existing set rather than the field, keeping the
				// constructor's callbacks.
				this._Bus_Pickup_Points.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pickup_Point_Addmission", Storage="_Addmissions", ThisKey="Pickup_Point_Id", OtherKey="Pickup_Point_Id")]
		public EntitySet<Addmission> Addmissions
		{
			get
			{
				return this._Addmissions;
			}
			set
			{
				this._Addmissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Route_Pickup_Point", Storage="_Route", ThisKey="Route_Id", OtherKey="Route_Id", IsForeignKey=true)]
		public Route Route
		{
			get
			{
				return this._Route.Entity;
			}
			set
			{
				Route previousValue = this._Route.Entity;
				// Also runs when the reference was never loaded or assigned. So assigning null to
				// an untouched Route marks it assigned and sets Route_Id to 0.
				if (((previousValue != value) 
							|| (this._Route.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Leaves the old route before joining the new one, so the point is never
						// listed under two routes.
						this._Route.Entity = null;
						previousValue.Pickup_Points.Remove(this);
					}
					this._Route.Entity = value;
					if ((value != null))
					{
						value.Pickup_Points.Add(this);
						// For example, a route with Route_Id 4 sets this point's Route_Id to 4,
						// bypassing the Route_Id setter's check.
						this._Route_Id = value.Route_Id;
					}
					else
					{
						// With no route the key falls back to 0.
						this._Route_Id = default(decimal);
					}
					this.SendPropertyChanged("Route");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Pickup_Point", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// Same steps as Route: leave the old centre's Pickup_Points, join the new one's,
				// and copy its Centre_Id, or 0 when null.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Pickup_Points.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Pickup_Points.Add(this);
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
		/// Runs before field writes and before child attach or detach, so a listener can note the
		/// entity before it changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new argument naming the changed property on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a link row is added to Bus_Pickup_Points. Setting its Pickup_Point removes it
		/// from any previous point's set and copies this point's Pickup_Point_Id into it.
		/// </summary>
		private void attach_Bus_Pickup_Points(Bus_Pickup_Point entity)
		{
			this.SendPropertyChanging();
			entity.Pickup_Point = this;
		}
		
		/// <summary>
		/// Setting the row's Pickup_Point to null resets its Pickup_Point_Id to 0. That association
		/// has no DeleteOnNull, so this step alone does not delete the row.
		/// </summary>
		private void detach_Bus_Pickup_Points(Bus_Pickup_Point entity)
		{
			this.SendPropertyChanging();
			entity.Pickup_Point = null;
		}
		
		/// <summary>
		/// Points the added admission at this pickup point through its Pickup_Point property.
		/// </summary>
		private void attach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Pickup_Point = this;
		}
		
		/// <summary>
		/// Clears the removed admission's Pickup_Point property.
		/// </summary>
		private void detach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Pickup_Point = null;
		}
	}
}
