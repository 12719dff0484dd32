/*
 * Maps each row of the dbo.MaterialIssue_Details table to an object for one line of a material
 * issue: which Material, how much, and on what date, under a parent MaterialIssue. Scalar setters
 * skip equal values and otherwise wrap the write between PropertyChanging and PropertyChanged,
 * with partial Changing and Changed hooks before and after. The Material and MaterialIssue
 * reference setters keep each parent's MaterialIssue_Details collection and this row's id field in
 * step. Once either reference is loaded or assigned, the matching id can only change through that
 * reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace GARLELIA.Brarorex.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MaterialIssue_Details")]
	public partial class MaterialIssue_Detail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging event reuses this one static instance, whose empty name names no
		/// particular property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Material_IssueDetail_Id;
		
		/// <summary>
		/// Key of the parent MaterialIssue; it follows the MaterialIssue reference once that has
		/// loaded or been assigned.
		/// </summary>
		private decimal _Material_Issue_Id;
		
		private decimal _Material_Id;
		
		/// <summary>
		/// Decimal(18,0) holds whole numbers only, so a fractional quantity such as 2.5 is not
		/// rejected here but is stored rounded by the database.
		/// </summary>
		private decimal _Qty;
		
		/// <summary>
		/// NOT NULL DateTime, so the value has to be set before saving; the default
		/// DateTime.MinValue falls below the range of the SQL DateTime type.
		/// </summary>
		private System.DateTime _Material_Issue_Date;
		
		private EntityRef<Material> _Material;
		
		private EntityRef<MaterialIssue> _MaterialIssue;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnMaterial_IssueDetail_IdChanging(decimal value);
    partial void OnMaterial_IssueDetail_IdChanged();
    partial void OnMaterial_Issue_IdChanging(decimal value);
    partial void OnMaterial_Issue_IdChanged();
    partial void OnMaterial_IdChanging(decimal value);
    partial void OnMaterial_IdChanged();
    partial void OnQtyChanging(decimal value);
    partial void OnQtyChanged();
    partial void OnMaterial_Issue_DateChanging(System.DateTime value);
    partial void OnMaterial_Issue_DateChanged();
    #endregion
		
		/// <summary>
		/// Starting with empty, unassigned references lets both id properties be set directly, and
		/// OnCreated runs after that setup.
		/// </summary>
		public MaterialIssue_Detail()
		{
			this._Material = default(EntityRef<Material>);
			this._MaterialIssue = default(EntityRef<MaterialIssue>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert copies it back after
		/// each insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Material_IssueDetail_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Material_IssueDetail_Id
		{
			get
			{
				return this._Material_IssueDetail_Id;
			}
			set
			{
				if ((this._Material_IssueDetail_Id != value))
				{
					this.OnMaterial_IssueDetail_IdChanging(value);
					this.SendPropertyChanging();
					this._Material_IssueDetail_Id = value;
					this.SendPropertyChanged("Material_IssueDetail_Id");
					this.OnMaterial_IssueDetail_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Material_Issue_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Material_Issue_Id
		{
			get
			{
				return this._Material_Issue_Id;
			}
			set
			{
				if ((this._Material_Issue_Id != value))
				{
					// With MaterialIssue already loaded or assigned, any new id throws: a detail
					// loaded under issue 10 cannot be given Material_Issue_Id 11 here, so the
					// MaterialIssue property has to be set instead.
					if (this._MaterialIssue.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaterial_Issue_IdChanging(value);
					this.SendPropertyChanging();
					this._Material_Issue_Id = value;
					this.SendPropertyChanged("Material_Issue_Id");
					this.OnMaterial_Issue_IdChanged();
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
					// The same guard applies to the Material key: once Material holds a value,
					// Material_Id cannot be changed on its own.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(18,0) NOT NULL")]
		public decimal Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				// An equal quantity raises no events, so a save after reassigning the same value
				// does not count this row as changed.
				if ((this._Qty != value))
				{
					this.OnQtyChanging(value);
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
					this.OnQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Material_Issue_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Material_Issue_Date
		{
			get
			{
				return this._Material_Issue_Date;
			}
			set
			{
				if ((this._Material_Issue_Date != value))
				{
					this.OnMaterial_Issue_DateChanging(value);
					this.SendPropertyChanging();
					this._Material_Issue_Date = value;
					this.SendPropertyChanged("Material_Issue_Date");
					this.OnMaterial_Issue_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Material_MaterialIssue_Detail", Storage="_Material", ThisKey="Material_Id", OtherKey="Material_Id", IsForeignKey=true)]
		public Material Material
		{
			get
			{
				return this._Material.Entity;
			}
			set
			{
				Material previousValue = this._Material.Entity;
				// Besides a real change, the body also runs the first time a reference that has
				// not yet loaded or been assigned is set, even to an equal value, so the reference
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Material.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference before the old Material's collection removes this
						// row means that during that call this row already shows no Material.
						this._Material.Entity = null;
						previousValue.MaterialIssue_Details.Remove(this);
					}
					this._Material.Entity = value;
					if ((value != null))
					{
						value.MaterialIssue_Details.Add(this);
						// Writes the field directly; going through Material_Id would throw now
						// that the reference holds an entity.
						this._Material_Id = value.Material_Id;
					}
					else
					{
						// Setting Material to null resets Material_Id to 0.
						this._Material_Id = default(decimal);
					}
					this.SendPropertyChanged("Material");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting MaterialIssue to null marks this detail for deletion when
		/// changes are submitted, so detached lines are not saved with Material_Issue_Id 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MaterialIssue_MaterialIssue_Detail", Storage="_MaterialIssue", ThisKey="Material_Issue_Id", OtherKey="Material_Issue_Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public MaterialIssue MaterialIssue
		{
			get
			{
				return this._MaterialIssue.Entity;
			}
			set
			{
				MaterialIssue previousValue = this._MaterialIssue.Entity;
				if (((previousValue != value) 
							|| (this._MaterialIssue.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._MaterialIssue.Entity = null;
						previousValue.MaterialIssue_Details.Remove(this);
					}
					this._MaterialIssue.Entity = value;
					if ((value != null))
					{
						value.MaterialIssue_Details.Add(this);
						// The parent's key is copied into the field directly, bypassing the
						// guarded Material_Issue_Id setter, so the id always matches the attached
						// MaterialIssue.
						this._Material_Issue_Id = value.Material_Issue_Id;
					}
					else
					{
						this._Material_Issue_Id = default(decimal);
					}
					this.SendPropertyChanged("MaterialIssue");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write so listeners see the old values; the empty name tells
		/// them only that something on this object is about to change.
		/// </summary>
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
	}
}
