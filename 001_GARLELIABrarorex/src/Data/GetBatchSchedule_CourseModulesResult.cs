/*
 * Represents one module row in a batch schedule for a course: the schedule-module id, module id
 * and name, a start date, an optional end date, an integer Duration and an IsBatchEnd flag. Every
 * column except EndDate is NOT NULL and maps to a non-nullable type, so a null arriving in any of
 * them cannot be stored in its field. LINQ to SQL builds each instance with the empty constructor
 * and writes the columns into the Storage fields by matching names.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	public class GetBatchSchedule_CourseModulesResult
	{
		
		private decimal _BatchShedule_ModuleId;
		
		private decimal _Module_Id;
		
		/// <summary>
		/// StartDate is required while EndDate may be null. Any span computed from the two must
		/// check EndDate for null first.
		/// </summary>
		private System.DateTime _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private string _ModuleName;
		
		private int _Duration;
		
		private bool _IsBatchEnd;
		
		public GetBatchSchedule_CourseModulesResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchShedule_ModuleId", DbType="Decimal(18,0) NOT NULL")]
		public decimal BatchShedule_ModuleId
		{
			get
			{
				return this._BatchShedule_ModuleId;
			}
			set
			{
				if ((this._BatchShedule_ModuleId != value))
				{
					this._BatchShedule_ModuleId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Module_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Module_Id
		{
			get
			{
				return this._Module_Id;
			}
			set
			{
				if ((this._Module_Id != value))
				{
					this._Module_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this._StartDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this._EndDate = value;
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
		
		/// <summary>
		/// Duration is an Int here, whereas the enquiry module result maps a column of the same
		/// name as Char(10) text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="Int NOT NULL")]
		public int Duration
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBatchEnd", DbType="Bit NOT NULL")]
		public bool IsBatchEnd
		{
			get
			{
				return this._IsBatchEnd;
			}
			set
			{
				if ((this._IsBatchEnd != value))
				{
					this._IsBatchEnd = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
