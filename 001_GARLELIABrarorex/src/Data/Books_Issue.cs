/*
 * Maps one row of dbo.Books_Issue for LINQ to SQL. The row carries Centre_Id, IssueDate, update
 * stamps and optional Emp_Id and Add_Id, and it owns its Books_Issue_Detail rows through an
 * EntitySet. Each foreign-key column is kept in step with its EntityRef association: assigning an
 * association copies the parent's key and updates that parent's Books_Issues collection, and the
 * key cannot be edited by hand once the association is loaded or assigned. The EntitySet's attach
 * and detach callbacks set each detail's Books_Issue to this object or to null, so adding or
 * removing a detail through the collection also rewrites that detail's BooksIssue_Id. Setters
 * raise PropertyChanging and PropertyChanged around each write for change tracking.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Books_Issue")]
	public class Books_Issue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name args object is shared by every PropertyChanging raise from this type, so
		/// the event never says which property changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _BooksIssue_Id;
		
		private int _IssueTo;
		
		/// <summary>
		/// Unlike Centre_Id this key is nullable, so a row can have no Employee. Clearing the
		/// Employee association sets it back to null, not 0, and the same applies to Add_Id below.
		/// </summary>
		private System.Nullable<decimal> _Emp_Id;
		
		private System.Nullable<decimal> _Add_Id;
		
		private decimal _Centre_Id;
		
		private System.DateTime _IssueDate;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<Books_Issue_Detail> _Books_Issue_Details;
		
		private EntityRef<Addmission> _Addmission;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Centre> _Centre;

		public Books_Issue()
		{
			// The EntitySet invokes these two callbacks on each Add and Remove, which keeps each
			// child's Books_Issue reference pointing at this object.
			this._Books_Issue_Details = new EntitySet<Books_Issue_Detail>(new Action<Books_Issue_Detail>(this.attach_Books_Issue_Details), new Action<Books_Issue_Detail>(this.detach_Books_Issue_Details));
			this._Addmission = default(EntityRef<Addmission>);
			this._Employee = default(EntityRef<Employee>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// The database generates this identity key, and it is read back after insert. Before that
		/// it is 0, and details linked to a new issue copy that 0 into their BooksIssue_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BooksIssue_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal BooksIssue_Id
		{
			get
			{
				return this._BooksIssue_Id;
			}
			set
			{
				if ((this._BooksIssue_Id != value))
				{
					this.SendPropertyChanging();
					this._BooksIssue_Id = value;
					this.SendPropertyChanged("BooksIssue_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueTo", DbType="Int NOT NULL")]
		public int IssueTo
		{
			get
			{
				return this._IssueTo;
			}
			set
			{
				if ((this._IssueTo != value))
				{
					this.SendPropertyChanging();
					this._IssueTo = value;
					this.SendPropertyChanged("IssueTo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Emp_Id
		{
			get
			{
				return this._Emp_Id;
			}
			set
			{
				if ((this._Emp_Id != value))
				{
					// This throws ForeignKeyReferenceAlreadyHasValueException once Employee is
					// loaded or assigned, even for null. To unlink, set Employee = null instead,
					// which also nulls Emp_Id.
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Emp_Id = value;
					this.SendPropertyChanged("Emp_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Add_Id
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
					this.SendPropertyChanging();
					this._Add_Id = value;
					this.SendPropertyChanged("Add_Id");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueDate", DbType="DateTime NOT NULL")]
		public System.DateTime IssueDate
		{
			get
			{
				return this._IssueDate;
			}
			set
			{
				if ((this._IssueDate != value))
				{
					this.SendPropertyChanging();
					this._IssueDate = value;
					this.SendPropertyChanged("IssueDate");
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
					this.SendPropertyChanging();
					this._LastUpdated_By = value;
					this.SendPropertyChanged("LastUpdated_By");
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
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Books_Issue_Books_Issue_Detail", Storage="_Books_Issue_Details", ThisKey="BooksIssue_Id", OtherKey="BooksIssue_Id")]
		public EntitySet<Books_Issue_Detail> Books_Issue_Details
		{
			get
			{
				return this._Books_Issue_Details;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence. Details that drop
				// out pass through detach_Books_Issue_Details, and new ones pass through
				// attach_Books_Issue_Details.
				this._Books_Issue_Details.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the only association here with a cascade DeleteRule, but it has no DeleteOnNull.
		/// Clearing it therefore leaves this row in place with Add_Id null instead of marking the
		/// row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Books_Issue", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Addmission Addmission
		{
			get
			{
				return this._Addmission.Entity;
			}
			set
			{
				Addmission previousValue = this._Addmission.Entity;
				// The unloaded check lets even a null assignment through on a fresh object, so the
				// reference becomes assigned and Add_Id is set to null.
				if (((previousValue != value) 
							|| (this._Addmission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled before the old Addmission's collection is edited
						// so that any callback from it into this setter sees no change and
						// returns.
						this._Addmission.Entity = null;
						previousValue.Books_Issues.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.Books_Issues.Add(this);
						// For example, assigning an Addmission whose Add_Id is 7 sets Add_Id to 7.
						// Assigning null afterwards sets it to null.
						this._Add_Id = value.Add_Id;
					}
					else
					{
						this._Add_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Addmission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Books_Issue", Storage="_Employee", ThisKey="Emp_Id", OtherKey="Emp_Id", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee.Entity = null;
						previousValue.Books_Issues.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Books_Issues.Add(this);
						// The employee's key is copied at assignment time, so later edits to that
						// employee's Emp_Id are not reflected here.
						this._Emp_Id = value.Emp_Id;
					}
					else
					{
						this._Emp_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Books_Issue", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Books_Issues.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Books_Issues.Add(this);
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// Centre_Id is not nullable, so clearing Centre stores 0 here rather than
						// null.
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is raised before any write and is protected virtual so a subclass can override how
		/// changes are announced.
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
		
		/// <summary>
		/// EntitySet calls this when a detail is added. This object is flagged as changing, and the
		/// detail's Books_Issue setter then copies BooksIssue_Id from this object and removes the
		/// detail from any earlier issue's collection.
		/// </summary>
		private void attach_Books_Issue_Details(Books_Issue_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Books_Issue = this;
		}
		
		/// <summary>
		/// EntitySet calls this when a detail is removed. Setting its Books_Issue to null zeroes
		/// its BooksIssue_Id, and because that association is DeleteOnNull the detail is marked for
		/// deletion on the next SubmitChanges.
		/// </summary>
		private void detach_Books_Issue_Details(Books_Issue_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Books_Issue = null;
		}
	}
}
