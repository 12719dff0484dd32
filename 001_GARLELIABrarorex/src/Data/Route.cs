/*
 * Maps one row of dbo.Route to a change-tracked object with a name, an owning centre and a
 * last-update stamp, along with the pickup points listed under it. Column setters ignore equal
 * values; otherwise they raise PropertyChanging, store the field and raise PropertyChanged. The
 * Centre reference keeps Centre_Id and the centre's Routes list consistent, and the Pickup_Points
 * set points the Route reference of each added or removed pickup point at this route or at null.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Route")]
	public class Route : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Route_Id;
		
		private string _Route_Name;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private decimal _Centre_Id;
		
		private EntitySet<Pickup_Point> _Pickup_Points;
		
		private EntityRef<Centre> _Centre;

		public Route()
		{
			// The attach and detach delegates make EntitySet rewire each pickup point's Route
			// reference as points are added or removed.
			this._Pickup_Points = new EntitySet<Pickup_Point>(new Action<Pickup_Point>(this.attach_Pickup_Points), new Action<Pickup_Point>(this.detach_Pickup_Points));
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// This is an identity key filled by the database and copied back on insert, so a new route
		/// holds 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Route_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._Route_Id = value;
					this.SendPropertyChanged("Route_Id");
				}
			}
		}
		
		/// <summary>
		/// This is a required column of up to 500 characters, and CanBeNull=false marks it as
		/// non-null in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Route_Name", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string Route_Name
		{
			get
			{
				return this._Route_Name;
			}
			set
			{
				if ((this._Route_Name != value))
				{
					this.SendPropertyChanging();
					this._Route_Name = value;
					this.SendPropertyChanged("Route_Name");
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
					// Direct key changes are refused once a Centre object is loaded or assigned,
					// so that the key cannot drift from that centre; assign Centre instead.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Route_Pickup_Point", Storage="_Pickup_Points", ThisKey="Route_Id", OtherKey="Route_Id")]
		public EntitySet<Pickup_Point> Pickup_Points
		{
			get
			{
				return this._Pickup_Points;
			}
			set
			{
				// Assign replaces the set's contents, and attach_Pickup_Points and
				// detach_Pickup_Points run for the points it adds and removes.
				this._Pickup_Points.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Route", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The body also runs when nothing has been loaded yet, so assigning null to a
				// fresh route still raises the events and sets Centre_Id to 0.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the route leaves the old centre's Routes
						// list, so during that removal the route already reads as having no
						// centre.
						this._Centre.Entity = null;
						previousValue.Routes.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Routes.Add(this);
						// The key is written to the field, bypassing the Centre_Id setter, which
						// would throw now. For example, a centre whose Centre_Id is 4 sets
						// Centre_Id to 4.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// Removing the centre resets Centre_Id to 0.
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
		
		private void attach_Pickup_Points(Pickup_Point entity)
		{
			this.SendPropertyChanging();
			// Flags this route as changing, then points the added pickup point's Route reference
			// at it.
			entity.Route = this;
		}
		
		private void detach_Pickup_Points(Pickup_Point entity)
		{
			this.SendPropertyChanging();
			// Flags this route as changing, then clears the removed pickup point's Route
			// reference.
			entity.Route = null;
		}
	}
}
#pragma warning restore 1591
