/*
 * Maps rows of the view dbo.vw_CentreRolePermissionSettings for LINQ to SQL reads, pairing a
 * CentreRoleId with a Document_ID.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vw_CentreRolePermissionSettings")]
	public partial class vw_CentreRolePermissionSetting
	{
		
		/// <summary>
		/// These rows raise no change notifications and have no primary key, so LINQ to SQL treats
		/// them as read-only; the setters below only store values, skipping equal ones.
		/// </summary>
		private decimal _CentreRoleId;
		
		private decimal _Document_ID;
		
		public vw_CentreRolePermissionSetting()
		{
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
					this._CentreRoleId = value;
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
	}
}
