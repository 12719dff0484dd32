/*
 * Holds one row of a LINQ to SQL query result that carries student identity and family names,
 * course, subject, module, session, centre and university identifiers and names, and internal,
 * external and passing mark values. Each public property is bound by a ColumnAttribute to a
 * private backing field named in Storage, so LINQ to SQL writes the fields directly when it
 * materializes a row, while other code reads and overwrites them through the properties. Instances
 * share no state, need no call order and have no behaviour beyond these accessors.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace GARLELIA.Brarorex.Data
{
	/// <summary>
	/// A plain result shape with no change tracking or events, so changing a property only alters
	/// this in-memory object and is never written back to a table by the class itself.
	/// </summary>
	public class GetMarksUploadStudentResult
	{
		/// <summary>
		/// Every decimal field here maps to Decimal(18,0), which holds whole numbers of up to 18
		/// digits; a SQL NULL arrives as a null Nullable rather than zero.
		/// </summary>
		private System.Nullable<decimal> _Add_Id;
		
		private System.Nullable<decimal> _Course_ID;
		
		private System.Nullable<decimal> _Subject_Id;
		
		private System.Nullable<decimal> _InternalMarks;
		
		private System.Nullable<decimal> _ExternalMarks;
		
		/// <summary>
		/// Kept apart from Passing_Internal_Marks, so the row carries two separate passing
		/// thresholds alongside the internal and external marks.
		/// </summary>
		private System.Nullable<decimal> _PassingMarks;
		
		private string _Student_Name;
		
		private string _CourseName;
		
		private string _SubjectName;
		
		private System.Nullable<decimal> _Centre_Id;
		
		private string _Short_Name;
		
		private string _Name;
		
		private System.Nullable<decimal> _Session_Id;
		
		private string _BatchSessionName;
		
		private System.Nullable<decimal> _Module_Id;
		
		private string _ModuleName;
		
		private System.Nullable<decimal> _UniversityId;
		
		private string _UniversityName;
		
		private System.Nullable<decimal> _Passing_Internal_Marks;
		
		private string _IdCardNo;
		
		private System.Nullable<System.DateTime> _Birth_Date;
		
		private string _MotherName;
		
		private string _FatherName;
		
		/// <summary>
		/// A public parameterless constructor is what lets LINQ to SQL create an empty instance
		/// before filling each mapped field from the result columns.
		/// </summary>
		public GetMarksUploadStudentResult()
		{
		}
		
		/// <summary>
		/// Storage names the private field that LINQ to SQL assigns during materialization, so the
		/// setter below is bypassed when rows are read and runs only when other code sets the
		/// property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Add_Id
		{
			get
			{
				return this._Add_Id;
			}
			set
			{
				// The lifted != compares values, so null against null skips the write and null
				// against 5 writes it; because 1.0m == 1.00m, setting 1.00 over a stored 1.0 keeps
				// 1.0 and its scale.
				if ((this._Add_Id != value))
				{
					this._Add_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_ID", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Course_ID
		{
			get
			{
				return this._Course_ID;
			}
			set
			{
				if ((this._Course_ID != value))
				{
					this._Course_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Subject_Id
		{
			get
			{
				return this._Subject_Id;
			}
			set
			{
				if ((this._Subject_Id != value))
				{
					this._Subject_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalMarks", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> InternalMarks
		{
			get
			{
				return this._InternalMarks;
			}
			set
			{
				if ((this._InternalMarks != value))
				{
					this._InternalMarks = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalMarks", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ExternalMarks
		{
			get
			{
				return this._ExternalMarks;
			}
			set
			{
				if ((this._ExternalMarks != value))
				{
					this._ExternalMarks = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassingMarks", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> PassingMarks
		{
			get
			{
				return this._PassingMarks;
			}
			set
			{
				if ((this._PassingMarks != value))
				{
					this._PassingMarks = value;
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
				// String != compares contents, so assigning an equal string keeps the existing
				// instance, and null against a non-null string counts as a change.
				if ((this._Student_Name != value))
				{
					this._Student_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseName", DbType="VarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectName", DbType="VarChar(50)")]
		public string SubjectName
		{
			get
			{
				return this._SubjectName;
			}
			set
			{
				if ((this._SubjectName != value))
				{
					this._SubjectName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Centre_Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Short_Name", DbType="VarChar(10)")]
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
		
		/// <summary>
		/// Only this column is called Name, with no qualifier, and it is 100 characters long next
		/// to the 10-character Short_Name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100)")]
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
		
		/// <summary>
		/// CanBeNull=false marks this column as NOT NULL in the mapping only; the setter still
		/// accepts and stores a null assigned from code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchSessionName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string BatchSessionName
		{
			get
			{
				return this._BatchSessionName;
			}
			set
			{
				if ((this._BatchSessionName != value))
				{
					this._BatchSessionName = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleName", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniversityId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> UniversityId
		{
			get
			{
				return this._UniversityId;
			}
			set
			{
				if ((this._UniversityId != value))
				{
					this._UniversityId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniversityName", DbType="VarChar(100)")]
		public string UniversityName
		{
			get
			{
				return this._UniversityName;
			}
			set
			{
				if ((this._UniversityName != value))
				{
					this._UniversityName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passing_Internal_Marks", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Passing_Internal_Marks
		{
			get
			{
				return this._Passing_Internal_Marks;
			}
			set
			{
				if ((this._Passing_Internal_Marks != value))
				{
					this._Passing_Internal_Marks = value;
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
		
		/// <summary>
		/// The DateTime column maps to a nullable value, so a missing birth date reads as null
		/// rather than DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birth_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Birth_Date
		{
			get
			{
				return this._Birth_Date;
			}
			set
			{
				if ((this._Birth_Date != value))
				{
					this._Birth_Date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MotherName", DbType="VarChar(50)")]
		public string MotherName
		{
			get
			{
				return this._MotherName;
			}
			set
			{
				if ((this._MotherName != value))
				{
					this._MotherName = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) records the column size for the mapping only; the setter enforces no length,
		/// so longer strings are kept as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FatherName", DbType="VarChar(50)")]
		public string FatherName
		{
			get
			{
				return this._FatherName;
			}
			set
			{
				// Same compare-then-assign pattern as every other property; with no notification
				// attached, skipping an equal value has no effect beyond keeping the existing
				// instance.
				if ((this._FatherName != value))
				{
					this._FatherName = value;
				}
			}
		}
	}
}
