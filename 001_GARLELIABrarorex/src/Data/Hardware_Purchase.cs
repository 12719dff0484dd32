/*
 * Maps one row of the dbo.Hardware_Purchase table to an object for LINQ to SQL, with a property
 * per column and three foreign-key associations to category, vendor and centre. Each setter
 * changes its backing field only when the new value differs, raising PropertyChanging before the
 * write and PropertyChanged after it, so a listener sees the change both before and after the
 * field is overwritten. The association setters keep both ends in step: they leave the old
 * parent's Hardware_Purchases, join the new parent's, and copy the parent's key into the matching
 * id field. Once an association is loaded or assigned, setting its raw id to a different value
 * throws, so ids must be set before associations.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hardware_Purchase")]
    public class Hardware_Purchase : INotifyPropertyChanging, INotifyPropertyChanged
    {
		/// <summary>
		/// Created once and shared by every instance, so raising PropertyChanging allocates
		/// nothing; it carries String.Empty rather than the name of the property being changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private decimal _Hardware_Id;
		private decimal _Centre_Id;
		private decimal _Hardware_Category_Id;
		private string _Hardware_Name;
		private System.Nullable<System.DateTime> _DateOfPurchase;
		private string _SerialNumber;
		private decimal _Vendor_Id;
		private double _Amount;
		private System.Nullable<System.DateTime> _Warranty_Date;
		private bool _IsDestroyed;
		private System.Nullable<int> _Quantity;
		private int _LastUpdated_By;
		private System.DateTime _Last_Updated_Date;
		/// <summary>
		/// These holders back the three associations; HasLoadedOrAssignedValue on each is what the
		/// matching id setter checks before allowing a change.
		/// </summary>
		private EntityRef<Hardware_Category> _Hardware_Category;
		private EntityRef<Vendor> _Vendor;
		private EntityRef<Centre> _Centre;
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Resetting the three references to default leaves none of them loaded or assigned, so the
		/// id setters accept values until an association is set or loaded.
		/// </summary>
		public Hardware_Purchase()
		{
			this._Hardware_Category = default(EntityRef<Hardware_Category>);
			this._Vendor = default(EntityRef<Vendor>);
			this._Centre = default(EntityRef<Centre>);
		}
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads the generated
		/// value back into the object after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hardware_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Hardware_Id
		{
			get
			{
				return this._Hardware_Id;
			}
			set
			{
				if ((this._Hardware_Id != value))
				{
					this.SendPropertyChanging();
					this._Hardware_Id = value;
					this.SendPropertyChanged("Hardware_Id");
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
					// Example: after Centre has been assigned a centre whose Centre_Id is 5,
					// setting Centre_Id to 7 throws here, while setting it to 5 does nothing
					// because the values are equal.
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hardware_Category_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Hardware_Category_Id
		{
			get
			{
				return this._Hardware_Category_Id;
			}
			set
			{
				if ((this._Hardware_Category_Id != value))
				{
					if (this._Hardware_Category.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Hardware_Category_Id = value;
					this.SendPropertyChanged("Hardware_Category_Id");
				}
			}
		}
		/// <summary>
		/// The mapping declares this column NOT NULL; the setter itself performs no null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hardware_Name", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Hardware_Name
		{
			get
			{
				return this._Hardware_Name;
			}
			set
			{
				if ((this._Hardware_Name != value))
				{
					this.SendPropertyChanging();
					this._Hardware_Name = value;
					this.SendPropertyChanged("Hardware_Name");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfPurchase", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateOfPurchase
		{
			get
			{
				return this._DateOfPurchase;
			}
			set
			{
				if ((this._DateOfPurchase != value))
				{
					this.SendPropertyChanging();
					this._DateOfPurchase = value;
					this.SendPropertyChanged("DateOfPurchase");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNumber", DbType="NVarChar(100)")]
		public string SerialNumber
		{
			get
			{
				return this._SerialNumber;
			}
			set
			{
				if ((this._SerialNumber != value))
				{
					this.SendPropertyChanging();
					this._SerialNumber = value;
					this.SendPropertyChanged("SerialNumber");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vendor_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Vendor_Id
		{
			get
			{
				return this._Vendor_Id;
			}
			set
			{
				if ((this._Vendor_Id != value))
				{
					if (this._Vendor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Vendor_Id = value;
					this.SendPropertyChanged("Vendor_Id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Float NOT NULL")]
		public double Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Warranty_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Warranty_Date
		{
			get
			{
				return this._Warranty_Date;
			}
			set
			{
				if ((this._Warranty_Date != value))
				{
					this.SendPropertyChanging();
					this._Warranty_Date = value;
					this.SendPropertyChanged("Warranty_Date");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDestroyed", DbType="Bit NOT NULL")]
		public bool IsDestroyed
		{
			get
			{
				return this._IsDestroyed;
			}
			set
			{
				if ((this._IsDestroyed != value))
				{
					this.SendPropertyChanging();
					this._IsDestroyed = value;
					this.SendPropertyChanged("IsDestroyed");
				}
			}
		}
		/// <summary>
		/// Nullable comparison means null to null raises no events, while null to 0 counts as a
		/// change and raises both.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int")]
		public System.Nullable<int> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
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
		/// <summary>
		/// ThisKey and OtherKey pair Hardware_Category_Id on both sides, and IsForeignKey marks
		/// this end as the one holding the key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hardware_Category_Hardware_Purchase", Storage="_Hardware_Category", ThisKey="Hardware_Category_Id", OtherKey="Hardware_Category_Id", IsForeignKey=true)]
		public Hardware_Category Hardware_Category
		{
			get
			{
				return this._Hardware_Category.Entity;
			}
			set
			{
				Hardware_Category previousValue = this._Hardware_Category.Entity;
				// The second test lets the body run even when the value is unchanged but the
				// reference has never been loaded or assigned, so a first assignment, including of
				// null, still goes through and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Hardware_Category.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove is called, so this object no
						// longer points at the old category while it is taken out of that
						// category's list.
						this._Hardware_Category.Entity = null;
						previousValue.Hardware_Purchases.Remove(this);
					}
					// The new entity is stored before Add is called, so this object already points
					// at the new category when it joins that category's list.
					this._Hardware_Category.Entity = value;
					if ((value != null))
					{
						value.Hardware_Purchases.Add(this);
						// The key is written to the field directly rather than through
						// Hardware_Category_Id, whose setter would throw now that the reference
						// holds an assigned value; no separate change event is raised for the id.
						this._Hardware_Category_Id = value.Hardware_Category_Id;
					}
					else
					{
						// Clearing the category sets the id to 0 rather than leaving the old
						// parent's key behind.
						this._Hardware_Category_Id = default(decimal);
					}
					this.SendPropertyChanged("Hardware_Category");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Vendor_Hardware_Purchase", Storage="_Vendor", ThisKey="Vendor_Id", OtherKey="Vendor_Id", IsForeignKey=true)]
		public Vendor Vendor
		{
			get
			{
				return this._Vendor.Entity;
			}
			set
			{
				// Vendor follows the same steps as Hardware_Category: leave the old vendor's list,
				// join the new vendor's list, copy Vendor_Id, or reset it to 0 when null is
				// assigned.
				Vendor previousValue = this._Vendor.Entity;
				if (((previousValue != value) 
							|| (this._Vendor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Vendor.Entity = null;
						previousValue.Hardware_Purchases.Remove(this);
					}
					this._Vendor.Entity = value;
					if ((value != null))
					{
						value.Hardware_Purchases.Add(this);
						this._Vendor_Id = value.Vendor_Id;
					}
					else
					{
						this._Vendor_Id = default(decimal);
					}
					this.SendPropertyChanged("Vendor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Hardware_Purchase", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				// Centre follows the same pattern, keeping Centre_Id equal to the assigned
				// centre's key, or 0 when null is assigned.
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Hardware_Purchases.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Hardware_Purchases.Add(this);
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
		/// <summary>
		/// Called by every setter before a field is written; it does nothing when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the write with the property's own name, unlike the changing event; each
		/// call allocates new event arguments.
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
