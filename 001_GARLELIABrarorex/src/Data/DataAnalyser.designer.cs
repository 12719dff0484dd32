namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class fn_getStatasticsResult
	{
		private string _Short_Name;
		
		private System.Nullable<decimal> _Enquiry;
		
		private System.Nullable<decimal> _Admission;
		
		private System.Nullable<decimal> _FeesReceived;
		
		private System.Nullable<decimal> _FeesReceivable;
		
		public fn_getStatasticsResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enquiry", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Enquiry
		{
			get
			{
				return this._Enquiry;
			}
			set
			{
				if ((this._Enquiry != value))
				{
					this._Enquiry = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Admission", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Admission
		{
			get
			{
				return this._Admission;
			}
			set
			{
				if ((this._Admission != value))
				{
					this._Admission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeesReceived", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> FeesReceived
		{
			get
			{
				return this._FeesReceived;
			}
			set
			{
				if ((this._FeesReceived != value))
				{
					this._FeesReceived = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeesReceivable", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> FeesReceivable
		{
			get
			{
				return this._FeesReceivable;
			}
			set
			{
				if ((this._FeesReceivable != value))
				{
					this._FeesReceivable = value;
				}
			}
		}
	}
	
	public class GetAllEmployeeAttendanceResult
	{
		
		private decimal _Emp_Id;
		
		private string _EmployeeName;
		
		private System.Nullable<decimal> _EmpAttendanceDetail_Id;
		
		private System.Nullable<decimal> _Attendance_Id;
		
		private System.Nullable<int> _Present;
		
		private System.Nullable<int> _Absent;
		
		private string _InTime;
		
		private string _OutTime;
		
		private System.Nullable<System.DateTime> _DOR;
		
		private System.Nullable<System.DateTime> _AttendanceDate;
		
		public GetAllEmployeeAttendanceResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Emp_Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpAttendanceDetail_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> EmpAttendanceDetail_Id
		{
			get
			{
				return this._EmpAttendanceDetail_Id;
			}
			set
			{
				if ((this._EmpAttendanceDetail_Id != value))
				{
					this._EmpAttendanceDetail_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attendance_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Attendance_Id
		{
			get
			{
				return this._Attendance_Id;
			}
			set
			{
				if ((this._Attendance_Id != value))
				{
					this._Attendance_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Present", DbType="Int")]
		public System.Nullable<int> Present
		{
			get
			{
				return this._Present;
			}
			set
			{
				if ((this._Present != value))
				{
					this._Present = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Absent", DbType="Int")]
		public System.Nullable<int> Absent
		{
			get
			{
				return this._Absent;
			}
			set
			{
				if ((this._Absent != value))
				{
					this._Absent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InTime", DbType="VarChar(50)")]
		public string InTime
		{
			get
			{
				return this._InTime;
			}
			set
			{
				if ((this._InTime != value))
				{
					this._InTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutTime", DbType="VarChar(50)")]
		public string OutTime
		{
			get
			{
				return this._OutTime;
			}
			set
			{
				if ((this._OutTime != value))
				{
					this._OutTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOR", DbType="DateTime")]
		public System.Nullable<System.DateTime> DOR
		{
			get
			{
				return this._DOR;
			}
			set
			{
				if ((this._DOR != value))
				{
					this._DOR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> AttendanceDate
		{
			get
			{
				return this._AttendanceDate;
			}
			set
			{
				if ((this._AttendanceDate != value))
				{
					this._AttendanceDate = value;
				}
			}
		}
	}
	
	public class GetCenterwiseCoursesResult
	{
		
		private System.Nullable<decimal> _Course_Centre_Id;
		
		private decimal _Course_Id;
		
		private double _Course_Fees;
		
		private System.Nullable<double> _Royalty;
		
		private string _CourseName;
		
		private string _Course_Short_Name;
		
		public GetCenterwiseCoursesResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Short_Name", DbType="Char(10) NOT NULL", CanBeNull=false)]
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
	}
	
	public class GetAdmissionwiseInstallmentResult
	{
		
		private decimal _InstallmentId;
		
		private decimal _InstallmentNo;
		
		private System.DateTime _InstallmentDueDate;
		
		private double _Amount;
		
		private System.Nullable<decimal> _Receipt_No;
		
		private System.Nullable<double> _Balance;
		
		public GetAdmissionwiseInstallmentResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Balance", DbType="Float")]
		public System.Nullable<double> Balance
		{
			get
			{
				return this._Balance;
			}
			set
			{
				if ((this._Balance != value))
				{
					this._Balance = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallmentId", DbType="Decimal(18,0) NOT NULL")]
		public decimal InstallmentId
		{
			get
			{
				return this._InstallmentId;
			}
			set
			{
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
	}
}
#pragma warning restore 1591
