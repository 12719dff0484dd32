/*
 * Maps rows of the view dbo.vw_StartupRolePermision for LINQ to SQL reads, holding one flag per
 * action for a given role and document. The flags are non-nullable bool because the view's columns
 * are Bit NOT NULL, unlike the nullable flags of RolePermission. The class has no primary key and
 * raises no change events, and its setters only store values.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vw_StartupRolePermision")]
	public partial class vw_StartupRolePermision
	{
		
		/// <summary>
		/// Neither RoleId nor Document_ID is marked IsPrimaryKey, so LINQ to SQL will not submit
		/// changes made to these rows.
		/// </summary>
		private decimal _RoleId;
		
		private decimal _Document_ID;
		
		/// <summary>
		/// Each flag is false on a new object; rows read from the view fill them from columns that
		/// cannot be null.
		/// </summary>
		private bool _Add_Permission;
		
		private bool _Edit_Permission;
		
		private bool _Delete_Permission;
		
		private bool _ViewOwn_Permission;
		
		private bool _ViewAll_Permission;
		
		private bool _Export_Permission;
		
		private bool _Email_Permission;
		
		private bool _SMS_Permission;
		
		public vw_StartupRolePermision()
		{
		}
		
		/// <summary>
		/// Decimal(18,0) holds whole numbers of up to 18 digits, read here as decimal; for example
		/// a stored 12 reads as 12m.
		/// </summary>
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
					this._RoleId = value;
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
					this._Document_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Permission", DbType="Bit NOT NULL")]
		public bool Add_Permission
		{
			get
			{
				return this._Add_Permission;
			}
			set
			{
				if ((this._Add_Permission != value))
				{
					this._Add_Permission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Edit_Permission", DbType="Bit NOT NULL")]
		public bool Edit_Permission
		{
			get
			{
				return this._Edit_Permission;
			}
			set
			{
				if ((this._Edit_Permission != value))
				{
					this._Edit_Permission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Delete_Permission", DbType="Bit NOT NULL")]
		public bool Delete_Permission
		{
			get
			{
				return this._Delete_Permission;
			}
			set
			{
				if ((this._Delete_Permission != value))
				{
					this._Delete_Permission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewOwn_Permission", DbType="Bit NOT NULL")]
		public bool ViewOwn_Permission
		{
			get
			{
				return this._ViewOwn_Permission;
			}
			set
			{
				if ((this._ViewOwn_Permission != value))
				{
					this._ViewOwn_Permission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewAll_Permission", DbType="Bit NOT NULL")]
		public bool ViewAll_Permission
		{
			get
			{
				return this._ViewAll_Permission;
			}
			set
			{
				if ((this._ViewAll_Permission != value))
				{
					this._ViewAll_Permission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Export_Permission", DbType="Bit NOT NULL")]
		public bool Export_Permission
		{
			get
			{
				return this._Export_Permission;
			}
			set
			{
				if ((this._Export_Permission != value))
				{
					this._Export_Permission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email_Permission", DbType="Bit NOT NULL")]
		public bool Email_Permission
		{
			get
			{
				return this._Email_Permission;
			}
			set
			{
				if ((this._Email_Permission != value))
				{
					this._Email_Permission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMS_Permission", DbType="Bit NOT NULL")]
		public bool SMS_Permission
		{
			get
			{
				return this._SMS_Permission;
			}
			set
			{
				if ((this._SMS_Permission != value))
				{
					this._SMS_Permission = value;
				}
			}
		}
	}
}
