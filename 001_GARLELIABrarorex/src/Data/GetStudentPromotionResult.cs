/*
 * Holds one row of a LINQ to SQL query result that pairs a student's admission, enquiry and
 * registration identifiers and contact details with the current module, the next module
 * identifier, session, university, centre and course details. Each public property is bound by a
 * ColumnAttribute to a private field through Storage, so LINQ to SQL fills the fields directly
 * when it materializes a row, and other code reads or replaces them through the properties. No
 * state is shared between instances and no call order is required.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace GARLELIA.Brarorex.Data
{
	/// <summary>
	/// Several columns share names and types with the marks upload result, but University_Id is
	/// spelled differently here and the NOT NULL markings fall on other columns, so the two types
	/// are not interchangeable.
	/// </summary>
	public class GetStudentPromotionResult
	{
		private System.Nullable<decimal> _Add_Id;
		
		private string _Student_Name;
		
		private System.Nullable<decimal> _Module_Id;
		
		/// <summary>
		/// Carried next to Module_Id in the same row, so a consumer has both module identifiers
		/// without a second lookup; either one may be null.
		/// </summary>
		private System.Nullable<decimal> _Next_ModuleId;
		
		private string _ModuleName;
		
		private string _IdCardNo;
		
		private string _Mob;
		
		private string _E_Mail;
		
		private System.Nullable<decimal> _Session_Id;
		
		private string _BatchSessionName;
		
		private System.Nullable<decimal> _University_Id;
		
		private string _UniversityName;
		
		private System.Nullable<System.DateTime> _End_Date;
		
		private System.Nullable<decimal> _Centre_Id;
		
		private System.Nullable<decimal> _Enq_Id;
		
		/// <summary>
		/// Like every decimal column in this type it is Decimal(18,0), a whole number of up to 18
		/// digits, or null when the column is NULL.
		/// </summary>
		private System.Nullable<decimal> _Addmission_Taken_By;
		
		private System.Nullable<decimal> _Add_Details_Id;
		
		private System.Nullable<decimal> _Course_ID;
		
		private string _CourseName;
		
		private string _Registration_No;
		
		/// <summary>
		/// LINQ to SQL needs this public parameterless constructor to create each row object before
		/// it writes the mapped fields.
		/// </summary>
		public GetStudentPromotionResult()
		{
		}
		
		/// <summary>
		/// Storage makes LINQ to SQL assign _Add_Id directly while reading rows, so the setter runs
		/// only when other code sets the property.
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
				// Lifted comparison on nullable decimals: null to null skips the write, and 2.0m
				// over a stored 2m also skips it, because the two compare equal even though their
				// scales differ.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Next_ModuleId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Next_ModuleId
		{
			get
			{
				return this._Next_ModuleId;
			}
			set
			{
				if ((this._Next_ModuleId != value))
				{
					this._Next_ModuleId = value;
				}
			}
		}
		
		/// <summary>
		/// Here ModuleName is mapped as NOT NULL with CanBeNull=false; the marking is mapping
		/// metadata, and the setter below still stores a null passed by code.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Mail", DbType="VarChar(50)")]
		public string E_Mail
		{
			get
			{
				return this._E_Mail;
			}
			set
			{
				if ((this._E_Mail != value))
				{
					this._E_Mail = value;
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
		/// In this type BatchSessionName is mapped as nullable, unlike in the marks upload result,
		/// so consumers of this row must handle a null session name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchSessionName", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_University_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> University_Id
		{
			get
			{
				return this._University_Id;
			}
			set
			{
				if ((this._University_Id != value))
				{
					this._University_Id = value;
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
		
		/// <summary>
		/// A NULL end date arrives as null rather than DateTime.MinValue, so callers must check
		/// HasValue before using the date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_End_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> End_Date
		{
			get
			{
				return this._End_Date;
			}
			set
			{
				if ((this._End_Date != value))
				{
					this._End_Date = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enq_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Enq_Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Addmission_Taken_By", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Addmission_Taken_By
		{
			get
			{
				return this._Addmission_Taken_By;
			}
			set
			{
				if ((this._Addmission_Taken_By != value))
				{
					this._Addmission_Taken_By = value;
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
		
		/// <summary>
		/// Mapped as VarChar(255) NOT NULL, so the query is expected to return a course name for
		/// every row, though the property itself does not reject null.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_No", DbType="VarChar(50)")]
		public string Registration_No
		{
			get
			{
				return this._Registration_No;
			}
			set
			{
				// String != compares contents, so setting an equal registration number keeps the
				// current instance; no length check applies despite the VarChar(50) mapping.
				if ((this._Registration_No != value))
				{
					this._Registration_No = value;
				}
			}
		}
	}
}
