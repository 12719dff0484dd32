/*
 * Holds one row of a course result for an admission: fees, an optional royalty, the course id and
 * name, a Govt text and several optional ids. LINQ to SQL fills each property from the result
 * column of the same name, since no ColumnAttribute here sets a Name, and it writes straight into
 * the private field given by Storage. Columns declared NOT NULL map to non-nullable types and the
 * rest map to Nullable<T>.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	public class GetAdmissionwiseCourseResult
	{
		
		private double _Course_Fees;
		
		private System.Nullable<double> _Royalty;
		
		private decimal _Course_Id;
		
		private string _CourseName;
		
		private string _Govt;
		
		private System.Nullable<decimal> _Add_Details_Id;
		
		private System.Nullable<decimal> _University_Id;
		
		private System.Nullable<decimal> _Module_Id;
		
		private System.Nullable<decimal> _Session_Id;
		
		/// <summary>
		/// LINQ to SQL uses this empty constructor to create each row before filling the fields. A
		/// new instance holds null strings even where the mapping says CanBeNull=false.
		/// </summary>
		public GetAdmissionwiseCourseResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_University_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> University_Id
		{
			get
			{
				return this._University_Id;
			}
			set
			{
				// The inequality check only skips assigning an equal value, and nothing else
				// happens on a change. For Nullable<decimal>, null compared with null counts as
				// equal.
				if ((this._University_Id != value))
				{
					this._University_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Module_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Module_Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Session_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Session_Id
		{
			get
			{
				return this._Session_Id;
			}
			set
			{
				if ((this._Session_Id != value))
				{
					this._Session_Id = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Royalty", DbType="Float")]
		public System.Nullable<double> Royalty
		{
			get
			{
				return this._Royalty;
			}
			set
			{
				if ((this._Royalty != value))
				{
					this._Royalty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Course_Id
		{
			get
			{
				return this._Course_Id;
			}
			set
			{
				if ((this._Course_Id != value))
				{
					this._Course_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string CourseName
		{
			get
			{
				return this._CourseName;
			}
			set
			{
				if ((this._CourseName != value))
				{
					this._CourseName = value;
				}
			}
		}
		
		/// <summary>
		/// Char(53) is fixed-length, so SQL Server returns the value padded with trailing spaces to
		/// 53 characters; trim it before comparing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Govt", DbType="Char(53) NOT NULL", CanBeNull=false)]
		public string Govt
		{
			get
			{
				return this._Govt;
			}
			set
			{
				if ((this._Govt != value))
				{
					this._Govt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Details_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Add_Details_Id
		{
			get
			{
				return this._Add_Details_Id;
			}
			set
			{
				if ((this._Add_Details_Id != value))
				{
					this._Add_Details_Id = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
