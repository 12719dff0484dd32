/*
 * Holds one centre row for a course: an optional course-centre id, the centre id, the Centres
 * text, and non-nullable fees and royalty figures. Columns map by property name to fields through
 * Storage, and the setters only skip equal values.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	public class GetCourseswiseCentersResult
	{
		
		/// <summary>
		/// Course_Centre_Id is the only nullable column. A row can come back without it, while
		/// Centre_Id always has a value.
		/// </summary>
		private System.Nullable<decimal> _Course_Centre_Id;
		
		private decimal _Centre_Id;
		
		private string _Centres;
		
		private double _Course_Fees;
		
		/// <summary>
		/// Royalty is NOT NULL here and maps to double, unlike the admission course result, where
		/// the same name is double?.
		/// </summary>
		private double _Royalty;
		
		public GetCourseswiseCentersResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Centre_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Course_Centre_Id
		{
			get
			{
				return this._Course_Centre_Id;
			}
			set
			{
				if ((this._Course_Centre_Id != value))
				{
					this._Course_Centre_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Centre_Id
		{
			get
			{
				return this._Centre_Id;
			}
			set
			{
				if ((this._Centre_Id != value))
				{
					this._Centre_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centres", DbType="VarChar(111) NOT NULL", CanBeNull=false)]
		public string Centres
		{
			get
			{
				return this._Centres;
			}
			set
			{
				if ((this._Centres != value))
				{
					this._Centres = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Royalty", DbType="Float NOT NULL")]
		public double Royalty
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
	}
}
#pragma warning restore 1591
