namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Material")]
	public partial class Material : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Used by LINQ to SQL")]
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Material_Id;
		
		private string _MaterialName;
		
		private decimal _Opening_balance;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private decimal _Centre_Id;
		
		private EntitySet<MaterialIssue> _MaterialIssues;
		
		private EntitySet<MaterialPurchase> _MaterialPurchases;
		
		private EntityRef<Centre> _Centre;

		private EntitySet<Course_Material> _Course_Materials;
		
		private EntitySet<MaterialIssue_Detail> _MaterialIssue_Details;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnMaterial_IdChanging(decimal value);
    partial void OnMaterial_IdChanged();
    partial void OnMaterialNameChanging(string value);
    partial void OnMaterialNameChanged();
    partial void OnOpening_balanceChanging(decimal value);
    partial void OnOpening_balanceChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnCentreChanging(Centre value);
    partial void OnCentreChanged();
    #endregion

		public Material()
		{
			this._Course_Materials = new EntitySet<Course_Material>(new Action<Course_Material>(this.attach_Course_Materials), new Action<Course_Material>(this.detach_Course_Materials));
			this._MaterialIssue_Details = new EntitySet<MaterialIssue_Detail>(new Action<MaterialIssue_Detail>(this.attach_MaterialIssue_Details), new Action<MaterialIssue_Detail>(this.detach_MaterialIssue_Details));
			this._MaterialIssues = new EntitySet<MaterialIssue>(new Action<MaterialIssue>(this.attach_MaterialIssues), new Action<MaterialIssue>(this.detach_MaterialIssues));
			this._MaterialPurchases = new EntitySet<MaterialPurchase>(new Action<MaterialPurchase>(this.attach_MaterialPurchases), new Action<MaterialPurchase>(this.detach_MaterialPurchases));
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Material_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnMaterial_IdChanging(value);
					this.SendPropertyChanging();
					this._Material_Id = value;
					this.SendPropertyChanged("Material_Id");
					this.OnMaterial_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MaterialName
		{
			get
			{
				return this._MaterialName;
			}
			set
			{
				if ((this._MaterialName != value))
				{
					this.OnMaterialNameChanging(value);
					this.SendPropertyChanging();
					this._MaterialName = value;
					this.SendPropertyChanged("MaterialName");
					this.OnMaterialNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opening_balance", DbType="Decimal(18,0) NOT NULL")]
		public decimal Opening_balance
		{
			get
			{
				return this._Opening_balance;
			}
			set
			{
				if ((this._Opening_balance != value))
				{
					this.OnOpening_balanceChanging(value);
					this.SendPropertyChanging();
					this._Opening_balance = value;
					this.SendPropertyChanged("Opening_balance");
					this.OnOpening_balanceChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Material_MaterialIssue", Storage="_MaterialIssues", ThisKey="Material_Id", OtherKey="Material_Id")]
		public EntitySet<MaterialIssue> MaterialIssues
		{
			get
			{
				return this._MaterialIssues;
			}
			set
			{
				this._MaterialIssues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Material_MaterialPurchase", Storage="_MaterialPurchases", ThisKey="Material_Id", OtherKey="Material_Id")]
		public EntitySet<MaterialPurchase> MaterialPurchases
		{
			get
			{
				return this._MaterialPurchases;
			}
			set
			{
				this._MaterialPurchases.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Material", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
					this.OnCentreChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Materials.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Materials.Add(this);
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
					this.OnCentreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Material_Course_Material", Storage="_Course_Materials", ThisKey="Material_Id", OtherKey="Material_Id")]
		public EntitySet<Course_Material> Course_Materials
		{
			get
			{
				return this._Course_Materials;
			}
			set
			{
				this._Course_Materials.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Material_MaterialIssue_Detail", Storage="_MaterialIssue_Details", ThisKey="Material_Id", OtherKey="Material_Id")]
		public EntitySet<MaterialIssue_Detail> MaterialIssue_Details
		{
			get
			{
				return this._MaterialIssue_Details;
			}
			set
			{
				this._MaterialIssue_Details.Assign(value);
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
		
		
		private void attach_Course_Materials(Course_Material entity)
		{
			this.SendPropertyChanging();
			entity.Material = this;
		}
		
		private void detach_Course_Materials(Course_Material entity)
		{
			this.SendPropertyChanging();
			entity.Material = null;
		}
		
		private void attach_MaterialIssue_Details(MaterialIssue_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Material = this;
		}
		
		private void detach_MaterialIssue_Details(MaterialIssue_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Material = null;
		}
		private void attach_MaterialIssues(MaterialIssue entity)
		{
			this.SendPropertyChanging();
			entity.Material = this;
		}
		
		private void detach_MaterialIssues(MaterialIssue entity)
		{
			this.SendPropertyChanging();
			entity.Material = null;
		}
		
		private void attach_MaterialPurchases(MaterialPurchase entity)
		{
			this.SendPropertyChanging();
			entity.Material = this;
		}
		
		private void detach_MaterialPurchases(MaterialPurchase entity)
		{
			this.SendPropertyChanging();
			entity.Material = null;
		}
	}
}
#pragma warning restore 1591
