/*
 * Holds one question row for a module: the question id, an optional module id, the question text,
 * four text columns A to D, an Answer text, an IsDisable flag, Marks and a Type_Id. Only
 * Question_ID is NOT NULL. Every other column maps to a nullable type or to a string that may be
 * null, so callers must check each value before use. LINQ to SQL creates each row with the empty
 * constructor and writes the columns into the Storage fields by matching names.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	public class GetModulewiseQuestionsResult
	{
		
		private decimal _Question_ID;
		
		private System.Nullable<decimal> _ModuleId;
		
		private string _Question;
		
		/// <summary>
		/// A, B, C and D are NVarChar(MAX) columns, so their values are Unicode with no length
		/// limit short of the SQL Server maximum, and each may be null.
		/// </summary>
		private string _A;
		
		private string _B;
		
		private string _C;
		
		private string _D;
		
		private string _Answer;
		
		private System.Nullable<bool> _IsDisable;
		
		private System.Nullable<int> _Marks;
		
		private System.Nullable<decimal> _Type_Id;
		
		public GetModulewiseQuestionsResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Question_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Question_ID
		{
			get
			{
				return this._Question_ID;
			}
			set
			{
				if ((this._Question_ID != value))
				{
					this._Question_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ModuleId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Question", DbType="NVarChar(MAX)")]
		public string Question
		{
			get
			{
				return this._Question;
			}
			set
			{
				if ((this._Question != value))
				{
					this._Question = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A", DbType="NVarChar(MAX)")]
		public string A
		{
			get
			{
				return this._A;
			}
			set
			{
				if ((this._A != value))
				{
					this._A = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B", DbType="NVarChar(MAX)")]
		public string B
		{
			get
			{
				return this._B;
			}
			set
			{
				if ((this._B != value))
				{
					this._B = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C", DbType="NVarChar(MAX)")]
		public string C
		{
			get
			{
				return this._C;
			}
			set
			{
				if ((this._C != value))
				{
					this._C = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D", DbType="NVarChar(MAX)")]
		public string D
		{
			get
			{
				return this._D;
			}
			set
			{
				if ((this._D != value))
				{
					this._D = value;
				}
			}
		}
		
		/// <summary>
		/// Answer is NVarChar(500), a shorter limit than the other text columns, so a value longer
		/// than 500 characters cannot come from this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Answer", DbType="NVarChar(500)")]
		public string Answer
		{
			get
			{
				return this._Answer;
			}
			set
			{
				if ((this._Answer != value))
				{
					this._Answer = value;
				}
			}
		}
		
		/// <summary>
		/// IsDisable is a nullable Bit, so a row can be true, false or null. A plain if on it needs
		/// GetValueOrDefault or an explicit comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDisable", DbType="Bit")]
		public System.Nullable<bool> IsDisable
		{
			get
			{
				return this._IsDisable;
			}
			set
			{
				if ((this._IsDisable != value))
				{
					this._IsDisable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marks", DbType="Int")]
		public System.Nullable<int> Marks
		{
			get
			{
				return this._Marks;
			}
			set
			{
				if ((this._Marks != value))
				{
					this._Marks = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Type_Id
		{
			get
			{
				return this._Type_Id;
			}
			set
			{
				if ((this._Type_Id != value))
				{
					this._Type_Id = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
