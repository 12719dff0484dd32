/*
 * Maps the dbo.JobOpeningCourse table, a link row pairing one job opening with one course by their
 * keys, each with a LINQ to SQL reference to the related entity. Column setters raise
 * PropertyChanging and PropertyChanged around each write and bracket it with partial hooks, and
 * the two key setters refuse to change once their reference has been loaded or assigned. The
 * Course and JobOpening setters keep both sides consistent by moving this row between the related
 * entities' JobOpeningCourses collections and copying the new key into the raw field.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobOpeningCourse")]
	public partial class JobOpeningCourse : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name instance reused for every PropertyChanging call, so listeners learn only
		/// that the row is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _JobOpeningCourseId;
		
		private decimal _JobOpeningId;
		
		private decimal _Course_Id;
		
		private EntityRef<Course> _Course;
		
		private EntityRef<JobOpening> _JobOpening;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnJobOpeningCourseIdChanging(decimal value);
		partial void OnJobOpeningCourseIdChanged();
		partial void OnJobOpeningIdChanging(decimal value);
		partial void OnJobOpeningIdChanged();
		partial void OnCourse_IdChanging(decimal value);
		partial void OnCourse_IdChanged();
		#endregion
		
		/// <summary>
		/// Both references start empty, so neither key setter is locked until a related entity is
		/// loaded or assigned.
		/// </summary>
		public JobOpeningCourse()
		{
			this._Course = default(EntityRef<Course>);
			this._JobOpening = default(EntityRef<JobOpening>);
			OnCreated();
		}
		
		/// <summary>
		/// Database-assigned identity; AutoSync.OnInsert copies the generated value back after
		/// insert, so it stays 0 on a new row until the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobOpeningCourseId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal JobOpeningCourseId
		{
			get
			{
				return this._JobOpeningCourseId;
			}
			set
			{
				if ((this._JobOpeningCourseId != value))
				{
					this.OnJobOpeningCourseIdChanging(value);
					this.SendPropertyChanging();
					this._JobOpeningCourseId = value;
					this.SendPropertyChanged("JobOpeningCourseId");
					this.OnJobOpeningCourseIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobOpeningId", DbType="Decimal(18,0) NOT NULL")]
		public decimal JobOpeningId
		{
			get
			{
				return this._JobOpeningId;
			}
			set
			{
				if ((this._JobOpeningId != value))
				{
					// Locks the key while the JobOpening reference holds a loaded or assigned
					// entity; change the opening through the JobOpening property instead.
					if (this._JobOpening.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobOpeningIdChanging(value);
					this.SendPropertyChanging();
					this._JobOpeningId = value;
					this.SendPropertyChanged("JobOpeningId");
					this.OnJobOpeningIdChanged();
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
					// Same lock as JobOpeningId, tied to the Course reference.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_JobOpeningCourse", Storage="_Course", ThisKey="Course_Id", OtherKey="Course_Id", IsForeignKey=true)]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				// Assigning the same course again is skipped once the reference is loaded; an
				// unloaded reference always takes the assignment, even null.
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Course.Entity = null;
						previousValue.JobOpeningCourses.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.JobOpeningCourses.Add(this);
						// Example: moving from a course with Course_Id 3 to one with Course_Id 5
						// removes this row from the first course's JobOpeningCourses, adds it to
						// the second and sets the field to 5 directly, raising no Course_Id
						// events.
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
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on submit when its JobOpening is set to
		/// null, instead of saving a zero key; DeleteRule records that the database cascades
		/// deletes of the opening to these rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobOpening_JobOpeningCourse", Storage="_JobOpening", ThisKey="JobOpeningId", OtherKey="JobOpeningId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public JobOpening JobOpening
		{
			get
			{
				return this._JobOpening.Entity;
			}
			set
			{
				JobOpening previousValue = this._JobOpening.Entity;
				if (((previousValue != value) 
							|| (this._JobOpening.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobOpening.Entity = null;
						previousValue.JobOpeningCourses.Remove(this);
					}
					this._JobOpening.Entity = value;
					if ((value != null))
					{
						value.JobOpeningCourses.Add(this);
						this._JobOpeningId = value.JobOpeningId;
					}
					else
					{
						// The key is reset to 0 when the opening is cleared; with DeleteOnNull the
						// row is then removed on submit rather than stored.
						this._JobOpeningId = default(decimal);
					}
					this.SendPropertyChanged("JobOpening");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shared by every setter; does nothing when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a fresh argument carrying the changed property's name, unlike the shared empty
		/// one used before the write.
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
#pragma warning restore 1591
