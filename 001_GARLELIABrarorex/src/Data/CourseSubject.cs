/*
 * Maps a dbo.CourseSubject row that places one subject under one CourseSemesterSubjectMatrix row,
 * with optional internal, external and passing marks. Its two foreign keys can be set as raw ids
 * or through the Subject and CourseSemesterSubjectMatrix references. After a reference has been
 * loaded or assigned, only the reference may change the key. The reference setters move this row
 * between the parents' CourseSubjects collections and copy the parent's key into the local id
 * field. Every change raises PropertyChanging before the write and PropertyChanged after it, so
 * the data context can track the row.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CourseSubject")]
	public class CourseSubject : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, unnamed argument for every PropertyChanging event, so no allocation is made per
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private decimal _CourseSubject_Id;
		
		private decimal _Subject_Id;
		
		private decimal _CourseSemesterSubjectMatrix_Id;
		
		private System.Nullable<decimal> _InternalMarks;
		
		private System.Nullable<decimal> _ExternalMarks;
		
		private System.Nullable<decimal> _PassingMarks;
		
		private System.Nullable<decimal> _Passing_Internal_Marks;
		
		private EntityRef<CourseSemesterSubjectMatrix> _CourseSemesterSubjectMatrix;
		
		private EntityRef<Subject> _Subject;

		public CourseSubject()
		{
			// Both references start unloaded, which allows the raw ids to be set on a new object.
			this._CourseSemesterSubjectMatrix = default(EntityRef<CourseSemesterSubjectMatrix>);
			this._Subject = default(EntityRef<Subject>);
		}
		
		/// <summary>
		/// The identity key is filled by the database and copied back on insert through
		/// AutoSync.OnInsert; it stays 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseSubject_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal CourseSubject_Id
		{
			get
			{
				return this._CourseSubject_Id;
			}
			set
			{
				if ((this._CourseSubject_Id != value))
				{
                    this.SendPropertyChanging();

					this._CourseSubject_Id = value;
                    this.SendPropertyChanged("CourseSubject_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Subject_Id
		{
			get
			{
				return this._Subject_Id;
			}
			set
			{
				if ((this._Subject_Id != value))
				{
					// Changing the id while the Subject reference is set would leave the two
					// disagreeing, so the exception sends callers to the Subject property.
					if (this._Subject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();

					this._Subject_Id = value;
                    this.SendPropertyChanged("Subject_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseSemesterSubjectMatrix_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal CourseSemesterSubjectMatrix_Id
		{
			get
			{
				return this._CourseSemesterSubjectMatrix_Id;
			}
			set
			{
				if ((this._CourseSemesterSubjectMatrix_Id != value))
				{
					// Same guard for the matrix key.
					if (this._CourseSemesterSubjectMatrix.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();

					this._CourseSemesterSubjectMatrix_Id = value;
                    this.SendPropertyChanged("CourseSemesterSubjectMatrix_Id");
				}
			}
		}
		
		/// <summary>
		/// The marks are nullable, with null meaning that no value is stored. Assigning null over
		/// null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalMarks", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> InternalMarks
		{
			get
			{
				return this._InternalMarks;
			}
			set
			{
				if ((this._InternalMarks != value))
				{
                    this.SendPropertyChanging();

					this._InternalMarks = value;
                    this.SendPropertyChanged("InternalMarks");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) keeps no fractional digits, so a value such as 35.5 does not keep its
		/// fraction once saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalMarks", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ExternalMarks
		{
			get
			{
				return this._ExternalMarks;
			}
			set
			{
				if ((this._ExternalMarks != value))
				{
                    this.SendPropertyChanging();

					this._ExternalMarks = value;
                    this.SendPropertyChanged("ExternalMarks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassingMarks", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> PassingMarks
		{
			get
			{
				return this._PassingMarks;
			}
			set
			{
				if ((this._PassingMarks != value))
				{
                    this.SendPropertyChanging();

					this._PassingMarks = value;
                    this.SendPropertyChanged("PassingMarks");
				}
			}
		}
		
		/// <summary>
		/// Nullable like the other marks; changing it from 12 to null raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passing_Internal_Marks", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Passing_Internal_Marks
		{
			get
			{
				return this._Passing_Internal_Marks;
			}
			set
			{
				if ((this._Passing_Internal_Marks != value))
				{
                    this.SendPropertyChanging();

					this._Passing_Internal_Marks = value;
                    this.SendPropertyChanged("Passing_Internal_Marks");
				}
			}
		}
		
		/// <summary>
		/// Deleting the matrix row cascades to this row, and DeleteOnNull=true marks this row for
		/// deletion when the reference is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseSemesterSubjectMatrix_CourseSubject", Storage="_CourseSemesterSubjectMatrix", ThisKey="CourseSemesterSubjectMatrix_Id", OtherKey="CourseSemesterSubjectMatrix_Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CourseSemesterSubjectMatrix CourseSemesterSubjectMatrix
		{
			get
			{
				return this._CourseSemesterSubjectMatrix.Entity;
			}
			set
			{
				CourseSemesterSubjectMatrix previousValue = this._CourseSemesterSubjectMatrix.Entity;
				// Example move from matrix A to matrix B: PropertyChanging is raised, A is
				// cleared, this row is removed from A.CourseSubjects, B is stored and this row is
				// added to B.CourseSubjects. Then the key is copied from B and PropertyChanged is
				// raised.
				if (((previousValue != value) 
							|| (this._CourseSemesterSubjectMatrix.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();

					if ((previousValue != null))
					{
						// The reference is cleared before the removal, so any callback that sets
						// this property to null meets an equal, assigned value and returns.
						this._CourseSemesterSubjectMatrix.Entity = null;
						previousValue.CourseSubjects.Remove(this);
					}
					// The new parent is stored before Add, so a callback that assigns this row
					// back to the same parent ends at the equality check.
					this._CourseSemesterSubjectMatrix.Entity = value;
					if ((value != null))
					{
						value.CourseSubjects.Add(this);
						// Writes the field directly; the property setter would throw because the
						// reference is now assigned.
						this._CourseSemesterSubjectMatrix_Id = value.CourseSemesterSubjectMatrix_Id;
					}
					else
					{
						// With no matrix, the key falls back to 0.
						this._CourseSemesterSubjectMatrix_Id = default(decimal);
					}
                    this.SendPropertyChanged("CourseSemesterSubjectMatrix");
				}
			}
		}
		
		/// <summary>
		/// There is no delete rule here, so clearing Subject keeps the row and sets Subject_Id to
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Subject_CourseSubject", Storage="_Subject", ThisKey="Subject_Id", OtherKey="Subject_Id", IsForeignKey=true)]
		public Subject Subject
		{
			get
			{
				return this._Subject.Entity;
			}
			set
			{
				Subject previousValue = this._Subject.Entity;
				// True on the first assignment even when the value equals the empty current one,
				// so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Subject.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();

					if ((previousValue != null))
					{
						this._Subject.Entity = null;
						previousValue.CourseSubjects.Remove(this);
					}
					this._Subject.Entity = value;
					if ((value != null))
					{
						value.CourseSubjects.Add(this);
						// The key follows the subject, and no Subject_Id event is raised for it.
						this._Subject_Id = value.Subject_Id;
					}
					else
					{
						this._Subject_Id = default(decimal);
					}
                    this.SendPropertyChanged("Subject");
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
		
		/// <summary>
		/// Builds a new argument object per call, carrying the name of the property that changed.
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
