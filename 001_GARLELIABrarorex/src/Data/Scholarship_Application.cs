/*
 * Maps one row of the dbo.Scholarship_Application table to an object that LINQ to SQL reads,
 * tracks and writes back. Each mapped column has a private field and a property whose setter acts
 * only when the value really differs: it raises PropertyChanging, stores the value, then raises
 * PropertyChanged, which is how a DataContext learns the entity is dirty. Two foreign keys, Add_Id
 * and Centre_Id, are paired with EntityRef references to an Addmission and a Centre. Setting a
 * reference fixes up the key field and the other side's Scholarship_Applications collection, while
 * setting a raw key is refused once its reference is loaded or assigned. The row key is generated
 * by the database and copied back after insert.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Scholarship_Application")]
	public class Scholarship_Application : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so no allocation happens per change; listeners cannot tell from this event which
		/// property is about to change, only that one is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; on a newly constructed object it stays 0 until the
		/// row is inserted and the generated value is synced back.
		/// </summary>
		private decimal _ScholarshipApplication_Id;
		
		private decimal _Add_Id;
		
		private decimal _Centre_Id;
		
		private string _DISTRICT;
		
		private string _COLLEGE_NAME;
		
		private string _GRAND_FATHERS_NAME;
		
		private string _HIGHSCHOOL_PASSING_YEAR;
		
		private string _HIGHSCHOOL_BOARD;
		
		private string _HIGHSCHOOL_ROLL_NUMBER;
		
		private string _CORRESPONDENCE_ADDRESS;
		
		private System.Nullable<double> _TOTAL_FAMILY_INCOME;
		
		private System.Nullable<double> _MONTHLY_INCOME;
		
		private System.Nullable<double> _YEARLY_INCOME;
		
		private string _INCOME_CERTIFICATE_NUMBER;
		
		private System.Nullable<System.DateTime> _INCOME_CERTIFICATE_ISSUE_DATE;
		
		private string _DOMICILE_CERFICATE_NUMBER;
		
		private string _SUB_CATEGORY;
		
		private string _RELIGION;
		
		private string _BANK_NAME;
		
		private string _BRANCH_NAME;
		
		private string _IFSC_CODE;
		
		private string _ID;
		
		private string _ID_NO;
		
		private string _STUDENT_BANK_ACCOUNT_NUMBER;
		
		private string _TYPE_OF_COURSE_ADMISSION;
		
		private string _TYPE_OF_COURSE;
		
		private string _COURSE_YEAR;
		
		private string _UNIVERSITY_BOARD_ROLL_NUMBER;
		
		private string _UNIVERSITY_BOARD_NAME;
		
		private string _DAY_SCHOLAR_HOSTELLER;
		
		private string _TYPE_OF_HANDICAP;
		
		private string _LAST_YEAR_SCHOLARSHIP_RECEIVED;
		
		private string _FEES_RECIEPT_NUMBER;
		
		private System.Nullable<double> _FEES;
		
		private string _LAST_YEAR_RESULT;
		
		private System.Nullable<System.DateTime> _DATE_OF_FEES_PAYMENT;
		
		private System.Nullable<double> _FEES_AMOUNT;
		
		private System.Nullable<decimal> _MAXIMUM_MARKS;
		
		private System.Nullable<decimal> _MARKS_OBTAINED;
		
		private System.Nullable<double> _Percentage_OF_HANDICAPNESS;
		
		private System.Nullable<double> _SANCTIONED_YEARLY_NON_REFUNDABLE_FEES;
		
		private string _LAST_YEAR_SCHOLARSHIP_FEES_RECEIVED;
		
		private string _HANDICAP_SCHOLARSHIP;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Deferred reference to the parent admission; its HasLoadedOrAssignedValue turns true once
		/// the parent is loaded through it or the Addmission property is set, and from then on
		/// Add_Id can no longer be changed directly.
		/// </summary>
		private EntityRef<Addmission> _Addmission;
		
		/// <summary>
		/// Deferred reference to the centre, governed the same way as the admission reference, but
		/// guarding Centre_Id.
		/// </summary>
		private EntityRef<Centre> _Centre;
		
		public Scholarship_Application()
		{
			// Both references start in their default state with nothing loaded or assigned, so the
			// raw key setters for Add_Id and Centre_Id stay usable until a reference is touched.
			this._Addmission = default(EntityRef<Addmission>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// The database assigns this value as an IDENTITY column, and AutoSync.OnInsert makes LINQ
		/// to SQL read it back into the field after the INSERT; being IsDbGenerated, it is not sent
		/// with the insert, so callers normally leave it alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScholarshipApplication_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal ScholarshipApplication_Id
		{
			get
			{
				return this._ScholarshipApplication_Id;
			}
			set
			{
				// Same-value guard: assigning the current value raises no events, so the
				// DataContext does not see a change. Decimal equality ignores scale, so setting
				// 5.0m over 5m counts as no change.
				if ((this._ScholarshipApplication_Id != value))
				{
					// PropertyChanging must be raised before the write: a DataContext listening to
					// it takes its copy of the original values at this point, so a write made
					// without it may go unnoticed as a change.
					this.SendPropertyChanging();
					this._ScholarshipApplication_Id = value;
					this.SendPropertyChanged("ScholarshipApplication_Id");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL key column backed by a plain decimal, so a new object holds 0 here until a key
		/// or an Addmission is given.
		/// </summary>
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
					// Once the Addmission reference is loaded or assigned, a differing key throws
					// ForeignKeyReferenceAlreadyHasValueException, so key and reference cannot
					// disagree; change the parent by setting Addmission, which updates this key
					// itself. Re-assigning the same key never reaches this check.
					if (this._Addmission.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Add_Id = value;
					this.SendPropertyChanged("Add_Id");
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
					// Same rule for the centre: after Centre is loaded or assigned, change the
					// centre through the Centre property rather than through this key.
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) is a non-Unicode column of at most 255 characters; the setter checks no
		/// length, so any limit is met only by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DISTRICT", DbType="VarChar(255)")]
		public string DISTRICT
		{
			get
			{
				return this._DISTRICT;
			}
			set
			{
				// String != compares contents, not references, so a new string equal to the
				// current one raises no events; null and the empty string count as different, so
				// swapping one for the other marks the entity changed.
				if ((this._DISTRICT != value))
				{
					this.SendPropertyChanging();
					this._DISTRICT = value;
					this.SendPropertyChanged("DISTRICT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COLLEGE_NAME", DbType="VarChar(255)")]
		public string COLLEGE_NAME
		{
			get
			{
				return this._COLLEGE_NAME;
			}
			set
			{
				if ((this._COLLEGE_NAME != value))
				{
					this.SendPropertyChanging();
					this._COLLEGE_NAME = value;
					this.SendPropertyChanged("COLLEGE_NAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRAND_FATHERS_NAME", DbType="VarChar(255)")]
		public string GRAND_FATHERS_NAME
		{
			get
			{
				return this._GRAND_FATHERS_NAME;
			}
			set
			{
				if ((this._GRAND_FATHERS_NAME != value))
				{
					this.SendPropertyChanging();
					this._GRAND_FATHERS_NAME = value;
					this.SendPropertyChanged("GRAND_FATHERS_NAME");
				}
			}
		}
		
		/// <summary>
		/// The passing year is held as text, so no numeric check applies and ordering on it is
		/// textual: "999" sorts after "2019".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HIGHSCHOOL_PASSING_YEAR", DbType="VarChar(255)")]
		public string HIGHSCHOOL_PASSING_YEAR
		{
			get
			{
				return this._HIGHSCHOOL_PASSING_YEAR;
			}
			set
			{
				if ((this._HIGHSCHOOL_PASSING_YEAR != value))
				{
					this.SendPropertyChanging();
					this._HIGHSCHOOL_PASSING_YEAR = value;
					this.SendPropertyChanged("HIGHSCHOOL_PASSING_YEAR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HIGHSCHOOL_BOARD", DbType="VarChar(255)")]
		public string HIGHSCHOOL_BOARD
		{
			get
			{
				return this._HIGHSCHOOL_BOARD;
			}
			set
			{
				if ((this._HIGHSCHOOL_BOARD != value))
				{
					this.SendPropertyChanging();
					this._HIGHSCHOOL_BOARD = value;
					this.SendPropertyChanged("HIGHSCHOOL_BOARD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HIGHSCHOOL_ROLL_NUMBER", DbType="VarChar(255)")]
		public string HIGHSCHOOL_ROLL_NUMBER
		{
			get
			{
				return this._HIGHSCHOOL_ROLL_NUMBER;
			}
			set
			{
				if ((this._HIGHSCHOOL_ROLL_NUMBER != value))
				{
					this.SendPropertyChanging();
					this._HIGHSCHOOL_ROLL_NUMBER = value;
					this.SendPropertyChanged("HIGHSCHOOL_ROLL_NUMBER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CORRESPONDENCE_ADDRESS", DbType="VarChar(255)")]
		public string CORRESPONDENCE_ADDRESS
		{
			get
			{
				return this._CORRESPONDENCE_ADDRESS;
			}
			set
			{
				if ((this._CORRESPONDENCE_ADDRESS != value))
				{
					this.SendPropertyChanging();
					this._CORRESPONDENCE_ADDRESS = value;
					this.SendPropertyChanged("CORRESPONDENCE_ADDRESS");
				}
			}
		}
		
		/// <summary>
		/// Float maps to double?; this and the other income columns are stored independently, and
		/// nothing in this class derives one from another, so YEARLY_INCOME is not kept at twelve
		/// times MONTHLY_INCOME.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTAL_FAMILY_INCOME", DbType="Float")]
		public System.Nullable<double> TOTAL_FAMILY_INCOME
		{
			get
			{
				return this._TOTAL_FAMILY_INCOME;
			}
			set
			{
				// The lifted != treats two nulls as equal and null versus 0 as different, so
				// clearing 0 to null does raise events; NaN never equals itself, so assigning NaN
				// over NaN raises events every time.
				if ((this._TOTAL_FAMILY_INCOME != value))
				{
					this.SendPropertyChanging();
					this._TOTAL_FAMILY_INCOME = value;
					this.SendPropertyChanged("TOTAL_FAMILY_INCOME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MONTHLY_INCOME", DbType="Float")]
		public System.Nullable<double> MONTHLY_INCOME
		{
			get
			{
				return this._MONTHLY_INCOME;
			}
			set
			{
				if ((this._MONTHLY_INCOME != value))
				{
					this.SendPropertyChanging();
					this._MONTHLY_INCOME = value;
					this.SendPropertyChanged("MONTHLY_INCOME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEARLY_INCOME", DbType="Float")]
		public System.Nullable<double> YEARLY_INCOME
		{
			get
			{
				return this._YEARLY_INCOME;
			}
			set
			{
				if ((this._YEARLY_INCOME != value))
				{
					this.SendPropertyChanging();
					this._YEARLY_INCOME = value;
					this.SendPropertyChanged("YEARLY_INCOME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INCOME_CERTIFICATE_NUMBER", DbType="VarChar(255)")]
		public string INCOME_CERTIFICATE_NUMBER
		{
			get
			{
				return this._INCOME_CERTIFICATE_NUMBER;
			}
			set
			{
				if ((this._INCOME_CERTIFICATE_NUMBER != value))
				{
					this.SendPropertyChanging();
					this._INCOME_CERTIFICATE_NUMBER = value;
					this.SendPropertyChanged("INCOME_CERTIFICATE_NUMBER");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks and ignores Kind, so a value with the same ticks but a
		/// different Kind counts as unchanged and raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INCOME_CERTIFICATE_ISSUE_DATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> INCOME_CERTIFICATE_ISSUE_DATE
		{
			get
			{
				return this._INCOME_CERTIFICATE_ISSUE_DATE;
			}
			set
			{
				if ((this._INCOME_CERTIFICATE_ISSUE_DATE != value))
				{
					this.SendPropertyChanging();
					this._INCOME_CERTIFICATE_ISSUE_DATE = value;
					this.SendPropertyChanged("INCOME_CERTIFICATE_ISSUE_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOMICILE_CERFICATE_NUMBER", DbType="VarChar(255)")]
		public string DOMICILE_CERFICATE_NUMBER
		{
			get
			{
				return this._DOMICILE_CERFICATE_NUMBER;
			}
			set
			{
				if ((this._DOMICILE_CERFICATE_NUMBER != value))
				{
					this.SendPropertyChanging();
					this._DOMICILE_CERFICATE_NUMBER = value;
					this.SendPropertyChanged("DOMICILE_CERFICATE_NUMBER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUB_CATEGORY", DbType="VarChar(255)")]
		public string SUB_CATEGORY
		{
			get
			{
				return this._SUB_CATEGORY;
			}
			set
			{
				if ((this._SUB_CATEGORY != value))
				{
					this.SendPropertyChanging();
					this._SUB_CATEGORY = value;
					this.SendPropertyChanged("SUB_CATEGORY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RELIGION", DbType="VarChar(255)")]
		public string RELIGION
		{
			get
			{
				return this._RELIGION;
			}
			set
			{
				if ((this._RELIGION != value))
				{
					this.SendPropertyChanging();
					this._RELIGION = value;
					this.SendPropertyChanged("RELIGION");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BANK_NAME", DbType="VarChar(255)")]
		public string BANK_NAME
		{
			get
			{
				return this._BANK_NAME;
			}
			set
			{
				if ((this._BANK_NAME != value))
				{
					this.SendPropertyChanging();
					this._BANK_NAME = value;
					this.SendPropertyChanged("BANK_NAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BRANCH_NAME", DbType="VarChar(255)")]
		public string BRANCH_NAME
		{
			get
			{
				return this._BRANCH_NAME;
			}
			set
			{
				if ((this._BRANCH_NAME != value))
				{
					this.SendPropertyChanging();
					this._BRANCH_NAME = value;
					this.SendPropertyChanged("BRANCH_NAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IFSC_CODE", DbType="VarChar(255)")]
		public string IFSC_CODE
		{
			get
			{
				return this._IFSC_CODE;
			}
			set
			{
				if ((this._IFSC_CODE != value))
				{
					this.SendPropertyChanging();
					this._IFSC_CODE = value;
					this.SendPropertyChanged("IFSC_CODE");
				}
			}
		}
		
		/// <summary>
		/// A plain nullable text column, not a key; the row key is ScholarshipApplication_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="VarChar(255)")]
		public string ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_NO", DbType="VarChar(255)")]
		public string ID_NO
		{
			get
			{
				return this._ID_NO;
			}
			set
			{
				if ((this._ID_NO != value))
				{
					this.SendPropertyChanging();
					this._ID_NO = value;
					this.SendPropertyChanged("ID_NO");
				}
			}
		}
		
		/// <summary>
		/// Kept as text rather than a number, so leading zeros in the account number survive and no
		/// arithmetic or range rules apply.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STUDENT_BANK_ACCOUNT_NUMBER", DbType="VarChar(255)")]
		public string STUDENT_BANK_ACCOUNT_NUMBER
		{
			get
			{
				return this._STUDENT_BANK_ACCOUNT_NUMBER;
			}
			set
			{
				if ((this._STUDENT_BANK_ACCOUNT_NUMBER != value))
				{
					this.SendPropertyChanging();
					this._STUDENT_BANK_ACCOUNT_NUMBER = value;
					this.SendPropertyChanged("STUDENT_BANK_ACCOUNT_NUMBER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TYPE_OF_COURSE_ADMISSION", DbType="VarChar(255)")]
		public string TYPE_OF_COURSE_ADMISSION
		{
			get
			{
				return this._TYPE_OF_COURSE_ADMISSION;
			}
			set
			{
				if ((this._TYPE_OF_COURSE_ADMISSION != value))
				{
					this.SendPropertyChanging();
					this._TYPE_OF_COURSE_ADMISSION = value;
					this.SendPropertyChanged("TYPE_OF_COURSE_ADMISSION");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TYPE_OF_COURSE", DbType="VarChar(255)")]
		public string TYPE_OF_COURSE
		{
			get
			{
				return this._TYPE_OF_COURSE;
			}
			set
			{
				if ((this._TYPE_OF_COURSE != value))
				{
					this.SendPropertyChanging();
					this._TYPE_OF_COURSE = value;
					this.SendPropertyChanged("TYPE_OF_COURSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COURSE_YEAR", DbType="VarChar(255)")]
		public string COURSE_YEAR
		{
			get
			{
				return this._COURSE_YEAR;
			}
			set
			{
				if ((this._COURSE_YEAR != value))
				{
					this.SendPropertyChanging();
					this._COURSE_YEAR = value;
					this.SendPropertyChanged("COURSE_YEAR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNIVERSITY_BOARD_ROLL_NUMBER", DbType="VarChar(255)")]
		public string UNIVERSITY_BOARD_ROLL_NUMBER
		{
			get
			{
				return this._UNIVERSITY_BOARD_ROLL_NUMBER;
			}
			set
			{
				if ((this._UNIVERSITY_BOARD_ROLL_NUMBER != value))
				{
					this.SendPropertyChanging();
					this._UNIVERSITY_BOARD_ROLL_NUMBER = value;
					this.SendPropertyChanged("UNIVERSITY_BOARD_ROLL_NUMBER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNIVERSITY_BOARD_NAME", DbType="VarChar(255)")]
		public string UNIVERSITY_BOARD_NAME
		{
			get
			{
				return this._UNIVERSITY_BOARD_NAME;
			}
			set
			{
				if ((this._UNIVERSITY_BOARD_NAME != value))
				{
					this.SendPropertyChanging();
					this._UNIVERSITY_BOARD_NAME = value;
					this.SendPropertyChanged("UNIVERSITY_BOARD_NAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAY_SCHOLAR_HOSTELLER", DbType="VarChar(255)")]
		public string DAY_SCHOLAR_HOSTELLER
		{
			get
			{
				return this._DAY_SCHOLAR_HOSTELLER;
			}
			set
			{
				if ((this._DAY_SCHOLAR_HOSTELLER != value))
				{
					this.SendPropertyChanging();
					this._DAY_SCHOLAR_HOSTELLER = value;
					this.SendPropertyChanged("DAY_SCHOLAR_HOSTELLER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TYPE_OF_HANDICAP", DbType="VarChar(255)")]
		public string TYPE_OF_HANDICAP
		{
			get
			{
				return this._TYPE_OF_HANDICAP;
			}
			set
			{
				if ((this._TYPE_OF_HANDICAP != value))
				{
					this.SendPropertyChanging();
					this._TYPE_OF_HANDICAP = value;
					this.SendPropertyChanged("TYPE_OF_HANDICAP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAST_YEAR_SCHOLARSHIP_RECEIVED", DbType="VarChar(255)")]
		public string LAST_YEAR_SCHOLARSHIP_RECEIVED
		{
			get
			{
				return this._LAST_YEAR_SCHOLARSHIP_RECEIVED;
			}
			set
			{
				if ((this._LAST_YEAR_SCHOLARSHIP_RECEIVED != value))
				{
					this.SendPropertyChanging();
					this._LAST_YEAR_SCHOLARSHIP_RECEIVED = value;
					this.SendPropertyChanged("LAST_YEAR_SCHOLARSHIP_RECEIVED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FEES_RECIEPT_NUMBER", DbType="VarChar(255)")]
		public string FEES_RECIEPT_NUMBER
		{
			get
			{
				return this._FEES_RECIEPT_NUMBER;
			}
			set
			{
				if ((this._FEES_RECIEPT_NUMBER != value))
				{
					this.SendPropertyChanging();
					this._FEES_RECIEPT_NUMBER = value;
					this.SendPropertyChanged("FEES_RECIEPT_NUMBER");
				}
			}
		}
		
		/// <summary>
		/// FEES and FEES_AMOUNT are separate Float columns; the class neither copies one into the
		/// other nor checks them against each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FEES", DbType="Float")]
		public System.Nullable<double> FEES
		{
			get
			{
				return this._FEES;
			}
			set
			{
				if ((this._FEES != value))
				{
					this.SendPropertyChanging();
					this._FEES = value;
					this.SendPropertyChanged("FEES");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAST_YEAR_RESULT", DbType="VarChar(255)")]
		public string LAST_YEAR_RESULT
		{
			get
			{
				return this._LAST_YEAR_RESULT;
			}
			set
			{
				if ((this._LAST_YEAR_RESULT != value))
				{
					this.SendPropertyChanging();
					this._LAST_YEAR_RESULT = value;
					this.SendPropertyChanged("LAST_YEAR_RESULT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_OF_FEES_PAYMENT", DbType="DateTime")]
		public System.Nullable<System.DateTime> DATE_OF_FEES_PAYMENT
		{
			get
			{
				return this._DATE_OF_FEES_PAYMENT;
			}
			set
			{
				if ((this._DATE_OF_FEES_PAYMENT != value))
				{
					this.SendPropertyChanging();
					this._DATE_OF_FEES_PAYMENT = value;
					this.SendPropertyChanged("DATE_OF_FEES_PAYMENT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FEES_AMOUNT", DbType="Float")]
		public System.Nullable<double> FEES_AMOUNT
		{
			get
			{
				return this._FEES_AMOUNT;
			}
			set
			{
				if ((this._FEES_AMOUNT != value))
				{
					this.SendPropertyChanging();
					this._FEES_AMOUNT = value;
					this.SendPropertyChanged("FEES_AMOUNT");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) has no fractional digits, so the column can keep whole marks only; a value
		/// such as 72.5 is held in full by the field but cannot be stored as is once written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXIMUM_MARKS", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> MAXIMUM_MARKS
		{
			get
			{
				return this._MAXIMUM_MARKS;
			}
			set
			{
				if ((this._MAXIMUM_MARKS != value))
				{
					this.SendPropertyChanging();
					this._MAXIMUM_MARKS = value;
					this.SendPropertyChanged("MAXIMUM_MARKS");
				}
			}
		}
		
		/// <summary>
		/// Stored independently of MAXIMUM_MARKS; the setter compares only against this property's
		/// own current value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MARKS_OBTAINED", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> MARKS_OBTAINED
		{
			get
			{
				return this._MARKS_OBTAINED;
			}
			set
			{
				if ((this._MARKS_OBTAINED != value))
				{
					this.SendPropertyChanging();
					this._MARKS_OBTAINED = value;
					this.SendPropertyChanged("MARKS_OBTAINED");
				}
			}
		}
		
		/// <summary>
		/// No range check is made, so a value outside 0 to 100 is kept exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Percentage_OF_HANDICAPNESS", DbType="Float")]
		public System.Nullable<double> Percentage_OF_HANDICAPNESS
		{
			get
			{
				return this._Percentage_OF_HANDICAPNESS;
			}
			set
			{
				if ((this._Percentage_OF_HANDICAPNESS != value))
				{
					this.SendPropertyChanging();
					this._Percentage_OF_HANDICAPNESS = value;
					this.SendPropertyChanged("Percentage_OF_HANDICAPNESS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SANCTIONED_YEARLY_NON_REFUNDABLE_FEES", DbType="Float")]
		public System.Nullable<double> SANCTIONED_YEARLY_NON_REFUNDABLE_FEES
		{
			get
			{
				return this._SANCTIONED_YEARLY_NON_REFUNDABLE_FEES;
			}
			set
			{
				if ((this._SANCTIONED_YEARLY_NON_REFUNDABLE_FEES != value))
				{
					this.SendPropertyChanging();
					this._SANCTIONED_YEARLY_NON_REFUNDABLE_FEES = value;
					this.SendPropertyChanged("SANCTIONED_YEARLY_NON_REFUNDABLE_FEES");
				}
			}
		}
		
		/// <summary>
		/// Unlike the Float fee columns, this one is free text, so no numeric comparison with FEES
		/// or FEES_AMOUNT is possible without parsing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAST_YEAR_SCHOLARSHIP_FEES_RECEIVED", DbType="VarChar(255)")]
		public string LAST_YEAR_SCHOLARSHIP_FEES_RECEIVED
		{
			get
			{
				return this._LAST_YEAR_SCHOLARSHIP_FEES_RECEIVED;
			}
			set
			{
				if ((this._LAST_YEAR_SCHOLARSHIP_FEES_RECEIVED != value))
				{
					this.SendPropertyChanging();
					this._LAST_YEAR_SCHOLARSHIP_FEES_RECEIVED = value;
					this.SendPropertyChanged("LAST_YEAR_SCHOLARSHIP_FEES_RECEIVED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HANDICAP_SCHOLARSHIP", DbType="VarChar(255)")]
		public string HANDICAP_SCHOLARSHIP
		{
			get
			{
				return this._HANDICAP_SCHOLARSHIP;
			}
			set
			{
				if ((this._HANDICAP_SCHOLARSHIP != value))
				{
					this.SendPropertyChanging();
					this._HANDICAP_SCHOLARSHIP = value;
					this.SendPropertyChanged("HANDICAP_SCHOLARSHIP");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and a plain int, so a new object carries 0 here until a caller sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated_By", DbType="Int NOT NULL")]
		public int LastUpdated_By
		{
			get
			{
				return this._LastUpdated_By;
			}
			set
			{
				if ((this._LastUpdated_By != value))
				{
					this.SendPropertyChanging();
					this._LastUpdated_By = value;
					this.SendPropertyChanged("LastUpdated_By");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with a non-nullable DateTime, so a new object holds DateTime.MinValue, which
		/// lies before the earliest value SQL Server's datetime type accepts; set it before
		/// inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Last_Updated_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Last_Updated_Date
		{
			get
			{
				return this._Last_Updated_Date;
			}
			set
			{
				if ((this._Last_Updated_Date != value))
				{
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting Addmission to null on a tracked entity makes
		/// SubmitChanges delete this row rather than save it without a parent; DeleteRule CASCADE
		/// describes the database rule removing these rows when their admission row is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Scholarship_Application", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Addmission Addmission
		{
			get
			{
				return this._Addmission.Entity;
			}
			set
			{
				Addmission previousValue = this._Addmission.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value, such as null on a new object, so the reference becomes assigned
				// and the Add_Id guard takes effect.
				if (((previousValue != value) 
							|| (this._Addmission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this entity is removed from the old
						// parent's collection, so if that removal calls back into this setter it
						// finds no previous value and an already assigned reference, and returns
						// without acting again.
						this._Addmission.Entity = null;
						previousValue.Scholarship_Applications.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps both sides in step; the key
						// is written to the field directly because the Add_Id setter would throw
						// now that the reference is assigned, and no separate Add_Id change event
						// is raised.
						value.Scholarship_Applications.Add(this);
						this._Add_Id = value.Add_Id;
					}
					else
					{
						// With no parent the key falls back to 0; combined with DeleteOnNull, a
						// tracked row left this way is deleted on submit rather than saved with
						// key 0.
						this._Add_Id = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
				}
			}
		}
		
		/// <summary>
		/// Unlike Addmission, this association has no DeleteOnNull and no delete rule, so nulling
		/// Centre leaves the row in place with Centre_Id reset to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Scholarship_Application", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Scholarship_Applications.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Scholarship_Applications.Add(this);
						// Mirrors the Addmission setter: the key is copied into the field,
						// bypassing the Centre_Id setter and its guard, and the change is reported
						// under the name Centre.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		/// <summary>
		/// Raised before any mapped value changes, always with the shared empty-name argument.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached, so every setter can call it unconditionally
		/// before its write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh arguments carrying the property name on each call, so listeners learn which
		/// property changed; association setters pass Addmission or Centre, not the key name, even
		/// though the key field changes with them.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
