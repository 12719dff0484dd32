/*
 * Carries one module row for a course: the course-module id, the module id and the module name,
 * each declared NOT NULL. LINQ to SQL creates the object through the empty constructor and fills
 * the Storage fields by matching column names to property names. Renaming a property without
 * setting Name on its ColumnAttribute stops that column from loading.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	public class GetCourseswiseModuleResult
	{
		
		private decimal _CourseModule_Id;
		
		private decimal _ModuleId;
		
		private string _ModuleName;
		
		public GetCourseswiseModuleResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseModule_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal CourseModule_Id
		{
			get
			{
				return this._CourseModule_Id;
			}
			set
			{
				if ((this._CourseModule_Id != value))
				{
					this._CourseModule_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleId", DbType="Decimal(18,0) NOT NULL")]
		public decimal ModuleId
		{
			get
			{
				return this._ModuleId;
			}
			set
			{
				if ((this._ModuleId != value))
				{
					this._ModuleId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ModuleName
		{
			get
			{
				return this._ModuleName;
			}
			set
			{
				if ((this._ModuleName != value))
				{
					this._ModuleName = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
