/*
 * Maps one dbo.MaterialPurchase row for LINQ to SQL, recording a supplier name, a material, a
 * quantity and a centre with a purchase date. Scalar setters raise PropertyChanging before writing
 * and PropertyChanged after, so a listener can capture original values. The Material and Centre
 * navigation properties keep the parent's MaterialPurchases collection and this row's key columns
 * consistent. This class holds no child collection, so it has no attach or detach callbacks.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MaterialPurchase")]
	public partial class MaterialPurchase : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single reused argument object with an empty property name, so each changing event
		/// avoids a new allocation but does not say which property changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _MaterialPurchase_Id;
		
		private decimal _Centre_Id;
		
		private System.DateTime _Purchse_Date;
		
		private string _Supplier_Name;
		
		private decimal _Material_Id;
		
		private decimal _Quantity;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Both references start empty. Until one is loaded or assigned, its key column may be set
		/// directly.
		/// </summary>
		private EntityRef<Material> _Material;
		
		private EntityRef<Centre> _Centre;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnMaterialPurchase_IdChanging(decimal value);
    partial void OnMaterialPurchase_IdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnPurchse_DateChanging(System.DateTime value);
    partial void OnPurchse_DateChanged();
    partial void OnSupplier_NameChanging(string value);
    partial void OnSupplier_NameChanged();
    partial void OnMaterial_IdChanging(decimal value);
    partial void OnMaterial_IdChanged();
    partial void OnQuantityChanging(decimal value);
    partial void OnQuantityChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    #endregion
		
		public MaterialPurchase()
		{
			// Only the two parent references are initialised here, because this entity owns no
			// EntitySet. OnCreated runs last, after they are in place.
			this._Material = default(EntityRef<Material>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this IDENTITY key, and AutoSync.OnInsert reads it back after an
		/// insert. Until submission a new purchase holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialPurchase_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal MaterialPurchase_Id
		{
			get
			{
				return this._MaterialPurchase_Id;
			}
			set
			{
				if ((this._MaterialPurchase_Id != value))
				{
					this.OnMaterialPurchase_IdChanging(value);
					this.SendPropertyChanging();
					this._MaterialPurchase_Id = value;
					this.SendPropertyChanged("MaterialPurchase_Id");
					this.OnMaterialPurchase_IdChanged();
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
					// Direct key edits are refused once the Centre reference has been loaded or
					// assigned, so that the id cannot disagree with the referenced object. Change
					// the centre through the Centre property instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Purchse_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Purchse_Date
		{
			get
			{
				return this._Purchse_Date;
			}
			set
			{
				if ((this._Purchse_Date != value))
				{
					this.OnPurchse_DateChanging(value);
					this.SendPropertyChanging();
					this._Purchse_Date = value;
					this.SendPropertyChanged("Purchse_Date");
					this.OnPurchse_DateChanged();
				}
			}
		}
		
		/// <summary>
		/// The string is compared by value. The setter itself does not check for null; the not-null
		/// rule comes from the mapping and the 50-character column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Supplier_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Supplier_Name
		{
			get
			{
				return this._Supplier_Name;
			}
			set
			{
				// An unchanged name causes no events or hooks, so the row is not marked as
				// changed.
				if ((this._Supplier_Name != value))
				{
					this.OnSupplier_NameChanging(value);
					this.SendPropertyChanging();
					this._Supplier_Name = value;
					this.SendPropertyChanged("Supplier_Name");
					this.OnSupplier_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Material_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Material_Id
		{
			get
			{
				return this._Material_Id;
			}
			set
			{
				if ((this._Material_Id != value))
				{
					if (this._Material.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaterial_IdChanging(value);
					this.SendPropertyChanging();
					this._Material_Id = value;
					this.SendPropertyChanged("Material_Id");
					this.OnMaterial_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Decimal(18,0) NOT NULL")]
		public decimal Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Material_MaterialPurchase", Storage="_Material", ThisKey="Material_Id", OtherKey="Material_Id", IsForeignKey=true)]
		public Material Material
		{
			get
			{
				return this._Material.Entity;
			}
			set
			{
				Material previousValue = this._Material.Entity;
				// The body runs on a real change, or on the first assignment to a never-loaded
				// reference, even when that assignment is null.
				if (((previousValue != value) 
							|| (this._Material.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled before removal from the old parent's collection.
						// A nested call back into this setter then finds both values null and the
						// reference assigned, and stops.
						this._Material.Entity = null;
						previousValue.MaterialPurchases.Remove(this);
					}
					this._Material.Entity = value;
					if ((value != null))
					{
						value.MaterialPurchases.Add(this);
						// The key is copied into the field directly, bypassing the Material_Id
						// guard and its hooks. Switching to a material with id 12 sets
						// _Material_Id to 12 and raises only a "Material" change.
						this._Material_Id = value.Material_Id;
					}
					else
					{
						// With no material, the key column falls back to 0.
						this._Material_Id = default(decimal);
					}
					this.SendPropertyChanged("Material");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_MaterialPurchase", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.MaterialPurchases.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.MaterialPurchases.Add(this);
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
		/// No event is raised when nothing is subscribed. Because the method is virtual, subclasses
		/// can change how notification happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates fresh arguments carrying the changed property's name for each call.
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
#pragma warning restore 1591
