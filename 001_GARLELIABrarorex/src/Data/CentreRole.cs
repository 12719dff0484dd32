/*
 * Maps rows of the CentreRole table to tracked objects that own two child collections:
 * CentreRolePermission rows and Centre rows, both matched on CentreRoleId. Every column setter
 * skips unchanged values; otherwise it runs the Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged and runs the Changed hook. Both collections are created in the
 * constructor with attach and detach callbacks. Each item added to either set gets its CentreRole
 * property pointed at this object, and each removed item gets it set to null. Either way this role
 * first raises PropertyChanging.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CentreRole")]
	public partial class CentreRole : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared nameless arguments for every PropertyChanging raised by any CentreRole.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _CentreRoleId;
		
		private string _CentreRoleName;
		
		private string _CentreRoleDescription;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Child permission rows whose CentreRoleId matches this role's key; created once and kept
		/// for the object's life.
		/// </summary>
		private EntitySet<CentreRolePermission> _CentreRolePermissions;
		
		/// <summary>
		/// Child Centre rows linked by CentreRoleId; like the permissions set, it is created once
		/// in the constructor.
		/// </summary>
		private EntitySet<Centre> _Centres;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCentreRoleIdChanging(decimal value);
		partial void OnCentreRoleIdChanged();
		partial void OnCentreRoleNameChanging(string value);
		partial void OnCentreRoleNameChanged();
		partial void OnCentreRoleDescriptionChanging(string value);
		partial void OnCentreRoleDescriptionChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public CentreRole()
		{
			// Both sets exist before OnCreated runs, so a hook body can use them; their delegates
			// run on every add and remove.
			this._CentreRolePermissions = new EntitySet<CentreRolePermission>(new Action<CentreRolePermission>(this.attach_CentreRolePermissions), new Action<CentreRolePermission>(this.detach_CentreRolePermissions));
			this._Centres = new EntitySet<Centre>(new Action<Centre>(this.attach_Centres), new Action<Centre>(this.detach_Centres));
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled in by the database on insert; before submission it is 0, so children
		/// attached early see that value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentreRoleId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnCentreRoleIdChanging(value);
					this.SendPropertyChanging();
					this._CentreRoleId = value;
					this.SendPropertyChanged("CentreRoleId");
					this.OnCentreRoleIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Required VarChar(50); the setter does not check null or length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentreRoleName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CentreRoleName
		{
			get
			{
				return this._CentreRoleName;
			}
			set
			{
				if ((this._CentreRoleName != value))
				{
					this.OnCentreRoleNameChanging(value);
					this.SendPropertyChanging();
					this._CentreRoleName = value;
					this.SendPropertyChanged("CentreRoleName");
					this.OnCentreRoleNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the name, this column allows NULL, so null is a valid stored value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentreRoleDescription", DbType="VarChar(100)")]
		public string CentreRoleDescription
		{
			get
			{
				return this._CentreRoleDescription;
			}
			set
			{
				if ((this._CentreRoleDescription != value))
				{
					this.OnCentreRoleDescriptionChanging(value);
					this.SendPropertyChanging();
					this._CentreRoleDescription = value;
					this.SendPropertyChanged("CentreRoleDescription");
					this.OnCentreRoleDescriptionChanged();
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
		
		/// <summary>
		/// Plain DateTime column; the setter keeps whatever value it is given and never fills the
		/// time itself.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CentreRole_CentreRolePermission", Storage="_CentreRolePermissions", ThisKey="CentreRoleId", OtherKey="CentreRoleId")]
		public EntitySet<CentreRolePermission> CentreRolePermissions
		{
			get
			{
				return this._CentreRolePermissions;
			}
			set
			{
				// Assign reuses the existing set and loads value's items into it, so the attach
				// and detach callbacks still run for changed membership.
				this._CentreRolePermissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CentreRole_Centre", Storage="_Centres", ThisKey="CentreRoleId", OtherKey="CentreRoleId")]
		public EntitySet<Centre> Centres
		{
			get
			{
				return this._Centres;
			}
			set
			{
				// Same Assign behaviour as CentreRolePermissions: the set object stays and only
				// its contents change.
				this._Centres.Assign(value);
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
		/// Raises PropertyChanging on this role, then points the new permission's CentreRole at
		/// this object.
		/// </summary>
		private void attach_CentreRolePermissions(CentreRolePermission entity)
		{
			this.SendPropertyChanging();
			entity.CentreRole = this;
		}
		
		/// <summary>
		/// Clears the removed permission's CentreRole after announcing the change on this role.
		/// </summary>
		private void detach_CentreRolePermissions(CentreRolePermission entity)
		{
			this.SendPropertyChanging();
			entity.CentreRole = null;
		}
		
		/// <summary>
		/// Raises PropertyChanging on this role, then points the added Centre's CentreRole at this
		/// object, so both sides of the link agree.
		/// </summary>
		private void attach_Centres(Centre entity)
		{
			this.SendPropertyChanging();
			entity.CentreRole = this;
		}
		
		/// <summary>
		/// Clears the removed Centre's CentreRole after announcing the change on this role.
		/// </summary>
		private void detach_Centres(Centre entity)
		{
			this.SendPropertyChanging();
			entity.CentreRole = null;
		}
	}
}
