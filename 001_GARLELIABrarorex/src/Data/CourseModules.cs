/*
 * Maps dbo.CourseModules rows, each linking one Course to one Module by their keys, and keeps
 * those links consistent from both ends. The Course and Module properties hold EntityRef
 * references. Setting either one removes this row from the old parent's CourseModules set, adds it
 * to the new parent's set, and copies that parent's key into the matching id field. Once a
 * reference has been loaded or assigned, the raw id setters refuse changes, so an object reference
 * and its foreign key cannot disagree.
 */
#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CourseModules")]
	public partial class CourseModule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _CourseModule_Id;
		
		private decimal _Course_Id;
		
		private decimal _ModuleId;
		
		/// <summary>
		/// Starts unassigned. HasLoadedOrAssignedValue becomes true once the library loads the
		/// reference or the Course setter assigns it, and from then on Course_Id can only change
		/// through Course.
		/// </summary>
		private EntityRef<Course> _Course;
		
		private EntityRef<Module> _Module;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnCourseModule_IdChanging(decimal value);
    partial void OnCourseModule_IdChanged();
    partial void OnCourse_IdChanging(decimal value);
    partial void OnCourse_IdChanged();
    partial void OnModuleIdChanging(decimal value);
    partial void OnModuleIdChanged();
    #endregion
		

		/// <summary>
		/// Resets both references to their empty default before OnCreated, leaving them unloaded
		/// and unassigned.
		/// </summary>
		public CourseModule()
		{
			this._Course = default(EntityRef<Course>);
			this._Module = default(EntityRef<Module>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseModule_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal CourseModule_Id
		{
			get
			{
				return this._CourseModule_Id;
			}
			set
			{
				if ((this._CourseModule_Id != value))
				{
					this.OnCourseModule_IdChanging(value);
					this.SendPropertyChanging();
					this._CourseModule_Id = value;
					this.SendPropertyChanged("CourseModule_Id");
					this.OnCourseModule_IdChanged();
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
					// Throws ForeignKeyReferenceAlreadyHasValueException once Course is loaded or
					// assigned. For example, after module.Course = c, setting module.Course_Id = 7
					// fails; assign a different Course instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleId", DbType="Decimal(18,0) NOT NULL")]
		public decimal ModuleId
		{
			get
			{
				return this._ModuleId;
			}
			set
			{
				if ((this._ModuleId != value))
				{
					// The same guard applies to Module: once that reference is loaded or assigned,
					// ModuleId changes only through the Module property.
					if (this._Module.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnModuleIdChanging(value);
					this.SendPropertyChanging();
					this._ModuleId = value;
					this.SendPropertyChanged("ModuleId");
					this.OnModuleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseModule", Storage="_Course", ThisKey="Course_Id", OtherKey="Course_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				// Also runs when the reference was never loaded or assigned. That way even
				// assigning null to a fresh row marks the reference as assigned and sets Course_Id
				// to 0.
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference must be cleared before Remove. Remove calls Course's
						// detach callback, which sets this.Course = null again; because the entity
						// is already null and marked assigned, that nested call does nothing
						// instead of recursing.
						this._Course.Entity = null;
						previousValue.CourseModules.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						// Add runs the course's attach callback, which assigns this.Course = value
						// again. Since the reference already equals value, the nested setter
						// returns at once.
						value.CourseModules.Add(this);
						// Copies the parent key straight into the field, bypassing the Course_Id
						// setter and its exception. For a course not yet inserted this value is 0.
						this._Course_Id = value.Course_Id;
					}
					else
					{
						// With DeleteOnNull on this association, a row left with no Course is
						// deleted at submit rather than saved with id 0.
						this._Course_Id = default(decimal);
					}
					this.SendPropertyChanged("Course");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_CourseModule", Storage="_Module", ThisKey="ModuleId", OtherKey="ModuleId", IsForeignKey=true)]
		public Module Module
		{
			get
			{
				return this._Module.Entity;
			}
			set
			{
				Module previousValue = this._Module.Entity;
				// Uses the same re-entrant linking as Course, through the Module's CourseModules
				// set. This association is not DeleteOnNull, so clearing Module leaves ModuleId at
				// 0 for the row's update.
				if (((previousValue != value) 
							|| (this._Module.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Module.Entity = null;
						previousValue.CourseModules.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.CourseModules.Add(this);
						this._ModuleId = value.ModuleId;
					}
					else
					{
						this._ModuleId = default(decimal);
					}
					this.SendPropertyChanged("Module");
				}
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
	}
}
#pragma warning restore 1591
