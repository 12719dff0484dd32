/*
 * Maps one row of dbo.Driver to a change-tracked object holding a driver's name, address, contact
 * numbers, licence, partner details, owning centre and last-update stamp. Each column setter
 * ignores equal values; otherwise it raises PropertyChanging, stores the field and raises
 * PropertyChanged with the property name. The Centre reference keeps Centre_Id and the centre's
 * Drivers list in step, and the Bus set links child buses back through attach_Bus and detach_Bus.
 * Once a centre object has been loaded or assigned, Centre_Id can only change through Centre.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Driver")]
	public class Driver : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A shared empty-named args object is used for every PropertyChanging raise, so handlers
		/// are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Driver_Id;
		
		private string _Driver_Name;
		
		private string _Driver_Address;
		
		private string _Driver_Mobile_No;
		
		private string _Driver_Licence_No;
		
		private string _Partners_Name;
		
		private string _Partners_Mobile_No;
		
		private decimal _Centre_Id;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<Bus> _Bus;
		
		private EntityRef<Centre> _Centre;

		public Driver()
		{
			// EntitySet calls attach_Bus on each Add and detach_Bus on each Remove, so the Driver
			// reference of each bus listed here is kept updated.
			this._Bus = new EntitySet<Bus>(new Action<Bus>(this.attach_Bus), new Action<Bus>(this.detach_Bus));
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// The database fills this identity column and AutoSync.OnInsert copies it back on insert,
		/// so a new driver holds 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Driver_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Driver_Id
		{
			get
			{
				return this._Driver_Id;
			}
			set
			{
				if ((this._Driver_Id != value))
				{
					this.SendPropertyChanging();
					this._Driver_Id = value;
					this.SendPropertyChanged("Driver_Id");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks this column as required in the mapping, and the same applies to
		/// Driver_Mobile_No.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Driver_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Driver_Name
		{
			get
			{
				return this._Driver_Name;
			}
			set
			{
				// String inequality compares text, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._Driver_Name != value))
				{
					this.SendPropertyChanging();
					this._Driver_Name = value;
					this.SendPropertyChanged("Driver_Name");
				}
			}
		}
		
		/// <summary>
		/// This column accepts NULL, so null is a valid value here, unlike Driver_Name and
		/// Driver_Mobile_No.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Driver_Address", DbType="VarChar(500)")]
		public string Driver_Address
		{
			get
			{
				return this._Driver_Address;
			}
			set
			{
				if ((this._Driver_Address != value))
				{
					this.SendPropertyChanging();
					this._Driver_Address = value;
					this.SendPropertyChanged("Driver_Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Driver_Mobile_No", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Driver_Mobile_No
		{
			get
			{
				return this._Driver_Mobile_No;
			}
			set
			{
				if ((this._Driver_Mobile_No != value))
				{
					this.SendPropertyChanging();
					this._Driver_Mobile_No = value;
					this.SendPropertyChanged("Driver_Mobile_No");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Driver_Licence_No", DbType="VarChar(50)")]
		public string Driver_Licence_No
		{
			get
			{
				return this._Driver_Licence_No;
			}
			set
			{
				if ((this._Driver_Licence_No != value))
				{
					this.SendPropertyChanging();
					this._Driver_Licence_No = value;
					this.SendPropertyChanged("Driver_Licence_No");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Partners_Name", DbType="VarChar(50)")]
		public string Partners_Name
		{
			get
			{
				return this._Partners_Name;
			}
			set
			{
				if ((this._Partners_Name != value))
				{
					this.SendPropertyChanging();
					this._Partners_Name = value;
					this.SendPropertyChanged("Partners_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Partners_Mobile_No", DbType="VarChar(50)")]
		public string Partners_Mobile_No
		{
			get
			{
				return this._Partners_Mobile_No;
			}
			set
			{
				if ((this._Partners_Mobile_No != value))
				{
					this.SendPropertyChanging();
					this._Partners_Mobile_No = value;
					this.SendPropertyChanged("Partners_Mobile_No");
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
					// The change is refused once a Centre object is loaded or assigned, because
					// the key would then differ from that centre's Centre_Id. Assign Centre
					// instead.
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
				// DateTime inequality compares ticks only, so two values that differ only in Kind
				// count as equal and raise no events.
				if ((this._Last_Updated_Date != value))
				{
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Driver_Bus", Storage="_Bus", ThisKey="Driver_Id", OtherKey="Driver_Id")]
		public EntitySet<Bus> Bus
		{
			get
			{
				return this._Bus;
			}
			set
			{
				// Assign replaces the whole set with the given sequence, and detach_Bus and
				// attach_Bus run for the buses it removes and adds.
				this._Bus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Driver", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The body also runs when nothing has been loaded yet, even if the value is
				// unchanged. So assigning null to a fresh driver still raises the events and sets
				// Centre_Id to 0.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this driver is removed from the old
						// centre's Drivers list, so during that removal the driver already reads
						// as having no centre.
						this._Centre.Entity = null;
						previousValue.Drivers.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Drivers.Add(this);
						// The key is written to the field directly, because the Centre_Id setter
						// would throw once the reference holds a value. For example, a centre
						// whose Centre_Id is 2 sets Centre_Id to 2.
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
				// The event is raised only when a handler is subscribed.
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
		
		private void attach_Bus(Bus entity)
		{
			this.SendPropertyChanging();
			// Flags this driver as changing, then points the added bus's Driver reference at it.
			entity.Driver = this;
		}
		
		private void detach_Bus(Bus entity)
		{
			this.SendPropertyChanging();
			// Flags this driver as changing, then clears the removed bus's Driver reference.
			entity.Driver = null;
		}
	}
}
#pragma warning restore 1591
