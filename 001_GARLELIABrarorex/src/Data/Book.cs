/*
 * Maps one row of the dbo.Books table to a LINQ to SQL entity that also raises change events for
 * data binding and change tracking. Each scalar column property compares the new value with the
 * old, calls a partial hook, raises PropertyChanging, stores the value, then raises
 * PropertyChanged and a second hook. The foreign-key columns for book type, subject and centre are
 * kept in step with their object references, and setting a reference also updates the other side's
 * Books collection. The two child collections of return and issue details route adds and removes
 * through callbacks that set each child's Book back to this instance.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Books")]
	public partial class Book : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance is built once and shared by every PropertyChanging call, so raising
		/// the event allocates nothing per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Book_Id;
		
		private string _Book_Name;
		
		private string _Book_Code;
		
		private decimal _Qty;
		
		private string _Rack_No;
		
		private decimal _Centre_Id;
		
		private string _AutherName;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// The EntitySet fields hold this book's child rows, and the EntityRef fields hold parent
		/// rows. Both can be filled lazily by the data context when first read.
		/// </summary>
		private EntitySet<Book_Return_Detail> _Book_Return_Details;
		
		private EntitySet<Books_Issue_Detail> _Books_Issue_Details;
		
		private EntityRef<Centre> _Centre;

		/// <summary>
		/// Nullable foreign key to the book type, so a book may have no type. Unlike the plain
		/// columns, no partial hooks are declared for it, so its setter raises only the two events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Book_Type_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Book_Type_Id
		{
			get
			{
				return this._Book_Type_Id;
			}
			set
			{
				if ((this._Book_Type_Id != value))
				{
					// Once the Book_Type reference has been loaded or assigned, the key may change
					// only through that reference. Changing the number directly would leave the id
					// and the object disagreeing, so the setter throws instead.
					if (this._Book_Type.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Book_Type_Id = value;
					this.SendPropertyChanged("Book_Type_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Subject_Id
		{
			get
			{
				return this._Subject_Id;
			}
			set
			{
				if ((this._Subject_Id != value))
				{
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
		
		/// <summary>
		/// Owning side of the book-type link. Assigning here moves this book between the old and
		/// new type's Books collections and copies the type's key into Book_Type_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Book_Type_Book", Storage="_Book_Type", ThisKey="Book_Type_Id", OtherKey="Book_Type_Id", IsForeignKey=true)]
		public Book_Type Book_Type
		{
			get
			{
				return this._Book_Type.Entity;
			}
			set
			{
				Book_Type previousValue = this._Book_Type.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value, such as null on a new book, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._Book_Type.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old entity is cleared before being removed from the old parent's Books.
					// This order lets any reentrant call from that collection see the link already
					// broken.
					if ((previousValue != null))
					{
						this._Book_Type.Entity = null;
						previousValue.Books.Remove(this);
					}
					this._Book_Type.Entity = value;
					if ((value != null))
					{
						value.Books.Add(this);
						this._Book_Type_Id = value.Book_Type_Id;
					}
					else
					{
						// Clearing the type also sets the key to null, so the row is saved with no
						// type rather than keeping a stale id.
						this._Book_Type_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Book_Type");
				}
			}
		}
		
		/// <summary>
		/// Works the same way as Book_Type, for the Subject link and the Subject_Id key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Subject_Book", Storage="_Subject", ThisKey="Subject_Id", OtherKey="Subject_Id", IsForeignKey=true)]
		public Subject Subject
		{
			get
			{
				return this._Subject.Entity;
			}
			set
			{
				Subject previousValue = this._Subject.Entity;
				if (((previousValue != value) 
							|| (this._Subject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Subject.Entity = null;
						previousValue.Books.Remove(this);
					}
					this._Subject.Entity = value;
					if ((value != null))
					{
						value.Books.Add(this);
						this._Subject_Id = value.Subject_Id;
					}
					else
					{
						this._Subject_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// These backing fields sit after the events but are instance fields like the rest, so
		/// their position in the class has no effect.
		/// </summary>
		private System.Nullable<decimal> _Book_Type_Id;
		
		private System.Nullable<decimal> _Subject_Id;
		
		private EntityRef<Book_Type> _Book_Type;
		
		private EntityRef<Subject> _Subject;
		
		/// <summary>
		/// Parent references start empty and unloaded. The child sets are created with attach and
		/// detach callbacks, so any item added to or removed from them is re-pointed at this book.
		/// </summary>
		public Book()
		{
			this._Book_Type = default(EntityRef<Book_Type>);
			this._Subject = default(EntityRef<Subject>);
			this._Book_Return_Details = new EntitySet<Book_Return_Detail>(new Action<Book_Return_Detail>(this.attach_Book_Return_Details), new Action<Book_Return_Detail>(this.detach_Book_Return_Details));
			this._Books_Issue_Details = new EntitySet<Books_Issue_Detail>(new Action<Books_Issue_Detail>(this.attach_Books_Issue_Details), new Action<Books_Issue_Detail>(this.detach_Books_Issue_Details));
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial methods with no body elsewhere are dropped at build time. The Changing hooks run
		/// before any event is raised or any value is stored.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();    
		partial void OnBook_IdChanging(decimal value);
		partial void OnBook_IdChanged();
		partial void OnBook_NameChanging(string value);
		partial void OnBook_NameChanged();
		partial void OnBook_CodeChanging(string value);
		partial void OnBook_CodeChanged();
		partial void OnQtyChanging(decimal value);
		partial void OnQtyChanged();
		partial void OnRack_NoChanging(string value);
		partial void OnRack_NoChanged();
		partial void OnCentre_IdChanging(decimal value);
		partial void OnCentre_IdChanged();
		partial void OnAutherNameChanging(string value);
		partial void OnAutherNameChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		/// <summary>
		/// The database generates the identity key on insert, and AutoSync reads it back into this
		/// property after the insert succeeds. Before then it is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Book_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Book_Id
		{
			get
			{
				return this._Book_Id;
			}
			set
			{
				// The equality check means assigning the current value raises no events and runs
				// no hooks, so change tracking does not mark the row dirty.
				if ((this._Book_Id != value))
				{
					this.OnBook_IdChanging(value);
					this.SendPropertyChanging();
					this._Book_Id = value;
					this.SendPropertyChanged("Book_Id");
					this.OnBook_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is mapped as NOT NULL and VarChar(50), but the setter does not check length
		/// or null. Such values fail only when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Book_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Book_Name
		{
			get
			{
				return this._Book_Name;
			}
			set
			{
				if ((this._Book_Name != value))
				{
					this.OnBook_NameChanging(value);
					this.SendPropertyChanging();
					this._Book_Name = value;
					this.SendPropertyChanged("Book_Name");
					this.OnBook_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Book_Code", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Book_Code
		{
			get
			{
				return this._Book_Code;
			}
			set
			{
				if ((this._Book_Code != value))
				{
					this.OnBook_CodeChanging(value);
					this.SendPropertyChanging();
					this._Book_Code = value;
					this.SendPropertyChanged("Book_Code");
					this.OnBook_CodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) keeps only whole numbers, so a fractional quantity like 2.5 is not kept as
		/// 2.5 once stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(18,0) NOT NULL")]
		public decimal Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this.OnQtyChanging(value);
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
					this.OnQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rack_No", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Rack_No
		{
			get
			{
				return this._Rack_No;
			}
			set
			{
				if ((this._Rack_No != value))
				{
					this.OnRack_NoChanging(value);
					this.SendPropertyChanging();
					this._Rack_No = value;
					this.SendPropertyChanged("Rack_No");
					this.OnRack_NoChanged();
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
					// As with Book_Type_Id, the number may not change once a Centre object is
					// attached. Set Centre instead, or change the key before the reference is
					// used.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutherName", DbType="VarChar(50)")]
		public string AutherName
		{
			get
			{
				return this._AutherName;
			}
			set
			{
				if ((this._AutherName != value))
				{
					this.OnAutherNameChanging(value);
					this.SendPropertyChanging();
					this._AutherName = value;
					this.SendPropertyChanged("AutherName");
					this.OnAutherNameChanged();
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
					this.OnLastUpdated_ByChanging(value);
					this.SendPropertyChanging();
					this._LastUpdated_By = value;
					this.SendPropertyChanged("LastUpdated_By");
					this.OnLastUpdated_ByChanged();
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
					this.OnLast_Updated_DateChanging(value);
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
					this.OnLast_Updated_DateChanged();
				}
			}
		}
		
		/// <summary>
		/// Assigning a collection replaces the current children through Assign, which runs the
		/// attach and detach callbacks for each item that is added or removed.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Book_Book_Return_Detail", Storage="_Book_Return_Details", ThisKey="Book_Id", OtherKey="Book_Id")]
		public EntitySet<Book_Return_Detail> Book_Return_Details
		{
			get
			{
				return this._Book_Return_Details;
			}
			set
			{
				this._Book_Return_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Book_Books_Issue_Detail", Storage="_Books_Issue_Details", ThisKey="Book_Id", OtherKey="Book_Id")]
		public EntitySet<Books_Issue_Detail> Books_Issue_Details
		{
			get
			{
				return this._Books_Issue_Details;
			}
			set
			{
				this._Books_Issue_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Book", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Books.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Books.Add(this);
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// Centre_Id is a non-nullable decimal, so clearing the Centre leaves the
						// key at 0 rather than null. For example, setting a Centre whose Centre_Id
						// is 5 stores 5, and setting null stores 0.
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		/// <summary>
		/// Raised before a value changes with no property name. A tracking data context only needs
		/// the first notice in order to snapshot the entity's original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the name of the property that changed, so bound controls can
		/// refresh only that field.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a return detail is added. PropertyChanging is raised first
		/// so this book counts as changed before the child's Book reference points back to it.
		/// </summary>
		private void attach_Book_Return_Details(Book_Return_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Book = this;
		}
		
		/// <summary>
		/// Called when a return detail is removed from the set. It clears the child's Book
		/// reference, so the child no longer points at this book.
		/// </summary>
		private void detach_Book_Return_Details(Book_Return_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Book = null;
		}
		
		/// <summary>
		/// Does the same job as the return-detail callbacks, for issue details.
		/// </summary>
		private void attach_Books_Issue_Details(Books_Issue_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Book = this;
		}
		
		private void detach_Books_Issue_Details(Books_Issue_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Book = null;
		}
	}
}
#pragma warning restore 1591
