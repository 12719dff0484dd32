/*
 * Carries one enquiry and admission row per course: the centre id with its short and full names,
 * the course id with its full and short names, and Enq_Id and Add_Id. Every column is nullable, so
 * any field may be null. The ids here are int?, while other results in this namespace use decimal
 * for similar ids. LINQ to SQL maps each column to the property of the same name and writes it
 * into the Storage field.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	public class GetEnquiryAdmissionByCoursesResult
	{
		
		/// <summary>
		/// Centre_Id is Int here but Decimal(18,0) in the course-centres result, so comparing the
		/// two needs a conversion.
		/// </summary>
		private System.Nullable<int> _Centre_Id;
		
		private string _Short_Name;
		
		private string _Name;
		
		/// <summary>
		/// The property is spelled Cource_ID, so the result column must carry that exact name for
		/// the value to load.
		/// </summary>
		private System.Nullable<int> _Cource_ID;
		
		private string _CourseName;
		
		private string _Course_Short_Name;
		
		/// <summary>
		/// Enq_Id and Add_Id are separate nullable ids, and the mapping allows either, both or
		/// neither to be null in a row.
		/// </summary>
		private System.Nullable<int> _Enq_Id;
		
		private System.Nullable<int> _Add_Id;
		
		public GetEnquiryAdmissionByCoursesResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_Id", DbType="Int")]
		public System.Nullable<int> Centre_Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Short_Name", DbType="VarChar(50)")]
		public string Short_Name
		{
			get
			{
				return this._Short_Name;
			}
			set
			{
				if ((this._Short_Name != value))
				{
					this._Short_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(150)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cource_ID", DbType="Int")]
		public System.Nullable<int> Cource_ID
		{
			get
			{
				return this._Cource_ID;
			}
			set
			{
				if ((this._Cource_ID != value))
				{
					this._Cource_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseName", DbType="VarChar(150)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Short_Name", DbType="VarChar(50)")]
		public string Course_Short_Name
		{
			get
			{
				return this._Course_Short_Name;
			}
			set
			{
				if ((this._Course_Short_Name != value))
				{
					this._Course_Short_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enq_Id", DbType="Int")]
		public System.Nullable<int> Enq_Id
		{
			get
			{
				return this._Enq_Id;
			}
			set
			{
				if ((this._Enq_Id != value))
				{
					this._Enq_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", DbType="Int")]
		public System.Nullable<int> Add_Id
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
	}
}
#pragma warning restore 1591
