/*
 * Maps a row of dbo.Bus_Pickup_Point for LINQ to SQL, a link row carrying one Bus_Id and one
 * Pickup_Point_Id. Each key column pairs with a reference to the Bus or Pickup_Point object.
 * Setting a reference moves this row out of the old parent's Bus_Pickup_Points set, adds it to the
 * new parent's set, and copies the parent's key. Setting a key column directly is refused once its
 * reference is loaded or assigned, and every write raises a changing notice before and a changed
 * notice after.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARLELIA.Brarorex.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Bus_Pickup_Point")]
	public partial class Bus_Pickup_Point : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Database-generated primary key, read back after insert.
		/// </summary>
		private decimal _Bus_Pickup_Point_Id;
		
		/// <summary>
		/// Mirrors _Bus. The Bus setter writes it directly.
		/// </summary>
		private decimal _Bus_Id;
		
		private decimal _Pickup_Point_Id;
		
		private EntityRef<Bus> _Bus;
		
		private EntityRef<Pickup_Point> _Pickup_Point;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnBus_Pickup_Point_IdChanging(decimal value);
		partial void OnBus_Pickup_Point_IdChanged();
		partial void OnBus_IdChanging(decimal value);
		partial void OnBus_IdChanged();
		partial void OnPickup_Point_IdChanging(decimal value);
		partial void OnPickup_Point_IdChanged();
		#endregion
		
		/// <summary>
		/// This type has no child sets, and both parent references start empty.
		/// </summary>
		public Bus_Pickup_Point()
		{
			this._Bus = default(EntityRef<Bus>);
			this._Pickup_Point = default(EntityRef<Pickup_Point>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_Pickup_Point_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Bus_Pickup_Point_Id
		{
			get
			{
				return this._Bus_Pickup_Point_Id;
			}
			set
			{
				if ((this._Bus_Pickup_Point_Id != value))
				{
					this.OnBus_Pickup_Point_IdChanging(value);
					this.SendPropertyChanging();
					this._Bus_Pickup_Point_Id = value;
					this.SendPropertyChanged("Bus_Pickup_Point_Id");
					this.OnBus_Pickup_Point_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Bus_Id
		{
			get
			{
				return this._Bus_Id;
			}
			set
			{
				if ((this._Bus_Id != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException when the Bus reference is
					// loaded or assigned. Set Bus instead so the object and the key agree.
					if (this._Bus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBus_IdChanging(value);
					this.SendPropertyChanging();
					this._Bus_Id = value;
					this.SendPropertyChanged("Bus_Id");
					this.OnBus_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pickup_Point_Id", DbType="Decimal(18,0) NOT NULL")]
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
					if (this._Pickup_Point.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPickup_Point_IdChanging(value);
					this.SendPropertyChanging();
					this._Pickup_Point_Id = value;
					this.SendPropertyChanged("Pickup_Point_Id");
					this.OnPickup_Point_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row at submit when Bus is set to null, as
		/// happens when the Bus's detach callback runs. DeleteRule is the rule used if the schema
		/// is created from this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Bus_Bus_Pickup_Point", Storage="_Bus", ThisKey="Bus_Id", OtherKey="Bus_Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Bus Bus
		{
			get
			{
				return this._Bus.Entity;
			}
			set
			{
				Bus previousValue = this._Bus.Entity;
				// For example, moving a row from a bus with Bus_Id 3 to one with Bus_Id 5 removes
				// it from bus 3's set, adds it to bus 5's set, and sets _Bus_Id to 5.
				if (((previousValue != value) 
							|| (this._Bus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Bus.Entity = null;
						previousValue.Bus_Pickup_Points.Remove(this);
					}
					this._Bus.Entity = value;
					if ((value != null))
					{
						value.Bus_Pickup_Points.Add(this);
						// The key is copied once, at assignment. A later change to that bus's
						// Bus_Id is not carried over here.
						this._Bus_Id = value.Bus_Id;
					}
					else
					{
						// Clearing the bus resets the key to 0.
						this._Bus_Id = default(decimal);
					}
					this.SendPropertyChanged("Bus");
				}
			}
		}
		
		/// <summary>
		/// This association has no DeleteOnNull, so clearing Pickup_Point only resets
		/// Pickup_Point_Id to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pickup_Point_Bus_Pickup_Point", Storage="_Pickup_Point", ThisKey="Pickup_Point_Id", OtherKey="Pickup_Point_Id", IsForeignKey=true)]
		public Pickup_Point Pickup_Point
		{
			get
			{
				return this._Pickup_Point.Entity;
			}
			set
			{
				Pickup_Point previousValue = this._Pickup_Point.Entity;
				if (((previousValue != value) 
							|| (this._Pickup_Point.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Pickup_Point.Entity = null;
						previousValue.Bus_Pickup_Points.Remove(this);
					}
					this._Pickup_Point.Entity = value;
					if ((value != null))
					{
						value.Bus_Pickup_Points.Add(this);
						// Copies the point's key, for example Pickup_Point_Id 12 becomes this
						// row's Pickup_Point_Id 12.
						this._Pickup_Point_Id = value.Pickup_Point_Id;
					}
					else
					{
						this._Pickup_Point_Id = default(decimal);
					}
					this.SendPropertyChanged("Pickup_Point");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write with the shared empty-name argument.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Carries the changed property's name in a new argument object.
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
