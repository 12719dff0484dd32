/*
 * Maps one row of the dbo.CourseSemesterMatrix table to an object that LINQ to SQL can track,
 * query and save, tying a course, module, centre and university together under one identity key.
 * Each scalar column property stores its value in a private field and raises PropertyChanging
 * before and PropertyChanged after a real change, which is how a DataContext learns what to
 * update. The four many-to-one references keep their foreign-key fields in step with the assigned
 * parent and add or remove this row in that parent's CourseSemesterMatrixes list. The two
 * one-to-many sets of child rows link back to this row through their attach and detach callbacks,
 * and once a parent reference has been loaded or assigned, its raw key can no longer be set
 * directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CourseSemesterMatrix")]
	public class CourseSemesterMatrix : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared event-args object with an empty property name serves every
		/// PropertyChanging raise, so no allocation is made per change; listeners learn that
		/// something is about to change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _CourseSemesterId;
		
		private decimal _Course_Id;
		
		private decimal _ModuleId;
		
		private decimal _Centre_Id;
		
		private decimal _UniversityId;
		
		private System.Nullable<decimal> _DefaultInstallmentDate;
		
		private System.Nullable<decimal> _NoOfInstallment;
		
		/// <summary>
		/// Holds the child rows whose CourseSemesterId equals this row's key. The constructor
		/// builds the set with callbacks, so adding or removing a child also rewires that child's
		/// CourseSemesterMatrix reference.
		/// </summary>
		private EntitySet<Course_Semester_Installment> _Course_Semester_Installments;
		
		private EntitySet<CourseSemester> _CourseSemesters;
		
		/// <summary>
		/// Holds the loaded or assigned Module. Both the Module setter and the ModuleId setter
		/// check its HasLoadedOrAssignedValue state.
		/// </summary>
		private EntityRef<Module> _Module;
		
		private EntityRef<University> _University;
		
		private EntityRef<Course> _Course;
		
		private EntityRef<Centre> _Centre;

		public CourseSemesterMatrix()
		{
			// Because attach and detach delegates are passed in, EntitySet calls
			// attach_Course_Semester_Installments on each Add and
			// detach_Course_Semester_Installments on each Remove, which keeps both sides of the
			// link consistent.
			this._Course_Semester_Installments = new EntitySet<Course_Semester_Installment>(new Action<Course_Semester_Installment>(this.attach_Course_Semester_Installments), new Action<Course_Semester_Installment>(this.detach_Course_Semester_Installments));
			this._CourseSemesters = new EntitySet<CourseSemester>(new Action<CourseSemester>(this.attach_CourseSemesters), new Action<CourseSemester>(this.detach_CourseSemesters));
			// A default EntityRef starts with nothing loaded or assigned, so each foreign-key
			// column can still be set directly until a parent object is attached or fetched.
			this._Module = default(EntityRef<Module>);
			this._University = default(EntityRef<University>);
			this._Course = default(EntityRef<Course>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert copies it back into the
		/// object after an insert, so a new row holds 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseSemesterId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal CourseSemesterId
		{
			get
			{
				return this._CourseSemesterId;
			}
			set
			{
				// Assigning an equal value returns without raising either event, so re-setting the
				// same key does not flag the row as changing.
				if ((this._CourseSemesterId != value))
				{
					this.SendPropertyChanging();
					this._CourseSemesterId = value;
					this.SendPropertyChanged("CourseSemesterId");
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
					// A raw key change is refused once the Course reference holds a value, because
					// the key and the referenced object would otherwise disagree. Assign the
					// Course property instead, which updates Course_Id itself.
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
					// Same guard as Course_Id, applied to the Module reference.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultInstallmentDate", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> DefaultInstallmentDate
		{
			get
			{
				return this._DefaultInstallmentDate;
			}
			set
			{
				// The comparison is lifted over nullable decimals: null to null counts as no
				// change, while null to 0 counts as a change and raises both events.
				if ((this._DefaultInstallmentDate != value))
				{
					this.SendPropertyChanging();
					this._DefaultInstallmentDate = value;
					this.SendPropertyChanged("DefaultInstallmentDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoOfInstallment", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> NoOfInstallment
		{
			get
			{
				return this._NoOfInstallment;
			}
			set
			{
				if ((this._NoOfInstallment != value))
				{
					this.SendPropertyChanging();
					this._NoOfInstallment = value;
					this.SendPropertyChanged("NoOfInstallment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseSemesterMatrix_Course_Semester_Installment", Storage="_Course_Semester_Installments", ThisKey="CourseSemesterId", OtherKey="CourseSemesterId")]
		public EntitySet<Course_Semester_Installment> Course_Semester_Installments
		{
			get
			{
				return this._Course_Semester_Installments;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence, and the
				// constructor's attach and detach callbacks run for the items it adds and removes.
				this._Course_Semester_Installments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseSemesterMatrix_CourseSemester", Storage="_CourseSemesters", ThisKey="CourseSemesterId", OtherKey="CourseSemesterId")]
		public EntitySet<CourseSemester> CourseSemesters
		{
			get
			{
				return this._CourseSemesters;
			}
			set
			{
				this._CourseSemesters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_CourseSemesterMatrix", Storage="_Module", ThisKey="ModuleId", OtherKey="ModuleId", IsForeignKey=true)]
		public Module Module
		{
			get
			{
				return this._Module.Entity;
			}
			set
			{
				Module previousValue = this._Module.Entity;
				// The body also runs when the same value is assigned while nothing has been loaded
				// yet. So assigning null to an untouched reference still raises the events and
				// resets ModuleId to 0.
				if (((previousValue != value) 
							|| (this._Module.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before this row is taken out of the old
						// module's CourseSemesterMatrixes list, so during that removal this row
						// already reads as having no module.
						this._Module.Entity = null;
						previousValue.CourseSemesterMatrixes.Remove(this);
					}
					this._Module.Entity = value;
					if ((value != null))
					{
						value.CourseSemesterMatrixes.Add(this);
						// The key is written to the field rather than through ModuleId, because
						// that setter would throw now that the reference holds a value. For
						// example, assigning a Module whose ModuleId is 7 leaves ModuleId at 7.
						this._ModuleId = value.ModuleId;
					}
					else
					{
						// Detaching from a module resets ModuleId to 0.
						this._ModuleId = default(decimal);
					}
					this.SendPropertyChanged("Module");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_CourseSemesterMatrix", Storage="_University", ThisKey="UniversityId", OtherKey="UniversityId", IsForeignKey=true)]
		public University University
		{
			get
			{
				return this._University.Entity;
			}
			set
			{
				University previousValue = this._University.Entity;
				// Follows the same steps as the Module setter for University and UniversityId: a
				// University whose UniversityId is 3 sets UniversityId to 3, and null resets it to
				// 0.
				if (((previousValue != value) 
							|| (this._University.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._University.Entity = null;
						previousValue.CourseSemesterMatrixes.Remove(this);
					}
					this._University.Entity = value;
					if ((value != null))
					{
						value.CourseSemesterMatrixes.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseSemesterMatrix", Storage="_Course", ThisKey="Course_Id", OtherKey="Course_Id", IsForeignKey=true)]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				// Follows the same steps as the Module setter for Course and Course_Id, including
				// moving this row between the old and new course's CourseSemesterMatrixes lists.
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Course.Entity = null;
						previousValue.CourseSemesterMatrixes.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.CourseSemesterMatrixes.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_CourseSemesterMatrix", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// Follows the same steps as the Module setter for Centre and Centre_Id, and null
				// resets Centre_Id to 0.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.CourseSemesterMatrixes.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.CourseSemesterMatrixes.Add(this);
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
		
		protected virtual void SendPropertyChanging()
		{
			// The event is raised only when at least one handler is subscribed; otherwise the call
			// does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the shared changing args, a new args object is created for each raise so
				// that it can carry the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Course_Semester_Installments(Course_Semester_Installment entity)
		{
			// Flags this row as changing whenever a child joins the set, then points the child's
			// own CourseSemesterMatrix reference at this row.
			this.SendPropertyChanging();
			entity.CourseSemesterMatrix = this;
		}
		
		private void detach_Course_Semester_Installments(Course_Semester_Installment entity)
		{
			this.SendPropertyChanging();
			// Flags this row as changing, then clears the removed child's reference so that it no
			// longer points here.
			entity.CourseSemesterMatrix = null;
		}
		
		private void attach_CourseSemesters(CourseSemester entity)
		{
			this.SendPropertyChanging();
			// Works the same way as attach_Course_Semester_Installments, for the CourseSemesters
			// set.
			entity.CourseSemesterMatrix = this;
		}
		
		private void detach_CourseSemesters(CourseSemester entity)
		{
			this.SendPropertyChanging();
			// Works the same way as detach_Course_Semester_Installments, for the CourseSemesters
			// set.
			entity.CourseSemesterMatrix = null;
		}
	}
}
#pragma warning restore 1591
