/*
 * Defines flat row classes that LINQ to SQL fills from query results: four month/year/total
 * summaries, a cash-flow row per period, a per-employee salary row and an installment report row.
 * Each class pairs private backing fields with public properties, and each property's
 * ColumnAttribute names its field in Storage so the mapper can write the field directly while
 * materializing a row. Callers then read the values through the getters. Setters store a value
 * only when it differs from the current one and raise no change events, so the objects keep no
 * tracking state. Columns marked NOT NULL map to non-nullable CLR types; the rest map to
 * Nullable<T> or string, which decides where callers must handle null.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Holds one month/year row with a double Total. Month and Year map to plain Int columns, so
	/// they arrive as nullable ints. Total maps to Float NOT NULL, so it is a double that cannot
	/// hold null.
	/// </summary>
	public class GetCentreCollectionPerformcanceResult
	{
		
		/// <summary>
		/// Null when the column is NULL for a row. Check HasValue before using it as a month number
		/// for grouping or formatting.
		/// </summary>
		private System.Nullable<int> _Month;
		
		private System.Nullable<int> _Year;
		
		/// <summary>
		/// Starts at 0.0 when the object is constructed and keeps that value until the mapper or a
		/// caller assigns one.
		/// </summary>
		private double _Total;
		
		/// <summary>
		/// Left empty because the mapper needs a parameterless constructor to create the instance
		/// before it writes each column value into the backing fields.
		/// </summary>
		public GetCentreCollectionPerformcanceResult()
		{
		}
		
		/// <summary>
		/// Storage="_Month" lets the mapper assign _Month directly and bypass the setter. Logic
		/// added to this setter would therefore not run while rows are being loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month", DbType="Int")]
		public System.Nullable<int> Month
		{
			get
			{
				return this._Month;
			}
			set
			{
				// Uses lifted nullable inequality. Null against null counts as equal and skips the
				// write, while null against 3 counts as different and stores 3.
				if ((this._Month != value))
				{
					this._Month = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int")]
		public System.Nullable<int> Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this._Year = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Float NOT NULL")]
		public double Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Has the same Month/Year shape as the collection row, but Total is an int from an Int NOT
	/// NULL column rather than a double. Code that handles all the performance rows alike has to
	/// convert this Total before mixing it with the others.
	/// </summary>
	public class GetCentreLeadPerformcanceResult
	{
		
		private System.Nullable<int> _Month;
		
		private System.Nullable<int> _Year;
		
		/// <summary>
		/// Integer total with a default of 0. A NULL for this column cannot be held by the int
		/// type.
		/// </summary>
		private int _Total;
		
		public GetCentreLeadPerformcanceResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month", DbType="Int")]
		public System.Nullable<int> Month
		{
			get
			{
				return this._Month;
			}
			set
			{
				if ((this._Month != value))
				{
					this._Month = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int")]
		public System.Nullable<int> Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this._Year = value;
				}
			}
		}
		
		/// <summary>
		/// The DbType says Int NOT NULL, which matches the non-nullable int Total that the mapper
		/// fills through _Total.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Int NOT NULL")]
		public int Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Has the same members and types as GetCentreCollectionPerformcanceResult, yet the two are
	/// separate classes. A value of one cannot be passed where the other is expected unless its
	/// fields are copied across.
	/// </summary>
	public class GetCentreSalesPerformcanceResult
	{
		
		private System.Nullable<int> _Month;
		
		private System.Nullable<int> _Year;
		
		/// <summary>
		/// Float NOT NULL maps to double. Being binary floating point, sums of money-like totals
		/// can show small rounding, for example 0.1 + 0.2 giving 0.30000000000000004.
		/// </summary>
		private double _Total;
		
		public GetCentreSalesPerformcanceResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month", DbType="Int")]
		public System.Nullable<int> Month
		{
			get
			{
				return this._Month;
			}
			set
			{
				if ((this._Month != value))
				{
					this._Month = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int")]
		public System.Nullable<int> Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this._Year = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Float NOT NULL")]
		public double Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}
	}

	/// <summary>
	/// Holds one wide row per employee. Emp_Id is the only member mapped from a NOT NULL column, so
	/// every other member, the strings included, can be null. Callers must handle rows where
	/// salary, payment or tax fields are absent.
	/// </summary>
	public class GetAllEmployeeSalaryResult
	{
		
		/// <summary>
		/// Decimal(18,0) holds whole numbers of up to 18 digits, and the decimal type stores them
		/// exactly, so the value can be compared for equality safely.
		/// </summary>
		private decimal _Emp_Id;
		
		private string _Name;
		
		private System.Nullable<decimal> _Emp_Salary_Id;
		
		private System.Nullable<decimal> _Emp_Salary_Details_Id;
		
		private System.Nullable<decimal> _Account_Id;
		
		/// <summary>
		/// Bit maps to bool?, so this flag has three states: true, false, and null when the column
		/// is NULL.
		/// </summary>
		private System.Nullable<bool> _DeductionApplicable;
		
		/// <summary>
		/// Char(10) is a fixed-width column, so SQL Server returns shorter values padded with
		/// trailing spaces. Trim the value before comparing it with a literal.
		/// </summary>
		private string _Payment_Mode;
		
		private string _Cheque_No;
		
		private string _Bank_Name;
		
		/// <summary>
		/// Nullable DateTime. A row with no value for this column leaves it null instead of
		/// DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _Cheque_Date;
		
		/// <summary>
		/// Float columns map to double?. Each salary component here is stored as given and is not
		/// combined with the others by this class.
		/// </summary>
		private System.Nullable<double> _Basic_Salery;
		
		private System.Nullable<double> _HRA;
		
		private System.Nullable<double> _Special_Allowance;
		
		private System.Nullable<double> _Medical_Allowance;
		
		private System.Nullable<double> _Other_Allowance;
		
		private System.Nullable<double> _Conveyance;
		
		private System.Nullable<double> _Incentive;
		
		private System.Nullable<double> _ProfessionTax;
		
		private System.Nullable<double> _IncomeTax;
		
		private System.Nullable<double> _PFDeduction;
		
		private System.Nullable<double> _Gross_Salary;
		
		private System.Nullable<double> _AbsentDays;
		
		/// <summary>
		/// Kept apart from AbsentDays, and both are double? rather than whole numbers, so
		/// fractional day counts such as 0.5 can be held.
		/// </summary>
		private System.Nullable<double> _AbsentDecuctionDays;
		
		/// <summary>
		/// Char(1) maps to a nullable char. A NULL column yields null rather than a default
		/// character.
		/// </summary>
		private System.Nullable<char> _Status;
		
		private System.Nullable<double> _Deduction;
		
		/// <summary>
		/// A second Bit flag, separate from DeductionApplicable. The two can differ, and either one
		/// can be null.
		/// </summary>
		private System.Nullable<bool> _EmpDeductionApplicable;
		
		/// <summary>
		/// Held as text from a VarChar(50) column and not parsed. It is independent of SalaryDate,
		/// which carries the DateTime value.
		/// </summary>
		private string _MonthYear;
		
		/// <summary>
		/// Taken straight from the column. This class does not compute it from Gross_Salary and
		/// Deduction, so it is only as consistent with them as the source row is.
		/// </summary>
		private System.Nullable<double> _Net_Salary;
		
		private System.Nullable<System.DateTime> _SalaryDate;
		
		public GetAllEmployeeSalaryResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Salary_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Emp_Salary_Id
		{
			get
			{
				return this._Emp_Salary_Id;
			}
			set
			{
				if ((this._Emp_Salary_Id != value))
				{
					this._Emp_Salary_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Salary_Details_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Emp_Salary_Details_Id
		{
			get
			{
				return this._Emp_Salary_Details_Id;
			}
			set
			{
				if ((this._Emp_Salary_Details_Id != value))
				{
					this._Emp_Salary_Details_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Account_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Account_Id
		{
			get
			{
				return this._Account_Id;
			}
			set
			{
				if ((this._Account_Id != value))
				{
					this._Account_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeductionApplicable", DbType="Bit")]
		public System.Nullable<bool> DeductionApplicable
		{
			get
			{
				return this._DeductionApplicable;
			}
			set
			{
				if ((this._DeductionApplicable != value))
				{
					this._DeductionApplicable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Payment_Mode", DbType="Char(10)")]
		public string Payment_Mode
		{
			get
			{
				return this._Payment_Mode;
			}
			set
			{
				if ((this._Payment_Mode != value))
				{
					this._Payment_Mode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cheque_No", DbType="VarChar(50)")]
		public string Cheque_No
		{
			get
			{
				return this._Cheque_No;
			}
			set
			{
				if ((this._Cheque_No != value))
				{
					this._Cheque_No = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bank_Name", DbType="VarChar(50)")]
		public string Bank_Name
		{
			get
			{
				return this._Bank_Name;
			}
			set
			{
				if ((this._Bank_Name != value))
				{
					this._Bank_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cheque_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Cheque_Date
		{
			get
			{
				return this._Cheque_Date;
			}
			set
			{
				if ((this._Cheque_Date != value))
				{
					this._Cheque_Date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Basic_Salery", DbType="Float")]
		public System.Nullable<double> Basic_Salery
		{
			get
			{
				return this._Basic_Salery;
			}
			set
			{
				// Nullable double comparison: null against 1500.0 differs and is stored, while two
				// equal values skip the assignment.
				if ((this._Basic_Salery != value))
				{
					this._Basic_Salery = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HRA", DbType="Float")]
		public System.Nullable<double> HRA
		{
			get
			{
				return this._HRA;
			}
			set
			{
				if ((this._HRA != value))
				{
					this._HRA = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Special_Allowance", DbType="Float")]
		public System.Nullable<double> Special_Allowance
		{
			get
			{
				return this._Special_Allowance;
			}
			set
			{
				if ((this._Special_Allowance != value))
				{
					this._Special_Allowance = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Medical_Allowance", DbType="Float")]
		public System.Nullable<double> Medical_Allowance
		{
			get
			{
				return this._Medical_Allowance;
			}
			set
			{
				if ((this._Medical_Allowance != value))
				{
					this._Medical_Allowance = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Other_Allowance", DbType="Float")]
		public System.Nullable<double> Other_Allowance
		{
			get
			{
				return this._Other_Allowance;
			}
			set
			{
				if ((this._Other_Allowance != value))
				{
					this._Other_Allowance = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conveyance", DbType="Float")]
		public System.Nullable<double> Conveyance
		{
			get
			{
				return this._Conveyance;
			}
			set
			{
				if ((this._Conveyance != value))
				{
					this._Conveyance = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Incentive", DbType="Float")]
		public System.Nullable<double> Incentive
		{
			get
			{
				return this._Incentive;
			}
			set
			{
				if ((this._Incentive != value))
				{
					this._Incentive = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfessionTax", DbType="Float")]
		public System.Nullable<double> ProfessionTax
		{
			get
			{
				return this._ProfessionTax;
			}
			set
			{
				if ((this._ProfessionTax != value))
				{
					this._ProfessionTax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncomeTax", DbType="Float")]
		public System.Nullable<double> IncomeTax
		{
			get
			{
				return this._IncomeTax;
			}
			set
			{
				if ((this._IncomeTax != value))
				{
					this._IncomeTax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PFDeduction", DbType="Float")]
		public System.Nullable<double> PFDeduction
		{
			get
			{
				return this._PFDeduction;
			}
			set
			{
				if ((this._PFDeduction != value))
				{
					this._PFDeduction = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gross_Salary", DbType="Float")]
		public System.Nullable<double> Gross_Salary
		{
			get
			{
				return this._Gross_Salary;
			}
			set
			{
				if ((this._Gross_Salary != value))
				{
					this._Gross_Salary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsentDays", DbType="Float")]
		public System.Nullable<double> AbsentDays
		{
			get
			{
				return this._AbsentDays;
			}
			set
			{
				if ((this._AbsentDays != value))
				{
					this._AbsentDays = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsentDecuctionDays", DbType="Float")]
		public System.Nullable<double> AbsentDecuctionDays
		{
			get
			{
				return this._AbsentDecuctionDays;
			}
			set
			{
				if ((this._AbsentDecuctionDays != value))
				{
					this._AbsentDecuctionDays = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deduction", DbType="Float")]
		public System.Nullable<double> Deduction
		{
			get
			{
				return this._Deduction;
			}
			set
			{
				if ((this._Deduction != value))
				{
					this._Deduction = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpDeductionApplicable", DbType="Bit")]
		public System.Nullable<bool> EmpDeductionApplicable
		{
			get
			{
				return this._EmpDeductionApplicable;
			}
			set
			{
				if ((this._EmpDeductionApplicable != value))
				{
					this._EmpDeductionApplicable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthYear", DbType="VarChar(50)")]
		public string MonthYear
		{
			get
			{
				return this._MonthYear;
			}
			set
			{
				if ((this._MonthYear != value))
				{
					this._MonthYear = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Net_Salary", DbType="Float")]
		public System.Nullable<double> Net_Salary
		{
			get
			{
				return this._Net_Salary;
			}
			set
			{
				if ((this._Net_Salary != value))
				{
					this._Net_Salary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalaryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SalaryDate
		{
			get
			{
				return this._SalaryDate;
			}
			set
			{
				if ((this._SalaryDate != value))
				{
					this._SalaryDate = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Has the same Month/Year plus double Total layout as the collection and sales rows, as a
	/// separate type with its own copy of the members.
	/// </summary>
	public class GetCentreExpensesPerformcanceResult
	{
		
		private System.Nullable<int> _Month;
		
		private System.Nullable<int> _Year;
		
		private double _Total;
		
		public GetCentreExpensesPerformcanceResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month", DbType="Int")]
		public System.Nullable<int> Month
		{
			get
			{
				return this._Month;
			}
			set
			{
				if ((this._Month != value))
				{
					this._Month = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int")]
		public System.Nullable<int> Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this._Year = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Float NOT NULL")]
		public double Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one cash-flow row per period. Its property names are YEAR and MONTH in upper case,
	/// unlike the Month/Year of the other summary classes, so code that binds columns by name must
	/// use these exact spellings.
	/// </summary>
	public class GetCentreCashFlowPerformcanceResult
	{
		
		private System.Nullable<int> _YEAR;
		
		private System.Nullable<int> _MONTH;
		
		/// <summary>
		/// NVarChar(54) is Unicode text. It is carried alongside YEAR and MONTH without being
		/// derived from them in this class.
		/// </summary>
		private string _Period;
		
		private System.Nullable<double> _Income;
		
		private System.Nullable<double> _Expenses;
		
		/// <summary>
		/// Read from its own column rather than computed from Income and Expenses here, and it can
		/// be null even when both of those have values.
		/// </summary>
		private System.Nullable<double> _Amount;
		
		public GetCentreCashFlowPerformcanceResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEAR", DbType="Int")]
		public System.Nullable<int> YEAR
		{
			get
			{
				return this._YEAR;
			}
			set
			{
				if ((this._YEAR != value))
				{
					this._YEAR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MONTH", DbType="Int")]
		public System.Nullable<int> MONTH
		{
			get
			{
				return this._MONTH;
			}
			set
			{
				if ((this._MONTH != value))
				{
					this._MONTH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Period", DbType="NVarChar(54)")]
		public string Period
		{
			get
			{
				return this._Period;
			}
			set
			{
				if ((this._Period != value))
				{
					this._Period = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Income", DbType="Float")]
		public System.Nullable<double> Income
		{
			get
			{
				return this._Income;
			}
			set
			{
				if ((this._Income != value))
				{
					this._Income = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expenses", DbType="Float")]
		public System.Nullable<double> Expenses
		{
			get
			{
				return this._Expenses;
			}
			set
			{
				if ((this._Expenses != value))
				{
					this._Expenses = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Float")]
		public System.Nullable<double> Amount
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
	}
	
	/// <summary>
	/// Holds a flat report row that puts installment fields next to student, course, batch, centre
	/// and employee fields. Seven members map NOT NULL columns and use non-nullable types:
	/// InstallmentId, InstallmentNo, InstallmentDueDate, Amount, Add_Id, AdmissionStatus and
	/// Add_Date. All the rest may be null.
	/// </summary>
	public class sp_rptInstallmentResult
	{
		
		private decimal _InstallmentId;
		
		/// <summary>
		/// Decimal(18,0) NOT NULL, so this is a whole number that is always present. Its default is
		/// 0 until the mapper sets it.
		/// </summary>
		private decimal _InstallmentNo;
		
		/// <summary>
		/// Non-nullable DateTime. On a freshly constructed object it stays DateTime.MinValue until
		/// a value is assigned.
		/// </summary>
		private System.DateTime _InstallmentDueDate;
		
		private double _Amount;
		
		private decimal _Add_Id;
		
		private string _Student_Name;
		
		private string _IdCardNo;
		
		/// <summary>
		/// Char(1) NOT NULL maps to a plain char. It is distinct from the nullable Status member
		/// further down, and the two are separate columns.
		/// </summary>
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
		
		/// <summary>
		/// Nullable decimal. Check HasValue before formatting or comparing it, because a NULL
		/// column leaves it null.
		/// </summary>
		private System.Nullable<decimal> _Receipt_No;
		
		private System.Nullable<decimal> _Batch_Schedule_ID;
		
		private string _EmployeeName;
		
		private System.Nullable<char> _Status;
		
		private string _Aadhaar_Card_No;
		
		public sp_rptInstallmentResult()
		{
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
		
		/// <summary>
		/// Float NOT NULL maps to a non-nullable double, so each row carries a numeric Amount even
		/// where the optional detail fields are null.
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
		/// Char(10) like Payment_Mode, so shorter course codes come back padded with trailing
		/// spaces.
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
		
		/// <summary>
		/// Non-nullable DateTime from a DateTime NOT NULL column, unlike the nullable dates in the
		/// salary row.
		/// </summary>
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
		
		/// <summary>
		/// Nullable although centre fields such as CentreName and Short_Name sit alongside it.
		/// Those are strings and can be null as well.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Char(1)")]
		public System.Nullable<char> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				// Lifted comparison on char?: null against 'A' differs, so 'A' is stored, while
				// 'A' against 'A' skips the write.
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
				// The string != operator compares values, so assigning an equal string held in a
				// different instance does not replace the field.
				if ((this._Aadhaar_Card_No != value))
				{
					this._Aadhaar_Card_No = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
