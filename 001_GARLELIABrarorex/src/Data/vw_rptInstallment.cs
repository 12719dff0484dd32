/*
 * Maps the dbo.vw_rptInstallment view for LINQ to SQL as a flat, read-only row type. Each row
 * combines installment, admission, batch, centre and employee columns. No member is marked as a
 * primary key, and the class has no change notification or partial hooks. Its objects therefore
 * act as query results to read rather than as rows to edit and save back. Columns declared NOT
 * NULL map to plain value types, and the remaining value columns map to Nullable types, so a
 * missing value reads as null rather than zero.
 */
#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vw_rptInstallment")]
	public partial class vw_rptInstallment
	{
		
		/// <summary>
		/// The fields only hold whatever the query returned; nothing in the class computes or
		/// checks them.
		/// </summary>
		private decimal _InstallmentId;
		
		private decimal _InstallmentNo;
		
		private System.DateTime _InstallmentDueDate;
		
		private double _Amount;
		
		private decimal _Add_Id;
		
		private string _Student_Name;
		
		private string _IdCardNo;
		
		private char _AdmissionStatus;
		
		private string _Mob;
		
		private string _E_Mail;
		
		private string _Invoice_No;
		
		private string _BatchTime;
		
		private string _Course_Short_Name;
		
		private string _BatchName;
		
		private System.DateTime _Add_Date;
		
		private System.Nullable<decimal> _Emp_Id;
		
		private System.Nullable<decimal> _Centre_Id;
		
		private string _CentreName;
		
		private string _Short_Name;
		
		private System.Nullable<decimal> _Receipt_No;
		
		private System.Nullable<decimal> _Batch_Schedule_ID;
		
		private System.Nullable<char> _Status;
		
		private string _Aadhaar_Card_No;
		
		private string _EmployeeName;
		
		/// <summary>
		/// The constructor is empty: the class has no associations to set up and no OnCreated hook
		/// to call.
		/// </summary>
		public vw_rptInstallment()
		{
		}
		
		/// <summary>
		/// No ColumnAttribute here sets IsPrimaryKey, so LINQ to SQL has no identity for these rows
		/// and treats the type as read-only; inserts, updates and deletes on it fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallmentId", DbType="Decimal(18,0) NOT NULL")]
		public decimal InstallmentId
		{
			get
			{
				return this._InstallmentId;
			}
			set
			{
				// The setter only stores the value when it differs, and raises no events, because
				// nothing tracks changes on this type.
				if ((this._InstallmentId != value))
				{
					this._InstallmentId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallmentNo", DbType="Decimal(18,0) NOT NULL")]
		public decimal InstallmentNo
		{
			get
			{
				return this._InstallmentNo;
			}
			set
			{
				if ((this._InstallmentNo != value))
				{
					this._InstallmentNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallmentDueDate", DbType="DateTime NOT NULL")]
		public System.DateTime InstallmentDueDate
		{
			get
			{
				return this._InstallmentDueDate;
			}
			set
			{
				if ((this._InstallmentDueDate != value))
				{
					this._InstallmentDueDate = value;
				}
			}
		}
		
		/// <summary>
		/// Amount is a double read from a SQL Float, so sums of many amounts can pick up small
		/// rounding differences, such as 0.1 + 0.2 giving 0.30000000000000004.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Float NOT NULL")]
		public double Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this._Amount = value;
				}
			}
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
		
		/// <summary>
		/// Nullable VarChar columns map to string, which is already nullable, so they need no
		/// Nullable wrapper.
		/// </summary>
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
		/// AdmissionStatus is NOT NULL and maps to a plain char, unlike the nullable Status column
		/// further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdmissionStatus", DbType="Char(1) NOT NULL")]
		public char AdmissionStatus
		{
			get
			{
				return this._AdmissionStatus;
			}
			set
			{
				if ((this._AdmissionStatus != value))
				{
					this._AdmissionStatus = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Invoice_No", DbType="VarChar(50)")]
		public string Invoice_No
		{
			get
			{
				return this._Invoice_No;
			}
			set
			{
				if ((this._Invoice_No != value))
				{
					this._Invoice_No = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchTime", DbType="VarChar(50)")]
		public string BatchTime
		{
			get
			{
				return this._BatchTime;
			}
			set
			{
				if ((this._BatchTime != value))
				{
					this._BatchTime = value;
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed length, so SQL Server pads shorter values with spaces; a short name of
		/// "BCA" comes back followed by seven spaces, and comparing it with a plain "BCA" fails
		/// unless it is trimmed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Short_Name", DbType="Char(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchName", DbType="VarChar(50)")]
		public string BatchName
		{
			get
			{
				return this._BatchName;
			}
			set
			{
				if ((this._BatchName != value))
				{
					this._BatchName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Add_Date
		{
			get
			{
				return this._Add_Date;
			}
			set
			{
				if ((this._Add_Date != value))
				{
					this._Add_Date = value;
				}
			}
		}
		
		/// <summary>
		/// Emp_Id and Centre_Id are nullable, so a view row can carry no employee or no centre;
		/// code that reads them must check HasValue before using Value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Emp_Id
		{
			get
			{
				return this._Emp_Id;
			}
			set
			{
				if ((this._Emp_Id != value))
				{
					this._Emp_Id = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentreName", DbType="VarChar(1000)")]
		public string CentreName
		{
			get
			{
				return this._CentreName;
			}
			set
			{
				if ((this._CentreName != value))
				{
					this._CentreName = value;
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
		/// Receipt_No is null for any view row that has no receipt number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receipt_No", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Receipt_No
		{
			get
			{
				return this._Receipt_No;
			}
			set
			{
				if ((this._Receipt_No != value))
				{
					this._Receipt_No = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_ID", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Batch_Schedule_ID
		{
			get
			{
				return this._Batch_Schedule_ID;
			}
			set
			{
				if ((this._Batch_Schedule_ID != value))
				{
					this._Batch_Schedule_ID = value;
				}
			}
		}
		
		/// <summary>
		/// The != test on Nullable&lt;char&gt; is lifted, so null compared with null counts as
		/// equal and the value is not reassigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Char(1)")]
		public System.Nullable<char> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this._Status = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aadhaar_Card_No", DbType="VarChar(100)")]
		public string Aadhaar_Card_No
		{
			get
			{
				return this._Aadhaar_Card_No;
			}
			set
			{
				if ((this._Aadhaar_Card_No != value))
				{
					this._Aadhaar_Card_No = value;
				}
			}
		}
		
		/// <summary>
		/// EmployeeName is the only column here with no DbType, and CanBeNull=false marks it as not
		/// nullable in the mapping, unlike the other string columns in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", CanBeNull=false)]
		public string EmployeeName
		{
			get
			{
				return this._EmployeeName;
			}
			set
			{
				if ((this._EmployeeName != value))
				{
					this._EmployeeName = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
