/*
 * Maps one row of the CourseSemester table to an object that a LINQ to SQL DataContext can track,
 * tying it to a CourseSemesterMatrix row and a Fee row through two decimal foreign keys. Each
 * column setter that sees a new value runs its Changing hook, raises PropertyChanging, writes the
 * field, raises PropertyChanged and then runs its Changed hook. The two association setters keep
 * each key field in step with the object they hold, and they move this row between the other
 * objects' CourseSemesters collections. Once an association holds a value, its key setter throws,
 * so from then on that key can only move by reassigning the object.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CourseSemester")]
	public partial class CourseSemester : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance with an empty property name, shared by every CourseSemester, so
		/// PropertyChanging handlers learn that some column is about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _CourseSem_Id;
		
		private decimal _CourseSemesterId;
		
		private decimal _Fees_Id;
		
		private System.Nullable<double> _Amount;
		
		private System.Nullable<decimal> _Percentage_Basis;
		
		private EntityRef<CourseSemesterMatrix> _CourseSemesterMatrix;
		
		private EntityRef<Fee> _Fee;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCourseSem_IdChanging(decimal value);
    partial void OnCourseSem_IdChanged();
    partial void OnCourseSemesterIdChanging(decimal value);
    partial void OnCourseSemesterIdChanged();
    partial void OnFees_IdChanging(decimal value);
    partial void OnFees_IdChanged();
    partial void OnAmountChanging(System.Nullable<double> value);
    partial void OnAmountChanged();
    partial void OnPercentage_BasisChanging(System.Nullable<decimal> value);
    partial void OnPercentage_BasisChanged();
    #endregion

  #pragma warning disable 67

		public event PropertyChangingEventHandler PropertyChanging;

  #pragma warning restore 67

  #pragma warning disable 67

		public event PropertyChangedEventHandler PropertyChanged;

  #pragma warning restore 67

		public CourseSemester()
		{
			this._CourseSemesterMatrix = default(EntityRef<CourseSemesterMatrix>);
			this._Fee = default(EntityRef<Fee>);
			OnCreated();
		}

		/// <summary>
		/// The database fills this identity key. A new object holds 0 until it is inserted, and
		/// then AutoSync.OnInsert copies the generated value back through this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseSem_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal CourseSem_Id
		{
			get
			{
				return this._CourseSem_Id;
			}
			set
			{
				// An equal value returns early, so assigning the same key again raises no events
				// and calls neither hook.
				if ((this._CourseSem_Id != value))
				{
					this.OnCourseSem_IdChanging(value);
					this.SendPropertyChanging();
					this._CourseSem_Id = value;
					this.SendPropertyChanged("CourseSem_Id");
					this.OnCourseSem_IdChanged();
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
					// A key written on its own could name a different row than the matrix object
					// held in CourseSemesterMatrix, so the setter refuses the change. Assign a new
					// CourseSemesterMatrix instead, which rewrites the field directly.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Fees_Id
		{
			get
			{
				return this._Fees_Id;
			}
			set
			{
				if ((this._Fees_Id != value))
				{
					if (this._Fee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFees_IdChanging(value);
					this.SendPropertyChanging();
					this._Fees_Id = value;
					this.SendPropertyChanged("Fees_Id");
					this.OnFees_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Float")]
		public System.Nullable<double> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// This is a lifted comparison on nullable values: null against null counts as
				// equal and is skipped, while null against 0 counts as a change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Percentage_Basis", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Percentage_Basis
		{
			get
			{
				return this._Percentage_Basis;
			}
			set
			{
				if ((this._Percentage_Basis != value))
				{
					this.OnPercentage_BasisChanging(value);
					this.SendPropertyChanging();
					this._Percentage_Basis = value;
					this.SendPropertyChanged("Percentage_Basis");
					this.OnPercentage_BasisChanged();
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this to null and then submitting deletes the row instead of
		/// storing a key of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseSemesterMatrix_CourseSemester", Storage="_CourseSemesterMatrix", ThisKey="CourseSemesterId", OtherKey="CourseSemesterId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public CourseSemesterMatrix CourseSemesterMatrix
		{
			get
			{
				return this._CourseSemesterMatrix.Entity;
			}
			set
			{
				CourseSemesterMatrix previousValue = this._CourseSemesterMatrix.Entity;
				// The second test lets the body run the first time even when null meets a
				// never-loaded reference, so that assignment marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CourseSemesterMatrix.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if Remove leads back into
						// this setter, previousValue is already null and the body is skipped.
						this._CourseSemesterMatrix.Entity = null;
						previousValue.CourseSemesters.Remove(this);
					}
					this._CourseSemesterMatrix.Entity = value;
					if ((value != null))
					{
						value.CourseSemesters.Add(this);
						// The key is copied straight into the field, because the CourseSemesterId
						// setter would now throw. For example, a matrix whose CourseSemesterId is
						// 7 makes this field 7.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Fee_CourseSemester", Storage="_Fee", ThisKey="Fees_Id", OtherKey="Fees_Id", IsForeignKey=true)]
		public Fee Fee
		{
			get
			{
				return this._Fee.Entity;
			}
			set
			{
				// This setter follows the same steps as CourseSemesterMatrix. A Fee with Fees_Id 3
				// sets _Fees_Id to 3 and adds this row to that Fee's CourseSemesters, and null
				// resets the key to 0. This association has no DeleteOnNull, so clearing it does
				// not delete the row.
				Fee previousValue = this._Fee.Entity;
				if (((previousValue != value) 
							|| (this._Fee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Fee.Entity = null;
						previousValue.CourseSemesters.Remove(this);
					}
					this._Fee.Entity = value;
					if ((value != null))
					{
						value.CourseSemesters.Add(this);
						this._Fees_Id = value.Fees_Id;
					}
					else
					{
						this._Fees_Id = default(decimal);
					}
					this.SendPropertyChanged("Fee");
				}
			}
		}

		/// <summary>
		/// Every setter calls this before writing its field, so handlers still see the old value.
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
