/*
 * Maps one row of the dbo.Bus table for LINQ to SQL and keeps its object links in step with its
 * key columns. Each scalar property holds a column, and its setter raises a changing notice before
 * the write and a changed notice after it, with partial hooks around both. Driver and Centre are
 * parent references whose setters copy the parent's key into Driver_Id or Centre_Id.
 * Bus_Pickup_Points and Addmissions are child sets whose attach and detach callbacks point each
 * added or removed child at this bus or at null. Once a parent reference is loaded or assigned,
 * its key column can change only through that reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARLELIA.Brarorex.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Bus")]
	public partial class Bus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name, reused by every changing notice
		/// so no allocation is made per write. Listeners learn only that some property of this bus
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key filled by the database on insert.
		/// </summary>
		private decimal _Bus_Id;
		
		private string _Bus_Name;
		
		private string _Bus_Number;
		
		private string _Bus_type;
		
		private string _Description;
		
		/// <summary>
		/// Kept in step with _Driver. The Driver setter writes this field directly, so the
		/// Driver_Id setter's loaded-reference check does not apply to that path.
		/// </summary>
		private decimal _Driver_Id;
		
		private decimal _Student_Capacity;
		
		private decimal _Centre_Id;

		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Child rows whose Bus_Id matches this bus. The constructor creates the set with callbacks
		/// that keep each child's back-reference current.
		/// </summary>
		private EntitySet<Bus_Pickup_Point> _Bus_Pickup_Points;
		
		private EntitySet<Addmission> _Addmissions;
		
		/// <summary>
		/// Holds the Driver object once loaded or assigned. Its HasLoadedOrAssignedValue flag
		/// decides whether Driver_Id may still be set directly.
		/// </summary>
		private EntityRef<Driver> _Driver;
		
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Calls to a partial method with no implementation are removed under the language rules,
		/// so these hooks cost nothing unless another part of the class defines them.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnBus_IdChanging(decimal value);
		partial void OnBus_IdChanged();
		partial void OnBus_NameChanging(string value);
		partial void OnBus_NameChanged();
		partial void OnBus_NumberChanging(string value);
		partial void OnBus_NumberChanged();
		partial void OnBus_typeChanging(string value);
		partial void OnBus_typeChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnDriver_IdChanging(decimal value);
		partial void OnDriver_IdChanged();
		partial void OnStudent_CapacityChanging(decimal value);
		partial void OnStudent_CapacityChanged();
		partial void OnCentre_IdChanging(decimal value);
		partial void OnCentre_IdChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		/// <summary>
		/// The two child sets get their attach and detach callbacks before OnCreated runs, so an
		/// OnCreated implementation can already use them. The parent references start empty.
		/// </summary>
		public Bus()
		{
			this._Bus_Pickup_Points = new EntitySet<Bus_Pickup_Point>(new Action<Bus_Pickup_Point>(this.attach_Bus_Pickup_Points), new Action<Bus_Pickup_Point>(this.detach_Bus_Pickup_Points));
			this._Addmissions = new EntitySet<Addmission>(new Action<Addmission>(this.attach_Addmissions), new Action<Addmission>(this.detach_Addmissions));
			this._Driver = default(EntityRef<Driver>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the identity value back from
		/// the database after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Bus_Id
		{
			get
			{
				return this._Bus_Id;
			}
			// Every scalar setter follows this order: skip if unchanged, run the Changing hook,
			// raise the changing notice, write the field, raise the changed notice, then run the
			// Changed hook. If the Changing hook throws, nothing is written or raised.
			set
			{
				if ((this._Bus_Id != value))
				{
					this.OnBus_IdChanging(value);
					this.SendPropertyChanging();
					this._Bus_Id = value;
					this.SendPropertyChanged("Bus_Id");
					this.OnBus_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Bus_Name
		{
			get
			{
				return this._Bus_Name;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string raises no notices.
				if ((this._Bus_Name != value))
				{
					this.OnBus_NameChanging(value);
					this.SendPropertyChanging();
					this._Bus_Name = value;
					this.SendPropertyChanged("Bus_Name");
					this.OnBus_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_Number", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Bus_Number
		{
			get
			{
				return this._Bus_Number;
			}
			set
			{
				if ((this._Bus_Number != value))
				{
					this.OnBus_NumberChanging(value);
					this.SendPropertyChanging();
					this._Bus_Number = value;
					this.SendPropertyChanged("Bus_Number");
					this.OnBus_NumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_type", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Bus_type
		{
			get
			{
				return this._Bus_type;
			}
			set
			{
				if ((this._Bus_type != value))
				{
					this.OnBus_typeChanging(value);
					this.SendPropertyChanging();
					this._Bus_type = value;
					this.SendPropertyChanged("Bus_type");
					this.OnBus_typeChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the other string columns it lacks CanBeNull=false and NOT NULL, so null is
		/// allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Driver_Id", DbType="Decimal(18,0) NOT NULL")]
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
					// Once the Driver reference is loaded or assigned, the key may change only
					// through the Driver property. For example, after Driver is set to a driver
					// with Driver_Id 7, setting Driver_Id to 9 throws, while setting it to 7 does
					// nothing because the equality check comes first.
					if (this._Driver.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDriver_IdChanging(value);
					this.SendPropertyChanging();
					this._Driver_Id = value;
					this.SendPropertyChanged("Driver_Id");
					this.OnDriver_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Student_Capacity", DbType="Decimal(18,0) NOT NULL")]
		public decimal Student_Capacity
		{
			get
			{
				return this._Student_Capacity;
			}
			set
			{
				if ((this._Student_Capacity != value))
				{
					this.OnStudent_CapacityChanging(value);
					this.SendPropertyChanging();
					this._Student_Capacity = value;
					this.SendPropertyChanged("Student_Capacity");
					this.OnStudent_CapacityChanged();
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
					// Same rule as Driver_Id: once the Centre reference is loaded or assigned, the
					// key may change only through the Centre property.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Bus_Bus_Pickup_Point", Storage="_Bus_Pickup_Points", ThisKey="Bus_Id", OtherKey="Bus_Id")]
		public EntitySet<Bus_Pickup_Point> Bus_Pickup_Points
		{
			get
			{
				return this._Bus_Pickup_Points;
			}
			set
			{
				// Replaces the contents of the existing set instead of swapping the field, so the
				// callbacks given in the constructor stay in place.
				this._Bus_Pickup_Points.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Bus_Addmission", Storage="_Addmissions", ThisKey="Bus_Id", OtherKey="Bus_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Driver_Bus", Storage="_Driver", ThisKey="Driver_Id", OtherKey="Driver_Id", IsForeignKey=true)]
		public Driver Driver
		{
			get
			{
				return this._Driver.Entity;
			}
			set
			{
				Driver previousValue = this._Driver.Entity;
				// Runs when the target differs or when the reference has never been loaded or
				// assigned. So even assigning null to an untouched reference marks it assigned and
				// sets Driver_Id to 0.
				if (((previousValue != value) 
							|| (this._Driver.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches from the old driver first so this bus is not left listed under
						// both drivers.
						this._Driver.Entity = null;
						previousValue.Bus.Remove(this);
					}
					this._Driver.Entity = value;
					if ((value != null))
					{
						value.Bus.Add(this);
						// The key is copied from the driver as it is now. For example, a driver
						// with Driver_Id 7 gives this bus Driver_Id 7, written straight to the
						// field.
						this._Driver_Id = value.Driver_Id;
					}
					else
					{
						// With no driver the key falls back to 0.
						this._Driver_Id = default(decimal);
					}
					this.SendPropertyChanged("Driver");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Bus", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				// Same pattern as Driver: detach from the old centre, attach to the new one, then
				// copy its Centre_Id, or 0 when null.
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Bus.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Bus.Add(this);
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
		/// Called before each field write and before a child is attached or detached, so a listener
		/// such as a DataContext change tracker can note the entity before it changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object per call carries the property name, unlike the shared changing
		/// argument.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The Bus_Pickup_Points set runs this when a child is added. Setting the child's Bus makes
		/// that child copy this bus's Bus_Id into its own key.
		/// </summary>
		private void attach_Bus_Pickup_Points(Bus_Pickup_Point entity)
		{
			this.SendPropertyChanging();
			entity.Bus = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set. Setting its Bus to null resets its Bus_Id to 0, and
		/// because that association is mapped with DeleteOnNull, the child is deleted at submit.
		/// </summary>
		private void detach_Bus_Pickup_Points(Bus_Pickup_Point entity)
		{
			this.SendPropertyChanging();
			entity.Bus = null;
		}
		
		/// <summary>
		/// Points the added admission at this bus through its Bus property.
		/// </summary>
		private void attach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Bus = this;
		}
		
		/// <summary>
		/// Clears the removed admission's Bus property.
		/// </summary>
		private void detach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Bus = null;
		}
	}
}
