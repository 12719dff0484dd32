/*
 * Maps one row of the Course_Semester_Installment table, holding an installment number and a
 * required amount for one course semester, and links it to its CourseSemesterMatrix through the
 * CourseSemesterId key. Column setters follow a fixed order: Changing hook, PropertyChanging,
 * field write, PropertyChanged, Changed hook. The association setter keeps the key field in step
 * with the matrix object and adds this row to, or removes it from, that matrix's
 * Course_Semester_Installments collection.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Course_Semester_Installment")]
	public partial class Course_Semester_Installment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This shared instance carries an empty property name, so PropertyChanging never says
		/// which column is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _CourseSemester_Installment_Id;
		
		private decimal _CourseSemesterId;
		
		private decimal _CourseSemester_InstallmentNo;
		
		/// <summary>
		/// The column is Float NOT NULL, so the field is a plain double, and a new installment
		/// holds 0 until an amount is set.
		/// </summary>
		private double _Amount;
		
		private EntityRef<CourseSemesterMatrix> _CourseSemesterMatrix;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCourseSemester_Installment_IdChanging(decimal value);
    partial void OnCourseSemester_Installment_IdChanged();
    partial void OnCourseSemesterIdChanging(decimal value);
    partial void OnCourseSemesterIdChanged();
    partial void OnCourseSemester_InstallmentNoChanging(decimal value);
    partial void OnCourseSemester_InstallmentNoChanged();
    partial void OnAmountChanging(double value);
    partial void OnAmountChanged();
    #endregion

  #pragma warning disable 67

		public event PropertyChangingEventHandler PropertyChanging;

  #pragma warning restore 67

  #pragma warning disable 67

		public event PropertyChangedEventHandler PropertyChanged;

  #pragma warning restore 67

		public Course_Semester_Installment()
		{
			this._CourseSemesterMatrix = default(EntityRef<CourseSemesterMatrix>);
			OnCreated();
		}

		/// <summary>
		/// This is an identity key that the database generates. It reads 0 before insert and is
		/// copied back afterwards because of AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseSemester_Installment_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal CourseSemester_Installment_Id
		{
			get
			{
				return this._CourseSemester_Installment_Id;
			}
			set
			{
				if ((this._CourseSemester_Installment_Id != value))
				{
					this.OnCourseSemester_Installment_IdChanging(value);
					this.SendPropertyChanging();
					this._CourseSemester_Installment_Id = value;
					this.SendPropertyChanged("CourseSemester_Installment_Id");
					this.OnCourseSemester_Installment_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseSemesterId", DbType="Decimal(18,0) NOT NULL")]
		public decimal CourseSemesterId
		{
			get
			{
				return this._CourseSemesterId;
			}
			set
			{
				if ((this._CourseSemesterId != value))
				{
					// While a matrix object is loaded or assigned, a different key is refused with
					// ForeignKeyReferenceAlreadyHasValueException, so the key cannot drift from
					// the object. Change CourseSemesterMatrix instead.
					if (this._CourseSemesterMatrix.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCourseSemesterIdChanging(value);
					this.SendPropertyChanging();
					this._CourseSemesterId = value;
					this.SendPropertyChanged("CourseSemesterId");
					this.OnCourseSemesterIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseSemester_InstallmentNo", DbType="Decimal(18,0) NOT NULL")]
		public decimal CourseSemester_InstallmentNo
		{
			get
			{
				return this._CourseSemester_InstallmentNo;
			}
			set
			{
				if ((this._CourseSemester_InstallmentNo != value))
				{
					this.OnCourseSemester_InstallmentNoChanging(value);
					this.SendPropertyChanging();
					this._CourseSemester_InstallmentNo = value;
					this.SendPropertyChanged("CourseSemester_InstallmentNo");
					this.OnCourseSemester_InstallmentNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Float NOT NULL")]
		public double Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// NaN never equals itself, so assigning NaN raises both events and runs both hooks
				// every time, even when the field already holds NaN.
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// This association has no DeleteOnNull, so setting it to null keeps the row and only
		/// resets the key to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseSemesterMatrix_Course_Semester_Installment", Storage="_CourseSemesterMatrix", ThisKey="CourseSemesterId", OtherKey="CourseSemesterId", IsForeignKey=true)]
		public CourseSemesterMatrix CourseSemesterMatrix
		{
			get
			{
				return this._CourseSemesterMatrix.Entity;
			}
			set
			{
				CourseSemesterMatrix previousValue = this._CourseSemesterMatrix.Entity;
				if (((previousValue != value) 
							|| (this._CourseSemesterMatrix.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any call back into this
						// setter finds previousValue null and does nothing.
						this._CourseSemesterMatrix.Entity = null;
						previousValue.Course_Semester_Installments.Remove(this);
					}
					this._CourseSemesterMatrix.Entity = value;
					if ((value != null))
					{
						value.Course_Semester_Installments.Add(this);
						// The key is written to the field, not through CourseSemesterId, whose
						// setter would throw now. A matrix with CourseSemesterId 12 leaves this
						// field at 12.
						this._CourseSemesterId = value.CourseSemesterId;
					}
					else
					{
						this._CourseSemesterId = default(decimal);
					}
					this.SendPropertyChanged("CourseSemesterMatrix");
				}
			}
		}

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new argument object is built for each call, and nothing is raised while no handler is
		/// attached.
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
