/*
 * Holds one student row for a job opening: the Add_Id, the student name, Mob and IdCardNo. Add_Id
 * is NOT NULL and maps to decimal, while the three VarChar(50) strings may each be null. LINQ to
 * SQL matches each result column to the property of the same name and fills the Storage field,
 * bypassing the setters.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	public class GetPlacementStudentByJobOpeningResult
	{
		
		private decimal _Add_Id;
		
		private string _Student_Name;
		
		/// <summary>
		/// Mob is stored as text, not as a number, so leading zeros and symbols kept in the column
		/// are preserved.
		/// </summary>
		private string _Mob;
		
		private string _IdCardNo;
		
		public GetPlacementStudentByJobOpeningResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Add_Id
		{
			get
			{
				return this._Add_Id;
			}
			set
			{
				if ((this._Add_Id != value))
				{
					this._Add_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Student_Name", DbType="VarChar(50)")]
		public string Student_Name
		{
			get
			{
				return this._Student_Name;
			}
			set
			{
				if ((this._Student_Name != value))
				{
					this._Student_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mob", DbType="VarChar(50)")]
		public string Mob
		{
			get
			{
				return this._Mob;
			}
			set
			{
				if ((this._Mob != value))
				{
					this._Mob = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdCardNo", DbType="VarChar(50)")]
		public string IdCardNo
		{
			get
			{
				return this._IdCardNo;
			}
			set
			{
				if ((this._IdCardNo != value))
				{
					this._IdCardNo = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
