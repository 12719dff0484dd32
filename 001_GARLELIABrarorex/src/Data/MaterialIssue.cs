/*
 * Maps one row of the dbo.MaterialIssue table to an object for LINQ to SQL, tying a quantity of a
 * material to a centre, an Addmission row and a date. Each scalar setter raises PropertyChanging
 * before it writes and PropertyChanged after, so a listener can record the value being replaced.
 * The Material, Addmission and Centre properties sit on top of EntityRef fields and keep both
 * sides of each link in step: the parent's MaterialIssues collection and this row's key column.
 * MaterialIssue_Details runs the other way, and its attach and detach callbacks point each detail
 * back at this issue. Once a navigation reference has been loaded or assigned, its key column can
 * no longer be set directly.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MaterialIssue")]
	public partial class MaterialIssue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, reused for every PropertyChanging event
		/// so no new object is made per change. Because the name is empty, listeners learn only
		/// that something on this entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Material_Issue_Id;
		
		private decimal _Centre_Id;
		
		private System.DateTime _Issue_Date;
		
		private decimal _Material_Id;
		
		private decimal _Add_Id;
		
		private decimal _Quantity;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Each EntityRef holds the parent object for a foreign-key column.
		/// HasLoadedOrAssignedValue is false until the reference is loaded or assigned, and the
		/// setters below read that flag.
		/// </summary>
		private EntityRef<Material> _Material;
		
		private EntityRef<Addmission> _Addmission;
		
		private EntityRef<Centre> _Centre;
		
		/// <summary>
		/// Created in the constructor with attach and detach callbacks, so adding a detail to this
		/// set also sets that detail's MaterialIssue reference.
		/// </summary>
		private EntitySet<MaterialIssue_Detail> _MaterialIssue_Details;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These hooks are declared without bodies. Another part of this partial class may implement
    /// them, and any that are not implemented do nothing when called.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnMaterial_Issue_IdChanging(decimal value);
    partial void OnMaterial_Issue_IdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnIssue_DateChanging(System.DateTime value);
    partial void OnIssue_DateChanged();
    partial void OnMaterial_IdChanging(decimal value);
    partial void OnMaterial_IdChanged();
    partial void OnAdd_IdChanging(decimal value);
    partial void OnAdd_IdChanged();
    partial void OnQuantityChanging(decimal value);
    partial void OnQuantityChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    #endregion
		
		public MaterialIssue()
		{
			// The detail set has to exist before OnCreated runs, because a hook that touches
			// MaterialIssue_Details would otherwise see a null field.
			this._MaterialIssue_Details = new EntitySet<MaterialIssue_Detail>(new Action<MaterialIssue_Detail>(this.attach_MaterialIssue_Details), new Action<MaterialIssue_Detail>(this.detach_MaterialIssue_Details));
			this._Material = default(EntityRef<Material>);
			this._Addmission = default(EntityRef<Addmission>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this IDENTITY key. AutoSync.OnInsert copies the generated value back
		/// into the field after an insert, so a new object reads 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Material_Issue_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Material_Issue_Id
		{
			get
			{
				return this._Material_Issue_Id;
			}
			set
			{
				// When the new value equals the current one, the setter returns without raising
				// events or calling hooks. Reassigning the same value is therefore free and never
				// marks the row as changed.
				if ((this._Material_Issue_Id != value))
				{
					this.OnMaterial_Issue_IdChanging(value);
					// The changing event is raised while the old value is still in the field,
					// which lets a change tracker copy the original before it is overwritten.
					this.SendPropertyChanging();
					this._Material_Issue_Id = value;
					this.SendPropertyChanged("Material_Issue_Id");
					this.OnMaterial_Issue_IdChanged();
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
					// A key can be set directly only while the Centre reference is untouched. For
					// example, on a new object Centre_Id = 4 works, but after Centre = someCentre
					// a different Centre_Id throws. Assigning the same id does not throw, because
					// the equality check above returns first.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Issue_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Issue_Date
		{
			get
			{
				return this._Issue_Date;
			}
			set
			{
				if ((this._Issue_Date != value))
				{
					this.OnIssue_DateChanging(value);
					this.SendPropertyChanging();
					this._Issue_Date = value;
					this.SendPropertyChanged("Issue_Date");
					this.OnIssue_DateChanged();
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
					if (this._Addmission.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAdd_IdChanging(value);
					this.SendPropertyChanging();
					this._Add_Id = value;
					this.SendPropertyChanged("Add_Id");
					this.OnAdd_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column has scale 0, so the database keeps no fractional part of a quantity.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Material_MaterialIssue", Storage="_Material", ThisKey="Material_Id", OtherKey="Material_Id", IsForeignKey=true)]
		public Material Material
		{
			get
			{
				return this._Material.Entity;
			}
			set
			{
				Material previousValue = this._Material.Entity;
				// The body runs when the target changes, or when the reference has never been
				// loaded or assigned. Assigning null to an untouched reference still runs it,
				// which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Material.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent removes this row. If that
						// removal leads back into this setter, previousValue and value are then
						// both null and the reference counts as assigned, so the nested call does
						// nothing.
						this._Material.Entity = null;
						previousValue.MaterialIssues.Remove(this);
					}
					this._Material.Entity = value;
					if ((value != null))
					{
						value.MaterialIssues.Add(this);
						// The key is written straight to the field, not through Material_Id.
						// Because of that, the foreign-key guard does not throw and no Material_Id
						// hooks or events fire. Moving from a material with id 5 to one with id 9
						// leaves _Material_Id at 9 and raises only a "Material" change.
						this._Material_Id = value.Material_Id;
					}
					else
					{
						// Clearing the reference resets the key column to 0.
						this._Material_Id = default(decimal);
					}
					this.SendPropertyChanged("Material");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting Addmission to null marks this row for deletion when
		/// changes are submitted, not just unlinked. The cascade rule describes the database
		/// constraint.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_MaterialIssue", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.MaterialIssues.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.MaterialIssues.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_MaterialIssue", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.MaterialIssues.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.MaterialIssues.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MaterialIssue_MaterialIssue_Detail", Storage="_MaterialIssue_Details", ThisKey="Material_Issue_Id", OtherKey="Material_Issue_Id")]
		public EntitySet<MaterialIssue_Detail> MaterialIssue_Details
		{
			get
			{
				return this._MaterialIssue_Details;
			}
			set
			{
				// Assign replaces the whole contents of the set with the given sequence. The
				// attach and detach callbacks then run for the entries that are added or removed.
				this._MaterialIssue_Details.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can extend the notification. Nothing is raised when no handler is
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates new event arguments that carry the actual
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a detail joins MaterialIssue_Details. It raises this entity's changing event,
		/// then points the detail back at this issue so both sides agree.
		/// </summary>
		private void attach_MaterialIssue_Details(MaterialIssue_Detail entity)
		{
			this.SendPropertyChanging();
			entity.MaterialIssue = this;
		}
		
		/// <summary>
		/// Runs when a detail leaves the set. It clears the detail's parent reference so the detail
		/// no longer refers to this issue.
		/// </summary>
		private void detach_MaterialIssue_Details(MaterialIssue_Detail entity)
		{
			this.SendPropertyChanging();
			entity.MaterialIssue = null;
		}
	}
}
#pragma warning restore 1591
