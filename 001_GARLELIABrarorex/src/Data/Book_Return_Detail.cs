/*
 * Maps one row of dbo.Book_Return_Details for LINQ to SQL, linking a Book_Return, a Book and the
 * Books_Issue_Detail being returned. Each key column has an EntityRef association. Assigning an
 * association copies the parent's key into the column and moves this object between the parents'
 * Book_Return_Details collections. Setting a key column directly is refused once its association
 * has been loaded or assigned. Every setter that changes a value raises PropertyChanging before
 * the write and PropertyChanged after it, and a DataContext watches these events to track edits.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Book_Return_Details")]
	public class Book_Return_Detail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name serves every PropertyChanging
		/// notification, so no object is allocated per change, but listeners cannot tell from it
		/// which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _BooksReturn_Details_Id;
		
		private decimal _Book_Return_Id;
		
		private decimal _Book_Id;
		
		private decimal _BooksIssue_Details_Id;
		
		private EntityRef<Book_Return> _Book_Return;
		
		private EntityRef<Book> _Book;
		
		private EntityRef<Books_Issue_Detail> _Books_Issue_Detail;

		public Book_Return_Detail()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// so the key setters below accept values until an association is set.
			this._Book_Return = default(EntityRef<Book_Return>);
			this._Book = default(EntityRef<Book>);
			this._Books_Issue_Detail = default(EntityRef<Books_Issue_Detail>);
		}
		
		/// <summary>
		/// The database fills this identity key, and AutoSync.OnInsert reads it back after insert,
		/// so on a new object it stays 0 until the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BooksReturn_Details_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal BooksReturn_Details_Id
		{
			get
			{
				return this._BooksReturn_Details_Id;
			}
			set
			{
				if ((this._BooksReturn_Details_Id != value))
				{
					this.SendPropertyChanging();
					this._BooksReturn_Details_Id = value;
					this.SendPropertyChanged("BooksReturn_Details_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Book_Return_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Book_Return_Id
		{
			get
			{
				return this._Book_Return_Id;
			}
			set
			{
				if ((this._Book_Return_Id != value))
				{
					// Once Book_Return is loaded or assigned, the key can change only through that
					// association. For example, after Book_Return = r, setting a different
					// Book_Return_Id throws, while setting the same number does nothing because of
					// the check above.
					if (this._Book_Return.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Book_Return_Id = value;
					this.SendPropertyChanged("Book_Return_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Book_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Book_Id
		{
			get
			{
				return this._Book_Id;
			}
			set
			{
				if ((this._Book_Id != value))
				{
					if (this._Book.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Book_Id = value;
					this.SendPropertyChanged("Book_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BooksIssue_Details_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal BooksIssue_Details_Id
		{
			get
			{
				return this._BooksIssue_Details_Id;
			}
			set
			{
				if ((this._BooksIssue_Details_Id != value))
				{
					if (this._Books_Issue_Detail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BooksIssue_Details_Id = value;
					this.SendPropertyChanged("BooksIssue_Details_Id");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting Book_Return to null marks this row for deletion on the
		/// next SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Book_Return_Book_Return_Detail", Storage="_Book_Return", ThisKey="Book_Return_Id", OtherKey="Book_Return_Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Book_Return Book_Return
		{
			get
			{
				return this._Book_Return.Entity;
			}
			set
			{
				Book_Return previousValue = this._Book_Return.Entity;
				// The second test lets the first assignment through even when it equals the
				// current unloaded value, so assigning null on a fresh object still marks the
				// reference as assigned and zeroes the key.
				if (((previousValue != value) 
							|| (this._Book_Return.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's collection so
						// that any callback from that collection into this setter finds both the
						// old and new values null and does nothing.
						this._Book_Return.Entity = null;
						previousValue.Book_Return_Details.Remove(this);
					}
					this._Book_Return.Entity = value;
					if ((value != null))
					{
						value.Book_Return_Details.Add(this);
						// The key is copied from the parent when the association is assigned, so a
						// parent not yet inserted gives 0 here.
						this._Book_Return_Id = value.Book_Return_Id;
					}
					else
					{
						this._Book_Return_Id = default(decimal);
					}
					this.SendPropertyChanged("Book_Return");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Book_Book_Return_Detail", Storage="_Book", ThisKey="Book_Id", OtherKey="Book_Id", IsForeignKey=true)]
		public Book Book
		{
			get
			{
				return this._Book.Entity;
			}
			set
			{
				Book previousValue = this._Book.Entity;
				if (((previousValue != value) 
							|| (this._Book.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Book.Entity = null;
						previousValue.Book_Return_Details.Remove(this);
					}
					this._Book.Entity = value;
					if ((value != null))
					{
						value.Book_Return_Details.Add(this);
						this._Book_Id = value.Book_Id;
					}
					else
					{
						this._Book_Id = default(decimal);
					}
					this.SendPropertyChanged("Book");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Books_Issue_Detail_Book_Return_Detail", Storage="_Books_Issue_Detail", ThisKey="BooksIssue_Details_Id", OtherKey="BooksIssue_Details_Id", IsForeignKey=true)]
		public Books_Issue_Detail Books_Issue_Detail
		{
			get
			{
				return this._Books_Issue_Detail.Entity;
			}
			set
			{
				Books_Issue_Detail previousValue = this._Books_Issue_Detail.Entity;
				if (((previousValue != value) 
							|| (this._Books_Issue_Detail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Books_Issue_Detail.Entity = null;
						previousValue.Book_Return_Details.Remove(this);
					}
					this._Books_Issue_Detail.Entity = value;
					if ((value != null))
					{
						// Add on Books_Issue_Detail.Book_Return_Details runs
						// attach_Book_Return_Details, which sets Books_Issue_Detail to that same
						// parent. The entity already matches and is marked assigned, so that
						// nested call changes nothing.
						value.Book_Return_Details.Add(this);
						this._BooksIssue_Details_Id = value.BooksIssue_Details_Id;
					}
					else
					{
						// Clearing the association zeroes the key, so a row whose
						// BooksIssue_Details_Id was 12 ends with 0.
						this._BooksIssue_Details_Id = default(decimal);
					}
					this.SendPropertyChanged("Books_Issue_Detail");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is raised before each write and always uses the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This is raised after each write with the property's name and allocates new args on every
		/// call.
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
