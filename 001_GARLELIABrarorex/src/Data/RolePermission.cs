/*
 * Maps one row of dbo.RolePermission for LINQ to SQL, linking a role to a document with a nullable
 * flag for each action. Each column setter ignores an equal value. Otherwise it calls its
 * OnXChanging hook, raises PropertyChanging, stores the field, raises PropertyChanged and calls
 * its OnXChanged hook, in that order. The Role and Document association setters keep both sides of
 * each link in step: they move this row between the parents' RolePermissions collections and copy
 * the parent's key into RoleId or Document_ID. Once an association holds a value, its key property
 * can no longer be changed directly.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RolePermission")]
	public partial class RolePermission : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// handlers learn that the row is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _RolePermissionId;
		
		private decimal _RoleId;
		
		private decimal _Document_ID;
		
		/// <summary>
		/// The permission flags map to nullable Bit columns, so null stays distinct from false. The
		/// setters treat null and false as different values and raise change events when moving
		/// between them.
		/// </summary>
		private System.Nullable<bool> _Add_Permission;
		
		private System.Nullable<bool> _Edit_Permission;
		
		private System.Nullable<bool> _Delete_Permission;
		
		private System.Nullable<bool> _ViewOwn_Permission;
		
		private System.Nullable<bool> _ViewAll_Permission;
		
		private System.Nullable<bool> _Export_Permission;
		
		private System.Nullable<bool> _Email_Permission;
		
		private System.Nullable<bool> _SMS_Permission;
		
		/// <summary>
		/// Lazy references to the parent rows named by RoleId and Document_ID; their
		/// HasLoadedOrAssignedValue decides whether the key setters may still change the key.
		/// </summary>
		private EntityRef<Role> _Role;
		
		private EntityRef<Document> _Document;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// Optional hooks that another part of this partial class may implement; a call to a hook with
	/// no implementing declaration does nothing, so every setter works without them.
	/// </summary>
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnRolePermissionIdChanging(decimal value);
	partial void OnRolePermissionIdChanged();
	partial void OnRoleIdChanging(decimal value);
	partial void OnRoleIdChanged();
	partial void OnDocument_IDChanging(decimal value);
	partial void OnDocument_IDChanged();
	partial void OnAdd_PermissionChanging(System.Nullable<bool> value);
	partial void OnAdd_PermissionChanged();
	partial void OnEdit_PermissionChanging(System.Nullable<bool> value);
	partial void OnEdit_PermissionChanged();
	partial void OnDelete_PermissionChanging(System.Nullable<bool> value);
	partial void OnDelete_PermissionChanged();
	partial void OnViewOwn_PermissionChanging(System.Nullable<bool> value);
	partial void OnViewOwn_PermissionChanged();
	partial void OnViewAll_PermissionChanging(System.Nullable<bool> value);
	partial void OnViewAll_PermissionChanged();
	partial void OnExport_PermissionChanging(System.Nullable<bool> value);
	partial void OnExport_PermissionChanged();
	partial void OnEmail_PermissionChanging(System.Nullable<bool> value);
	partial void OnEmail_PermissionChanged();
	partial void OnSMS_PermissionChanging(System.Nullable<bool> value);
	partial void OnSMS_PermissionChanged();
	#endregion
		
		/// <summary>
		/// Both references start with nothing loaded or assigned, so RoleId and Document_ID can be
		/// set freely until a parent is attached; OnCreated runs last.
		/// </summary>
		public RolePermission()
		{
			this._Role = default(EntityRef<Role>);
			this._Document = default(EntityRef<Document>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key, 0 on a new object until the row is inserted; AutoSync.OnInsert then copies
		/// back the value the database generated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RolePermissionId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal RolePermissionId
		{
			get
			{
				return this._RolePermissionId;
			}
			set
			{
				if ((this._RolePermissionId != value))
				{
					this.OnRolePermissionIdChanging(value);
					// PropertyChanging is raised before the field is overwritten so a listener
					// such as the data context's change tracker can still see the old state.
					this.SendPropertyChanging();
					this._RolePermissionId = value;
					this.SendPropertyChanged("RolePermissionId");
					this.OnRolePermissionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="Decimal(18,0) NOT NULL")]
		public decimal RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					// Once a Role is loaded or assigned, the key must follow that parent. For
					// example, after Role is set to a role whose RoleId is 5, setting RoleId to 5
					// is skipped by the equality test above, while setting it to 6 throws; change
					// the parent through Role instead.
					if (this._Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRoleIdChanging(value);
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
					this.OnRoleIdChanged();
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
					// Same rule as RoleId: with Document loaded or assigned, any different value
					// throws ForeignKeyReferenceAlreadyHasValueException.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Permission", DbType="Bit")]
		public System.Nullable<bool> Add_Permission
		{
			get
			{
				return this._Add_Permission;
			}
			set
			{
				if ((this._Add_Permission != value))
				{
					this.OnAdd_PermissionChanging(value);
					this.SendPropertyChanging();
					this._Add_Permission = value;
					this.SendPropertyChanged("Add_Permission");
					this.OnAdd_PermissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Edit_Permission", DbType="Bit")]
		public System.Nullable<bool> Edit_Permission
		{
			get
			{
				return this._Edit_Permission;
			}
			set
			{
				if ((this._Edit_Permission != value))
				{
					this.OnEdit_PermissionChanging(value);
					this.SendPropertyChanging();
					this._Edit_Permission = value;
					this.SendPropertyChanged("Edit_Permission");
					this.OnEdit_PermissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Delete_Permission", DbType="Bit")]
		public System.Nullable<bool> Delete_Permission
		{
			get
			{
				return this._Delete_Permission;
			}
			set
			{
				if ((this._Delete_Permission != value))
				{
					this.OnDelete_PermissionChanging(value);
					this.SendPropertyChanging();
					this._Delete_Permission = value;
					this.SendPropertyChanged("Delete_Permission");
					this.OnDelete_PermissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewOwn_Permission", DbType="Bit")]
		public System.Nullable<bool> ViewOwn_Permission
		{
			get
			{
				return this._ViewOwn_Permission;
			}
			set
			{
				if ((this._ViewOwn_Permission != value))
				{
					this.OnViewOwn_PermissionChanging(value);
					this.SendPropertyChanging();
					this._ViewOwn_Permission = value;
					this.SendPropertyChanged("ViewOwn_Permission");
					this.OnViewOwn_PermissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewAll_Permission", DbType="Bit")]
		public System.Nullable<bool> ViewAll_Permission
		{
			get
			{
				return this._ViewAll_Permission;
			}
			set
			{
				if ((this._ViewAll_Permission != value))
				{
					this.OnViewAll_PermissionChanging(value);
					this.SendPropertyChanging();
					this._ViewAll_Permission = value;
					this.SendPropertyChanged("ViewAll_Permission");
					this.OnViewAll_PermissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Export_Permission", DbType="Bit")]
		public System.Nullable<bool> Export_Permission
		{
			get
			{
				return this._Export_Permission;
			}
			set
			{
				if ((this._Export_Permission != value))
				{
					this.OnExport_PermissionChanging(value);
					this.SendPropertyChanging();
					this._Export_Permission = value;
					this.SendPropertyChanged("Export_Permission");
					this.OnExport_PermissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email_Permission", DbType="Bit")]
		public System.Nullable<bool> Email_Permission
		{
			get
			{
				return this._Email_Permission;
			}
			set
			{
				if ((this._Email_Permission != value))
				{
					this.OnEmail_PermissionChanging(value);
					this.SendPropertyChanging();
					this._Email_Permission = value;
					this.SendPropertyChanged("Email_Permission");
					this.OnEmail_PermissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMS_Permission", DbType="Bit")]
		public System.Nullable<bool> SMS_Permission
		{
			get
			{
				return this._SMS_Permission;
			}
			set
			{
				if ((this._SMS_Permission != value))
				{
					this.OnSMS_PermissionChanging(value);
					this.SendPropertyChanging();
					this._SMS_Permission = value;
					this.SendPropertyChanged("SMS_Permission");
					this.OnSMS_PermissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_RolePermission", Storage="_Role", ThisKey="RoleId", OtherKey="RoleId", IsForeignKey=true)]
		public Role Role
		{
			get
			{
				return this._Role.Entity;
			}
			set
			{
				Role previousValue = this._Role.Entity;
				// Proceeds on a different parent, or on the same one while the reference has never
				// been loaded or assigned. So assigning null to a fresh RolePermission still runs
				// and records the reference as assigned, which from then on locks RoleId.
				if (((previousValue != value) 
							|| (this._Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old role's collection is asked to
						// remove this row, so during that call this row no longer points at the
						// old role.
						this._Role.Entity = null;
						previousValue.RolePermissions.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						// The new parent's collection gets this row, and its key is written
						// straight into _RoleId, bypassing the RoleId setter and its lock. For
						// example, a role with RoleId 7 leaves RoleId at 7, and only a "Role"
						// change is announced.
						value.RolePermissions.Add(this);
						this._RoleId = value.RoleId;
					}
					else
					{
						// Without a parent the key falls back to 0.
						this._RoleId = default(decimal);
					}
					this.SendPropertyChanged("Role");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Document_RolePermission", Storage="_Document", ThisKey="Document_ID", OtherKey="Document_ID", IsForeignKey=true)]
		public Document Document
		{
			get
			{
				return this._Document.Entity;
			}
			set
			{
				// Mirrors the Role setter for the Document link, copying Document_ID from the
				// document or resetting it to 0.
				Document previousValue = this._Document.Entity;
				if (((previousValue != value) 
							|| (this._Document.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Document.Entity = null;
						previousValue.RolePermissions.Remove(this);
					}
					this._Document.Entity = value;
					if ((value != null))
					{
						value.RolePermissions.Add(this);
						this._Document_ID = value.Document_ID;
					}
					else
					{
						this._Document_ID = default(decimal);
					}
					this.SendPropertyChanged("Document");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when a handler is attached; with no subscribers the setters just store
		/// values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new event args carrying the property name, unlike the shared empty
		/// args used for PropertyChanging.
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
