/*
 * Maps one row of the dbo.Centre table to a LINQ to SQL entity. Scalar columns are properties
 * backed by private fields. Three nullable foreign keys (CentreRoleId, CurrenciesId, StateId) are
 * each paired with a single-entity reference, and many child tables point back to Centre_Id
 * through EntitySet collections. Every column setter does nothing when the value is unchanged;
 * otherwise it raises PropertyChanging before the write and PropertyChanged after it, which is how
 * a DataContext learns that the row is modified. Each child set is built in the constructor with
 * an attach and a detach callback, so adding a child points the child's Centre reference here and
 * removing it clears that reference. The reference setters keep the parent's Centres collection
 * and the stored key in step, while the raw key setters refuse a new value once the matching
 * reference is loaded or assigned.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;


namespace GARLELIA.Brarorex.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Centre")]
	public partial class Centre : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed to every PropertyChanging handler. Its property name is
		/// empty, so listeners learn only that some member of this entity is about to change, not
		/// which one. Reusing it avoids allocating new args on every setter call and every attach
		/// or detach.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the database identity value. A new object reads 0 here, the decimal default, until
		/// an insert fills it in through the AutoSync mapping on Centre_Id.
		/// </summary>
		private decimal _Centre_Id;
		
		private string _Short_Name;
		
		private string _Name;
		
		private string _Address;
		
		/// <summary>
		/// Raw bytes of the VarBinary(MAX) logo column, or null when the row has no logo.
		/// </summary>
		private Binary _Logo;
		
		private int _LastUpdated_By;
		
		private System.DateTime _LastUpdated_Date;
		
		private string _ServiceTaxNo;
		
		/// <summary>
		/// Backing key for the CentreRole reference. The CentreRole setter writes it directly,
		/// which is why the public CentreRoleId setter can refuse direct changes once the reference
		/// is in use.
		/// </summary>
		private System.Nullable<decimal> _CentreRoleId;
		
		private System.Nullable<int> _IsTaxApplicable;
		
		private string _AdmissionTNC;
		
		private string _ReceiptTNC;
		
		private System.Nullable<char> _TaxMethod;
		
		private System.Nullable<int> _CurrenciesId;
		
		private System.Nullable<bool> _IsAuditLogApplicable;
		
		private string _APIKey;
		
		/// <summary>
		/// Each EntitySet field holds the rows of one child table whose matching key equals this
		/// Centre_Id. The constructor creates all of them once, and the setters only refill them
		/// through Assign, so the attach and detach callbacks stay wired for the object's lifetime.
		/// </summary>
		private EntitySet<Announcement> _Announcements;
		
		private EntitySet<AnswerSheet> _AnswerSheets;
		
		private EntitySet<Attendance> _Attendances;
		
		private EntitySet<Batch_Schedule> _Batch_Schedules;
		
		private EntitySet<Batch> _Batches;
		
		private EntitySet<CatlogIndex> _CatlogIndexes;
		
		private EntitySet<COMAlertConfiguration> _COMAlertConfigurations;
		
		private EntitySet<Course_Centre> _Course_Centres;
		
		private EntitySet<EnquiryFollowUp> _EnquiryFollowUps;
		
		private EntitySet<Feedback> _Feedbacks;
		
		private EntitySet<HOAnnouncementCentre> _HOAnnouncementCentres;
		
		private EntitySet<HOTicket> _HOTickets;
		
		private EntitySet<Machine> _Machines;
		
		private EntitySet<Material> _Materials;
		
		private EntitySet<MaterialIssue> _MaterialIssues;
		
		private EntitySet<MaterialPurchase> _MaterialPurchases;
		
		private EntitySet<Placement> _Placements;
		
		private EntitySet<Poll> _Polls;
		
		private EntitySet<Registration> _Registrations;
		
		private EntitySet<SMSTemplate> _SMSTemplates;
		
		private EntitySet<StudentAttendance> _StudentAttendances;
		
		private EntitySet<SysIndexing> _SysIndexings;
		
		private EntitySet<Ticket> _Tickets;
		
		private EntitySet<User> _Users;
		
		private EntitySet<Fees_Followup> _Fees_Followups;
		
		private EntitySet<Book_Return> _Book_Returns;
		
		private EntitySet<Vendor> _Vendors;
		
		private EntitySet<Book> _Books;
		
		private EntitySet<Books_Issue> _Books_Issues;
		
		private EntitySet<Area> _Areas;
		
		private EntitySet<Receipt> _Receipts;
		
		private EntitySet<OtherIncome> _OtherIncomes;
		
		private EntitySet<HallTicket> _HallTickets;
		
		private EntitySet<Hardware_Category> _Hardware_Categories;
		
		private EntitySet<JobDesignation> _JobDesignations;
		
		private EntitySet<InterviewSchedule> _InterviewSchedules;
		
		private EntitySet<Addmission> _Addmissions;
		
		private EntitySet<Role> _Roles;
		
		private EntitySet<Employee> _Employees;
		
		private EntitySet<JobOpening> _JobOpenings;
		
		private EntitySet<Hardware_Purchase> _Hardware_Purchases;
		
		private EntitySet<Employee_Salary> _Employee_Salaries;
		
		private EntitySet<EmployeeAttendance> _EmployeeAttendances;
		
		private EntitySet<HOSetting> _HOSettings;
		
		private EntitySet<Enquiry> _Enquiries;
		
		private EntitySet<Voucher> _Vouchers;
		
		private EntitySet<CourseFeesOption> _CourseFeesOptions;
		
		private EntitySet<Campaign> _Campaigns;
		
		private EntitySet<AuditLog> _AuditLogs;
		
		/// <summary>
		/// An EntityRef starts unloaded. When the Centre comes from a DataContext, the referenced
		/// row can be fetched lazily on first read. Its HasLoadedOrAssignedValue flag decides
		/// whether CentreRoleId may still be set directly.
		/// </summary>
		private EntityRef<CentreRole> _CentreRole;
		
		/// <summary>
		/// Reference paired with _CurrenciesId; it follows the same rules as _CentreRole.
		/// </summary>
		private EntityRef<Currency> _Currency;
		
		/// <summary>
		/// Nullable key column for the State reference below. A null value means no state is
		/// linked.
		/// </summary>
		private System.Nullable<decimal> _StateId;
		
		private string _GSTIN;
		
		private string _FontFamily;
		
		private string _HallTicketTNC;
		
		private EntitySet<CourseSemesterMatrix> _CourseSemesterMatrixes;
		
		private EntitySet<LeavingCertificate> _LeavingCertificates;
		
		private EntitySet<Route> _Routes;
		
		private EntitySet<Driver> _Drivers;
		
		private EntitySet<Agent_Payment> _Agent_Payments;
		
		private EntitySet<Bus> _Bus;
		
		private EntitySet<Pickup_Point> _Pickup_Points;
		
		private EntitySet<BatchSession> _BatchSessions;
		
		private EntitySet<Scholarship_Application> _Scholarship_Applications;
		
		/// <summary>
		/// Reference paired with _StateId. While it is neither loaded nor assigned, StateId can be
		/// written directly.
		/// </summary>
		private EntityRef<State> _State;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks: when no other part of this partial class implements one, the compiler drops
    /// the declaration and every call to it, so they cost nothing. LINQ to SQL calls OnLoaded after
    /// it materializes a row from a query.
    /// </summary>
    partial void OnLoaded();
    /// <summary>
    /// Called by LINQ to SQL during SubmitChanges with the pending action (insert, update or
    /// delete), so an implementation can check the row and throw to stop the submit.
    /// </summary>
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    /// <summary>
    /// Called as the constructor's last step, after every child set exists, so an implementation
    /// may already add children or set defaults.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the new value while the old one is still in the field, so it can
    /// compare the two or throw to block the change. Each Changed hook runs after PropertyChanged
    /// has fired.
    /// </summary>
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnShort_NameChanging(string value);
    partial void OnShort_NameChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnAddressChanging(string value);
    partial void OnAddressChanged();
    partial void OnLogoChanging(Binary value);
    partial void OnLogoChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLastUpdated_DateChanging(System.DateTime value);
    partial void OnLastUpdated_DateChanged();
    partial void OnServiceTaxNoChanging(string value);
    partial void OnServiceTaxNoChanged();
    partial void OnCentreRoleIdChanging(System.Nullable<decimal> value);
    partial void OnCentreRoleIdChanged();
    partial void OnIsTaxApplicableChanging(System.Nullable<int> value);
    partial void OnIsTaxApplicableChanged();
    partial void OnAdmissionTNCChanging(string value);
    partial void OnAdmissionTNCChanged();
    partial void OnReceiptTNCChanging(string value);
    partial void OnReceiptTNCChanged();
    partial void OnTaxMethodChanging(System.Nullable<char> value);
    partial void OnTaxMethodChanged();
    partial void OnCurrenciesIdChanging(System.Nullable<int> value);
    partial void OnCurrenciesIdChanged();
    partial void OnIsAuditLogApplicableChanging(System.Nullable<bool> value);
    partial void OnIsAuditLogApplicableChanged();
    partial void OnAPIKeyChanging(string value);
    partial void OnAPIKeyChanged();
    #endregion
		
		/// <summary>
		/// Wires each child set to its attach and detach callbacks and leaves the three references
		/// in the unloaded default state. LINQ to SQL uses this parameterless constructor when it
		/// materializes rows, so whatever OnCreated does runs for loaded rows as well as for new
		/// ones.
		/// </summary>
		public Centre()
		{
			// The set stores the two delegates. Adding to the set calls the attach method for the
			// new child, and removing calls the detach method, so Centre.Routes.Add(route) also
			// makes route.Centre point at this Centre.
			this._CourseSemesterMatrixes = new EntitySet<CourseSemesterMatrix>(new Action<CourseSemesterMatrix>(this.attach_CourseSemesterMatrixes), new Action<CourseSemesterMatrix>(this.detach_CourseSemesterMatrixes));
			this._LeavingCertificates = new EntitySet<LeavingCertificate>(new Action<LeavingCertificate>(this.attach_LeavingCertificates), new Action<LeavingCertificate>(this.detach_LeavingCertificates));
			this._Routes = new EntitySet<Route>(new Action<Route>(this.attach_Routes), new Action<Route>(this.detach_Routes));
			this._Drivers = new EntitySet<Driver>(new Action<Driver>(this.attach_Drivers), new Action<Driver>(this.detach_Drivers));
			this._Agent_Payments = new EntitySet<Agent_Payment>(new Action<Agent_Payment>(this.attach_Agent_Payments), new Action<Agent_Payment>(this.detach_Agent_Payments));
			this._Bus = new EntitySet<Bus>(new Action<Bus>(this.attach_Bus), new Action<Bus>(this.detach_Bus));
			this._Pickup_Points = new EntitySet<Pickup_Point>(new Action<Pickup_Point>(this.attach_Pickup_Points), new Action<Pickup_Point>(this.detach_Pickup_Points));
			this._BatchSessions = new EntitySet<BatchSession>(new Action<BatchSession>(this.attach_BatchSessions), new Action<BatchSession>(this.detach_BatchSessions));
			this._Scholarship_Applications = new EntitySet<Scholarship_Application>(new Action<Scholarship_Application>(this.attach_Scholarship_Applications), new Action<Scholarship_Application>(this.detach_Scholarship_Applications));
			// default(EntityRef) has no loaded or assigned value, so StateId stays directly
			// writable until State is assigned or loaded.
			this._State = default(EntityRef<State>);
			this._Announcements = new EntitySet<Announcement>(new Action<Announcement>(this.attach_Announcements), new Action<Announcement>(this.detach_Announcements));
			this._AnswerSheets = new EntitySet<AnswerSheet>(new Action<AnswerSheet>(this.attach_AnswerSheets), new Action<AnswerSheet>(this.detach_AnswerSheets));
			this._Attendances = new EntitySet<Attendance>(new Action<Attendance>(this.attach_Attendances), new Action<Attendance>(this.detach_Attendances));
			this._Batch_Schedules = new EntitySet<Batch_Schedule>(new Action<Batch_Schedule>(this.attach_Batch_Schedules), new Action<Batch_Schedule>(this.detach_Batch_Schedules));
			this._Batches = new EntitySet<Batch>(new Action<Batch>(this.attach_Batches), new Action<Batch>(this.detach_Batches));
			this._CatlogIndexes = new EntitySet<CatlogIndex>(new Action<CatlogIndex>(this.attach_CatlogIndexes), new Action<CatlogIndex>(this.detach_CatlogIndexes));
			this._COMAlertConfigurations = new EntitySet<COMAlertConfiguration>(new Action<COMAlertConfiguration>(this.attach_COMAlertConfigurations), new Action<COMAlertConfiguration>(this.detach_COMAlertConfigurations));
			this._Course_Centres = new EntitySet<Course_Centre>(new Action<Course_Centre>(this.attach_Course_Centres), new Action<Course_Centre>(this.detach_Course_Centres));
			this._EnquiryFollowUps = new EntitySet<EnquiryFollowUp>(new Action<EnquiryFollowUp>(this.attach_EnquiryFollowUps), new Action<EnquiryFollowUp>(this.detach_EnquiryFollowUps));
			this._Feedbacks = new EntitySet<Feedback>(new Action<Feedback>(this.attach_Feedbacks), new Action<Feedback>(this.detach_Feedbacks));
			this._HOAnnouncementCentres = new EntitySet<HOAnnouncementCentre>(new Action<HOAnnouncementCentre>(this.attach_HOAnnouncementCentres), new Action<HOAnnouncementCentre>(this.detach_HOAnnouncementCentres));
			this._HOTickets = new EntitySet<HOTicket>(new Action<HOTicket>(this.attach_HOTickets), new Action<HOTicket>(this.detach_HOTickets));
			this._Machines = new EntitySet<Machine>(new Action<Machine>(this.attach_Machines), new Action<Machine>(this.detach_Machines));
			this._Materials = new EntitySet<Material>(new Action<Material>(this.attach_Materials), new Action<Material>(this.detach_Materials));
			this._MaterialIssues = new EntitySet<MaterialIssue>(new Action<MaterialIssue>(this.attach_MaterialIssues), new Action<MaterialIssue>(this.detach_MaterialIssues));
			this._MaterialPurchases = new EntitySet<MaterialPurchase>(new Action<MaterialPurchase>(this.attach_MaterialPurchases), new Action<MaterialPurchase>(this.detach_MaterialPurchases));
			this._Placements = new EntitySet<Placement>(new Action<Placement>(this.attach_Placements), new Action<Placement>(this.detach_Placements));
			this._Polls = new EntitySet<Poll>(new Action<Poll>(this.attach_Polls), new Action<Poll>(this.detach_Polls));
			this._Registrations = new EntitySet<Registration>(new Action<Registration>(this.attach_Registrations), new Action<Registration>(this.detach_Registrations));
			this._SMSTemplates = new EntitySet<SMSTemplate>(new Action<SMSTemplate>(this.attach_SMSTemplates), new Action<SMSTemplate>(this.detach_SMSTemplates));
			this._StudentAttendances = new EntitySet<StudentAttendance>(new Action<StudentAttendance>(this.attach_StudentAttendances), new Action<StudentAttendance>(this.detach_StudentAttendances));
			this._SysIndexings = new EntitySet<SysIndexing>(new Action<SysIndexing>(this.attach_SysIndexings), new Action<SysIndexing>(this.detach_SysIndexings));
			this._Tickets = new EntitySet<Ticket>(new Action<Ticket>(this.attach_Tickets), new Action<Ticket>(this.detach_Tickets));
			this._Users = new EntitySet<User>(new Action<User>(this.attach_Users), new Action<User>(this.detach_Users));
			this._Fees_Followups = new EntitySet<Fees_Followup>(new Action<Fees_Followup>(this.attach_Fees_Followups), new Action<Fees_Followup>(this.detach_Fees_Followups));
			this._Book_Returns = new EntitySet<Book_Return>(new Action<Book_Return>(this.attach_Book_Returns), new Action<Book_Return>(this.detach_Book_Returns));
			this._Vendors = new EntitySet<Vendor>(new Action<Vendor>(this.attach_Vendors), new Action<Vendor>(this.detach_Vendors));
			this._Books = new EntitySet<Book>(new Action<Book>(this.attach_Books), new Action<Book>(this.detach_Books));
			this._Books_Issues = new EntitySet<Books_Issue>(new Action<Books_Issue>(this.attach_Books_Issues), new Action<Books_Issue>(this.detach_Books_Issues));
			this._Areas = new EntitySet<Area>(new Action<Area>(this.attach_Areas), new Action<Area>(this.detach_Areas));
			this._Receipts = new EntitySet<Receipt>(new Action<Receipt>(this.attach_Receipts), new Action<Receipt>(this.detach_Receipts));
			this._OtherIncomes = new EntitySet<OtherIncome>(new Action<OtherIncome>(this.attach_OtherIncomes), new Action<OtherIncome>(this.detach_OtherIncomes));
			this._HallTickets = new EntitySet<HallTicket>(new Action<HallTicket>(this.attach_HallTickets), new Action<HallTicket>(this.detach_HallTickets));
			this._Hardware_Categories = new EntitySet<Hardware_Category>(new Action<Hardware_Category>(this.attach_Hardware_Categories), new Action<Hardware_Category>(this.detach_Hardware_Categories));
			this._JobDesignations = new EntitySet<JobDesignation>(new Action<JobDesignation>(this.attach_JobDesignations), new Action<JobDesignation>(this.detach_JobDesignations));
			this._InterviewSchedules = new EntitySet<InterviewSchedule>(new Action<InterviewSchedule>(this.attach_InterviewSchedules), new Action<InterviewSchedule>(this.detach_InterviewSchedules));
			this._Addmissions = new EntitySet<Addmission>(new Action<Addmission>(this.attach_Addmissions), new Action<Addmission>(this.detach_Addmissions));
			this._Roles = new EntitySet<Role>(new Action<Role>(this.attach_Roles), new Action<Role>(this.detach_Roles));
			this._Employees = new EntitySet<Employee>(new Action<Employee>(this.attach_Employees), new Action<Employee>(this.detach_Employees));
			this._JobOpenings = new EntitySet<JobOpening>(new Action<JobOpening>(this.attach_JobOpenings), new Action<JobOpening>(this.detach_JobOpenings));
			this._Hardware_Purchases = new EntitySet<Hardware_Purchase>(new Action<Hardware_Purchase>(this.attach_Hardware_Purchases), new Action<Hardware_Purchase>(this.detach_Hardware_Purchases));
			this._Employee_Salaries = new EntitySet<Employee_Salary>(new Action<Employee_Salary>(this.attach_Employee_Salaries), new Action<Employee_Salary>(this.detach_Employee_Salaries));
			this._EmployeeAttendances = new EntitySet<EmployeeAttendance>(new Action<EmployeeAttendance>(this.attach_EmployeeAttendances), new Action<EmployeeAttendance>(this.detach_EmployeeAttendances));
			this._HOSettings = new EntitySet<HOSetting>(new Action<HOSetting>(this.attach_HOSettings), new Action<HOSetting>(this.detach_HOSettings));
			this._Enquiries = new EntitySet<Enquiry>(new Action<Enquiry>(this.attach_Enquiries), new Action<Enquiry>(this.detach_Enquiries));
			this._Vouchers = new EntitySet<Voucher>(new Action<Voucher>(this.attach_Vouchers), new Action<Voucher>(this.detach_Vouchers));
			this._CourseFeesOptions = new EntitySet<CourseFeesOption>(new Action<CourseFeesOption>(this.attach_CourseFeesOptions), new Action<CourseFeesOption>(this.detach_CourseFeesOptions));
			this._Campaigns = new EntitySet<Campaign>(new Action<Campaign>(this.attach_Campaigns), new Action<Campaign>(this.detach_Campaigns));
			this._AuditLogs = new EntitySet<AuditLog>(new Action<AuditLog>(this.attach_AuditLogs), new Action<AuditLog>(this.detach_AuditLogs));
			// Like State above, both references start unloaded, so CentreRoleId and CurrenciesId
			// can be set directly on a fresh object.
			this._CentreRole = default(EntityRef<CentreRole>);
			this._Currency = default(EntityRef<Currency>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with an IDENTITY column means an insert leaves this column out.
		/// AutoSync.OnInsert copies the generated value back into _Centre_Id after SubmitChanges,
		/// so a new Centre reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Centre_Id
		{
			get
			{
				return this._Centre_Id;
			}
			set
			{
				// Decimal compares by value, so assigning the number already stored raises no
				// events and leaves the row unchanged in the tracker.
				if ((this._Centre_Id != value))
				{
					// The order matters. The Changing hook and PropertyChanging fire while the old
					// value is still stored, so a change tracker can snapshot the original row
					// before the write. PropertyChanged and the Changed hook follow the write.
					// Every column setter below repeats this sequence.
					this.OnCentre_IdChanging(value);
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
					this.OnCentre_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required in the mapping, but the setter itself
		/// accepts null. The VarChar(10) length is a database limit that nothing in this class
		/// checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Short_Name", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string Short_Name
		{
			get
			{
				return this._Short_Name;
			}
			set
			{
				// String inequality compares contents, so setting an equal string does nothing.
				// Null and the empty string count as different values, though, so switching
				// between them raises both events.
				if ((this._Short_Name != value))
				{
					this.OnShort_NameChanging(value);
					this.SendPropertyChanging();
					this._Short_Name = value;
					this.SendPropertyChanged("Short_Name");
					this.OnShort_NameChanged();
				}
			}
		}
		
		/// <summary>
		/// Required text of up to 1000 characters in the database. As with Short_Name, neither the
		/// length nor the not-null rule is checked in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Required text of up to 250 characters, with the same unchecked limits as the other
		/// required strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.OnAddressChanging(value);
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
					this.OnAddressChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the logo out of the optimistic concurrency check, so an
		/// UPDATE's WHERE clause never compares this potentially large value. A concurrent change
		/// to the logo alone is therefore not detected as a conflict. The other columns here keep
		/// the default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Logo", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public Binary Logo
		{
			get
			{
				return this._Logo;
			}
			set
			{
				if ((this._Logo != value))
				{
					this.OnLogoChanging(value);
					this.SendPropertyChanging();
					this._Logo = value;
					this.SendPropertyChanged("Logo");
					this.OnLogoChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain int with no association in this class. A new Centre holds 0 unless the caller
		/// sets it.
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
					this.OnLastUpdated_ByChanging(value);
					this.SendPropertyChanging();
					this._LastUpdated_By = value;
					this.SendPropertyChanged("LastUpdated_By");
					this.OnLastUpdated_ByChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with no database default in the mapping. A value left at default(DateTime) lies
		/// below the smallest value the SQL Server datetime type accepts, so it must be set before
		/// an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated_Date", DbType="DateTime NOT NULL")]
		public System.DateTime LastUpdated_Date
		{
			get
			{
				return this._LastUpdated_Date;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so replacing a local time
				// with a UTC value that has the same ticks counts as no change and raises nothing.
				if ((this._LastUpdated_Date != value))
				{
					this.OnLastUpdated_DateChanging(value);
					this.SendPropertyChanging();
					this._LastUpdated_Date = value;
					this.SendPropertyChanged("LastUpdated_Date");
					this.OnLastUpdated_DateChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional text up to 50 characters; null is stored as a database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceTaxNo", DbType="VarChar(50)")]
		public string ServiceTaxNo
		{
			get
			{
				return this._ServiceTaxNo;
			}
			set
			{
				if ((this._ServiceTaxNo != value))
				{
					this.OnServiceTaxNoChanging(value);
					this.SendPropertyChanging();
					this._ServiceTaxNo = value;
					this.SendPropertyChanged("ServiceTaxNo");
					this.OnServiceTaxNoChanged();
				}
			}
		}
		
		/// <summary>
		/// This key and the CentreRole reference describe the same link, so the setter below keeps
		/// them from disagreeing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentreRoleId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> CentreRoleId
		{
			get
			{
				return this._CentreRoleId;
			}
			set
			{
				// Nullable comparison treats null as different from every number, so moving
				// between null and any value, including 0, counts as a change.
				if ((this._CentreRoleId != value))
				{
					// Once CentreRole has been loaded or assigned, changing only the key would
					// leave the reference pointing at another row, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. Set CentreRole instead, which
					// updates this key too. Example: after centre.CentreRole = role where
					// role.CentreRoleId is 5, setting CentreRoleId to 7 throws, but setting it to
					// 5 does nothing because the values are equal.
					if (this._CentreRole.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCentreRoleIdChanging(value);
					this.SendPropertyChanging();
					this._CentreRoleId = value;
					this.SendPropertyChanged("CentreRoleId");
					this.OnCentreRoleIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Int, not Bit: the forms store 0 (no tax), 1 (current rate) and 2 (invoice rate), so the states
		/// are null, 0, 1 and 2. Going from null to 0 counts as a change and raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTaxApplicable", DbType="Int")]
		public System.Nullable<int> IsTaxApplicable
		{
			get
			{
				return this._IsTaxApplicable;
			}
			set
			{
				if ((this._IsTaxApplicable != value))
				{
					this.OnIsTaxApplicableChanging(value);
					this.SendPropertyChanging();
					this._IsTaxApplicable = value;
					this.SendPropertyChanged("IsTaxApplicable");
					this.OnIsTaxApplicableChanged();
				}
			}
		}
		
		/// <summary>
		/// Unbounded VarChar(MAX) text, so there is no length limit in the mapping. Null and empty
		/// are stored differently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdmissionTNC", DbType="VarChar(MAX)")]
		public string AdmissionTNC
		{
			get
			{
				return this._AdmissionTNC;
			}
			set
			{
				if ((this._AdmissionTNC != value))
				{
					this.OnAdmissionTNCChanging(value);
					this.SendPropertyChanging();
					this._AdmissionTNC = value;
					this.SendPropertyChanged("AdmissionTNC");
					this.OnAdmissionTNCChanged();
				}
			}
		}
		
		/// <summary>
		/// Same storage rules as AdmissionTNC: unbounded, nullable text passed through unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptTNC", DbType="VarChar(MAX)")]
		public string ReceiptTNC
		{
			get
			{
				return this._ReceiptTNC;
			}
			set
			{
				if ((this._ReceiptTNC != value))
				{
					this.OnReceiptTNCChanging(value);
					this.SendPropertyChanging();
					this._ReceiptTNC = value;
					this.SendPropertyChanged("ReceiptTNC");
					this.OnReceiptTNCChanged();
				}
			}
		}
		
		/// <summary>
		/// One character in a fixed-width Char(1) column; null means no method is stored. The
		/// setter accepts any char, so only the database type limits the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxMethod", DbType="Char(1)")]
		public System.Nullable<char> TaxMethod
		{
			get
			{
				return this._TaxMethod;
			}
			set
			{
				if ((this._TaxMethod != value))
				{
					this.OnTaxMethodChanging(value);
					this.SendPropertyChanging();
					this._TaxMethod = value;
					this.SendPropertyChanged("TaxMethod");
					this.OnTaxMethodChanged();
				}
			}
		}
		
		/// <summary>
		/// Key for the Currency reference; the same pairing rule as CentreRoleId applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrenciesId", DbType="Int")]
		public System.Nullable<int> CurrenciesId
		{
			get
			{
				return this._CurrenciesId;
			}
			set
			{
				if ((this._CurrenciesId != value))
				{
					// Same guard as CentreRoleId: once Currency is loaded or assigned, change
					// Currency rather than this key, or this throws.
					if (this._Currency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCurrenciesIdChanging(value);
					this.SendPropertyChanging();
					this._CurrenciesId = value;
					this.SendPropertyChanged("CurrenciesId");
					this.OnCurrenciesIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Three states: true, false and null. A test such as IsAuditLogApplicable == true treats a
		/// missing value the same as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAuditLogApplicable", DbType="Bit")]
		public System.Nullable<bool> IsAuditLogApplicable
		{
			get
			{
				return this._IsAuditLogApplicable;
			}
			set
			{
				if ((this._IsAuditLogApplicable != value))
				{
					this.OnIsAuditLogApplicableChanging(value);
					this.SendPropertyChanging();
					this._IsAuditLogApplicable = value;
					this.SendPropertyChanged("IsAuditLogApplicable");
					this.OnIsAuditLogApplicableChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored exactly as given in a VarChar(100) column. The setter does no trimming,
		/// formatting or checking beyond the equality test.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APIKey", DbType="VarChar(100)")]
		public string APIKey
		{
			get
			{
				return this._APIKey;
			}
			set
			{
				if ((this._APIKey != value))
				{
					this.OnAPIKeyChanging(value);
					this.SendPropertyChanging();
					this._APIKey = value;
					this.SendPropertyChanged("APIKey");
					this.OnAPIKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey names this class's Centre_Id and OtherKey names the matching member on
		/// Announcement. The set holds every Announcement with that key, loaded lazily on first
		/// read when the Centre is tracked. There is no IsForeignKey here because the key lives on
		/// the child side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Announcement", Storage="_Announcements", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Announcement> Announcements
		{
			get
			{
				return this._Announcements;
			}
			set
			{
				// Assign replaces the set's contents instead of the set object. The callbacks
				// wired in the constructor therefore stay in place and run for the entities taken
				// out and put in.
				this._Announcements.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_AnswerSheet", Storage="_AnswerSheets", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<AnswerSheet> AnswerSheets
		{
			get
			{
				return this._AnswerSheets;
			}
			set
			{
				this._AnswerSheets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Attendance", Storage="_Attendances", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Attendance> Attendances
		{
			get
			{
				return this._Attendances;
			}
			set
			{
				this._Attendances.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Batch_Schedule", Storage="_Batch_Schedules", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Batch_Schedule> Batch_Schedules
		{
			get
			{
				return this._Batch_Schedules;
			}
			set
			{
				this._Batch_Schedules.Assign(value);
			}
		}
		
		/// <summary>
		/// OtherKey is Centre_ID with a capital D. It must match the member name as spelled on
		/// Batch, not this class's Centre_Id, or the mapping cannot resolve the association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Batch", Storage="_Batches", ThisKey="Centre_Id", OtherKey="Centre_ID")]
		public EntitySet<Batch> Batches
		{
			get
			{
				return this._Batches;
			}
			set
			{
				this._Batches.Assign(value);
			}
		}
		
		/// <summary>
		/// Here the child side of the match is CatlogIndex.System_Id, so a CatlogIndex belongs to
		/// this centre when its System_Id equals this Centre_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_CatlogIndex", Storage="_CatlogIndexes", ThisKey="Centre_Id", OtherKey="System_Id")]
		public EntitySet<CatlogIndex> CatlogIndexes
		{
			get
			{
				return this._CatlogIndexes;
			}
			set
			{
				this._CatlogIndexes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_COMAlertConfiguration", Storage="_COMAlertConfigurations", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<COMAlertConfiguration> COMAlertConfigurations
		{
			get
			{
				return this._COMAlertConfigurations;
			}
			set
			{
				this._COMAlertConfigurations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Course_Centre", Storage="_Course_Centres", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Course_Centre> Course_Centres
		{
			get
			{
				return this._Course_Centres;
			}
			set
			{
				this._Course_Centres.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_EnquiryFollowUp", Storage="_EnquiryFollowUps", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<EnquiryFollowUp> EnquiryFollowUps
		{
			get
			{
				return this._EnquiryFollowUps;
			}
			set
			{
				this._EnquiryFollowUps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Feedback", Storage="_Feedbacks", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Feedback> Feedbacks
		{
			get
			{
				return this._Feedbacks;
			}
			set
			{
				this._Feedbacks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_HOAnnouncementCentre", Storage="_HOAnnouncementCentres", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<HOAnnouncementCentre> HOAnnouncementCentres
		{
			get
			{
				return this._HOAnnouncementCentres;
			}
			set
			{
				this._HOAnnouncementCentres.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_HOTicket", Storage="_HOTickets", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<HOTicket> HOTickets
		{
			get
			{
				return this._HOTickets;
			}
			set
			{
				this._HOTickets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Machine", Storage="_Machines", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Machine> Machines
		{
			get
			{
				return this._Machines;
			}
			set
			{
				this._Machines.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Material", Storage="_Materials", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Material> Materials
		{
			get
			{
				return this._Materials;
			}
			set
			{
				this._Materials.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_MaterialIssue", Storage="_MaterialIssues", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<MaterialIssue> MaterialIssues
		{
			get
			{
				return this._MaterialIssues;
			}
			set
			{
				this._MaterialIssues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_MaterialPurchase", Storage="_MaterialPurchases", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<MaterialPurchase> MaterialPurchases
		{
			get
			{
				return this._MaterialPurchases;
			}
			set
			{
				this._MaterialPurchases.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Placement", Storage="_Placements", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Placement> Placements
		{
			get
			{
				return this._Placements;
			}
			set
			{
				this._Placements.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Poll", Storage="_Polls", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Poll> Polls
		{
			get
			{
				return this._Polls;
			}
			set
			{
				this._Polls.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Registration", Storage="_Registrations", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Registration> Registrations
		{
			get
			{
				return this._Registrations;
			}
			set
			{
				this._Registrations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_SMSTemplate", Storage="_SMSTemplates", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<SMSTemplate> SMSTemplates
		{
			get
			{
				return this._SMSTemplates;
			}
			set
			{
				this._SMSTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_StudentAttendance", Storage="_StudentAttendances", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<StudentAttendance> StudentAttendances
		{
			get
			{
				return this._StudentAttendances;
			}
			set
			{
				this._StudentAttendances.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_SysIndexing", Storage="_SysIndexings", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<SysIndexing> SysIndexings
		{
			get
			{
				return this._SysIndexings;
			}
			set
			{
				this._SysIndexings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Ticket", Storage="_Tickets", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Ticket> Tickets
		{
			get
			{
				return this._Tickets;
			}
			set
			{
				this._Tickets.Assign(value);
			}
		}
		
		/// <summary>
		/// User rows are matched through their Centre_Id. Adding a user to this set moves it under
		/// this centre through attach_Users.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_User", Storage="_Users", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<User> Users
		{
			get
			{
				return this._Users;
			}
			set
			{
				this._Users.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Fees_Followup", Storage="_Fees_Followups", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Fees_Followup> Fees_Followups
		{
			get
			{
				return this._Fees_Followups;
			}
			set
			{
				this._Fees_Followups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Book_Return", Storage="_Book_Returns", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Book_Return> Book_Returns
		{
			get
			{
				return this._Book_Returns;
			}
			set
			{
				this._Book_Returns.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Vendor", Storage="_Vendors", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Vendor> Vendors
		{
			get
			{
				return this._Vendors;
			}
			set
			{
				this._Vendors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Book", Storage="_Books", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Book> Books
		{
			get
			{
				return this._Books;
			}
			set
			{
				this._Books.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Books_Issue", Storage="_Books_Issues", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Books_Issue> Books_Issues
		{
			get
			{
				return this._Books_Issues;
			}
			set
			{
				this._Books_Issues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Area", Storage="_Areas", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Area> Areas
		{
			get
			{
				return this._Areas;
			}
			set
			{
				this._Areas.Assign(value);
			}
		}
		
		/// <summary>
		/// Receipt rows for this centre. Reading the set on a tracked Centre can load every
		/// matching receipt in one query, so large centres pay that cost on first access.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Receipt", Storage="_Receipts", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Receipt> Receipts
		{
			get
			{
				return this._Receipts;
			}
			set
			{
				this._Receipts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_OtherIncome", Storage="_OtherIncomes", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<OtherIncome> OtherIncomes
		{
			get
			{
				return this._OtherIncomes;
			}
			set
			{
				this._OtherIncomes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_HallTicket", Storage="_HallTickets", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<HallTicket> HallTickets
		{
			get
			{
				return this._HallTickets;
			}
			set
			{
				this._HallTickets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Hardware_Category", Storage="_Hardware_Categories", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Hardware_Category> Hardware_Categories
		{
			get
			{
				return this._Hardware_Categories;
			}
			set
			{
				this._Hardware_Categories.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_JobDesignation", Storage="_JobDesignations", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<JobDesignation> JobDesignations
		{
			get
			{
				return this._JobDesignations;
			}
			set
			{
				this._JobDesignations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_InterviewSchedule", Storage="_InterviewSchedules", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<InterviewSchedule> InterviewSchedules
		{
			get
			{
				return this._InterviewSchedules;
			}
			set
			{
				this._InterviewSchedules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Addmission", Storage="_Addmissions", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Addmission> Addmissions
		{
			get
			{
				return this._Addmissions;
			}
			set
			{
				this._Addmissions.Assign(value);
			}
		}
		
		/// <summary>
		/// These Role rows are linked by Centre_Id. They are separate from the CentreRole reference
		/// further down, which goes through CentreRoleId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Role", Storage="_Roles", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Role> Roles
		{
			get
			{
				return this._Roles;
			}
			set
			{
				this._Roles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Employee", Storage="_Employees", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Employee> Employees
		{
			get
			{
				return this._Employees;
			}
			set
			{
				this._Employees.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_JobOpening", Storage="_JobOpenings", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<JobOpening> JobOpenings
		{
			get
			{
				return this._JobOpenings;
			}
			set
			{
				this._JobOpenings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Hardware_Purchase", Storage="_Hardware_Purchases", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Hardware_Purchase> Hardware_Purchases
		{
			get
			{
				return this._Hardware_Purchases;
			}
			set
			{
				this._Hardware_Purchases.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Employee_Salary", Storage="_Employee_Salaries", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Employee_Salary> Employee_Salaries
		{
			get
			{
				return this._Employee_Salaries;
			}
			set
			{
				this._Employee_Salaries.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_EmployeeAttendance", Storage="_EmployeeAttendances", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<EmployeeAttendance> EmployeeAttendances
		{
			get
			{
				return this._EmployeeAttendances;
			}
			set
			{
				this._EmployeeAttendances.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_HOSetting", Storage="_HOSettings", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<HOSetting> HOSettings
		{
			get
			{
				return this._HOSettings;
			}
			set
			{
				this._HOSettings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Enquiry", Storage="_Enquiries", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Enquiry> Enquiries
		{
			get
			{
				return this._Enquiries;
			}
			set
			{
				this._Enquiries.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Voucher", Storage="_Vouchers", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Voucher> Vouchers
		{
			get
			{
				return this._Vouchers;
			}
			set
			{
				this._Vouchers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_CourseFeesOption", Storage="_CourseFeesOptions", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<CourseFeesOption> CourseFeesOptions
		{
			get
			{
				return this._CourseFeesOptions;
			}
			set
			{
				this._CourseFeesOptions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Campaign", Storage="_Campaigns", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Campaign> Campaigns
		{
			get
			{
				return this._Campaigns;
			}
			set
			{
				this._Campaigns.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_AuditLog", Storage="_AuditLogs", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<AuditLog> AuditLogs
		{
			get
			{
				return this._AuditLogs;
			}
			set
			{
				this._AuditLogs.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the holder of the key, so CentreRoleId here must match
		/// CentreRoleId on a CentreRole row. The DeleteRule is mapping metadata for the database
		/// constraint; nothing in this class deletes anything.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CentreRole_Centre", Storage="_CentreRole", ThisKey="CentreRoleId", OtherKey="CentreRoleId", IsForeignKey=true, DeleteRule="CASCADE")]
		public CentreRole CentreRole
		{
			get
			{
				return this._CentreRole.Entity;
			}
			set
			{
				// Reading Entity on a tracked row may load the current role before the comparison
				// runs.
				CentreRole previousValue = this._CentreRole.Entity;
				// The second test lets a first assignment run even when it equals the current
				// value. Example: for a new Centre, CentreRole = null finds previousValue null,
				// but HasLoadedOrAssignedValue is false, so the body runs, the reference becomes
				// assigned and CentreRoleId becomes null.
				if (((previousValue != value) 
							|| (this._CentreRole.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old role's Centres.Remove(this). If
						// that removal calls back into this setter with null, the setter sees no
						// change and returns instead of recursing.
						this._CentreRole.Entity = null;
						previousValue.Centres.Remove(this);
					}
					this._CentreRole.Entity = value;
					if ((value != null))
					{
						// Adding to the new role's Centres keeps that collection in step. The key
						// is copied straight into the field, not through CentreRoleId, whose guard
						// would throw now that the reference is assigned. Because of that, no
						// PropertyChanged is raised for CentreRoleId itself.
						value.Centres.Add(this);
						this._CentreRoleId = value.CentreRoleId;
					}
					else
					{
						// The default of a nullable decimal is null, so removing the role also
						// clears the stored key.
						this._CentreRoleId = default(Nullable<decimal>);
					}
					// Listeners are told that CentreRole changed. A binding that shows only
					// CentreRoleId is not notified separately.
					this.SendPropertyChanged("CentreRole");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as CentreRole, for the CurrenciesId key, with no DeleteRule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_Centre", Storage="_Currency", ThisKey="CurrenciesId", OtherKey="CurrenciesId", IsForeignKey=true)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				Currency previousValue = this._Currency.Entity;
				// As with CentreRole, assigning null to a never-touched reference still runs the
				// body, marks the reference assigned and sets CurrenciesId to null.
				if (((previousValue != value) 
							|| (this._Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Currency.Entity = null;
						previousValue.Centres.Remove(this);
					}
					this._Currency.Entity = value;
					if ((value != null))
					{
						value.Centres.Add(this);
						// Written to the field directly, bypassing the CurrenciesId guard, with no
						// notification for the key itself.
						this._CurrenciesId = value.CurrenciesId;
					}
					else
					{
						this._CurrenciesId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		/// <summary>
		/// Guarded like CentreRoleId, but no partial Changing or Changed hooks are declared for
		/// this column. Code plugged in through the partial methods is therefore not told about
		/// StateId changes; only the two events report them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> StateId
		{
			get
			{
				return this._StateId;
			}
			set
			{
				if ((this._StateId != value))
				{
					// Once State is loaded or assigned, changing StateId alone throws. Assign
					// State instead, which writes this key.
					if (this._State.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
				}
			}
		}
		
		/// <summary>
		/// A plain optional column with the same equality check and events, and, like the two
		/// columns after it, no partial hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GSTIN", DbType="VarChar(50)")]
		public string GSTIN
		{
			get
			{
				return this._GSTIN;
			}
			set
			{
				if ((this._GSTIN != value))
				{
					this.SendPropertyChanging();
					this._GSTIN = value;
					this.SendPropertyChanged("GSTIN");
				}
			}
		}
		
		/// <summary>
		/// Free text up to 100 characters; nothing in this class checks the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FontFamily", DbType="VarChar(100)")]
		public string FontFamily
		{
			get
			{
				return this._FontFamily;
			}
			set
			{
				if ((this._FontFamily != value))
				{
					this.SendPropertyChanging();
					this._FontFamily = value;
					this.SendPropertyChanged("FontFamily");
				}
			}
		}
		
		/// <summary>
		/// Unbounded text stored as given, following the same rules as the other TNC columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HallTicketTNC", DbType="VarChar(MAX)")]
		public string HallTicketTNC
		{
			get
			{
				return this._HallTicketTNC;
			}
			set
			{
				if ((this._HallTicketTNC != value))
				{
					this.SendPropertyChanging();
					this._HallTicketTNC = value;
					this.SendPropertyChanged("HallTicketTNC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_CourseSemesterMatrix", Storage="_CourseSemesterMatrixes", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<CourseSemesterMatrix> CourseSemesterMatrixes
		{
			get
			{
				return this._CourseSemesterMatrixes;
			}
			set
			{
				this._CourseSemesterMatrixes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_LeavingCertificate", Storage="_LeavingCertificates", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<LeavingCertificate> LeavingCertificates
		{
			get
			{
				return this._LeavingCertificates;
			}
			set
			{
				this._LeavingCertificates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Route", Storage="_Routes", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Route> Routes
		{
			get
			{
				return this._Routes;
			}
			set
			{
				this._Routes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Driver", Storage="_Drivers", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Driver> Drivers
		{
			get
			{
				return this._Drivers;
			}
			set
			{
				this._Drivers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Agent_Payment", Storage="_Agent_Payments", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Agent_Payment> Agent_Payments
		{
			get
			{
				return this._Agent_Payments;
			}
			set
			{
				this._Agent_Payments.Assign(value);
			}
		}
		
		/// <summary>
		/// The property shares the name Bus with its element type. The set holds the Bus rows whose
		/// Centre_Id equals this centre's.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Bus", Storage="_Bus", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Bus> Bus
		{
			get
			{
				return this._Bus;
			}
			set
			{
				this._Bus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Pickup_Point", Storage="_Pickup_Points", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Pickup_Point> Pickup_Points
		{
			get
			{
				return this._Pickup_Points;
			}
			set
			{
				this._Pickup_Points.Assign(value);
			}
		}
		
		/// <summary>
		/// Like Batches, the child's member is spelled Centre_ID, and OtherKey has to use that
		/// exact spelling.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_BatchSession", Storage="_BatchSessions", ThisKey="Centre_Id", OtherKey="Centre_ID")]
		public EntitySet<BatchSession> BatchSessions
		{
			get
			{
				return this._BatchSessions;
			}
			set
			{
				this._BatchSessions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Scholarship_Application", Storage="_Scholarship_Applications", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Scholarship_Application> Scholarship_Applications
		{
			get
			{
				return this._Scholarship_Applications;
			}
			set
			{
				this._Scholarship_Applications.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern as CentreRole, keyed by StateId. Clearing the state also sets StateId to
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="State_Centre", Storage="_State", ThisKey="StateId", OtherKey="StateId", IsForeignKey=true)]
		public State State
		{
			get
			{
				return this._State.Entity;
			}
			set
			{
				State previousValue = this._State.Entity;
				// An unloaded reference always lets the body run once, even for null, so the first
				// assignment fixes both the reference and the key.
				if (((previousValue != value) 
							|| (this._State.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first stops a callback from the old state's Centres.Remove from
						// re-entering with a change still pending.
						this._State.Entity = null;
						previousValue.Centres.Remove(this);
					}
					this._State.Entity = value;
					if ((value != null))
					{
						value.Centres.Add(this);
						// Copies the state's key into the field directly, which the StateId setter
						// would refuse at this point because the reference is already assigned.
						this._StateId = value.StateId;
					}
					else
					{
						this._StateId = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("State");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL subscribes to this event when it tracks the entity. On the first
		/// notification it can copy the original values, instead of keeping a copy of every tracked
		/// row in advance.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Carries the property name, so bindings can refresh only the member that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event with the shared empty-name args and does nothing when there are no
		/// subscribers. Because it is protected virtual, a subclass can intercept every
		/// notification from this class, including those from the attach and detach callbacks.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds fresh args that carry the property name.
		/// Reference setters pass the reference's name, for example CentreRole, even though they
		/// also changed a key field.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		
		/// <summary>
		/// Runs when a CourseSemesterMatrix is added to CourseSemesterMatrixes. PropertyChanging
		/// goes first so a tracker records this Centre as changing, then the child's Centre
		/// reference is pointed here, on the side that carries the key.
		/// </summary>
		private void attach_CourseSemesterMatrixes(CourseSemesterMatrix entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		/// <summary>
		/// Runs on removal and clears the child's Centre reference. What happens to the child at
		/// submit depends on the child's own mapping, not on this class.
		/// </summary>
		private void detach_CourseSemesterMatrixes(CourseSemesterMatrix entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_LeavingCertificates(LeavingCertificate entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_LeavingCertificates(LeavingCertificate entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Routes(Route entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Routes(Route entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Drivers(Driver entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Drivers(Driver entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Agent_Payments(Agent_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Agent_Payments(Agent_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		/// <summary>
		/// Same attach shape for the Bus set: notify, then point the child's Centre here.
		/// </summary>
		private void attach_Bus(Bus entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Bus(Bus entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Pickup_Points(Pickup_Point entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Pickup_Points(Pickup_Point entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_BatchSessions(BatchSession entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_BatchSessions(BatchSession entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Scholarship_Applications(Scholarship_Application entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Scholarship_Applications(Scholarship_Application entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		/// <summary>
		/// The same attach and detach pair repeats for every child set listed in the constructor,
		/// and only the entity type changes.
		/// </summary>
		private void attach_Announcements(Announcement entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Announcements(Announcement entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Attendances(Attendance entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Attendances(Attendance entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Batch_Schedules(Batch_Schedule entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Batch_Schedules(Batch_Schedule entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		/// <summary>
		/// Attaching a Batch goes through Batch's own Centre reference, whose key member is the
		/// Centre_ID named in the Batches association.
		/// </summary>
		private void attach_Batches(Batch entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Batches(Batch entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		/// <summary>
		/// A CatlogIndex added here gets this Centre as its Centre, which is the reference behind
		/// its System_Id match.
		/// </summary>
		private void attach_CatlogIndexes(CatlogIndex entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_CatlogIndexes(CatlogIndex entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_COMAlertConfigurations(COMAlertConfiguration entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_COMAlertConfigurations(COMAlertConfiguration entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Course_Centres(Course_Centre entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Course_Centres(Course_Centre entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_EnquiryFollowUps(EnquiryFollowUp entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_EnquiryFollowUps(EnquiryFollowUp entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Feedbacks(Feedback entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Feedbacks(Feedback entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_HOAnnouncementCentres(HOAnnouncementCentre entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_HOAnnouncementCentres(HOAnnouncementCentre entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_HOTickets(HOTicket entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_HOTickets(HOTicket entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Machines(Machine entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Machines(Machine entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Materials(Material entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Materials(Material entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_MaterialIssues(MaterialIssue entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_MaterialIssues(MaterialIssue entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_MaterialPurchases(MaterialPurchase entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_MaterialPurchases(MaterialPurchase entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Placements(Placement entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Placements(Placement entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Polls(Poll entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Polls(Poll entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Registrations(Registration entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Registrations(Registration entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_SMSTemplates(SMSTemplate entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_SMSTemplates(SMSTemplate entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_StudentAttendances(StudentAttendance entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_StudentAttendances(StudentAttendance entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_SysIndexings(SysIndexing entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_SysIndexings(SysIndexing entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Tickets(Ticket entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Tickets(Ticket entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		/// <summary>
		/// Adding a user to Users calls this, which reassigns the user's Centre even if it pointed
		/// at another centre before.
		/// </summary>
		private void attach_Users(User entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Users(User entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Fees_Followups(Fees_Followup entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Fees_Followups(Fees_Followup entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Book_Returns(Book_Return entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Book_Returns(Book_Return entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Vendors(Vendor entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Vendors(Vendor entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Books(Book entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Books(Book entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Books_Issues(Books_Issue entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Books_Issues(Books_Issue entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Areas(Area entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Areas(Area entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Receipts(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Receipts(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_OtherIncomes(OtherIncome entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_OtherIncomes(OtherIncome entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Hardware_Categories(Hardware_Category entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Hardware_Categories(Hardware_Category entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_JobDesignations(JobDesignation entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_JobDesignations(JobDesignation entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_InterviewSchedules(InterviewSchedule entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_InterviewSchedules(InterviewSchedule entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Roles(Role entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Roles(Role entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Employees(Employee entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Employees(Employee entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_JobOpenings(JobOpening entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_JobOpenings(JobOpening entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Hardware_Purchases(Hardware_Purchase entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Hardware_Purchases(Hardware_Purchase entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Employee_Salaries(Employee_Salary entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Employee_Salaries(Employee_Salary entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_EmployeeAttendances(EmployeeAttendance entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_EmployeeAttendances(EmployeeAttendance entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_HOSettings(HOSetting entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_HOSettings(HOSetting entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Enquiries(Enquiry entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Enquiries(Enquiry entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Vouchers(Voucher entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Vouchers(Voucher entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_CourseFeesOptions(CourseFeesOption entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_CourseFeesOptions(CourseFeesOption entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Campaigns(Campaign entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Campaigns(Campaign entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		/// <summary>
		/// Last pair in the class. Every set created in the constructor has one attach and one
		/// detach method, and a new set needs both before the constructor can reference them.
		/// </summary>
		private void attach_AuditLogs(AuditLog entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		/// <summary>
		/// Once this runs, the removed AuditLog no longer points at this centre. Removing it from
		/// the set is not a delete from the database, which needs DeleteOnSubmit on its table.
		/// </summary>
		private void detach_AuditLogs(AuditLog entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
	}
}
