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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hardware_Category")]
	public class Hardware_Category : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Hardware_Category_Id;
		
		private decimal _Centre_Id;
		
		private string _Category_Name;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<Hardware_Purchase> _Hardware_Purchases;
		
		private EntityRef<Centre> _Centre;

		public Hardware_Category()
		{
			this._Hardware_Purchases = new EntitySet<Hardware_Purchase>(new Action<Hardware_Purchase>(this.attach_Hardware_Purchases), new Action<Hardware_Purchase>(this.detach_Hardware_Purchases));
			this._Centre = default(EntityRef<Centre>);
		}
		
	#region INotifyPropertyChanging, INotifyPropertyChanged Members
	public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
	
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

    #endregion

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hardware_Category_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._Hardware_Category_Id = value;
					this.SendPropertyChanged("Hardware_Category_Id");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category_Name", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Category_Name
		{
			get
			{
				return this._Category_Name;
			}
			set
			{
				if ((this._Category_Name != value))
				{
					this.SendPropertyChanging();
					this._Category_Name = value;
					this.SendPropertyChanged("Category_Name");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hardware_Category_Hardware_Purchase", Storage="_Hardware_Purchases", ThisKey="Hardware_Category_Id", OtherKey="Hardware_Category_Id")]
		public EntitySet<Hardware_Purchase> Hardware_Purchases
		{
			get
			{
				return this._Hardware_Purchases;
			}
			set
			{
				this._Hardware_Purchases.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Hardware_Category", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Hardware_Categories.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Hardware_Categories.Add(this);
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
		
		private void attach_Hardware_Purchases(Hardware_Purchase entity)
		{
			this.SendPropertyChanging();
			entity.Hardware_Category = this;
		}
		
		private void detach_Hardware_Purchases(Hardware_Purchase entity)
		{
			this.SendPropertyChanging();
			entity.Hardware_Category = null;
		}
	}
}
#pragma warning restore 1591
