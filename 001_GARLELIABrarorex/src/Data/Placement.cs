/*
 * Maps one row of dbo.Placement to an object for LINQ to SQL. It holds the placement's own columns
 * plus three decimal foreign keys, each paired with an EntityRef to the related Company,
 * Addmission or Centre. Every setter acts only when the value differs, raising PropertyChanging
 * before the write and PropertyChanged after it, so a listener such as a DataContext's change
 * tracker sees the old state first. Each key and its reference are kept in step: assigning a
 * reference copies the parent's key and moves this object between the old and new parent's
 * Placements collections. Writing a key directly is refused once its reference has been loaded or
 * assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Placement")]
	public class Placement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance with an empty property name is reused for every PropertyChanging
		/// raise, so handlers learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _PlacementId;
		
		private decimal _Add_Id;
		
		private decimal _CompanyId;
		
		private System.DateTime _DOJ;
		
		private decimal _SalaryPerAnnun;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private decimal _Centre_Id;
		
		private EntityRef<Company> _Company;

		private EntityRef<Addmission> _Addmission;

		private EntityRef<Centre> _Centre;
		
		public Placement()
		{
			// Each reference starts unloaded and unassigned, so HasLoadedOrAssignedValue is false
			// and the key setters below accept direct writes until a reference is set or loaded.
			this._Company = default(EntityRef<Company>);
			this._Addmission = default(EntityRef<Addmission>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads the generated
		/// value back into the object after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlacementId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal PlacementId
		{
			get
			{
				return this._PlacementId;
			}
			set
			{
				if ((this._PlacementId != value))
				{
					this.SendPropertyChanging();
					this._PlacementId = value;
					this.SendPropertyChanged("PlacementId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Add_Id
		{
			get
			{
				return this._Add_Id;
			}
			set
			{
				if ((this._Add_Id != value))
				{
					// Once Addmission is loaded or assigned, Add_Id may only change through that
					// reference; otherwise the key and the reference could name different rows.
					// Writing the same value returns before reaching this check, so it never
					// throws.
					if (this._Addmission.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Add_Id = value;
					this.SendPropertyChanged("Add_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Decimal(18,0) NOT NULL")]
		public decimal CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					// Same rule as Add_Id: once Company is loaded or assigned, change the company
					// through that property, not through the key.
					if (this._Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOJ", DbType="DateTime NOT NULL")]
		public System.DateTime DOJ
		{
			get
			{
				return this._DOJ;
			}
			set
			{
				if ((this._DOJ != value))
				{
					this.SendPropertyChanging();
					this._DOJ = value;
					this.SendPropertyChanged("DOJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalaryPerAnnun", DbType="Decimal(18,0) NOT NULL")]
		public decimal SalaryPerAnnun
		{
			get
			{
				return this._SalaryPerAnnun;
			}
			set
			{
				if ((this._SalaryPerAnnun != value))
				{
					this.SendPropertyChanging();
					this._SalaryPerAnnun = value;
					this.SendPropertyChanged("SalaryPerAnnun");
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
					// Same rule for Centre: after the reference is loaded or assigned, a different
					// Centre_Id throws instead of being written.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Company_Placement", Storage="_Company", ThisKey="CompanyId", OtherKey="CompanyId", IsForeignKey=true)]
		public Company Company
		{
			get
			{
				return this._Company.Entity;
			}
			set
			{
				Company previousValue = this._Company.Entity;
				// The second test lets a first assignment through even when it equals the current
				// entity, for example null on a never-loaded reference, so the reference still
				// becomes assigned.
				if (((previousValue != value) 
							|| (this._Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The link is cleared before removal from the old company's collection; if
					// that removal calls back into this setter with null, previousValue then
					// equals value and the call does nothing.
					if ((previousValue != null))
					{
						this._Company.Entity = null;
						previousValue.Placements.Remove(this);
					}
					this._Company.Entity = value;
					if ((value != null))
					{
						value.Placements.Add(this);
						// Example: a company whose CompanyId is 7 sets _CompanyId to 7, and
						// assigning null later resets it to 0. The field is written directly
						// because the CompanyId setter would throw now that the reference is
						// assigned.
						this._CompanyId = value.CompanyId;
					}
					else
					{
						this._CompanyId = default(decimal);
					}
					this.SendPropertyChanged("Company");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this placement on submit when Addmission is set to
		/// null, instead of keeping a row whose Add_Id is 0. The CASCADE rule removes placements
		/// along with their admission row in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Placement", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Addmission Addmission
		{
			get
			{
				return this._Addmission.Entity;
			}
			set
			{
				Addmission previousValue = this._Addmission.Entity;
				if (((previousValue != value) 
							|| (this._Addmission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Addmission.Entity = null;
						previousValue.Placements.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.Placements.Add(this);
						this._Add_Id = value.Add_Id;
					}
					else
					{
						this._Add_Id = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Placement", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Placements.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Placements.Add(this);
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
		/// Raised with the shared empty-name arguments before any field is written; when no handler
		/// is attached, nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments on each call because each one carries the property name; for
		/// reference changes the name is Company, Addmission or Centre.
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
