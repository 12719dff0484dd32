/*
 * Maps one row of the dbo.CourseSemesterSubjectMatrix table for LINQ to SQL, joining a course, a
 * module and a university and owning a set of CourseSubject rows. Each reference pairs a scalar
 * key column with an EntityRef, and the reference setters keep both in step: they unlink from the
 * old parent's collection, link into the new one and copy the parent's key. Once a reference is
 * loaded or assigned, its scalar key can no longer be set directly. Every setter raises
 * PropertyChanging before writing and PropertyChanged after, which is how the change tracker
 * notices edits.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CourseSemesterSubjectMatrix")]
	public class CourseSemesterSubjectMatrix : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every changing notification, so none is
		/// allocated per change and listeners cannot tell from it which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _CourseSemesterSubjectMatrix_Id;
		
		private decimal _Course_Id;
		
		private decimal _ModuleId;
		
		private decimal _UniversityId;
		
		private EntitySet<CourseSubject> _CourseSubjects;

        private EntityRef<Module> _Module;

        private EntityRef<University> _University;

        private EntityRef<Course> _Course;

        public CourseSemesterSubjectMatrix()
		{
			// The attach and detach callbacks run whenever a CourseSubject enters or leaves this
			// set, keeping the child's back-reference to this matrix in step.
			this._CourseSubjects = new EntitySet<CourseSubject>(new Action<CourseSubject>(this.attach_CourseSubjects), new Action<CourseSubject>(this.detach_CourseSubjects));
			// A default EntityRef holds nothing and reports HasLoadedOrAssignedValue as false,
			// which is the state the key setters require before they accept a new value.
			this._Module = default(EntityRef<Module>);
			this._University = default(EntityRef<University>);
			this._Course = default(EntityRef<Course>);
		}
		
		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert copies it back into
		/// the field after insert, so a new unsaved row reads 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseSemesterSubjectMatrix_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal CourseSemesterSubjectMatrix_Id
		{
			get
			{
				return this._CourseSemesterSubjectMatrix_Id;
			}
			set
			{
				// Assigning the current value is ignored and raises no events.
				if ((this._CourseSemesterSubjectMatrix_Id != value))
				{
					this.SendPropertyChanging();
					this._CourseSemesterSubjectMatrix_Id = value;
					this.SendPropertyChanged("CourseSemesterSubjectMatrix_Id");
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
					// Once Course is loaded or assigned, the key may only change through the
					// Course property, so the scalar key and the loaded reference cannot disagree.
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Course_Id = value;
					this.SendPropertyChanged("Course_Id");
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
					if (this._Module.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ModuleId = value;
					this.SendPropertyChanged("ModuleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniversityId", DbType="Decimal(18,0) NOT NULL")]
		public decimal UniversityId
		{
			get
			{
				return this._UniversityId;
			}
			set
			{
				if ((this._UniversityId != value))
				{
					if (this._University.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UniversityId = value;
					this.SendPropertyChanged("UniversityId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseSemesterSubjectMatrix_CourseSubject", Storage="_CourseSubjects", ThisKey="CourseSemesterSubjectMatrix_Id", OtherKey="CourseSemesterSubjectMatrix_Id")]
		public EntitySet<CourseSubject> CourseSubjects
		{
			get
			{
				return this._CourseSubjects;
			}
			set
			{
				// Assign replaces the set's contents with those of the given sequence rather than
				// swapping in the collection object itself.
				this._CourseSubjects.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_CourseSemesterSubjectMatrix", Storage="_Module", ThisKey="ModuleId", OtherKey="ModuleId", IsForeignKey=true)]
		public Module Module
		{
			get
			{
				return this._Module.Entity;
			}
			set
			{
				Module previousValue = this._Module.Entity;
				// The second test lets the first assignment through even when it equals the
				// current empty entity, for example setting null on a fresh object, so the
				// reference then counts as assigned.
				if (((previousValue != value) 
							|| (this._Module.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old parent, so if that
						// removal sets this property to null again, the check above finds nothing
						// to change.
						this._Module.Entity = null;
						previousValue.CourseSemesterSubjectMatrixes.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.CourseSemesterSubjectMatrixes.Add(this);
						// The key is copied from the new parent: a Module whose ModuleId is 7
						// leaves ModuleId here at 7. Writing the field directly skips the guard in
						// the ModuleId setter.
						this._ModuleId = value.ModuleId;
					}
					else
					{
						// Detaching resets the key to 0.
						this._ModuleId = default(decimal);
					}
					this.SendPropertyChanged("Module");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_CourseSemesterSubjectMatrix", Storage="_University", ThisKey="UniversityId", OtherKey="UniversityId", IsForeignKey=true)]
		public University University
		{
			get
			{
				return this._University.Entity;
			}
			set
			{
				University previousValue = this._University.Entity;
				// Follows the same unlink, link and key-copy steps as the Module setter, for
				// UniversityId.
				if (((previousValue != value) 
							|| (this._University.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._University.Entity = null;
						previousValue.CourseSemesterSubjectMatrixes.Remove(this);
					}
					this._University.Entity = value;
					if ((value != null))
					{
						value.CourseSemesterSubjectMatrixes.Add(this);
						this._UniversityId = value.UniversityId;
					}
					else
					{
						this._UniversityId = default(decimal);
					}
					this.SendPropertyChanged("University");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseSemesterSubjectMatrix", Storage="_Course", ThisKey="Course_Id", OtherKey="Course_Id", IsForeignKey=true)]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				// Follows the same steps again, for Course_Id.
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Course.Entity = null;
						previousValue.CourseSemesterSubjectMatrixes.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.CourseSemesterSubjectMatrixes.Add(this);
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
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised before the field is written, so a tracker listening here can record the
				// entity while it still holds its old values.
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
		
		private void attach_CourseSubjects(CourseSubject entity)
		{
			this.SendPropertyChanging();
			// Setting the child's reference to this matrix is what links the pair when a
			// CourseSubject is added; detaching sets that reference to null.
			entity.CourseSemesterSubjectMatrix = this;
		}
		
		private void detach_CourseSubjects(CourseSubject entity)
		{
			this.SendPropertyChanging();
			entity.CourseSemesterSubjectMatrix = null;
		}
	}
}
