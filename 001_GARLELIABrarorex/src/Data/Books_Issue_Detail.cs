/*
 * Maps one row of dbo.Books_Issue_Details for LINQ to SQL, a row that holds one Book within a
 * Books_Issue with an ExpiryDate, plus the Book_Return_Detail rows that refer to it. It works both
 * as a child and as a parent. As a child it keeps BooksIssue_Id and Book_Id in step with its
 * Books_Issue and Book references. As a parent its EntitySet callbacks set each return detail's
 * Books_Issue_Detail, which copies this object's BooksIssue_Details_Id into that row. Key columns
 * can be set directly only while their association is untouched.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Books_Issue_Details")]
	public class Books_Issue_Detail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This empty-name args instance is shared by every PropertyChanging notification from this
		/// type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _BooksIssue_Details_Id;
		
		private decimal _BooksIssue_Id;
		
		private decimal _Book_Id;
		
		private System.DateTime _ExpiryDate;
		
		private EntitySet<Book_Return_Detail> _Book_Return_Details;
		
		private EntityRef<Book> _Book;
		
		private EntityRef<Books_Issue> _Books_Issue;

		public Books_Issue_Detail()
		{
			// The callbacks run on each Add and Remove of the set and point each
			// Book_Return_Detail's Books_Issue_Detail at this object or at null.
			this._Book_Return_Details = new EntitySet<Book_Return_Detail>(new Action<Book_Return_Detail>(this.attach_Book_Return_Details), new Action<Book_Return_Detail>(this.detach_Book_Return_Details));
			this._Book = default(EntityRef<Book>);
			this._Books_Issue = default(EntityRef<Books_Issue>);
		}
		
		/// <summary>
		/// The database generates this identity key, and it is read back after insert. Return
		/// details linked before then copy 0 from it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BooksIssue_Details_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._BooksIssue_Details_Id = value;
					this.SendPropertyChanged("BooksIssue_Details_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BooksIssue_Id", DbType="Decimal(18,0) NOT NULL")]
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
					// After Books_Issue is loaded or assigned, a different BooksIssue_Id throws,
					// so the issue must be changed through the association.
					if (this._Books_Issue.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BooksIssue_Id = value;
					this.SendPropertyChanged("BooksIssue_Id");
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
		
		/// <summary>
		/// This maps to a NOT NULL column, and a new object holds DateTime.MinValue here until the
		/// property is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDate", DbType="DateTime NOT NULL")]
		public System.DateTime ExpiryDate
		{
			get
			{
				return this._ExpiryDate;
			}
			set
			{
				if ((this._ExpiryDate != value))
				{
					this.SendPropertyChanging();
					this._ExpiryDate = value;
					this.SendPropertyChanged("ExpiryDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Books_Issue_Detail_Book_Return_Detail", Storage="_Book_Return_Details", ThisKey="BooksIssue_Details_Id", OtherKey="BooksIssue_Details_Id")]
		public EntitySet<Book_Return_Detail> Book_Return_Details
		{
			get
			{
				return this._Book_Return_Details;
			}
			set
			{
				// Assign swaps in the given sequence and runs detach for removed return details
				// and attach for added ones.
				this._Book_Return_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Book_Books_Issue_Detail", Storage="_Book", ThisKey="Book_Id", OtherKey="Book_Id", IsForeignKey=true)]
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
						previousValue.Books_Issue_Details.Remove(this);
					}
					this._Book.Entity = value;
					if ((value != null))
					{
						value.Books_Issue_Details.Add(this);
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
		
		/// <summary>
		/// DeleteOnNull means that nulling this reference, directly or through
		/// Books_Issue.detach_Books_Issue_Details, marks this detail for deletion on SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Books_Issue_Books_Issue_Detail", Storage="_Books_Issue", ThisKey="BooksIssue_Id", OtherKey="BooksIssue_Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Books_Issue Books_Issue
		{
			get
			{
				return this._Books_Issue.Entity;
			}
			set
			{
				Books_Issue previousValue = this._Books_Issue.Entity;
				if (((previousValue != value) 
							|| (this._Books_Issue.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Removing this object from the old issue's set runs
						// detach_Books_Issue_Details, which sets Books_Issue = null here. The
						// reference is already null and marked assigned, so that nested call does
						// nothing.
						this._Books_Issue.Entity = null;
						previousValue.Books_Issue_Details.Remove(this);
					}
					this._Books_Issue.Entity = value;
					if ((value != null))
					{
						// Adding runs attach_Books_Issue_Details, which assigns this same issue
						// again. It is already stored, so that call is a no-op, and the key is
						// then copied from the issue.
						value.Books_Issue_Details.Add(this);
						this._BooksIssue_Id = value.BooksIssue_Id;
					}
					else
					{
						// Clearing the issue zeroes the key, so BooksIssue_Id goes from, say, 5 to
						// 0.
						this._BooksIssue_Id = default(decimal);
					}
					this.SendPropertyChanged("Books_Issue");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// This is called when a return detail is added. Setting its Books_Issue_Detail moves it
		/// off any previous detail and copies this object's BooksIssue_Details_Id into it.
		/// </summary>
		private void attach_Book_Return_Details(Book_Return_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Books_Issue_Detail = this;
		}
		
		/// <summary>
		/// This is called when a return detail is removed. Its key becomes 0, and because that
		/// association has no DeleteOnNull the return detail is not marked for deletion by this
		/// step.
		/// </summary>
		private void detach_Book_Return_Details(Book_Return_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Books_Issue_Detail = null;
		}
	}
}
