/*
 * Maps one row of dbo.CentreRolePermission, linking one CentreRole to one Document, so each row
 * grants that role one document. Scalar setters return early on equal values and otherwise call
 * the Changing hook, raise PropertyChanging, store, raise PropertyChanged and call the Changed
 * hook. Each of the two foreign keys is paired with an object reference: setting the reference
 * updates the key and the other side's CentreRolePermissions set, while setting a key directly
 * throws once its reference holds an object. A row has no collections of its own, so it has no
 * attach or detach callbacks.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CentreRolePermission")]
	public partial class CentreRolePermission : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key assigned by the database and read back after insert by AutoSync; it stays 0
		/// until the row is saved.
		/// </summary>
		private decimal _CentreRolePermissionId;
		
		private decimal _CentreRoleId;
		
		private decimal _Document_ID;
		
		/// <summary>
		/// Lazily resolved counterparts of CentreRoleId and Document_ID; both start with nothing
		/// loaded or assigned.
		/// </summary>
		private EntityRef<CentreRole> _CentreRole;
		
		private EntityRef<Document> _Document;
		
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnCentreRolePermissionIdChanging(decimal value);
	partial void OnCentreRolePermissionIdChanged();
	partial void OnCentreRoleIdChanging(decimal value);
	partial void OnCentreRoleIdChanged();
	partial void OnDocument_IDChanging(decimal value);
	partial void OnDocument_IDChanged();
	#endregion
		
		public CentreRolePermission()
		{
			this._CentreRole = default(EntityRef<CentreRole>);
			this._Document = default(EntityRef<Document>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentreRolePermissionId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal CentreRolePermissionId
		{
			get
			{
				return this._CentreRolePermissionId;
			}
			set
			{
				if ((this._CentreRolePermissionId != value))
				{
					this.OnCentreRolePermissionIdChanging(value);
					this.SendPropertyChanging();
					this._CentreRolePermissionId = value;
					this.SendPropertyChanged("CentreRolePermissionId");
					this.OnCentreRolePermissionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentreRoleId", DbType="Decimal(18,0) NOT NULL")]
		public decimal CentreRoleId
		{
			get
			{
				return this._CentreRoleId;
			}
			set
			{
				if ((this._CentreRoleId != value))
				{
					// Throws once a CentreRole object is loaded or assigned, since the number
					// would then disagree with it; set CentreRole instead.
					if (this._CentreRole.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCentreRoleIdChanging(value);
					this.SendPropertyChanging();
					this._CentreRoleId = value;
					this.SendPropertyChanged("CentreRoleId");
					this.OnCentreRoleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Document_ID
		{
			get
			{
				return this._Document_ID;
			}
			set
			{
				if ((this._Document_ID != value))
				{
					// Same rule for Document_ID: once a Document is held, change the link through
					// the Document property.
					if (this._Document.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDocument_IDChanging(value);
					this.SendPropertyChanging();
					this._Document_ID = value;
					this.SendPropertyChanged("Document_ID");
					this.OnDocument_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CentreRole_CentreRolePermission", Storage="_CentreRole", ThisKey="CentreRoleId", OtherKey="CentreRoleId", IsForeignKey=true)]
		public CentreRole CentreRole
		{
			get
			{
				return this._CentreRole.Entity;
			}
			set
			{
				CentreRole previousValue = this._CentreRole.Entity;
				// An equal value still goes through if the reference was never loaded or assigned,
				// which marks it assigned.
				if (((previousValue != value) 
							|| (this._CentreRole.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old role's set is changed, so a re-entrant call with
						// null sees null already assigned and stops.
						this._CentreRole.Entity = null;
						previousValue.CentreRolePermissions.Remove(this);
					}
					this._CentreRole.Entity = value;
					if ((value != null))
					{
						value.CentreRolePermissions.Add(this);
						// Copies the new role's key; for a role with CentreRoleId 5 this row ends
						// in that role's CentreRolePermissions with CentreRoleId 5.
						this._CentreRoleId = value.CentreRoleId;
					}
					else
					{
						// A null role resets the key to 0 rather than keeping the previous number.
						this._CentreRoleId = default(decimal);
					}
					this.SendPropertyChanged("CentreRole");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Document_CentreRolePermission", Storage="_Document", ThisKey="Document_ID", OtherKey="Document_ID", IsForeignKey=true)]
		public Document Document
		{
			get
			{
				return this._Document.Entity;
			}
			set
			{
				Document previousValue = this._Document.Entity;
				// Same guard as for CentreRole: an unchanged but never-assigned reference still
				// counts as a change.
				if (((previousValue != value) 
							|| (this._Document.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Document.Entity = null;
						// The old Document loses this row from its CentreRolePermissions before
						// the new one gains it.
						previousValue.CentreRolePermissions.Remove(this);
					}
					this._Document.Entity = value;
					if ((value != null))
					{
						value.CentreRolePermissions.Add(this);
						this._Document_ID = value.Document_ID;
					}
					else
					{
						// Clearing the Document sets Document_ID to 0.
						this._Document_ID = default(decimal);
					}
					this.SendPropertyChanged("Document");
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
	}
}
