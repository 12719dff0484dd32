/*
 * Maps a SQL Server database into LINQ to SQL. The context class exposes a Table<T> property for
 * each entity type it lists, plus typed wrappers around stored procedures and database functions.
 * Every constructor passes a connection and a mapping source to DataContext and then calls the
 * OnCreated hook, so setup code in another part of the partial class runs for each new context.
 * Queries on the Table properties are deferred until enumerated, and tracked changes reach the
 * database only on SubmitChanges. Most wrappers run their call at once; the two built with
 * CreateMethodCallQuery return a composable IQueryable instead. Each wrapper finds its SQL name
 * and parameter mapping from its own attributes, located through MethodInfo.GetCurrentMethod.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GARLELIA5.5")]
	public partial class GARLELIADataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every instance built through a constructor without a mapping-source argument.
		/// AttributeMappingSource reads the Table, Column, Function and Parameter attributes by
		/// reflection and caches the model it builds, so one static instance avoids redoing that
		/// work for each short-lived context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Takes its connection from the static Program.constring. That value is read once, here, so it
    /// needs to hold a usable connection string before the first context is created, and changing
    /// it later affects only contexts built afterwards.
    /// </summary>
    public GARLELIADataContext() : 
        base(Program.constring, mappingSource)
    {
        // OnCreated is a partial method. If no other part of the class implements it, the compiler
        // removes this call entirely. If one does, it runs after the base DataContext has been set
        // up with the connection and the mapping.
        OnCreated();
    }
    

    /// <summary>
    /// Accepts a connection string or a database file path and uses the shared static mapping
    /// source. A context built this way opens and closes its own connection around each query or
    /// procedure call.
    /// </summary>
    public GARLELIADataContext(string connection) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }
    
    /// <summary>
    /// Wraps a connection the caller already holds. This lets several contexts, or a context and
    /// plain ADO.NET code, work over one connection and its transaction. The attribute mapping
    /// still comes from the shared static field.
    /// </summary>
    public GARLELIADataContext(System.Data.IDbConnection connection) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }
    
    /// <summary>
    /// The parameter named mappingSource hides the static field inside this constructor, so the
    /// caller's mapping source is used. With an XmlMappingSource, for example, the Function and
    /// Parameter attributes on the wrappers below no longer drive the mapping.
    /// </summary>
    public GARLELIADataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }
    
    /// <summary>
    /// Combines the two variants above: the caller supplies both the open or closed connection and
    /// the mapping source, and the static field is not used.
    /// </summary>
    public GARLELIADataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
            base(connection, mappingSource)
    {
        OnCreated();
    }

		/// <summary>
		/// Each Table property calls GetTable on every read. Where, Select or joins written against
		/// it are translated to SQL and run only when enumerated. InsertOnSubmit and DeleteOnSubmit
		/// on a Table stay pending until SubmitChanges is called on this same context, so a Table
		/// taken from one context cannot save through another.
		/// </summary>
		public System.Data.Linq.Table<Account> Accounts
		{
			// GetTable<T> looks the entity type up in the mapping model. A type that is not mapped
			// as a table makes it throw, so a new property of this kind also needs the entity
			// class to carry its Table attribute.
			get
			{
				return this.GetTable<Account>();
			}
		}
		
		public System.Data.Linq.Table<AccountGroup> AccountGroups
		{
			get
			{
				return this.GetTable<AccountGroup>();
			}
		}
		
		public System.Data.Linq.Table<AccountSubGroup> AccountSubGroups
		{
			get
			{
				return this.GetTable<AccountSubGroup>();
			}
		}
		
		/// <summary>
		/// The SQL table behind each property comes from the Table attribute on the entity class,
		/// not from the property name. Renaming the property changes only the C# side.
		/// </summary>
		public System.Data.Linq.Table<Addmission_Course> Addmission_Courses
		{
			get
			{
				return this.GetTable<Addmission_Course>();
			}
		}
		
		public System.Data.Linq.Table<AddmissionStatus> AddmissionStatus
		{
			get
			{
				return this.GetTable<AddmissionStatus>();
			}
		}
		
		public System.Data.Linq.Table<Alert> Alerts
		{
			get
			{
				return this.GetTable<Alert>();
			}
		}
		
		public System.Data.Linq.Table<Announcement> Announcements
		{
			get
			{
				return this.GetTable<Announcement>();
			}
		}
		
		public System.Data.Linq.Table<AnnouncementRole> AnnouncementRoles
		{
			get
			{
				return this.GetTable<AnnouncementRole>();
			}
		}
		
		public System.Data.Linq.Table<AnserSheet_Detail> AnserSheet_Details
		{
			get
			{
				return this.GetTable<AnserSheet_Detail>();
			}
		}
		
		public System.Data.Linq.Table<AnswerSheet> AnswerSheets
		{
			get
			{
				return this.GetTable<AnswerSheet>();
			}
		}
		
		/// <summary>
		/// Attendances, StudentAttendances, StudentAttendanceDetails, EmployeeAttendances and
		/// EmployeeAttendanceDetails are separate entity types, each with its own table mapping.
		/// Rows saved through one are not seen through another unless the database links them.
		/// </summary>
		public System.Data.Linq.Table<Attendance> Attendances
		{
			get
			{
				return this.GetTable<Attendance>();
			}
		}
		
		public System.Data.Linq.Table<Batch_Schedule> Batch_Schedules
		{
			get
			{
				return this.GetTable<Batch_Schedule>();
			}
		}
		
		public System.Data.Linq.Table<Batch_Schedule_Detail> Batch_Schedule_Details
		{
			get
			{
				return this.GetTable<Batch_Schedule_Detail>();
			}
		}
		
		public System.Data.Linq.Table<Batch> Batches
		{
			get
			{
				return this.GetTable<Batch>();
			}
		}
		
		public System.Data.Linq.Table<BatchSchedule_CourseModule> BatchSchedule_CourseModules
		{
			get
			{
				return this.GetTable<BatchSchedule_CourseModule>();
			}
		}
		
		public System.Data.Linq.Table<BatchScheduleDetails_CourseModule> BatchScheduleDetails_CourseModules
		{
			get
			{
				return this.GetTable<BatchScheduleDetails_CourseModule>();
			}
		}
		
		public System.Data.Linq.Table<Cast> Casts
		{
			get
			{
				return this.GetTable<Cast>();
			}
		}
		
		public System.Data.Linq.Table<CatlogIndex> CatlogIndexes
		{
			get
			{
				return this.GetTable<CatlogIndex>();
			}
		}
		
		public System.Data.Linq.Table<CentreRole> CentreRoles
		{
			get
			{
				return this.GetTable<CentreRole>();
			}
		}
		
		public System.Data.Linq.Table<COMAlertConfiguration> COMAlertConfigurations
		{
			get
			{
				return this.GetTable<COMAlertConfiguration>();
			}
		}
		
		public System.Data.Linq.Table<COMAlertSetting> COMAlertSettings
		{
			get
			{
				return this.GetTable<COMAlertSetting>();
			}
		}
		
		/// <summary>
		/// Courses can also be written through the InsertCourse procedure wrapper below. Course
		/// objects already loaded in this context keep their old values after such a call until
		/// Refresh is used or a new context is created.
		/// </summary>
		public System.Data.Linq.Table<Course> Courses
		{
			get
			{
				return this.GetTable<Course>();
			}
		}
		
		public System.Data.Linq.Table<Course_Centre> Course_Centres
		{
			get
			{
				return this.GetTable<Course_Centre>();
			}
		}
		
		public System.Data.Linq.Table<CourseModule> CourseModules
		{
			get
			{
				return this.GetTable<CourseModule>();
			}
		}
		
		public System.Data.Linq.Table<DatabaseVersion> DatabaseVersions
		{
			get
			{
				return this.GetTable<DatabaseVersion>();
			}
		}
		
		public System.Data.Linq.Table<Designation> Designations
		{
			get
			{
				return this.GetTable<Designation>();
			}
		}
		
		public System.Data.Linq.Table<Document_Type> Document_Types
		{
			get
			{
				return this.GetTable<Document_Type>();
			}
		}
		
		public System.Data.Linq.Table<Education> Educations
		{
			get
			{
				return this.GetTable<Education>();
			}
		}

    public System.Data.Linq.Table<EmployeeAttendanceDetail> EmployeeAttendanceDetails
    {
        get
        {
            return this.GetTable<EmployeeAttendanceDetail>();
        }
    }
		
		/// <summary>
		/// Enquiry_Sources and EnquirySources map two distinct entity types with near-identical
		/// names. Queries pick their table by the entity type, so code that switches between them
		/// reads a different table.
		/// </summary>
		public System.Data.Linq.Table<Enquiry_Source> Enquiry_Sources
		{
			get
			{
				return this.GetTable<Enquiry_Source>();
			}
		}
		
		public System.Data.Linq.Table<EnquiryFollowUp> EnquiryFollowUps
		{
			get
			{
				return this.GetTable<EnquiryFollowUp>();
			}
		}
		
		public System.Data.Linq.Table<EnquirySource> EnquirySources
		{
			get
			{
				return this.GetTable<EnquirySource>();
			}
		}
		
		public System.Data.Linq.Table<Event> Events
		{
			get
			{
				return this.GetTable<Event>();
			}
		}
		
		public System.Data.Linq.Table<Examination> Examinations
		{
			get
			{
				return this.GetTable<Examination>();
			}
		}
		
		public System.Data.Linq.Table<ExaminationType> ExaminationTypes
		{
			get
			{
				return this.GetTable<ExaminationType>();
			}
		}
		
		/// <summary>
		/// Feedback forms can be saved here through tracked objects or through InsertFeedback
		/// below. Mixing both paths in one context leaves loaded objects stale, because procedure
		/// writes bypass the change tracker.
		/// </summary>
		public System.Data.Linq.Table<Feedback> Feedbacks
		{
			get
			{
				return this.GetTable<Feedback>();
			}
		}
		
		public System.Data.Linq.Table<FeedbackBatch> FeedbackBatches
		{
			get
			{
				return this.GetTable<FeedbackBatch>();
			}
		}
		
		public System.Data.Linq.Table<FeedbackDetail> FeedbackDetails
		{
			get
			{
				return this.GetTable<FeedbackDetail>();
			}
		}
		
		public System.Data.Linq.Table<Fee> Fees
		{
			get
			{
				return this.GetTable<Fee>();
			}
		}
		
		public System.Data.Linq.Table<Fees_Receipt> Fees_Receipts
		{
			get
			{
				return this.GetTable<Fees_Receipt>();
			}
		}
		
		public System.Data.Linq.Table<HOAnnouncement> HOAnnouncements
		{
			get
			{
				return this.GetTable<HOAnnouncement>();
			}
		}
		
		public System.Data.Linq.Table<HOAnnouncementCentre> HOAnnouncementCentres
		{
			get
			{
				return this.GetTable<HOAnnouncementCentre>();
			}
		}
		
		public System.Data.Linq.Table<HOTicket> HOTickets
		{
			get
			{
				return this.GetTable<HOTicket>();
			}
		}
		
		public System.Data.Linq.Table<HOTicketsDetail> HOTicketsDetails
		{
			get
			{
				return this.GetTable<HOTicketsDetail>();
			}
		}
		
		/// <summary>
		/// Leave_Batches and LeaveManagements are two independent entity types. LINQ to SQL relates
		/// them only through association attributes on the entity classes.
		/// </summary>
		public System.Data.Linq.Table<Leave_Batch> Leave_Batches
		{
			get
			{
				return this.GetTable<Leave_Batch>();
			}
		}
		
		public System.Data.Linq.Table<LeaveManagement> LeaveManagements
		{
			get
			{
				return this.GetTable<LeaveManagement>();
			}
		}
		
		public System.Data.Linq.Table<Machine> Machines
		{
			get
			{
				return this.GetTable<Machine>();
			}
		}
		
		public System.Data.Linq.Table<Material> Materials
		{
			get
			{
				return this.GetTable<Material>();
			}
		}
		
		public System.Data.Linq.Table<MaterialIssue> MaterialIssues
		{
			get
			{
				return this.GetTable<MaterialIssue>();
			}
		}
		
		public System.Data.Linq.Table<MaterialPurchase> MaterialPurchases
		{
			get
			{
				return this.GetTable<MaterialPurchase>();
			}
		}
		
		public System.Data.Linq.Table<Module> Modules
		{
			get
			{
				return this.GetTable<Module>();
			}
		}
		
		public System.Data.Linq.Table<Placement> Placements
		{
			get
			{
				return this.GetTable<Placement>();
			}
		}
		
		public System.Data.Linq.Table<PollAnswer> PollAnswers
		{
			get
			{
				return this.GetTable<PollAnswer>();
			}
		}
		
		public System.Data.Linq.Table<PollOption> PollOptions
		{
			get
			{
				return this.GetTable<PollOption>();
			}
		}
		
		public System.Data.Linq.Table<Poll> Polls
		{
			get
			{
				return this.GetTable<Poll>();
			}
		}
		
		public System.Data.Linq.Table<Priority> Priorities
		{
			get
			{
				return this.GetTable<Priority>();
			}
		}
		
		public System.Data.Linq.Table<QuestionPaperModule> QuestionPaperModules
		{
			get
			{
				return this.GetTable<QuestionPaperModule>();
			}
		}
		
		public System.Data.Linq.Table<Question> Questions
		{
			get
			{
				return this.GetTable<Question>();
			}
		}
		
		public System.Data.Linq.Table<QuestionType> QuestionTypes
		{
			get
			{
				return this.GetTable<QuestionType>();
			}
		}
		
		/// <summary>
		/// Queries on Registrations and on any other Table run on this context's connection, one
		/// command per enumeration. Enumerating the same query twice sends it to the database
		/// twice.
		/// </summary>
		public System.Data.Linq.Table<Registration> Registrations
		{
			get
			{
				return this.GetTable<Registration>();
			}
		}
		
		public System.Data.Linq.Table<SearchConfig> SearchConfigs
		{
			get
			{
				return this.GetTable<SearchConfig>();
			}
		}
		
		public System.Data.Linq.Table<SMSTemplate> SMSTemplates
		{
			get
			{
				return this.GetTable<SMSTemplate>();
			}
		}
		
		public System.Data.Linq.Table<StockSummary> StockSummaries
		{
			get
			{
				return this.GetTable<StockSummary>();
			}
		}
		
		/// <summary>
		/// Student attendance can also be written in bulk by InsertStudentAttendance below. A fresh
		/// query here returns those rows, but entity objects this context has already loaded are
		/// returned from its identity cache with their earlier values.
		/// </summary>
		public System.Data.Linq.Table<StudentAttendance> StudentAttendances
		{
			get
			{
				return this.GetTable<StudentAttendance>();
			}
		}
		
		public System.Data.Linq.Table<StudentAttendanceDetail> StudentAttendanceDetails
		{
			get
			{
				return this.GetTable<StudentAttendanceDetail>();
			}
		}
		
		public System.Data.Linq.Table<SysIndexing> SysIndexings
		{
			get
			{
				return this.GetTable<SysIndexing>();
			}
		}
		
		public System.Data.Linq.Table<Theme> Themes
		{
			get
			{
				return this.GetTable<Theme>();
			}
		}
		
		public System.Data.Linq.Table<Ticket_Status> Ticket_Status
		{
			get
			{
				return this.GetTable<Ticket_Status>();
			}
		}
		
		public System.Data.Linq.Table<Ticket_Type> Ticket_Types
		{
			get
			{
				return this.GetTable<Ticket_Type>();
			}
		}
		
		public System.Data.Linq.Table<Ticket> Tickets
		{
			get
			{
				return this.GetTable<Ticket>();
			}
		}
		
		/// <summary>
		/// Entities loaded through Users are tracked by primary key. Querying the same user twice
		/// in one context returns the same object, and changes made to it are saved by the next
		/// SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<User> Users
		{
			get
			{
				return this.GetTable<User>();
			}
		}
		
		public System.Data.Linq.Table<Fees_Followup> Fees_Followups
		{
			get
			{
				return this.GetTable<Fees_Followup>();
			}
		}
		
		public System.Data.Linq.Table<Book_Return> Book_Returns
		{
			get
			{
				return this.GetTable<Book_Return>();
			}
		}
		
		public System.Data.Linq.Table<Vendor> Vendors
		{
			get
			{
				return this.GetTable<Vendor>();
			}
		}
		
		public System.Data.Linq.Table<Book> Books
		{
			get
			{
				return this.GetTable<Book>();
			}
		}
		
		public System.Data.Linq.Table<Book_Return_Detail> Book_Return_Details
		{
			get
			{
				return this.GetTable<Book_Return_Detail>();
			}
		}
		
		public System.Data.Linq.Table<Books_Issue> Books_Issues
		{
			get
			{
				return this.GetTable<Books_Issue>();
			}
		}
		
		public System.Data.Linq.Table<Books_Issue_Detail> Books_Issue_Details
		{
			get
			{
				return this.GetTable<Books_Issue_Detail>();
			}
		}
		
		public System.Data.Linq.Table<Course_Status_Change> Course_Status_Changes
		{
			get
			{
				return this.GetTable<Course_Status_Change>();
			}
		}
		
		/// <summary>
		/// Reads through this Table work like any other. Insert, update and delete also need the
		/// entity class to declare a primary key column, since LINQ to SQL refuses to change
		/// entities that have none.
		/// </summary>
		public System.Data.Linq.Table<vw_BooksAvalibleQty> vw_BooksAvalibleQties
		{
			get
			{
				return this.GetTable<vw_BooksAvalibleQty>();
			}
		}

		/// <summary>
		/// Installment rows can be read here with LINQ or through GetAdmissionwiseInstallment and
		/// sp_rptInstallment. Those procedures return their own result types, not Installment
		/// entities, so changes to their rows are not tracked.
		/// </summary>
		public System.Data.Linq.Table<Installment> Installments
		{
			get
			{
				return this.GetTable<Installment>();
			}
		}
		
		public System.Data.Linq.Table<FeesBreakUp> FeesBreakUps
		{
			get
			{
				return this.GetTable<FeesBreakUp>();
			}
		}
		
		public System.Data.Linq.Table<Area> Areas
		{
			get
			{
				return this.GetTable<Area>();
			}
		}
		
		public System.Data.Linq.Table<RolePermission> RolePermissions
		{
			get
			{
				return this.GetTable<RolePermission>();
			}
		}
		
		public System.Data.Linq.Table<CentreRolePermission> CentreRolePermissions
		{
			get
			{
				return this.GetTable<CentreRolePermission>();
			}
		}
		
		public System.Data.Linq.Table<vw_CentreRolePermissionSetting> vw_CentreRolePermissionSettings
		{
			get
			{
				return this.GetTable<vw_CentreRolePermissionSetting>();
			}
		}
		
		public System.Data.Linq.Table<vw_StartupRolePermision> vw_StartupRolePermisions
		{
			get
			{
				return this.GetTable<vw_StartupRolePermision>();
			}
		}
		
		public System.Data.Linq.Table<Receipt> Receipts
		{
			get
			{
				return this.GetTable<Receipt>();
			}
		}
		
		public System.Data.Linq.Table<OtherIncome> OtherIncomes
		{
			get
			{
				return this.GetTable<OtherIncome>();
			}
		}
		
		public System.Data.Linq.Table<HallTicket> HallTickets
		{
			get
			{
				return this.GetTable<HallTicket>();
			}
		}
		
		public System.Data.Linq.Table<Hardware_Category> Hardware_Categories
		{
			get
			{
				return this.GetTable<Hardware_Category>();
			}
		}
		
		public System.Data.Linq.Table<JobDesignation> JobDesignations
		{
			get
			{
				return this.GetTable<JobDesignation>();
			}
		}
		
		public System.Data.Linq.Table<JobOpeningCourse> JobOpeningCourses
		{
			get
			{
				return this.GetTable<JobOpeningCourse>();
			}
		}
		
		public System.Data.Linq.Table<InterviewSchedule> InterviewSchedules
		{
			get
			{
				return this.GetTable<InterviewSchedule>();
			}
		}
		
		public System.Data.Linq.Table<Company> Companies
		{
			get
			{
				return this.GetTable<Company>();
			}
		}
		
		public System.Data.Linq.Table<QuestionsBank> QuestionsBanks
		{
			get
			{
				return this.GetTable<QuestionsBank>();
			}
		}
		
		public System.Data.Linq.Table<InterviewScheduleStudentDetail> InterviewScheduleStudentDetails
		{
			get
			{
				return this.GetTable<InterviewScheduleStudentDetail>();
			}
		}
		
		/// <summary>
		/// Admissions are written through the Addmission_INSERT wrapper as well as through this
		/// Table. Addmission_INSERT also receives the course, tax, fee and installment details as
		/// text in the same call.
		/// </summary>
		public System.Data.Linq.Table<Addmission> Addmissions
		{
			get
			{
				return this.GetTable<Addmission>();
			}
		}
		
		public System.Data.Linq.Table<ApplicationSetting> ApplicationSettings
		{
			get
			{
				return this.GetTable<ApplicationSetting>();
			}
		}
		
		public System.Data.Linq.Table<Role> Roles
		{
			get
			{
				return this.GetTable<Role>();
			}
		}

    public System.Data.Linq.Table<Employee> Employees
    {
        get
        {
            return this.GetTable<Employee>();
        }
    }

    public System.Data.Linq.Table<JobOpening> JobOpenings
    {
        get
        {
            return this.GetTable<JobOpening>();
        }
    }
		
		public System.Data.Linq.Table<Hardware_Purchase> Hardware_Purchases
		{
			get
			{
				return this.GetTable<Hardware_Purchase>();
			}
		}
		
		public System.Data.Linq.Table<Employee_Salary> Employee_Salaries
		{
			get
			{
				return this.GetTable<Employee_Salary>();
			}
		}
		
		public System.Data.Linq.Table<EmployeeAttendance> EmployeeAttendances
		{
			get
			{
				return this.GetTable<EmployeeAttendance>();
			}
		}
		
		public System.Data.Linq.Table<HOSetting> HOSettings
		{
			get
			{
				return this.GetTable<HOSetting>();
			}
		}
		
		public System.Data.Linq.Table<TaxBreakUp> TaxBreakUps
		{
			get
			{
				return this.GetTable<TaxBreakUp>();
			}
		}
		
		public System.Data.Linq.Table<Tax_Receipt> Tax_Receipts
		{
			get
			{
				return this.GetTable<Tax_Receipt>();
			}
		}
		
		public System.Data.Linq.Table<Salery_Detail> Salery_Details
		{
			get
			{
				return this.GetTable<Salery_Detail>();
			}
		}
		
		public System.Data.Linq.Table<Employee_Salary_Detail> Employee_Salary_Details
		{
			get
			{
				return this.GetTable<Employee_Salary_Detail>();
			}
		}
		
		/// <summary>
		/// Enquiries can be saved one at a time with Enquiry_INSERT_Save, from a single text block
		/// with Enquiry_INSERT, or reassigned in bulk with sp_BulkEnquiryAssignmentSave. None of
		/// these refresh Enquiry objects already loaded here.
		/// </summary>
		public System.Data.Linq.Table<Enquiry> Enquiries
		{
			get
			{
				return this.GetTable<Enquiry>();
			}
		}
		
		public System.Data.Linq.Table<VoucherTaxDetail> VoucherTaxDetails
		{
			get
			{
				return this.GetTable<VoucherTaxDetail>();
			}
		}
		
		public System.Data.Linq.Table<Voucher> Vouchers
		{
			get
			{
				return this.GetTable<Voucher>();
			}
		}
		
		public System.Data.Linq.Table<Tax> Taxes
		{
			get
			{
				return this.GetTable<Tax>();
			}
		}
		
		/// <summary>
		/// Queried as an ordinary Table with LINQ. sp_rptInstallment below is the parameterised
		/// procedure with the similar name; the two return different result types.
		/// </summary>
		public System.Data.Linq.Table<vw_rptInstallment> vw_rptInstallments
		{
			get
			{
				return this.GetTable<vw_rptInstallment>();
			}
		}
		
		public System.Data.Linq.Table<Document> Documents
		{
			get
			{
				return this.GetTable<Document>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<PaymentOption> PaymentOptions
		{
			get
			{
				return this.GetTable<PaymentOption>();
			}
		}
		
		public System.Data.Linq.Table<CourseFeesOption> CourseFeesOptions
		{
			get
			{
				return this.GetTable<CourseFeesOption>();
			}
		}
		
		public System.Data.Linq.Table<CourseFeesOptionInstallment> CourseFeesOptionInstallments
		{
			get
			{
				return this.GetTable<CourseFeesOptionInstallment>();
			}
		}
		
		public System.Data.Linq.Table<Enquiry_Course> Enquiry_Courses
		{
			get
			{
				return this.GetTable<Enquiry_Course>();
			}
		}
		
		public System.Data.Linq.Table<Campaign> Campaigns
		{
			get
			{
				return this.GetTable<Campaign>();
			}
		}
		
		public System.Data.Linq.Table<Centre> Centres
		{
			get
			{
				return this.GetTable<Centre>();
			}
		}
		
		public System.Data.Linq.Table<AuditType> AuditTypes
		{
			get
			{
				return this.GetTable<AuditType>();
			}
		}
		
		/// <summary>
		/// Audit rows can be read here. sp_AuditLogSave is the procedure wrapper that writes them,
		/// passing the audit type, ids and text as separate parameters.
		/// </summary>
		public System.Data.Linq.Table<AuditLog> AuditLogs
		{
			get
			{
				return this.GetTable<AuditLog>();
			}
		}
		
		public System.Data.Linq.Table<Agent> Agents
		{
			get
			{
				return this.GetTable<Agent>();
			}
		}
		
		public System.Data.Linq.Table<AgentCommission> AgentCommissions
		{
			get
			{
				return this.GetTable<AgentCommission>();
			}
		}
		
		public System.Data.Linq.Table<BatchSession> BatchSessions
		{
			get
			{
				return this.GetTable<BatchSession>();
			}
		}
		
		public System.Data.Linq.Table<Book_Type> Book_Types
		{
			get
			{
				return this.GetTable<Book_Type>();
			}
		}
		
		/// <summary>
		/// The property carries the same name as its entity type, Bus, with no plural form.
		/// </summary>
		public System.Data.Linq.Table<Bus> Bus
		{
			get
			{
				return this.GetTable<Bus>();
			}
		}
		
		public System.Data.Linq.Table<CourseSemesterMatrix> CourseSemesterMatrixes
		{
			get
			{
				return this.GetTable<CourseSemesterMatrix>();
			}
		}
		
		public System.Data.Linq.Table<CourseSemesterSubjectMatrix> CourseSemesterSubjectMatrixes
		{
			get
			{
				return this.GetTable<CourseSemesterSubjectMatrix>();
			}
		}
		
		public System.Data.Linq.Table<Document_Required> Document_Requireds
		{
			get
			{
				return this.GetTable<Document_Required>();
			}
		}
		
		public System.Data.Linq.Table<LeavingCertificate> LeavingCertificates
		{
			get
			{
				return this.GetTable<LeavingCertificate>();
			}
		}
		
		public System.Data.Linq.Table<Pickup_Point> Pickup_Points
		{
			get
			{
				return this.GetTable<Pickup_Point>();
			}
		}
		
		public System.Data.Linq.Table<Route> Routes
		{
			get
			{
				return this.GetTable<Route>();
			}
		}
		
		public System.Data.Linq.Table<State> States
		{
			get
			{
				return this.GetTable<State>();
			}
		}
		
		public System.Data.Linq.Table<University> Universities
		{
			get
			{
				return this.GetTable<University>();
			}
		}
		
		/// <summary>
		/// Composable table-valued function. CreateMethodCallQuery executes nothing at this point;
		/// it returns an IQueryable, so a further Where, OrderBy or join with a Table property is
		/// folded into one SQL statement that selects from dbo.fn_getStatastics, and that statement
		/// runs on enumeration. The centre id is typed Decimal(18,0) here, unlike the Int centre
		/// ids of most wrappers, so callers pass a decimal? value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.fn_getStatastics", IsComposable=true)]
		public IQueryable<fn_getStatasticsResult> fn_getStatastics([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreId", DbType="Decimal(18,0)")] System.Nullable<decimal> centreId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			// GetCurrentMethod returns this method's own MethodInfo, whose attributes give LINQ to
			// SQL the function name and parameter mapping. The values after it bind by position to
			// the method's parameters, so their order must match the signature exactly.
			return this.CreateMethodCallQuery<fn_getStatasticsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centreId, fromDate, toDate);
		}

    /// <summary>
    /// Runs the procedure immediately and wraps its rows in an ISingleResult. That result can be
    /// enumerated only once; a second foreach throws InvalidOperationException, so call ToList when
    /// the rows are needed twice, for example for a grid and a count. A null date or centre id is
    /// sent as SQL NULL, and its meaning is decided by the procedure.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetAllEmployeeAttendance")]
    public ISingleResult<GetAllEmployeeAttendanceResult> GetAllEmployeeAttendance([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "AttendanceDate", DbType = "DateTime")] System.Nullable<System.DateTime> attendanceDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CenterId", DbType = "Int")] System.Nullable<int> centerId)
    {
        // ExecuteMethodCall sends the command over this context's connection and returns an
        // IExecuteResult. For a procedure that returns rows, ReturnValue holds the row sequence.
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), attendanceDate, centerId);
        // The result-set columns are matched by name to the mapped members of
        // GetAllEmployeeAttendanceResult. A column the procedure renames no longer fills the
        // matching property.
        return ((ISingleResult<GetAllEmployeeAttendanceResult>)(result.ReturnValue));
    }

    /// <summary>
    /// The centre is sent as VarChar(50) text, not as an int, so callers pass the centre id as a
    /// string. The procedure matches parameters by the Name in each attribute, such as Cource_ID,
    /// not by the C# parameter name.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetCoursewiseAdmissionEnquiry")]
    public ISingleResult<GetCoursewiseAdmissionEnquiryResult> GetCoursewiseAdmissionEnquiry([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "StartDate", DbType = "DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "EndDate", DbType = "DateTime")] System.Nullable<System.DateTime> endDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Cource_ID", DbType = "Int")] System.Nullable<int> cource_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Centre_Id", DbType = "VarChar(50)")] string centre_Id)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), startDate, endDate, cource_ID, centre_Id);
        return ((ISingleResult<GetCoursewiseAdmissionEnquiryResult>)(result.ReturnValue));
    }

    /// <summary>
    /// Takes one Int centre id. Passing null sends NULL, and the procedure decides which courses,
    /// if any, that returns.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetCenterwiseCourses")]
    public ISingleResult<GetCenterwiseCoursesResult> GetCenterwiseCourses([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CentreId", DbType = "Int")] System.Nullable<int> centreId)
    {
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centreId);
        return ((ISingleResult<GetCenterwiseCoursesResult>)(result.ReturnValue));
    }
    
    /// <summary>
    /// Add_Id is Int here, while Addmission_INSERT takes it as Decimal(18,0). A decimal id needs an
    /// explicit cast, for example (int?)12m gives 12, and a fractional decimal is truncated by that
    /// cast.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAdmissionwiseInstallment")]
		public ISingleResult<GetAdmissionwiseInstallmentResult> GetAdmissionwiseInstallment([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Add_Id", DbType="Int")] System.Nullable<int> add_Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), add_Id);
			return ((ISingleResult<GetAdmissionwiseInstallmentResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsClosed is a Bit. true is sent as 1, false as 0 and null as NULL, so a null can let the
		/// procedure skip that filter if it is written to treat NULL that way.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAdmissionwiseCourse")]
		public ISingleResult<GetAdmissionwiseCourseResult> GetAdmissionwiseCourse([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreId", DbType="Int")] System.Nullable<int> centreId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddId", DbType="Int")] System.Nullable<int> addId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsClosed", DbType="Bit")] System.Nullable<bool> isClosed)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centreId, addId, isClosed);
			return ((ISingleResult<GetAdmissionwiseCourseResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same two Int arguments as GetFeedbackDetailsByFeedbackId below. Reading a
		/// saved feedback form usually calls both with the same form and centre id, one for the
		/// batch rows and one for the detail rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFeedbackBatchesByFeedbackId")]
		public ISingleResult<GetFeedbackBatchesByFeedbackIdResult> GetFeedbackBatchesByFeedbackId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeedbackForm_Id", DbType="Int")] System.Nullable<int> feedbackForm_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), feedbackForm_Id, centre_Id);
			return ((ISingleResult<GetFeedbackBatchesByFeedbackIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns its own result type. Rows come from the procedure, not from the FeedbackDetails
		/// Table, so they are not change-tracked.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFeedbackDetailsByFeedbackId")]
		public ISingleResult<GetFeedbackDetailsByFeedbackIdResult> GetFeedbackDetailsByFeedbackId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeedbackForm_Id", DbType="Int")] System.Nullable<int> feedbackForm_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), feedbackForm_Id, centre_Id);
			return ((ISingleResult<GetFeedbackDetailsByFeedbackIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads the fee break-up of a single admission by its Int id. Nothing is cached; each call
		/// is a new database round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAdmissionwiseFeesreakup")]
		public ISingleResult<GetAdmissionwiseFeesreakupResult> GetAdmissionwiseFeesreakup([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddId", DbType="Int")] System.Nullable<int> addId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), addId);
			return ((ISingleResult<GetAdmissionwiseFeesreakupResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reverse of GetCenterwiseCourses: a course id in, the centres linked to it out.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCourseswiseCenters")]
		public ISingleResult<GetCourseswiseCentersResult> GetCourseswiseCenters([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CourseId", DbType="Int")] System.Nullable<int> courseId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), courseId);
			return ((ISingleResult<GetCourseswiseCentersResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The batch schedule id is Int. The rows come back as GetBatchSchedule_CourseModulesResult
		/// objects rather than BatchSchedule_CourseModule entities, so editing them saves nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetBatchSchedule_CourseModules")]
		public ISingleResult<GetBatchSchedule_CourseModulesResult> GetBatchSchedule_CourseModules([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Batch_Schedule_ID", DbType="Int")] System.Nullable<int> batch_Schedule_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), batch_Schedule_ID);
			return ((ISingleResult<GetBatchSchedule_CourseModulesResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The second composable function. Like fn_getStatastics, it returns a deferred IQueryable
		/// that can be filtered further before it runs. The centre is NVarChar(MAX), a Unicode text
		/// parameter, unlike the VarChar centre texts of the other wrappers.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEnquiryAdmissionByCourses", IsComposable=true)]
		public IQueryable<GetEnquiryAdmissionByCoursesResult> GetEnquiryAdmissionByCourses([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddFromDate", DbType="DateTime")] System.Nullable<System.DateTime> addFromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddToDate", DbType="DateTime")] System.Nullable<System.DateTime> addToDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cource_ID", DbType="Int")] System.Nullable<int> cource_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreId", DbType="NVarChar(MAX)")] string centreId)
		{
			return this.CreateMethodCallQuery<GetEnquiryAdmissionByCoursesResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), addFromDate, addToDate, cource_ID, centreId);
		}
		
		/// <summary>
		/// Takes a course id only. GetEnquiryCourseswiseModule below adds a centre id to the same
		/// kind of lookup.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCourseswiseModule")]
		public ISingleResult<GetCourseswiseModuleResult> GetCourseswiseModule([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CourseId", DbType="Int")] System.Nullable<int> courseId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), courseId);
			return ((ISingleResult<GetCourseswiseModuleResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEnquiryCourseswiseModule")]
		public ISingleResult<GetEnquiryCourseswiseModuleResult> GetEnquiryCourseswiseModule([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CourseId", DbType="Int")] System.Nullable<int> courseId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), courseId, centre_Id);
			return ((ISingleResult<GetEnquiryCourseswiseModuleResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wrappers returning int hand back the procedure's RETURN status, which is 0 when the
		/// procedure ends without an explicit RETURN. The permission details travel as one
		/// VarChar(MAX) string passed through unchanged, so its layout is fixed by the procedure.
		/// Procedure writes bypass the change tracker, so role objects loaded earlier in this
		/// context are not updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertCentreRoleManagement")]
		public int InsertCentreRoleManagement([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreRoleId", DbType="Int")] System.Nullable<int> centreRoleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreRoleName", DbType="VarChar(100)")] string centreRoleName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreRoleDescription", DbType="VarChar(1000)")] string centreRoleDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastUpdated_By", DbType="Int")] System.Nullable<int> lastUpdated_By, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Last_Updated_Date", DbType="DateTime")] System.Nullable<System.DateTime> last_Updated_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreRolePermissionDetails", DbType="VarChar(MAX)")] string centreRolePermissionDetails)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centreRoleId, centreRoleName, centreRoleDescription, lastUpdated_By, last_Updated_Date, centreRolePermissionDetails);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Course_Short_Name and Duration are Char(10), a fixed-length type. A value such as "6M"
		/// is stored padded with eight spaces and read back that way, so trim before comparing.
		/// Course_Fees and Royalty are Float, mapped to double, so fee sums are subject to binary
		/// rounding.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertCourse")]
		public int InsertCourse([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Course_Id", DbType="Int")] System.Nullable<int> course_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CourseName", DbType="VarChar(255)")] string courseName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Course_Short_Name", DbType="Char(10)")] string course_Short_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Duration", DbType="Char(10)")] string duration, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Start_Date", DbType="DateTime")] System.Nullable<System.DateTime> start_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Govt", DbType="Char(53)")] string govt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Course_Fees", DbType="Float")] System.Nullable<double> course_Fees, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Closed", DbType="Bit")] System.Nullable<bool> closed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Royalty", DbType="Float")] System.Nullable<double> royalty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastUpdated_By", DbType="Int")] System.Nullable<int> lastUpdated_By, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Last_Updated_Date", DbType="DateTime")] System.Nullable<System.DateTime> last_Updated_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CourseCentreDetails", DbType="VarChar(MAX)")] string courseCentreDetails, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CourseCentreDeleteIds", DbType="VarChar(MAX)")] string courseCentreDeleteIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CourseModuleDtails", DbType="VarChar(MAX)")] string courseModuleDtails)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), course_Id, courseName, course_Short_Name, duration, start_Date, govt, course_Fees, closed, royalty, lastUpdated_By, last_Updated_Date, courseCentreDetails, courseCentreDeleteIds, courseModuleDtails);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Saves a form together with its batch and detail lists in one call. The ...Data strings
		/// carry rows to write and the ...DeleteIds strings carry rows to remove, all in a text
		/// layout the procedure parses. An empty or null string is handed over as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertFeedback")]
		public int InsertFeedback([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeedbackForm_Id", DbType="Int")] System.Nullable<int> feedbackForm_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeedbackForm_Name", DbType="VarChar(50)")] string feedbackForm_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActiveDate", DbType="DateTime")] System.Nullable<System.DateTime> activeDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActiveTill", DbType="DateTime")] System.Nullable<System.DateTime> activeTill, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeedbackType", DbType="VarChar(1)")] string feedbackType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastUpdated_By", DbType="Int")] System.Nullable<int> lastUpdated_By, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Last_Updated_Date", DbType="DateTime")] System.Nullable<System.DateTime> last_Updated_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeedbackBatchesData", DbType="VarChar(MAX)")] string feedbackBatchesData, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeedbackBatchesDeleteIds", DbType="VarChar(MAX)")] string feedbackBatchesDeleteIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeedbackDetailsData", DbType="VarChar(MAX)")] string feedbackDetailsData, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeedbackDetailsDeleteIds", DbType="VarChar(MAX)")] string feedbackDetailsDeleteIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), feedbackForm_Id, feedbackForm_Name, centre_Id, activeDate, activeTill, feedbackType, isActive, lastUpdated_By, last_Updated_Date, feedbackBatchesData, feedbackBatchesDeleteIds, feedbackDetailsData, feedbackDetailsDeleteIds);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike InsertCentreRoleManagement, this call also carries a centre id. The permission
		/// list again travels as one VarChar(MAX) string.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertRoleManagement")]
		public int InsertRoleManagement([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RoleId", DbType="Int")] System.Nullable<int> roleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RoleName", DbType="VarChar(100)")] string roleName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RoleDescription", DbType="VarChar(1000)")] string roleDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastUpdated_By", DbType="Int")] System.Nullable<int> lastUpdated_By, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Last_Updated_Date", DbType="DateTime")] System.Nullable<System.DateTime> last_Updated_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RolePermissionDetails", DbType="VarChar(MAX)")] string rolePermissionDetails)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), roleId, centre_Id, roleName, roleDescription, lastUpdated_By, last_Updated_Date, rolePermissionDetails);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Like every wrapper here, the call is bound by DataContext.CommandTimeout, which defaults
		/// to 30 seconds. Set it on the context before calling if the procedure can run longer, or
		/// the call fails with a timeout.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AutoScheduleBackup")]
		public int AutoScheduleBackup([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BackupPath", DbType="VarChar(MAX)")] string backupPath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DBName", DbType="VarChar(MAX)")] string dBName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), backupPath, dBName);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// All hall tickets go in one VarChar(MAX) string, so a bulk save is a single round trip.
		/// The int that comes back is the procedure's RETURN status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertBulkHallTicket")]
		public int InsertBulkHallTicket([global::System.Data.Linq.Mapping.ParameterAttribute(Name="HallTicketDetails", DbType="VarChar(MAX)")] string hallTicketDetails)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), hallTicketDetails);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes one Int module id and returns the questions as GetModulewiseQuestionsResult rows,
		/// enumerable once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetModulewiseQuestions")]
		public ISingleResult<GetModulewiseQuestionsResult> GetModulewiseQuestions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ModuleId", DbType="Int")] System.Nullable<int> moduleId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), moduleId);
			return ((ISingleResult<GetModulewiseQuestionsResult>)(result.ReturnValue));
		}

    /// <summary>
    /// AdmissionStatus is VarChar(1), so a one-character string is expected. IsFullPaidOnly is a
    /// Bit, sent as 1, 0 or NULL.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetPlacementStudentByJobOpening")]
		public ISingleResult<GetPlacementStudentByJobOpeningResult> GetPlacementStudentByJobOpening([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobOpeningId", DbType="Int")] System.Nullable<int> jobOpeningId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IntervewScheduleId", DbType="Int")] System.Nullable<int> intervewScheduleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdmissionStatus", DbType="VarChar(1)")] string admissionStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsFullPaidOnly", DbType="Bit")] System.Nullable<bool> isFullPaidOnly)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobOpeningId, intervewScheduleId, admissionStatus, isFullPaidOnly);
			return ((ISingleResult<GetPlacementStudentByJobOpeningResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The text parameter is named RolePermissionDetails on the SQL side, and the attribute
		/// Name has to keep matching the procedure. Renaming the C# parameter alone changes nothing
		/// for the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sp_UpdateRecurringFees")]
		public int sp_UpdateRecurringFees([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RolePermissionDetails", DbType="VarChar(MAX)")] string rolePermissionDetails, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rolePermissionDetails, userId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Status is VarChar(1) and typed string here, while Addmission_INSERT takes a char?. A
		/// char value c is passed here as c.ToString().
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sp_UpdateAdmissionStatus")]
		public int sp_UpdateAdmissionStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdmissionsIds", DbType="VarChar(MAX)")] string admissionsIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(1)")] string status)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), admissionsIds, userId, status);
			return ((int)(result.ReturnValue));
		}

    /// <summary>
    /// Scalar function. Unlike the two IQueryable functions, it is run at once by
    /// ExecuteMethodCall, one round trip per call, and gives the server clock as DateTime?. Because
    /// it is composable, LINQ to SQL can also translate a call to it inside a query expression into
    /// SQL, for example where x.Date &lt; db.GetServerDateTime(), instead of running it separately.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetServerDateTime", IsComposable = true)]
    public System.Nullable<System.DateTime> GetServerDateTime()
    {
        // No arguments follow the MethodInfo because the function takes none. ReturnValue is a
        // boxed object; the cast to DateTime? unboxes it and also accepts null when the function
        // yields NULL.
        return ((System.Nullable<System.DateTime>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
    }

    /// <summary>
    /// The employee wrappers here, for collection, followup and sales, share one shape: an Int
    /// employee id and a FromDate–ToDate range. Whether the range bounds are inclusive is decided
    /// by each procedure.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEmployeeCollectionPerformcance")]
		public ISingleResult<GetEmployeeCollectionPerformcanceResult> GetEmployeeCollectionPerformcance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_Id", DbType="Int")] System.Nullable<int> emp_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_Id, fromDate, toDate);
			return ((ISingleResult<GetEmployeeCollectionPerformcanceResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same arguments as GetEmployeeCollectionPerformcance, with a different result type. The
		/// calls are independent, so a dashboard showing all three makes three round trips.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEmployeeFollowupPerformcance")]
		public ISingleResult<GetEmployeeFollowupPerformcanceResult> GetEmployeeFollowupPerformcance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_Id", DbType="Int")] System.Nullable<int> emp_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_Id, fromDate, toDate);
			return ((ISingleResult<GetEmployeeFollowupPerformcanceResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The third employee wrapper with the same employee id and date range. Each returns an
		/// ISingleResult that has to be enumerated before the next is needed twice.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEmployeeSalesPerformcance")]
		public ISingleResult<GetEmployeeSalesPerformcanceResult> GetEmployeeSalesPerformcance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_Id", DbType="Int")] System.Nullable<int> emp_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_Id, fromDate, toDate);
			return ((ISingleResult<GetEmployeeSalesPerformcanceResult>)(result.ReturnValue));
		}

    /// <summary>
    /// The centre wrappers mirror the employee ones: an Int centre id and a date range. The
    /// expenses and cash-flow variants further down take the same three arguments.
    /// </summary>
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetCentreCollectionPerformcance")]
    public ISingleResult<GetCentreCollectionPerformcanceResult> GetCentreCollectionPerformcance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centre_Id, fromDate, toDate);
			return ((ISingleResult<GetCentreCollectionPerformcanceResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// A null centre id or date is sent as NULL. Which rows that returns is up to the
		/// procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCentreLeadPerformcance")]
		public ISingleResult<GetCentreLeadPerformcanceResult> GetCentreLeadPerformcance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centre_Id, fromDate, toDate);
			return ((ISingleResult<GetCentreLeadPerformcanceResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns rows typed GetCentreSalesPerformcanceResult. Those columns are matched by name,
		/// not by position.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCentreSalesPerformcance")]
		public ISingleResult<GetCentreSalesPerformcanceResult> GetCentreSalesPerformcance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centre_Id, fromDate, toDate);
			return ((ISingleResult<GetCentreSalesPerformcanceResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// MonthYear is a VarChar(50) text argument, so the month is passed as a string in whatever
		/// layout the procedure parses. EndDate is a separate DateTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAllEmployeeSalary")]
		public ISingleResult<GetAllEmployeeSalaryResult> GetAllEmployeeSalary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MonthYear", DbType="VarChar(50)")] string monthYear, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenterId", DbType="Int")] System.Nullable<int> centerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), monthYear, centerId, endDate);
			return ((ISingleResult<GetAllEmployeeSalaryResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Addmission_INSERT")]
		public int Addmission_INSERT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Add_Id", DbType="Decimal(18,0)")] System.Nullable<decimal> add_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="return", DbType="VarChar(255)")] ref string @return, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Decimal(18,0)")] System.Nullable<decimal> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Invoice_No", DbType="VarChar(50)")] string invoice_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdCardNo", DbType="VarChar(50)")] string idCardNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Add_Date", DbType="DateTime")] System.Nullable<System.DateTime> add_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Student_Name", DbType="VarChar(50)")] string student_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Enq_Id", DbType="Decimal(18,0)")] System.Nullable<decimal> enq_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Net_Fees", DbType="Float")] System.Nullable<double> net_Fees, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExTaxAmount", DbType="Float")] System.Nullable<double> exTaxAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Batch_Id", DbType="Decimal(18,0)")] System.Nullable<decimal> batch_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Addmission_Taken_By", DbType="Decimal(18,0)")] System.Nullable<decimal> addmission_Taken_By, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhotoUploadPath", DbType="NVarChar(500)")] string photoUploadPath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SignatureUploadPath", DbType="NVarChar(500)")] string signatureUploadPath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoOfInstallment", DbType="Int")] System.Nullable<int> noOfInstallment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InstallmentDuration", DbType="Int")] System.Nullable<int> installmentDuration, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StudentImage", DbType="Image")] System.Data.Linq.Binary studentImage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StudentSignature", DbType="Image")] System.Data.Linq.Binary studentSignature, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Char(1)")] System.Nullable<char> status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Remarks", DbType="VarChar(1000)")] string remarks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobRequired", DbType="Bit")] System.Nullable<bool> jobRequired, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="VarChar(50)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastUpdated_By", DbType="Int")] System.Nullable<int> lastUpdated_By, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Last_Updated_Date", DbType="DateTime")] System.Nullable<System.DateTime> last_Updated_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddmissionCourses", DbType="VarChar(1000)")] string addmissionCourses, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Royalty", DbType="Float")] System.Nullable<double> royalty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxApply", DbType="Bit")] System.Nullable<bool> taxApply, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxMethod", DbType="Char(1)")] System.Nullable<char> taxMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeeStructureType", DbType="Int")] System.Nullable<int> feeStructureType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecurringAmount", DbType="Float")] System.Nullable<double> recurringAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeesId", DbType="Decimal(18,0)")] System.Nullable<decimal> feesId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecurringDate", DbType="DateTime")] System.Nullable<System.DateTime> recurringDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Addmission_CourseDetails", DbType="VarChar(MAX)")] string addmission_CourseDetails, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Addmission_TaxBreakUpDetails", DbType="VarChar(MAX)")] string addmission_TaxBreakUpDetails, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Addmission_FeesBreakUpDetails", DbType="VarChar(MAX)")] string addmission_FeesBreakUpDetails, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Addmission_FeesBreakUpDetailsDeleteIds", DbType="VarChar(MAX)")] string addmission_FeesBreakUpDetailsDeleteIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Addmission_InstallmentDetails", DbType="VarChar(MAX)")] string addmission_InstallmentDetails, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Addmission_InstallmentDetailsDeleteIds", DbType="VarChar(MAX)")] string addmission_InstallmentDetailsDeleteIds)
		{
			// @return must stay in the second position here, matching the signature, because the
			// output value is read back by its position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), add_Id, @return, centre_Id, invoice_No, idCardNo, add_Date, student_Name, enq_Id, net_Fees, exTaxAmount, batch_Id, addmission_Taken_By, photoUploadPath, signatureUploadPath, noOfInstallment, installmentDuration, studentImage, studentSignature, status, remarks, jobRequired, password, lastUpdated_By, last_Updated_Date, addmissionCourses, royalty, taxApply, taxMethod, feeStructureType, recurringAmount, feesId, recurringDate, addmission_CourseDetails, addmission_TaxBreakUpDetails, addmission_FeesBreakUpDetails, addmission_FeesBreakUpDetailsDeleteIds, addmission_InstallmentDetails, addmission_InstallmentDetailsDeleteIds);
			// GetParameterValue takes the zero-based position in the method's parameter list, so 1
			// is @return, right after add_Id at 0. If a parameter is ever inserted before it, this
			// index has to move with it, for example to 2; otherwise another parameter's value is
			// read, and casting a decimal to string would throw InvalidCastException.
			@return = ((string)(result.GetParameterValue(1)));
			// The int is the procedure's RETURN status. Any text the procedure produces comes back
			// through @return above.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// All enquiry data is packed into a single VarChar(MAX) string. Enquiry_INSERT_Save below
		/// takes the fields one by one instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Enquiry_INSERT")]
		public int Enquiry_INSERT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnquiryDetails", DbType="VarChar(MAX)")] string enquiryDetails)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enquiryDetails);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Enquiry_INSERT_Save")]
		public int Enquiry_INSERT_Save([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Enq_Id", DbType="Decimal(18,0)")] System.Nullable<decimal> enq_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="return", DbType="VarChar(255)")] ref string @return, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Decimal(18,0)")] System.Nullable<decimal> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Enq_Date", DbType="DateTime")] System.Nullable<System.DateTime> enq_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Student_Name", DbType="VarChar(50)")] string student_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Birth_Date", DbType="DateTime")] System.Nullable<System.DateTime> birth_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Gender", DbType="Char(10)")] string gender, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Marital", DbType="Char(10)")] string marital, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Address", DbType="VarChar(255)")] string address, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Res_Tel", DbType="VarChar(50)")] string res_Tel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Off_Tel", DbType="VarChar(50)")] string off_Tel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Mob", DbType="VarChar(50)")] string mob, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zip", DbType="Char(10)")] string zip, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="E_Mail", DbType="VarChar(50)")] string e_Mail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Edu_Id", DbType="Decimal(18,0)")] System.Nullable<decimal> edu_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="University", DbType="VarChar(50)")] string university, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IT_Knowledge", DbType="VarChar(50)")] string iT_Knowledge, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Total_Fees", DbType="Float")] System.Nullable<double> total_Fees, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Preferd_Batch_Time", DbType="VarChar(50)")] string preferd_Batch_Time, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source_Id", DbType="Decimal(18,0)")] System.Nullable<decimal> source_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_Id", DbType="Decimal(18,0)")] System.Nullable<decimal> emp_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Remark", DbType="VarChar(255)")] string remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastUpdated_By", DbType="Int")] System.Nullable<int> lastUpdated_By, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Last_Updated_Date", DbType="DateTime")] System.Nullable<System.DateTime> last_Updated_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsFollowUpRequired", DbType="Bit")] System.Nullable<bool> isFollowUpRequired, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MotherName", DbType="VarChar(50)")] string motherName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cast_Id", DbType="Decimal(18,0)")] System.Nullable<decimal> cast_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StudentImage", DbType="Image")] System.Data.Linq.Binary studentImage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnquiryCourses", DbType="VarChar(1000)")] string enquiryCourses, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FatherName", DbType="VarChar(50)")] string fatherName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AreaId", DbType="Decimal(18,0)")] System.Nullable<decimal> areaId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aadhaar_Card_No", DbType="VarChar(100)")] string aadhaar_Card_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Enquiry_CourseDetails", DbType="VarChar(MAX)")] string enquiry_CourseDetails, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Enquiry_CourseDetailsDelId", DbType="VarChar(MAX)")] string enquiry_CourseDetailsDelId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Enquiry_EnquiryFollowUp", DbType="VarChar(MAX)")] string enquiry_EnquiryFollowUp)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enq_Id, @return, centre_Id, enq_Date, student_Name, birth_Date, gender, marital, address, res_Tel, off_Tel, mob, zip, e_Mail, edu_Id, university, iT_Knowledge, total_Fees, preferd_Batch_Time, source_Id, emp_Id, remark, lastUpdated_By, last_Updated_Date, isFollowUpRequired, motherName, cast_Id, studentImage, enquiryCourses, fatherName, areaId, aadhaar_Card_No, enquiry_CourseDetails, enquiry_CourseDetailsDelId, enquiry_EnquiryFollowUp);
			// Position 1 is @return because enq_Id comes first. The same rule as in
			// Addmission_INSERT applies if parameters are reordered.
			@return = ((string)(result.GetParameterValue(1)));
			// Gives the procedure's RETURN status. A caller reading both values gets the status
			// from here and the text from @return.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same three-argument shape as the other centre wrappers. It returns expense rows as
		/// GetCentreExpensesPerformcanceResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCentreExpensesPerformcance")]
		public ISingleResult<GetCentreExpensesPerformcanceResult> GetCentreExpensesPerformcance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centre_Id, fromDate, toDate);
			return ((ISingleResult<GetCentreExpensesPerformcanceResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Centre id plus date range again. The result type is separate, so its columns map
		/// independently of the expense wrapper above.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCentreCashFlowPerformcance")]
		public ISingleResult<GetCentreCashFlowPerformcanceResult> GetCentreCashFlowPerformcance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centre_Id, fromDate, toDate);
			return ((ISingleResult<GetCentreCashFlowPerformcanceResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// A report call with many optional filters. Each null is sent as NULL, and how an empty
		/// filter widens the result is decided by the procedure. Centre_Id is text, VarChar(100);
		/// Status is a char? sent as Char(1).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sp_rptInstallment")]
		public ISingleResult<sp_rptInstallmentResult> sp_rptInstallment([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="VarChar(100)")] string centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InstallmentDueDateFrom", DbType="DateTime")] System.Nullable<System.DateTime> installmentDueDateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InstallmentDueDateTo", DbType="DateTime")] System.Nullable<System.DateTime> installmentDueDateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Invoice_No", DbType="VarChar(50)")] string invoice_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_Id", DbType="Int")] System.Nullable<int> emp_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Batch_Schedule_ID", DbType="Int")] System.Nullable<int> batch_Schedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Add_Id", DbType="Int")] System.Nullable<int> add_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Course_Id", DbType="Int")] System.Nullable<int> course_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Add_DateFrom", DbType="DateTime")] System.Nullable<System.DateTime> add_DateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Add_DateTo", DbType="DateTime")] System.Nullable<System.DateTime> add_DateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Batch_Id", DbType="Int")] System.Nullable<int> batch_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Char(1)")] System.Nullable<char> status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aadhaar_Card_No", DbType="VarChar(50)")] string aadhaar_Card_No)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centre_Id, installmentDueDateFrom, installmentDueDateTo, invoice_No, emp_Id, batch_Schedule_ID, add_Id, course_Id, add_DateFrom, add_DateTo, batch_Id, status, aadhaar_Card_No);
			return ((ISingleResult<sp_rptInstallmentResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// EnquiryIds carries every enquiry to reassign in one VarChar(MAX) string, so the whole
		/// assignment is one round trip. Enquiry objects loaded earlier keep their old assignee in
		/// this context.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sp_BulkEnquiryAssignmentSave")]
		public int sp_BulkEnquiryAssignmentSave([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreId", DbType="Int")] System.Nullable<int> centreId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssignToId", DbType="Int")] System.Nullable<int> assignToId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnquiryIds", DbType="VarChar(MAX)")] string enquiryIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centreId, userId, assignToId, enquiryIds);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEnquiriesToBulkAssignment")]
		public ISingleResult<GetEnquiriesToBulkAssignmentResult> GetEnquiriesToBulkAssignment([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dtpFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dtpTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreId", DbType="Int")] System.Nullable<int> centreId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployeeId", DbType="Int")] System.Nullable<int> employeeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StudentName", DbType="VarChar(100)")] string studentName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dtpFrom, dtpTo, centreId, employeeId, studentName);
			return ((ISingleResult<GetEnquiriesToBulkAssignmentResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Mixes Int ids (AuditTypeId, Id) with Decimal(18,0) ids (CentreId, UserId, DocumentId).
		/// Callers holding an int for the decimal ones convert implicitly, for example 7 becomes
		/// 7m.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sp_AuditLogSave")]
		public int sp_AuditLogSave([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AuditTypeId", DbType="Int")] System.Nullable<int> auditTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreId", DbType="Decimal(18,0)")] System.Nullable<decimal> centreId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Decimal(18,0)")] System.Nullable<decimal> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DocumentId", DbType="Decimal(18,0)")] System.Nullable<decimal> documentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AuditText", DbType="VarChar(MAX)")] string auditText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AuditValue", DbType="VarChar(MAX)")] string auditValue)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), auditTypeId, id, centreId, userId, documentId, auditText, auditValue);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Two wrappers map to dbo.InsertCentre. C# picks one by argument types: a bool? for
		/// isTaxApplicable selects this overload and an int? selects the one below, and
		/// GetCurrentMethod then yields the chosen overload, so only its parameters are sent. With
		/// null literals in every position where the overloads differ, the call is ambiguous and
		/// fails to compile, so cast one of them, for example (bool?)null. Name is VarChar(500)
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertCentre")]
		public int InsertCentre([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Short_Name", DbType="VarChar(10)")] string short_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="VarChar(500)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Address", DbType="VarChar(250)")] string address, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Logo", DbType="VarBinary(MAX)")] System.Data.Linq.Binary logo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastUpdated_By", DbType="Int")] System.Nullable<int> lastUpdated_By, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastUpdated_Date", DbType="DateTime")] System.Nullable<System.DateTime> lastUpdated_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ServiceTaxNo", DbType="VarChar(50)")] string serviceTaxNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsTaxApplicable", DbType="Bit")] System.Nullable<bool> isTaxApplicable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrenciesId", DbType="Int")] System.Nullable<int> currenciesId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsAuditLogApplicable", DbType="Bit")] System.Nullable<bool> isAuditLogApplicable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreRoleId", DbType="Int")] System.Nullable<int> centreRoleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Configuration", DbType="NVarChar(MAX)")] string configuration, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Windows", DbType="NVarChar(MAX)")] string windows, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Is_valid", DbType="Bit")] System.Nullable<bool> is_valid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CourseCentreDetails", DbType="VarChar(MAX)")] string courseCentreDetails, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CourseCentreDeleteIds", DbType="VarChar(MAX)")] string courseCentreDeleteIds)
		{
			// Arguments bind by position. courseCentreDetails and courseCentreDeleteIds close the
			// list here, in place of the tax-method, font, state and GSTIN values of the other
			// overload.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centre_Id, short_Name, name, address, logo, lastUpdated_By, lastUpdated_Date, serviceTaxNo, isTaxApplicable, currenciesId, isAuditLogApplicable, centreRoleId, configuration, windows, is_valid, courseCentreDetails, courseCentreDeleteIds);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// BatchScheduleIds carries several schedules in one VarChar(MAX) string, combined with one
		/// attendance date and one centre id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAllBatchStudent")]
		public ISingleResult<GetAllBatchStudentResult> GetAllBatchStudent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AttendanceDate", DbType="DateTime")] System.Nullable<System.DateTime> attendanceDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreId", DbType="Int")] System.Nullable<int> centreId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BatchScheduleIds", DbType="VarChar(MAX)")] string batchScheduleIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), attendanceDate, centreId, batchScheduleIds);
			return ((ISingleResult<GetAllBatchStudentResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The header fields go as separate parameters and the per-student rows as one
		/// AttendanceDetails string. This makes a day's attendance a single procedure call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertStudentAttendance")]
		public int InsertStudentAttendance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AttendanceId", DbType="Int")] System.Nullable<int> attendanceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Attendance_Date", DbType="DateTime")] System.Nullable<System.DateTime> attendance_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastUpdated_By", DbType="Int")] System.Nullable<int> lastUpdated_By, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Last_Updated_Date", DbType="DateTime")] System.Nullable<System.DateTime> last_Updated_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AttendanceDetails", DbType="VarChar(MAX)")] string attendanceDetails)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), attendanceId, centre_Id, attendance_Date, lastUpdated_By, last_Updated_Date, attendanceDetails);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The students of one batch schedule, read by frmBatchSchedule when a schedule is opened.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetBatchSchedulewiseBatchDetails")]
		public ISingleResult<GetBatchSchedulewiseBatchDetailsResult> GetBatchSchedulewiseBatchDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Batch_Schedule_ID", DbType="Int")] System.Nullable<int> batch_Schedule_ID)
		{
			// The Int schedule id matches the one taken by GetBatchSchedule_CourseModules, so the
			// same value can feed both calls when a schedule is loaded.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), batch_Schedule_ID);
			return ((ISingleResult<GetBatchSchedulewiseBatchDetailsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The call frmCentreCourse makes: IsTaxApplicable is the 0/1/2 tax code, and the tax method
		/// ('E'/'I'), font, state and GSTIN come in place of the currency, audit-log and course-link
		/// arguments of the overload above.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertCentre")]
		public int InsertCentre([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Short_Name", DbType="VarChar(10)")] string short_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="VarChar(1000)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Address", DbType="VarChar(250)")] string address, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Logo", DbType="VarBinary(MAX)")] System.Data.Linq.Binary logo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastUpdated_By", DbType="Int")] System.Nullable<int> lastUpdated_By, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastUpdated_Date", DbType="DateTime")] System.Nullable<System.DateTime> lastUpdated_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ServiceTaxNo", DbType="VarChar(50)")] string serviceTaxNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsTaxApplicable", DbType="Int")] System.Nullable<int> isTaxApplicable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CentreRoleId", DbType="Int")] System.Nullable<int> centreRoleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Configuration", DbType="NVarChar(MAX)")] string configuration, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Windows", DbType="NVarChar(MAX)")] string windows, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Is_valid", DbType="Bit")] System.Nullable<bool> is_valid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxMethod", DbType="Char(1)")] System.Nullable<char> taxMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FontFamily", DbType="VarChar(100)")] string fontFamily, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StateId", DbType="Int")] System.Nullable<int> stateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GSTIN", DbType="VarChar(50)")] string gSTIN)
		{
			// The trailing taxMethod, fontFamily, stateId and gSTIN values bind by position to
			// this overload's parameters. Name is VarChar(1000) here, against 500 in the other
			// overload.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centre_Id, short_Name, name, address, logo, lastUpdated_By, lastUpdated_Date, serviceTaxNo, isTaxApplicable, centreRoleId, configuration, windows, is_valid, taxMethod, fontFamily, stateId, gSTIN);
			return ((int)(result.ReturnValue));
		}
		
		#region Extensibility Method Declarations
    /// <summary>
    /// Declared without a body, and every constructor calls it last. As a partial method it returns
    /// void and takes no out parameters, so an implementation can only act on the new context, for
    /// example by setting CommandTimeout or Log.
    /// </summary>
    partial void OnCreated();
		#endregion

    // Examination, library, feedback, tickets, placement.
    [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMarksUploadStudent")]
    public ISingleResult<GetMarksUploadStudentResult> GetMarksUploadStudent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Centre_Id", DbType="Int")] System.Nullable<int> centre_Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Question_Paper_ID", DbType="Int")] System.Nullable<int> question_Paper_ID)
    {
        // Takes a centre id and a question-paper id, both Int. Null for either is sent as NULL.
        IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), centre_Id, question_Paper_ID);
        // The rows come back once-enumerable, as with the other ISingleResult wrappers; call
        // ToList before binding them to more than one consumer.
        return ((ISingleResult<GetMarksUploadStudentResult>)(result.ReturnValue));
    }

	}
}
#pragma warning restore 1591
