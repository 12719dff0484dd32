/*
 * Maps rows of the dbo.Role table to objects for LINQ to SQL, and reports every change through
 * INotifyPropertyChanging and INotifyPropertyChanged so a change tracker can see it. Each column
 * setter acts only when the value differs: it calls the partial Changing hook, raises
 * PropertyChanging, writes the field, raises PropertyChanged, then calls the Changed hook. The
 * four child collections are EntitySets whose attach and detach callbacks set each child's Role
 * back-reference. The Centre parent is an EntityRef, and the Centre_Id key is kept in step with
 * it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Role")]
	public partial class Role : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name is reused for every
		/// PropertyChanging notification, so raising it allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _RoleId;
		
		private string _RoleName;
		
		private string _RoleDescription;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<decimal> _Centre_Id;
		
		private EntitySet<AnnouncementRole> _AnnouncementRoles;
		
		private EntitySet<User> _Users;
		
		private EntitySet<RolePermission> _RolePermissions;
		
		private EntitySet<ApplicationSetting> _ApplicationSettings;
		
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These are partial methods, so a call to any hook that has no implementation elsewhere is
		/// removed and costs nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnRoleIdChanging(decimal value);
		partial void OnRoleIdChanged();
		partial void OnRoleNameChanging(string value);
		partial void OnRoleNameChanged();
		partial void OnRoleDescriptionChanging(string value);
		partial void OnRoleDescriptionChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		partial void OnCentre_IdChanging(System.Nullable<decimal> value);
		partial void OnCentre_IdChanged();
		#endregion

		public Role()
		{
			// Passing attach_ and detach_ callbacks means adding a child to a set points that
			// child's Role at this object, and removing it sets the child's Role to null.
			this._AnnouncementRoles = new EntitySet<AnnouncementRole>(new Action<AnnouncementRole>(this.attach_AnnouncementRoles), new Action<AnnouncementRole>(this.detach_AnnouncementRoles));
			this._Users = new EntitySet<User>(new Action<User>(this.attach_Users), new Action<User>(this.detach_Users));
			this._RolePermissions = new EntitySet<RolePermission>(new Action<RolePermission>(this.attach_RolePermissions), new Action<RolePermission>(this.detach_RolePermissions));
			this._ApplicationSettings = new EntitySet<ApplicationSetting>(new Action<ApplicationSetting>(this.attach_ApplicationSettings), new Action<ApplicationSetting>(this.detach_ApplicationSettings));
			// A default EntityRef has no loaded or assigned value, so Centre_Id can still be set
			// directly until the Centre property is used.
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates the identity key, and AutoSync.OnInsert copies it back into this
		/// property after an insert, so a new Role's RoleId stays 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				// Assigning the current value is a no-op that raises no events and calls no hooks.
				if ((this._RoleId != value))
				{
					this.OnRoleIdChanging(value);
					// PropertyChanging is raised before the field is written so a listener can
					// still read the old value.
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
					this.OnRoleIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks RoleName as required, while RoleDescription below may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string RoleName
		{
			get
			{
				return this._RoleName;
			}
			set
			{
				if ((this._RoleName != value))
				{
					this.OnRoleNameChanging(value);
					this.SendPropertyChanging();
					this._RoleName = value;
					this.SendPropertyChanged("RoleName");
					this.OnRoleNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleDescription", DbType="VarChar(100)")]
		public string RoleDescription
		{
			get
			{
				return this._RoleDescription;
			}
			set
			{
				if ((this._RoleDescription != value))
				{
					this.OnRoleDescriptionChanging(value);
					this.SendPropertyChanging();
					this._RoleDescription = value;
					this.SendPropertyChanged("RoleDescription");
					this.OnRoleDescriptionChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Centre_Id
		{
			get
			{
				return this._Centre_Id;
			}
			set
			{
				if ((this._Centre_Id != value))
				{
					// Once the Centre reference has been loaded or assigned, the key can no longer
					// be changed here, and attempting it throws; change the Centre property
					// instead.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_AnnouncementRole", Storage="_AnnouncementRoles", ThisKey="RoleId", OtherKey="RoleId")]
		public EntitySet<AnnouncementRole> AnnouncementRoles
		{
			get
			{
				return this._AnnouncementRoles;
			}
			set
			{
				this._AnnouncementRoles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_User", Storage="_Users", ThisKey="RoleId", OtherKey="RoleId")]
		public EntitySet<User> Users
		{
			get
			{
				return this._Users;
			}
			set
			{
				this._Users.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_RolePermission", Storage="_RolePermissions", ThisKey="RoleId", OtherKey="RoleId")]
		public EntitySet<RolePermission> RolePermissions
		{
			get
			{
				return this._RolePermissions;
			}
			set
			{
				this._RolePermissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_ApplicationSetting", Storage="_ApplicationSettings", ThisKey="RoleId", OtherKey="RoleId")]
		public EntitySet<ApplicationSetting> ApplicationSettings
		{
			get
			{
				return this._ApplicationSettings;
			}
			set
			{
				this._ApplicationSettings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Role", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The body also runs when the reference has never been loaded or assigned, even if
				// the value is the same, so the first assignment always marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the role is removed from the old
						// parent's Roles, so if that removal calls back into this setter, it finds
						// nothing left to change.
						this._Centre.Entity = null;
						previousValue.Roles.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Roles.Add(this);
						// The key is written to the field rather than through Centre_Id, whose
						// setter would throw now that the reference is assigned; for example, a
						// Centre whose Centre_Id is 7 leaves _Centre_Id as 7.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// Assigning null also clears the foreign key, so the row is saved with no
						// centre.
						this._Centre_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the change-tracking notification that comes before a write, and only when
		/// something has subscribed.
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
			// Unlike the changing event, each changed notification carries the name of the
			// property that was written.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an AnnouncementRole is added to AnnouncementRoles; it raises PropertyChanging
		/// on this role, then sets the child's back-reference so both sides agree.
		/// </summary>
		private void attach_AnnouncementRoles(AnnouncementRole entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		/// <summary>
		/// Runs when an AnnouncementRole is removed from the set, clearing its back-reference to
		/// this role.
		/// </summary>
		private void detach_AnnouncementRoles(AnnouncementRole entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
		
		/// <summary>
		/// Keeps the Users set and each User's Role in agreement, in the same way as the
		/// AnnouncementRoles callbacks.
		/// </summary>
		private void attach_Users(User entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		private void detach_Users(User entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
		
		/// <summary>
		/// The RolePermissions callbacks follow the same attach and detach pattern as the other
		/// sets.
		/// </summary>
		private void attach_RolePermissions(RolePermission entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		private void detach_RolePermissions(RolePermission entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
		
		/// <summary>
		/// The ApplicationSettings callbacks follow the same pattern, setting each setting's Role
		/// to this role or to null.
		/// </summary>
		private void attach_ApplicationSettings(ApplicationSetting entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		private void detach_ApplicationSettings(ApplicationSetting entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
	}
}
