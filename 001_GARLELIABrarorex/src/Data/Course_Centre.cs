/*
 * Maps dbo.Course_Centre rows, each tying a Course to a Centre with its own fee and optional
 * royalty, and keeps both parents' collections in step with the row. Scalar setters write only on
 * a real change and surround the write with PropertyChanging and PropertyChanged. The Course and
 * Centre setters move the row between the parents' Course_Centres sets and copy the parent's key
 * into Course_Id or Centre_Id. Once either reference is loaded or assigned, its raw id setter
 * throws, so the key and the reference stay consistent.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Course_Centre")]
	public partial class Course_Centre : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Course_Centre_Id;
		
		private decimal _Course_Id;
		
		private decimal _Centre_Id;
		
		/// <summary>
		/// This per-centre fee is stored separately from Course.Course_Fees. Nothing in this class
		/// copies or compares the two.
		/// </summary>
		private double _Course_Fees;
		
		/// <summary>
		/// Null when no royalty is stored. The lifted comparison in the setter treats null to null
		/// as unchanged.
		/// </summary>
		private System.Nullable<double> _Royalty;
		
		private EntityRef<Course> _Course;
		
		private EntityRef<Centre> _Centre;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnCourse_Centre_IdChanging(decimal value);
    partial void OnCourse_Centre_IdChanged();
    partial void OnCourse_IdChanging(decimal value);
    partial void OnCourse_IdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnCourse_FeesChanging(double value);
    partial void OnCourse_FeesChanged();
    partial void OnRoyaltyChanging(System.Nullable<double> value);
    partial void OnRoyaltyChanged();
    #endregion
		

		/// <summary>
		/// Both references start unloaded and unassigned, so Course_Id and Centre_Id can be set
		/// directly until a reference is loaded or assigned.
		/// </summary>
		public Course_Centre()
		{
			this._Course = default(EntityRef<Course>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Centre_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Course_Centre_Id
		{
			get
			{
				return this._Course_Centre_Id;
			}
			set
			{
				if ((this._Course_Centre_Id != value))
				{
					this.OnCourse_Centre_IdChanging(value);
					this.SendPropertyChanging();
					this._Course_Centre_Id = value;
					this.SendPropertyChanged("Course_Centre_Id");
					this.OnCourse_Centre_IdChanged();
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
					// Throws once Course has been loaded or assigned. For example, after
					// row.Course = c, setting row.Course_Id = 3 fails, and the course must be
					// changed through Course instead.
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
					// The same guard applies to Centre: once that reference is loaded or assigned,
					// change the centre through the Centre property.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Fees", DbType="Float NOT NULL")]
		public double Course_Fees
		{
			get
			{
				return this._Course_Fees;
			}
			set
			{
				// A double comparison, so a NaN fee counts as a change on every assignment.
				if ((this._Course_Fees != value))
				{
					this.OnCourse_FeesChanging(value);
					this.SendPropertyChanging();
					this._Course_Fees = value;
					this.SendPropertyChanged("Course_Fees");
					this.OnCourse_FeesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Royalty", DbType="Float")]
		public System.Nullable<double> Royalty
		{
			get
			{
				return this._Royalty;
			}
			set
			{
				if ((this._Royalty != value))
				{
					this.OnRoyaltyChanging(value);
					this.SendPropertyChanging();
					this._Royalty = value;
					this.SendPropertyChanged("Royalty");
					this.OnRoyaltyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Course_Centre", Storage="_Course", ThisKey="Course_Id", OtherKey="Course_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				// Also entered for an unassigned reference, so a first assignment takes effect and
				// sets the foreign key even when it is null.
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference first matters because the Remove below calls back
						// into Course's detach, which sets Course to null. That nested call then
						// finds no previous value and stops.
						this._Course.Entity = null;
						previousValue.Course_Centres.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						// Add triggers the course's attach callback, which sets Course to value
						// again. The nested setter sees the same entity already assigned and does
						// nothing.
						value.Course_Centres.Add(this);
						// Copies the key into the field directly. A course not yet inserted
						// supplies 0 here.
						this._Course_Id = value.Course_Id;
					}
					else
					{
						// Course is DeleteOnNull, so a row left without a course is deleted at
						// submit. DeleteRule declares that deleting a course cascades to these
						// rows in the database.
						this._Course_Id = default(decimal);
					}
					this.SendPropertyChanged("Course");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Course_Centre", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// Centre uses the same pattern through the centre's Course_Centres set, but
				// without DeleteOnNull. Clearing it leaves Centre_Id at 0 for the row's update.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Course_Centres.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Course_Centres.Add(this);
						// Copies the centre's key into the field, bypassing the guarded Centre_Id
						// setter.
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
		/// Sends the shared empty-name argument before each write, including changes to the Course
		/// and Centre references.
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
#pragma warning restore 1591
