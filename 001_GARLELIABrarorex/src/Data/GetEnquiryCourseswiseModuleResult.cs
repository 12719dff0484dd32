/*
 * Holds one module row of a course from an enquiry query: the course-module id, module id and
 * name, a Duration text and the course fees, all declared NOT NULL. LINQ to SQL maps columns to
 * properties by name and fills the Storage fields directly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	public class GetEnquiryCourseswiseModuleResult
	{
		
		private decimal _CourseModule_Id;
		
		private decimal _ModuleId;
		
		private string _ModuleName;
		
		/// <summary>
		/// Duration is Char(10) text here, which SQL Server pads with trailing spaces to ten
		/// characters. It must be trimmed and parsed before any arithmetic. The batch schedule
		/// result maps a Duration column as int instead.
		/// </summary>
		private string _Duration;
		
		private double _Course_Fees;
		
		/// <summary>
		/// A new instance starts with a null ModuleName and Duration, despite CanBeNull=false,
		/// until values are set.
		/// </summary>
		public GetEnquiryCourseswiseModuleResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Duration
		{
			get
			{
				return this._Duration;
			}
			set
			{
				if ((this._Duration != value))
				{
					this._Duration = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Fees", DbType="Float NOT NULL")]
		public double Course_Fees
		{
			get
			{
				return this._Course_Fees;
			}
			set
			{
				if ((this._Course_Fees != value))
				{
					this._Course_Fees = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
