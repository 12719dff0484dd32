/*
 * Maps each row of the dbo.Course_Material table to an object that links one Course to one
 * Material through two foreign-key ids, using LINQ to SQL attributes. Each scalar setter does
 * nothing when the value is unchanged, and otherwise raises PropertyChanging before the write and
 * PropertyChanged after it, so a change tracker can record the old value first. The Course and
 * Material reference setters also move this row between the parents' Course_Materials collections
 * and copy the parent's key into the matching id field. Once a reference has been loaded or
 * assigned, its id can no longer be set directly.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Course_Material")]
	public partial class Course_Material : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification, so raising it allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Course_Material_Id;
		
		private decimal _Course_Id;
		
		private decimal _Material_Id;
		
		private EntityRef<Material> _Material;
		
		private EntityRef<Course> _Course;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCourse_Material_IdChanging(decimal value);
    partial void OnCourse_Material_IdChanged();
    partial void OnCourse_IdChanging(decimal value);
    partial void OnCourse_IdChanged();
    partial void OnMaterial_IdChanging(decimal value);
    partial void OnMaterial_IdChanged();
    #endregion
		
		/// <summary>
		/// Default EntityRef values hold nothing loaded or assigned, which is what lets Course_Id
		/// and Material_Id be set freely until a reference is touched.
		/// </summary>
		public Course_Material()
		{
			this._Material = default(EntityRef<Material>);
			this._Course = default(EntityRef<Course>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns the identity value, and AutoSync.OnInsert reads it back into this
		/// property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Material_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Course_Material_Id
		{
			get
			{
				return this._Course_Material_Id;
			}
			set
			{
				if ((this._Course_Material_Id != value))
				{
					this.OnCourse_Material_IdChanging(value);
					this.SendPropertyChanging();
					this._Course_Material_Id = value;
					this.SendPropertyChanged("Course_Material_Id");
					this.OnCourse_Material_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Course_Id
		{
			get
			{
				return this._Course_Id;
			}
			set
			{
				if ((this._Course_Id != value))
				{
					// The id must stay in step with the loaded parent: after Course has been
					// loaded or assigned, setting Course_Id from, say, 3 to 5 throws, and the
					// Course property has to be set instead.
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCourse_IdChanging(value);
					this.SendPropertyChanging();
					this._Course_Id = value;
					this.SendPropertyChanged("Course_Id");
					this.OnCourse_IdChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Material_Course_Material", Storage="_Material", ThisKey="Material_Id", OtherKey="Material_Id", IsForeignKey=true)]
		public Material Material
		{
			get
			{
				return this._Material.Entity;
			}
			set
			{
				Material previousValue = this._Material.Entity;
				// The block also runs when the same entity is assigned to a reference that has not
				// yet loaded or been assigned, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Material.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old Material's collection drops this
						// row, so during that call this row already reports no Material.
						this._Material.Entity = null;
						previousValue.Course_Materials.Remove(this);
					}
					this._Material.Entity = value;
					if ((value != null))
					{
						value.Course_Materials.Add(this);
						// The field is written directly rather than through Material_Id, whose
						// setter would throw now that the reference holds a value.
						this._Material_Id = value.Material_Id;
					}
					else
					{
						// Setting Material to null leaves Material_Id at 0.
						this._Material_Id = default(decimal);
					}
					this.SendPropertyChanged("Material");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting Course to null marks this row for deletion when changes
		/// are submitted, instead of leaving an orphan with Course_Id 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Course_Material", Storage="_Course", ThisKey="Course_Id", OtherKey="Course_Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Course.Entity = null;
						previousValue.Course_Materials.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.Course_Materials.Add(this);
						this._Course_Id = value.Course_Id;
					}
					else
					{
						this._Course_Id = default(decimal);
					}
					this.SendPropertyChanged("Course");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with no property name before any field changes, so listeners see the object while
		/// it still holds its old values.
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
