/*
 * Maps each row of the dbo.Doucment_Upload table to an object for an uploaded document: its stored
 * path, an optional description, who updated it last and when, and two foreign keys. Docu_Req_Id
 * points at a Document_Required row and Add_Id points at an Addmission row, and each is paired
 * with a lazily held reference of that type. Every setter returns early when the value is
 * unchanged; otherwise it calls the partial Changing hook, raises PropertyChanging, writes the
 * field, raises PropertyChanged, and then calls the partial Changed hook, in that order. The
 * reference setters keep both sides in step by moving this row between the parents'
 * Doucment_Uploads collections and copying the parent key into the id field.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Doucment_Upload")]
	public partial class Doucment_Upload : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static args object with an empty name is reused for every PropertyChanging
		/// event instead of building one per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Document_Upload_Id;
		
		/// <summary>
		/// Holds the Document_Required key; after that reference is loaded or assigned, only the
		/// Document_Required setter may change it.
		/// </summary>
		private decimal _Docu_Req_Id;
		
		/// <summary>
		/// Nullable text limited by the column to 50 characters; a longer path is not checked here
		/// and fails only when the row is saved.
		/// </summary>
		private string _Document_Path;
		
		private string _Description;
		
		/// <summary>
		/// This audit column is NOT NULL, so an upload that never has it set is saved with 0.
		/// </summary>
		private int _LastUpdated_By;
		
		/// <summary>
		/// DateTime NOT NULL with no default, so an unset value reaches the database as
		/// DateTime.MinValue, which falls below the range of the SQL DateTime type.
		/// </summary>
		private System.DateTime _Last_Updated_Date;
		
		private decimal _Add_Id;
		
		private EntityRef<Document_Required> _Document_Required;
		
		private EntityRef<Addmission> _Addmission;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnDocument_Upload_IdChanging(decimal value);
    partial void OnDocument_Upload_IdChanged();
    partial void OnDocu_Req_IdChanging(decimal value);
    partial void OnDocu_Req_IdChanged();
    partial void OnDocument_PathChanging(string value);
    partial void OnDocument_PathChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnAdd_IdChanging(decimal value);
    partial void OnAdd_IdChanged();
    #endregion
		
		/// <summary>
		/// Both references start empty and unassigned, so the id properties can be set directly
		/// until either reference is used, and OnCreated runs only after that setup.
		/// </summary>
		public Doucment_Upload()
		{
			this._Document_Required = default(EntityRef<Document_Required>);
			this._Addmission = default(EntityRef<Addmission>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled by the database, and AutoSync.OnInsert copies the generated value
		/// back here after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document_Upload_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Document_Upload_Id
		{
			get
			{
				return this._Document_Upload_Id;
			}
			set
			{
				if ((this._Document_Upload_Id != value))
				{
					// The partial hook runs before any event, so a partial implementation can
					// inspect or reject the new value while the old one is still in place.
					this.OnDocument_Upload_IdChanging(value);
					this.SendPropertyChanging();
					this._Document_Upload_Id = value;
					this.SendPropertyChanged("Document_Upload_Id");
					this.OnDocument_Upload_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Docu_Req_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Docu_Req_Id
		{
			get
			{
				return this._Docu_Req_Id;
			}
			set
			{
				if ((this._Docu_Req_Id != value))
				{
					// After Document_Required has been loaded or assigned, any differing id throws
					// ForeignKeyReferenceAlreadyHasValueException; for example, a row loaded with
					// Docu_Req_Id 2 cannot be switched to 4 here and needs the Document_Required
					// reference set instead.
					if (this._Document_Required.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDocu_Req_IdChanging(value);
					this.SendPropertyChanging();
					this._Docu_Req_Id = value;
					this.SendPropertyChanged("Docu_Req_Id");
					this.OnDocu_Req_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document_Path", DbType="VarChar(50)")]
		public string Document_Path
		{
			get
			{
				return this._Document_Path;
			}
			set
			{
				// String comparison by value, so assigning an equal string raises no events and
				// leaves the row unmodified.
				if ((this._Document_Path != value))
				{
					this.OnDocument_PathChanging(value);
					this.SendPropertyChanging();
					this._Document_Path = value;
					this.SendPropertyChanged("Document_Path");
					this.OnDocument_PathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(500)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				// Null is allowed, since the column is nullable VarChar(500).
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Add_Id
		{
			get
			{
				return this._Add_Id;
			}
			set
			{
				if ((this._Add_Id != value))
				{
					// The same rule as Docu_Req_Id: once Addmission holds a value, Add_Id follows
					// it and cannot be set on its own.
					if (this._Addmission.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAdd_IdChanging(value);
					this.SendPropertyChanging();
					this._Add_Id = value;
					this.SendPropertyChanged("Add_Id");
					this.OnAdd_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Document_Required_Doucment_Upload", Storage="_Document_Required", ThisKey="Docu_Req_Id", OtherKey="Docu_Req_Id", IsForeignKey=true)]
		public Document_Required Document_Required
		{
			get
			{
				return this._Document_Required.Entity;
			}
			set
			{
				Document_Required previousValue = this._Document_Required.Entity;
				// The body also runs when the same object, including null, is assigned to a
				// reference that has not yet loaded or been assigned, so the assignment is
				// recorded.
				if (((previousValue != value) 
							|| (this._Document_Required.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old parent's collection removes this
						// row, so during that removal this row no longer points back at it.
						this._Document_Required.Entity = null;
						previousValue.Doucment_Uploads.Remove(this);
					}
					this._Document_Required.Entity = value;
					if ((value != null))
					{
						value.Doucment_Uploads.Add(this);
						// The key is copied into the field without going through Docu_Req_Id,
						// whose setter would throw because the reference now holds an entity.
						this._Docu_Req_Id = value.Docu_Req_Id;
					}
					else
					{
						// Clearing the reference resets Docu_Req_Id to 0.
						this._Docu_Req_Id = default(decimal);
					}
					this.SendPropertyChanged("Document_Required");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting Addmission to null schedules this upload for deletion on
		/// submit, while DeleteRule records the cascading delete declared for the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Doucment_Upload", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Addmission Addmission
		{
			get
			{
				return this._Addmission.Entity;
			}
			set
			{
				Addmission previousValue = this._Addmission.Entity;
				if (((previousValue != value) 
							|| (this._Addmission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Addmission.Entity = null;
						previousValue.Doucment_Uploads.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.Doucment_Uploads.Add(this);
						this._Add_Id = value.Add_Id;
					}
					else
					{
						// A cleared Addmission leaves Add_Id at 0 until the deletion set up by
						// DeleteOnNull takes effect.
						this._Add_Id = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// No property name is passed, so a listener learns only that some property of this object
		/// is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built for each call because each one carries the name of the
		/// property that changed.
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
