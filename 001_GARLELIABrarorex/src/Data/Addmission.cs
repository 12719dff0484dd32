/*
 * Maps one row of the dbo.Addmission table to an object for LINQ to SQL. Columns are exposed as
 * properties, parent rows as single EntityRef references and child rows as EntitySet collections.
 * Column setters skip unchanged values; otherwise they raise PropertyChanging before storing the
 * value and PropertyChanged after it, so a listening DataContext can track edits. The
 * parent-reference setters keep both sides of a relationship and the matching key column in step,
 * and the key setters refuse direct changes once that parent has been loaded or assigned. Child
 * collections call back into attach and detach methods that set or clear each child's Addmission
 * reference.
 */
namespace GARLELIA.Brarorex.Data {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Addmission")]
	public partial class Addmission : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One args object with an empty property name is shared by every PropertyChanging raise,
		/// so no allocation happens per change. A listener on PropertyChanging therefore cannot
		/// tell from the event which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity primary key. It stays 0 on a new object until an insert
		/// is submitted and AutoSync copies the database value back.
		/// </summary>
		private decimal _Add_Id;
		
		/// <summary>
		/// Key of the parent Centre row. The Centre setter writes this field directly so that it
		/// matches the assigned Centre.
		/// </summary>
		private decimal _Centre_Id;
		
		private string _Invoice_No;
		
		private string _IdCardNo;
		
		/// <summary>
		/// A new object holds DateTime.MinValue here until Add_Date is set.
		/// </summary>
		private System.DateTime _Add_Date;
		
		private string _Student_Name;
		
		private decimal _Enq_Id;
		
		/// <summary>
		/// Plain double with no null state; a new object starts at 0.
		/// </summary>
		private double _Net_Fees;
		
		private System.Nullable<double> _ExTaxAmount;
		
		/// <summary>
		/// Nullable key of the parent Batch; null means no batch row, and it is also what the Batch
		/// setter stores when given null.
		/// </summary>
		private System.Nullable<decimal> _Batch_Id;
		
		private decimal _Addmission_Taken_By;
		
		private string _PhotoUploadPath;
		
		private string _SignatureUploadPath;
		
		private System.Nullable<int> _NoOfInstallment;
		
		private System.Nullable<int> _InstallmentDuration;
		
		/// <summary>
		/// Binary image data. It is not compared when LINQ to SQL checks for update conflicts (see
		/// StudentImage).
		/// </summary>
		private System.Data.Linq.Binary _StudentImage;
		
		private System.Data.Linq.Binary _StudentSignature;
		
		/// <summary>
		/// Single-character status; a new object holds '\0' until it is set.
		/// </summary>
		private char _Status;
		
		private string _Remarks;
		
		private System.Nullable<bool> _JobRequired;
		
		private string _Password;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private string _AddmissionCourses;
		
		private System.Nullable<double> _Royalty;
		
		private System.Nullable<bool> _TaxApply;
		
		private System.Nullable<char> _TaxMethod;
		
		private System.Nullable<int> _FeeStructureType;
		
		private System.Nullable<double> _RecurringAmount;
		
		private System.Nullable<decimal> _Fees_Id;
		
		private System.Nullable<System.DateTime> _RecurringDate;
		
		/// <summary>
		/// Child collections. Each one is created in the constructor with its attach and detach
		/// callbacks and is never replaced afterwards, because the property setters call Assign on
		/// it rather than swapping the instance.
		/// </summary>
		private EntitySet<Addmission_Course> _Addmission_Courses;
		
		private EntitySet<LeaveManagement> _LeaveManagements;
		
		private EntitySet<MaterialIssue> _MaterialIssues;
		
		private EntitySet<Placement> _Placements;
		
		private EntitySet<PollAnswer> _PollAnswers;
		
		private EntitySet<Book_Return> _Book_Returns;
		
		private EntitySet<Books_Issue> _Books_Issues;
		
		private EntitySet<Course_Status_Change> _Course_Status_Changes;
		
		private EntitySet<Installment> _Installments;
		
		private EntitySet<FeesBreakUp> _FeesBreakUps;
		
		private EntitySet<Receipt> _Receipts;
		
		private EntitySet<HallTicket> _HallTickets;
		
		private EntitySet<InterviewScheduleStudentDetail> _InterviewScheduleStudentDetails;
		
		private EntitySet<TaxBreakUp> _TaxBreakUps;
		
		/// <summary>
		/// Parent references. EntityRef is a struct, so default means no entity and
		/// HasLoadedOrAssignedValue false until a load or an assignment through the matching
		/// property.
		/// </summary>
		private EntityRef<Batch> _Batch;
		
		private EntityRef<Fee> _Fee;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Enquiry> _Enquiry;
		
		private EntityRef<Centre> _Centre;
		
		/// <summary>
		/// Nullable keys for Bus, Pickup_Point and Agent; the navigation setters write null here
		/// when given a null parent.
		/// </summary>
		private System.Nullable<decimal> _Bus_Id;
		
		private System.Nullable<decimal> _Pickup_Point_Id;
		
		private System.Nullable<decimal> _Agent_Id;
		
		/// <summary>
		/// Nullable commission figures. Nothing in this class derives one from another or from
		/// Agent_Id.
		/// </summary>
		private System.Nullable<double> _AgentComission;
		
		private System.Nullable<double> _ComissionInPercentage;
		
		private System.Nullable<double> _ComissionInRs;
		
		private string _Registration_No;
		
		/// <summary>
		/// Further child collections that follow the same rule as those above: created once in the
		/// constructor and only refilled through Assign.
		/// </summary>
		private EntitySet<LeavingCertificate> _LeavingCertificates;
		
		private EntitySet<Agent_Payment_Detail> _Agent_Payment_Details;
		
		private EntitySet<Scholarship_Application> _Scholarship_Applications;
		
		private EntitySet<Doucment_Upload> _Doucment_Uploads;
		
		private EntitySet<AnswerSheet> _AnswerSheets;
		
		private EntitySet<Batch_Schedule_Detail> _Batch_Schedule_Details;
		
		/// <summary>
		/// Further parent references; they start unassigned like the others.
		/// </summary>
		private EntityRef<Bus> _Bus;
		
		private EntityRef<Pickup_Point> _Pickup_Point;
		
		private EntityRef<Agent> _Agent;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks for other parts of this class. C# drops every call to a partial method that
    /// has no implementation, so unimplemented hooks cost nothing.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    /// <summary>
    /// OnCreated is the last step of the constructor, after every collection and reference has been
    /// set up.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the proposed value before any event is raised or the field
    /// changes. An implementation that throws therefore leaves both the object and a listening
    /// change tracker untouched. The matching Changed hook runs only after PropertyChanged.
    /// </summary>
    partial void OnAdd_IdChanging(decimal value);
    partial void OnAdd_IdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnInvoice_NoChanging(string value);
    partial void OnInvoice_NoChanged();
    partial void OnIdCardNoChanging(string value);
    partial void OnIdCardNoChanged();
    partial void OnAdd_DateChanging(System.DateTime value);
    partial void OnAdd_DateChanged();
    partial void OnStudent_NameChanging(string value);
    partial void OnStudent_NameChanged();
    partial void OnEnq_IdChanging(decimal value);
    partial void OnEnq_IdChanged();
    partial void OnNet_FeesChanging(double value);
    partial void OnNet_FeesChanged();
    partial void OnExTaxAmountChanging(System.Nullable<double> value);
    partial void OnExTaxAmountChanged();
    partial void OnBatch_IdChanging(System.Nullable<decimal> value);
    partial void OnBatch_IdChanged();
    partial void OnAddmission_Taken_ByChanging(decimal value);
    partial void OnAddmission_Taken_ByChanged();
    partial void OnPhotoUploadPathChanging(string value);
    partial void OnPhotoUploadPathChanged();
    partial void OnSignatureUploadPathChanging(string value);
    partial void OnSignatureUploadPathChanged();
    partial void OnNoOfInstallmentChanging(System.Nullable<int> value);
    partial void OnNoOfInstallmentChanged();
    partial void OnInstallmentDurationChanging(System.Nullable<int> value);
    partial void OnInstallmentDurationChanged();
    partial void OnStudentImageChanging(System.Data.Linq.Binary value);
    partial void OnStudentImageChanged();
    partial void OnStudentSignatureChanging(System.Data.Linq.Binary value);
    partial void OnStudentSignatureChanged();
    partial void OnStatusChanging(char value);
    partial void OnStatusChanged();
    partial void OnRemarksChanging(string value);
    partial void OnRemarksChanged();
    partial void OnJobRequiredChanging(System.Nullable<bool> value);
    partial void OnJobRequiredChanged();
    partial void OnPasswordChanging(string value);
    partial void OnPasswordChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnAddmissionCoursesChanging(string value);
    partial void OnAddmissionCoursesChanged();
    partial void OnRoyaltyChanging(System.Nullable<double> value);
    partial void OnRoyaltyChanged();
    partial void OnTaxApplyChanging(System.Nullable<bool> value);
    partial void OnTaxApplyChanged();
    partial void OnTaxMethodChanging(System.Nullable<char> value);
    partial void OnTaxMethodChanged();
    partial void OnFeeStructureTypeChanging(System.Nullable<int> value);
    partial void OnFeeStructureTypeChanged();
    partial void OnRecurringAmountChanging(System.Nullable<double> value);
    partial void OnRecurringAmountChanged();
    partial void OnFees_IdChanging(System.Nullable<decimal> value);
    partial void OnFees_IdChanged();
    partial void OnRecurringDateChanging(System.Nullable<System.DateTime> value);
    partial void OnRecurringDateChanged();
    #endregion
		
		/// <summary>
		/// Builds every child collection with this object's attach and detach callbacks, resets
		/// each parent reference to unassigned, then runs OnCreated. Column fields keep their CLR
		/// defaults: 0 for numbers, '\0' for Status, DateTime.MinValue for the non-nullable dates,
		/// and null for strings and nullables.
		/// </summary>
		public Addmission() {
			// Adding a LeavingCertificate to this set runs attach_LeavingCertificates, which
			// points the child at this object. Removing one runs detach_LeavingCertificates, which
			// sets the child's reference to null.
			this._LeavingCertificates = new EntitySet<LeavingCertificate>(new Action<LeavingCertificate>(this.attach_LeavingCertificates), new Action<LeavingCertificate>(this.detach_LeavingCertificates));
			this._Agent_Payment_Details = new EntitySet<Agent_Payment_Detail>(new Action<Agent_Payment_Detail>(this.attach_Agent_Payment_Details), new Action<Agent_Payment_Detail>(this.detach_Agent_Payment_Details));
			this._Scholarship_Applications = new EntitySet<Scholarship_Application>(new Action<Scholarship_Application>(this.attach_Scholarship_Applications), new Action<Scholarship_Application>(this.detach_Scholarship_Applications));
			this._Doucment_Uploads = new EntitySet<Doucment_Upload>(new Action<Doucment_Upload>(this.attach_Doucment_Uploads), new Action<Doucment_Upload>(this.detach_Doucment_Uploads));
			this._AnswerSheets = new EntitySet<AnswerSheet>(new Action<AnswerSheet>(this.attach_AnswerSheets), new Action<AnswerSheet>(this.detach_AnswerSheets));
			this._Batch_Schedule_Details = new EntitySet<Batch_Schedule_Detail>(new Action<Batch_Schedule_Detail>(this.attach_Batch_Schedule_Details), new Action<Batch_Schedule_Detail>(this.detach_Batch_Schedule_Details));
			// Because these references start unassigned, the first assignment to Bus, Pickup_Point
			// or Agent always runs through its setter, even with null.
			this._Bus = default(EntityRef<Bus>);
			this._Pickup_Point = default(EntityRef<Pickup_Point>);
			this._Agent = default(EntityRef<Agent>);
			// The same callback wiring applies to each of the remaining collections, with each set
			// paired with its own attach and detach method.
			this._Addmission_Courses = new EntitySet<Addmission_Course>(new Action<Addmission_Course>(this.attach_Addmission_Courses), new Action<Addmission_Course>(this.detach_Addmission_Courses));
			this._LeaveManagements = new EntitySet<LeaveManagement>(new Action<LeaveManagement>(this.attach_LeaveManagements), new Action<LeaveManagement>(this.detach_LeaveManagements));
			this._MaterialIssues = new EntitySet<MaterialIssue>(new Action<MaterialIssue>(this.attach_MaterialIssues), new Action<MaterialIssue>(this.detach_MaterialIssues));
			this._Placements = new EntitySet<Placement>(new Action<Placement>(this.attach_Placements), new Action<Placement>(this.detach_Placements));
			this._PollAnswers = new EntitySet<PollAnswer>(new Action<PollAnswer>(this.attach_PollAnswers), new Action<PollAnswer>(this.detach_PollAnswers));
			this._Book_Returns = new EntitySet<Book_Return>(new Action<Book_Return>(this.attach_Book_Returns), new Action<Book_Return>(this.detach_Book_Returns));
			this._Books_Issues = new EntitySet<Books_Issue>(new Action<Books_Issue>(this.attach_Books_Issues), new Action<Books_Issue>(this.detach_Books_Issues));
			this._Course_Status_Changes = new EntitySet<Course_Status_Change>(new Action<Course_Status_Change>(this.attach_Course_Status_Changes), new Action<Course_Status_Change>(this.detach_Course_Status_Changes));
			this._Installments = new EntitySet<Installment>(new Action<Installment>(this.attach_Installments), new Action<Installment>(this.detach_Installments));
			this._FeesBreakUps = new EntitySet<FeesBreakUp>(new Action<FeesBreakUp>(this.attach_FeesBreakUps), new Action<FeesBreakUp>(this.detach_FeesBreakUps));
			this._Receipts = new EntitySet<Receipt>(new Action<Receipt>(this.attach_Receipts), new Action<Receipt>(this.detach_Receipts));
			this._HallTickets = new EntitySet<HallTicket>(new Action<HallTicket>(this.attach_HallTickets), new Action<HallTicket>(this.detach_HallTickets));
			this._InterviewScheduleStudentDetails = new EntitySet<InterviewScheduleStudentDetail>(new Action<InterviewScheduleStudentDetail>(this.attach_InterviewScheduleStudentDetails), new Action<InterviewScheduleStudentDetail>(this.detach_InterviewScheduleStudentDetails));
			this._TaxBreakUps = new EntitySet<TaxBreakUp>(new Action<TaxBreakUp>(this.attach_TaxBreakUps), new Action<TaxBreakUp>(this.detach_TaxBreakUps));
			// The five older parent references also start unassigned, so their key properties can
			// be set freely until a parent is loaded or assigned.
			this._Batch = default(EntityRef<Batch>);
			this._Fee = default(EntityRef<Fee>);
			this._Employee = default(EntityRef<Employee>);
			this._Enquiry = default(EntityRef<Enquiry>);
			this._Centre = default(EntityRef<Centre>);
			// Runs after every field is initialised, so a partial implementation can already use
			// the collections and references.
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key. The database assigns it on insert, and AutoSync.OnInsert copies it
		/// back into _Add_Id after the submit. Every child association in this class uses Add_Id as
		/// its own key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Add_Id {
			get {
				return this._Add_Id;
			}
			set {
				// Equal values return at once, so reassigning the current value raises no events
				// and records no change. Every column setter below uses the same test.
				if ((this._Add_Id != value)) {
					this.OnAdd_IdChanging(value);
					// PropertyChanging must be raised before the field changes, because a LINQ to
					// SQL change tracker takes its copy of the original values when it receives
					// this event.
					this.SendPropertyChanging();
					this._Add_Id = value;
					this.SendPropertyChanged("Add_Id");
					this.OnAdd_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable key of the parent Centre. Once Centre has been loaded or assigned, changing
		/// this key directly throws ForeignKeyReferenceAlreadyHasValueException; change it by
		/// setting Centre, which updates the field itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Centre_Id {
			get {
				return this._Centre_Id;
			}
			set {
				if ((this._Centre_Id != value)) {
					// The lock-out is tested only after the value is known to differ, so writing
					// back the current id never throws.
					if (this._Centre.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCentre_IdChanging(value);
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
					this.OnCentre_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(50) column. The setter checks no length, so the 50-character limit is
		/// left to the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Invoice_No", DbType="VarChar(50)")]
		public string Invoice_No {
			get {
				return this._Invoice_No;
			}
			set {
				if ((this._Invoice_No != value)) {
					this.OnInvoice_NoChanging(value);
					this.SendPropertyChanging();
					this._Invoice_No = value;
					this.SendPropertyChanged("Invoice_No");
					this.OnInvoice_NoChanged();
				}
			}
		}
		
		/// <summary>
		/// String != compares contents, so assigning an equal string held in a different instance
		/// raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdCardNo", DbType="VarChar(50)")]
		public string IdCardNo {
			get {
				return this._IdCardNo;
			}
			set {
				if ((this._IdCardNo != value)) {
					this.OnIdCardNoChanging(value);
					this.SendPropertyChanging();
					this._IdCardNo = value;
					this.SendPropertyChanged("IdCardNo");
					this.OnIdCardNoChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL date. DateTime.MinValue, which a new object holds, lies below the range of SQL
		/// Server's datetime type, so this must be assigned before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Add_Date {
			get {
				return this._Add_Date;
			}
			set {
				if ((this._Add_Date != value)) {
					this.OnAdd_DateChanging(value);
					this.SendPropertyChanging();
					this._Add_Date = value;
					this.SendPropertyChanged("Add_Date");
					this.OnAdd_DateChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(50) column; null and the empty string are different values here and
		/// both pass the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Student_Name", DbType="VarChar(50)")]
		public string Student_Name {
			get {
				return this._Student_Name;
			}
			set {
				if ((this._Student_Name != value)) {
					this.OnStudent_NameChanging(value);
					this.SendPropertyChanging();
					this._Student_Name = value;
					this.SendPropertyChanged("Student_Name");
					this.OnStudent_NameChanged();
				}
			}
		}
		
		/// <summary>
		/// Key of the parent Enquiry, under the same lock-out rule as Centre_Id. Setting Enquiry to
		/// null writes 0 here rather than null, because the column is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enq_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Enq_Id {
			get {
				return this._Enq_Id;
			}
			set {
				if ((this._Enq_Id != value)) {
					if (this._Enquiry.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEnq_IdChanging(value);
					this.SendPropertyChanging();
					this._Enq_Id = value;
					this.SendPropertyChanged("Enq_Id");
					this.OnEnq_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL maps to double. Assigning double.NaN always counts as a change, because
		/// NaN never equals itself under !=.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Net_Fees", DbType="Float NOT NULL")]
		public double Net_Fees {
			get {
				return this._Net_Fees;
			}
			set {
				if ((this._Net_Fees != value)) {
					this.OnNet_FeesChanging(value);
					this.SendPropertyChanging();
					this._Net_Fees = value;
					this.SendPropertyChanged("Net_Fees");
					this.OnNet_FeesChanged();
				}
			}
		}
		
		/// <summary>
		/// Lifted != treats null and null as equal, and null and any number as different. Clearing
		/// a value that is already null therefore raises no events, while 0 to null does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExTaxAmount", DbType="Float")]
		public System.Nullable<double> ExTaxAmount {
			get {
				return this._ExTaxAmount;
			}
			set {
				if ((this._ExTaxAmount != value)) {
					this.OnExTaxAmountChanging(value);
					this.SendPropertyChanging();
					this._ExTaxAmount = value;
					this.SendPropertyChanged("ExTaxAmount");
					this.OnExTaxAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable key of the parent Batch. Direct changes are blocked once Batch is loaded or
		/// assigned; the Batch setter writes the field itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Batch_Id {
			get {
				return this._Batch_Id;
			}
			set {
				if ((this._Batch_Id != value)) {
					if (this._Batch.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBatch_IdChanging(value);
					this.SendPropertyChanging();
					this._Batch_Id = value;
					this.SendPropertyChanged("Batch_Id");
					this.OnBatch_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds an employee key: the Employee association maps this column to Employee.Emp_Id.
		/// Once Employee is loaded or assigned, change it through Employee, or this setter throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Addmission_Taken_By", DbType="Decimal(18,0) NOT NULL")]
		public decimal Addmission_Taken_By {
			get {
				return this._Addmission_Taken_By;
			}
			set {
				if ((this._Addmission_Taken_By != value)) {
					if (this._Employee.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAddmission_Taken_ByChanging(value);
					this.SendPropertyChanging();
					this._Addmission_Taken_By = value;
					this.SendPropertyChanged("Addmission_Taken_By");
					this.OnAddmission_Taken_ByChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar column, unlike most text columns here, so it stores Unicode text of up to 500
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotoUploadPath", DbType="NVarChar(500)")]
		public string PhotoUploadPath {
			get {
				return this._PhotoUploadPath;
			}
			set {
				if ((this._PhotoUploadPath != value)) {
					this.OnPhotoUploadPathChanging(value);
					this.SendPropertyChanging();
					this._PhotoUploadPath = value;
					this.SendPropertyChanged("PhotoUploadPath");
					this.OnPhotoUploadPathChanged();
				}
			}
		}
		
		/// <summary>
		/// Same NVarChar(500) mapping as PhotoUploadPath.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignatureUploadPath", DbType="NVarChar(500)")]
		public string SignatureUploadPath {
			get {
				return this._SignatureUploadPath;
			}
			set {
				if ((this._SignatureUploadPath != value)) {
					this.OnSignatureUploadPathChanging(value);
					this.SendPropertyChanging();
					this._SignatureUploadPath = value;
					this.SendPropertyChanged("SignatureUploadPath");
					this.OnSignatureUploadPathChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null and 0 are distinct values and the setter treats a change between them
		/// as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoOfInstallment", DbType="Int")]
		public System.Nullable<int> NoOfInstallment {
			get {
				return this._NoOfInstallment;
			}
			set {
				if ((this._NoOfInstallment != value)) {
					this.OnNoOfInstallmentChanging(value);
					this.SendPropertyChanging();
					this._NoOfInstallment = value;
					this.SendPropertyChanged("NoOfInstallment");
					this.OnNoOfInstallmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallmentDuration", DbType="Int")]
		public System.Nullable<int> InstallmentDuration {
			get {
				return this._InstallmentDuration;
			}
			set {
				if ((this._InstallmentDuration != value)) {
					this.OnInstallmentDurationChanging(value);
					this.SendPropertyChanging();
					this._InstallmentDuration = value;
					this.SendPropertyChanged("InstallmentDuration");
					this.OnInstallmentDurationChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Image column out of the optimistic-concurrency comparison
		/// LINQ to SQL makes when it updates or deletes the row. A concurrent change to the image
		/// alone therefore does not cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentImage", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary StudentImage {
			get {
				return this._StudentImage;
			}
			set {
				if ((this._StudentImage != value)) {
					this.OnStudentImageChanging(value);
					this.SendPropertyChanging();
					this._StudentImage = value;
					this.SendPropertyChanged("StudentImage");
					this.OnStudentImageChanged();
				}
			}
		}
		
		/// <summary>
		/// Same Image mapping and concurrency rule as StudentImage.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentSignature", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary StudentSignature {
			get {
				return this._StudentSignature;
			}
			set {
				if ((this._StudentSignature != value)) {
					this.OnStudentSignatureChanging(value);
					this.SendPropertyChanging();
					this._StudentSignature = value;
					this.SendPropertyChanged("StudentSignature");
					this.OnStudentSignatureChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) NOT NULL; the setter accepts any char, and a new object holds '\0' until it is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Char(1) NOT NULL")]
		public char Status {
			get {
				return this._Status;
			}
			set {
				if ((this._Status != value)) {
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(1000); as elsewhere, length is not checked before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remarks", DbType="VarChar(1000)")]
		public string Remarks {
			get {
				return this._Remarks;
			}
			set {
				if ((this._Remarks != value)) {
					this.OnRemarksChanging(value);
					this.SendPropertyChanging();
					this._Remarks = value;
					this.SendPropertyChanged("Remarks");
					this.OnRemarksChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable bit with three states: true, false and null (not set).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRequired", DbType="Bit")]
		public System.Nullable<bool> JobRequired {
			get {
				return this._JobRequired;
			}
			set {
				if ((this._JobRequired != value)) {
					this.OnJobRequiredChanging(value);
					this.SendPropertyChanging();
					this._JobRequired = value;
					this.SendPropertyChanged("JobRequired");
					this.OnJobRequiredChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="VarChar(50)")]
		public string Password {
			get {
				return this._Password;
			}
			set {
				if ((this._Password != value)) {
					this.OnPasswordChanging(value);
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
					this.OnPasswordChanged();
				}
			}
		}
		
		/// <summary>
		/// Int, unlike the decimal keys used elsewhere. It has no association in this class, so
		/// nothing keeps it in step with an Employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated_By", DbType="Int NOT NULL")]
		public int LastUpdated_By {
			get {
				return this._LastUpdated_By;
			}
			set {
				if ((this._LastUpdated_By != value)) {
					this.OnLastUpdated_ByChanging(value);
					this.SendPropertyChanging();
					this._LastUpdated_By = value;
					this.SendPropertyChanged("LastUpdated_By");
					this.OnLastUpdated_ByChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL date with the same DateTime.MinValue rule as Add_Date; no code in this class
		/// sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Last_Updated_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Last_Updated_Date {
			get {
				return this._Last_Updated_Date;
			}
			set {
				if ((this._Last_Updated_Date != value)) {
					this.OnLast_Updated_DateChanging(value);
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
					this.OnLast_Updated_DateChanged();
				}
			}
		}
		
		/// <summary>
		/// Free-text VarChar(1000) column, separate from the Addmission_Courses collection. Nothing
		/// in this class keeps the two in agreement.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddmissionCourses", DbType="VarChar(1000)")]
		public string AddmissionCourses {
			get {
				return this._AddmissionCourses;
			}
			set {
				if ((this._AddmissionCourses != value)) {
					this.OnAddmissionCoursesChanging(value);
					this.SendPropertyChanging();
					this._AddmissionCourses = value;
					this.SendPropertyChanged("AddmissionCourses");
					this.OnAddmissionCoursesChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Float; no other property here reads or derives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Royalty", DbType="Float")]
		public System.Nullable<double> Royalty {
			get {
				return this._Royalty;
			}
			set {
				if ((this._Royalty != value)) {
					this.OnRoyaltyChanging(value);
					this.SendPropertyChanging();
					this._Royalty = value;
					this.SendPropertyChanged("Royalty");
					this.OnRoyaltyChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable bit; null is a third state, distinct from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxApply", DbType="Bit")]
		public System.Nullable<bool> TaxApply {
			get {
				return this._TaxApply;
			}
			set {
				if ((this._TaxApply != value)) {
					this.OnTaxApplyChanging(value);
					this.SendPropertyChanging();
					this._TaxApply = value;
					this.SendPropertyChanged("TaxApply");
					this.OnTaxApplyChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable char, so an unset value (null) differs from '\0'.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxMethod", DbType="Char(1)")]
		public System.Nullable<char> TaxMethod {
			get {
				return this._TaxMethod;
			}
			set {
				if ((this._TaxMethod != value)) {
					this.OnTaxMethodChanging(value);
					this.SendPropertyChanging();
					this._TaxMethod = value;
					this.SendPropertyChanged("TaxMethod");
					this.OnTaxMethodChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no association in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeStructureType", DbType="Int")]
		public System.Nullable<int> FeeStructureType {
			get {
				return this._FeeStructureType;
			}
			set {
				if ((this._FeeStructureType != value)) {
					this.OnFeeStructureTypeChanging(value);
					this.SendPropertyChanging();
					this._FeeStructureType = value;
					this.SendPropertyChanged("FeeStructureType");
					this.OnFeeStructureTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Float stored as entered.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecurringAmount", DbType="Float")]
		public System.Nullable<double> RecurringAmount {
			get {
				return this._RecurringAmount;
			}
			set {
				if ((this._RecurringAmount != value)) {
					this.OnRecurringAmountChanging(value);
					this.SendPropertyChanging();
					this._RecurringAmount = value;
					this.SendPropertyChanged("RecurringAmount");
					this.OnRecurringAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Key of the parent Fee. The column is Fees_Id while the reference property is Fee. The
		/// same lock-out applies once Fee has been loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Fees_Id {
			get {
				return this._Fees_Id;
			}
			set {
				if ((this._Fees_Id != value)) {
					if (this._Fee.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFees_IdChanging(value);
					this.SendPropertyChanging();
					this._Fees_Id = value;
					this.SendPropertyChanged("Fees_Id");
					this.OnFees_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable date; null, not DateTime.MinValue, is how an unset value is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecurringDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RecurringDate {
			get {
				return this._RecurringDate;
			}
			set {
				if ((this._RecurringDate != value)) {
					this.OnRecurringDateChanging(value);
					this.SendPropertyChanging();
					this._RecurringDate = value;
					this.SendPropertyChanged("RecurringDate");
					this.OnRecurringDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Child rows whose Add_ID matches this Add_Id. The setter keeps the existing set and has
		/// Assign load the given items into it, so the attach and detach callbacks wired in the
		/// constructor stay in effect.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Addmission_Course", Storage="_Addmission_Courses", ThisKey="Add_Id", OtherKey="Add_ID")]
		public EntitySet<Addmission_Course> Addmission_Courses {
			get {
				return this._Addmission_Courses;
			}
			set {
				this._Addmission_Courses.Assign(value);
			}
		}
		
		/// <summary>
		/// Same collection pattern as above, joined on Add_Id at both ends; the other collections
		/// follow it too.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_LeaveManagement", Storage="_LeaveManagements", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<LeaveManagement> LeaveManagements {
			get {
				return this._LeaveManagements;
			}
			set {
				this._LeaveManagements.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_MaterialIssue", Storage="_MaterialIssues", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<MaterialIssue> MaterialIssues {
			get {
				return this._MaterialIssues;
			}
			set {
				this._MaterialIssues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Placement", Storage="_Placements", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<Placement> Placements {
			get {
				return this._Placements;
			}
			set {
				this._Placements.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_PollAnswer", Storage="_PollAnswers", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<PollAnswer> PollAnswers {
			get {
				return this._PollAnswers;
			}
			set {
				this._PollAnswers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Book_Return", Storage="_Book_Returns", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<Book_Return> Book_Returns {
			get {
				return this._Book_Returns;
			}
			set {
				this._Book_Returns.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Books_Issue", Storage="_Books_Issues", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<Books_Issue> Books_Issues {
			get {
				return this._Books_Issues;
			}
			set {
				this._Books_Issues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Course_Status_Change", Storage="_Course_Status_Changes", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<Course_Status_Change> Course_Status_Changes {
			get {
				return this._Course_Status_Changes;
			}
			set {
				this._Course_Status_Changes.Assign(value);
			}
		}
		
		/// <summary>
		/// Children joined on Add_Id; replacing the contents goes through Assign, never through a
		/// new set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Installment", Storage="_Installments", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<Installment> Installments {
			get {
				return this._Installments;
			}
			set {
				this._Installments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_FeesBreakUp", Storage="_FeesBreakUps", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<FeesBreakUp> FeesBreakUps {
			get {
				return this._FeesBreakUps;
			}
			set {
				this._FeesBreakUps.Assign(value);
			}
		}
		
		/// <summary>
		/// Children joined on Add_Id; each one added is pointed back at this object by
		/// attach_Receipts.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Receipt", Storage="_Receipts", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<Receipt> Receipts {
			get {
				return this._Receipts;
			}
			set {
				this._Receipts.Assign(value);
			}
		}
		
		/// <summary>
		/// Like Addmission_Courses, the other side's key is named Add_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_HallTicket", Storage="_HallTickets", ThisKey="Add_Id", OtherKey="Add_ID")]
		public EntitySet<HallTicket> HallTickets {
			get {
				return this._HallTickets;
			}
			set {
				this._HallTickets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_InterviewScheduleStudentDetail", Storage="_InterviewScheduleStudentDetails", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<InterviewScheduleStudentDetail> InterviewScheduleStudentDetails {
			get {
				return this._InterviewScheduleStudentDetails;
			}
			set {
				this._InterviewScheduleStudentDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_TaxBreakUp", Storage="_TaxBreakUps", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<TaxBreakUp> TaxBreakUps {
			get {
				return this._TaxBreakUps;
			}
			set {
				this._TaxBreakUps.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the parent Batch and keeps both sides and the key in step. It unhooks this row from
		/// the old batch's Addmissions, hooks it into the new one, and copies the new Batch_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Addmission", Storage="_Batch", ThisKey="Batch_Id", OtherKey="Batch_Id", IsForeignKey=true)]
		public Batch Batch {
			get {
				return this._Batch.Entity;
			}
			set {
				Batch previousValue = this._Batch.Entity;
				// Runs when the target differs or the reference has never been loaded or assigned.
				// The second case makes even a first assignment of null count, which marks the
				// reference as assigned and starts the Batch_Id lock-out.
				if (((previousValue != value) 
							|| (this._Batch.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before this row is removed from the old
						// parent's collection. If that removal calls back into this setter with
						// null, the equality test ends the call instead of recursing.
						this._Batch.Entity = null;
						previousValue.Addmissions.Remove(this);
					}
					// When Add runs, Entity already equals value, so a callback that sets Batch to
					// this same parent also returns at once.
					this._Batch.Entity = value;
					if ((value != null)) {
						value.Addmissions.Add(this);
						// The key is written to the field, not through Batch_Id: the reference is
						// now assigned, so that setter would throw. Example: assigning a Batch
						// whose Batch_Id is 7 leaves Batch_Id reading 7, with only a Batch change
						// notification raised.
						this._Batch_Id = value.Batch_Id;
					}
					else {
						// A null parent clears the nullable key to null.
						this._Batch_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Batch");
				}
			}
		}
		
		/// <summary>
		/// Same steps as Batch, mapping Fees_Id to Fee.Fees_Id. A null Fee clears Fees_Id to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Fee_Addmission", Storage="_Fee", ThisKey="Fees_Id", OtherKey="Fees_Id", IsForeignKey=true)]
		public Fee Fee {
			get {
				return this._Fee.Entity;
			}
			set {
				Fee previousValue = this._Fee.Entity;
				if (((previousValue != value) 
							|| (this._Fee.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Fee.Entity = null;
						previousValue.Addmissions.Remove(this);
					}
					this._Fee.Entity = value;
					if ((value != null)) {
						value.Addmissions.Add(this);
						this._Fees_Id = value.Fees_Id;
					}
					else {
						this._Fees_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Fee");
				}
			}
		}
		
		/// <summary>
		/// Same steps as Batch, copying Emp_Id into Addmission_Taken_By. Because that column is a
		/// NOT NULL decimal, assigning null stores 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Addmission", Storage="_Employee", ThisKey="Addmission_Taken_By", OtherKey="Emp_Id", IsForeignKey=true)]
		public Employee Employee {
			get {
				return this._Employee.Entity;
			}
			set {
				Employee previousValue = this._Employee.Entity;
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Employee.Entity = null;
						previousValue.Addmissions.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null)) {
						value.Addmissions.Add(this);
						this._Addmission_Taken_By = value.Emp_Id;
					}
					else {
						this._Addmission_Taken_By = default(decimal);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		/// <summary>
		/// Same steps as Batch. DeleteOnNull tells LINQ to SQL that, when this reference is set to
		/// null and changes are submitted, it should delete this row rather than update it.
		/// Meanwhile the setter stores 0 in Enq_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_Addmission", Storage="_Enquiry", ThisKey="Enq_Id", OtherKey="Enq_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Enquiry Enquiry {
			get {
				return this._Enquiry.Entity;
			}
			set {
				Enquiry previousValue = this._Enquiry.Entity;
				if (((previousValue != value) 
							|| (this._Enquiry.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Enquiry.Entity = null;
						previousValue.Addmissions.Remove(this);
					}
					this._Enquiry.Entity = value;
					if ((value != null)) {
						value.Addmissions.Add(this);
						this._Enq_Id = value.Enq_Id;
					}
					else {
						this._Enq_Id = default(decimal);
					}
					this.SendPropertyChanged("Enquiry");
				}
			}
		}
		
		/// <summary>
		/// Same steps as Batch. A null Centre stores 0 in the NOT NULL Centre_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Addmission", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre {
			get {
				return this._Centre.Entity;
			}
			set {
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Centre.Entity = null;
						previousValue.Addmissions.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null)) {
						value.Addmissions.Add(this);
						this._Centre_Id = value.Centre_Id;
					}
					else {
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		/// <summary>
		/// Same lock-out as the other keys, but no partial hooks run; only PropertyChanging and
		/// PropertyChanged are raised.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bus_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Bus_Id
		{
			get
			{
				return this._Bus_Id;
			}
			set
			{
				if ((this._Bus_Id != value))
				{
					if (this._Bus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Bus_Id = value;
					this.SendPropertyChanged("Bus_Id");
				}
			}
		}
		
		/// <summary>
		/// Key of the parent Pickup_Point; blocked once that reference is loaded or assigned, and
		/// written directly by the Pickup_Point setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pickup_Point_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Pickup_Point_Id
		{
			get
			{
				return this._Pickup_Point_Id;
			}
			set
			{
				if ((this._Pickup_Point_Id != value))
				{
					if (this._Pickup_Point.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Pickup_Point_Id = value;
					this.SendPropertyChanged("Pickup_Point_Id");
				}
			}
		}
		
		/// <summary>
		/// Key of the parent Agent; blocked once Agent is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Agent_Id
		{
			get
			{
				return this._Agent_Id;
			}
			set
			{
				if ((this._Agent_Id != value))
				{
					if (this._Agent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Agent_Id = value;
					this.SendPropertyChanged("Agent_Id");
				}
			}
		}
		
		/// <summary>
		/// Nullable Float without hooks; setting it changes only this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentComission", DbType="Float")]
		public System.Nullable<double> AgentComission
		{
			get
			{
				return this._AgentComission;
			}
			set
			{
				if ((this._AgentComission != value))
				{
					this.SendPropertyChanging();
					this._AgentComission = value;
					this.SendPropertyChanged("AgentComission");
				}
			}
		}
		
		/// <summary>
		/// Nullable Float without hooks; it is not kept consistent with ComissionInRs by any code
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComissionInPercentage", DbType="Float")]
		public System.Nullable<double> ComissionInPercentage
		{
			get
			{
				return this._ComissionInPercentage;
			}
			set
			{
				if ((this._ComissionInPercentage != value))
				{
					this.SendPropertyChanging();
					this._ComissionInPercentage = value;
					this.SendPropertyChanged("ComissionInPercentage");
				}
			}
		}
		
		/// <summary>
		/// Nullable Float without hooks, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComissionInRs", DbType="Float")]
		public System.Nullable<double> ComissionInRs
		{
			get
			{
				return this._ComissionInRs;
			}
			set
			{
				if ((this._ComissionInRs != value))
				{
					this.SendPropertyChanging();
					this._ComissionInRs = value;
					this.SendPropertyChanged("ComissionInRs");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) without hooks; the setter checks no length or format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Registration_No", DbType="VarChar(50)")]
		public string Registration_No
		{
			get
			{
				return this._Registration_No;
			}
			set
			{
				if ((this._Registration_No != value))
				{
					this.SendPropertyChanging();
					this._Registration_No = value;
					this.SendPropertyChanged("Registration_No");
				}
			}
		}
		
		/// <summary>
		/// Children joined on Add_Id. Assign refills the existing set, so
		/// attach_LeavingCertificates and detach_LeavingCertificates keep firing.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_LeavingCertificate", Storage="_LeavingCertificates", ThisKey="Add_Id", OtherKey="Add_Id")]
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
		
		/// <summary>
		/// Same collection pattern, joined on Add_Id; the remaining collections follow it as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Agent_Payment_Detail", Storage="_Agent_Payment_Details", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<Agent_Payment_Detail> Agent_Payment_Details
		{
			get
			{
				return this._Agent_Payment_Details;
			}
			set
			{
				this._Agent_Payment_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Scholarship_Application", Storage="_Scholarship_Applications", ThisKey="Add_Id", OtherKey="Add_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Doucment_Upload", Storage="_Doucment_Uploads", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<Doucment_Upload> Doucment_Uploads
		{
			get
			{
				return this._Doucment_Uploads;
			}
			set
			{
				this._Doucment_Uploads.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_AnswerSheet", Storage="_AnswerSheets", ThisKey="Add_Id", OtherKey="Add_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Batch_Schedule_Detail", Storage="_Batch_Schedule_Details", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<Batch_Schedule_Detail> Batch_Schedule_Details
		{
			get
			{
				return this._Batch_Schedule_Details;
			}
			set
			{
				this._Batch_Schedule_Details.Assign(value);
			}
		}
		
		/// <summary>
		/// Same steps as Batch, applied to Bus and Bus_Id; a null Bus clears Bus_Id to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Bus_Addmission", Storage="_Bus", ThisKey="Bus_Id", OtherKey="Bus_Id", IsForeignKey=true)]
		public Bus Bus
		{
			get
			{
				return this._Bus.Entity;
			}
			set
			{
				Bus previousValue = this._Bus.Entity;
				if (((previousValue != value) 
							|| (this._Bus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Bus.Entity = null;
						previousValue.Addmissions.Remove(this);
					}
					this._Bus.Entity = value;
					if ((value != null))
					{
						value.Addmissions.Add(this);
						this._Bus_Id = value.Bus_Id;
					}
					else
					{
						this._Bus_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Bus");
				}
			}
		}
		
		/// <summary>
		/// Same steps as Batch, applied to Pickup_Point and Pickup_Point_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pickup_Point_Addmission", Storage="_Pickup_Point", ThisKey="Pickup_Point_Id", OtherKey="Pickup_Point_Id", IsForeignKey=true)]
		public Pickup_Point Pickup_Point
		{
			get
			{
				return this._Pickup_Point.Entity;
			}
			set
			{
				Pickup_Point previousValue = this._Pickup_Point.Entity;
				if (((previousValue != value) 
							|| (this._Pickup_Point.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Pickup_Point.Entity = null;
						previousValue.Addmissions.Remove(this);
					}
					this._Pickup_Point.Entity = value;
					if ((value != null))
					{
						value.Addmissions.Add(this);
						this._Pickup_Point_Id = value.Pickup_Point_Id;
					}
					else
					{
						this._Pickup_Point_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Pickup_Point");
				}
			}
		}
		
		/// <summary>
		/// Same steps as Batch, applied to Agent and Agent_Id. It does not touch the commission
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_Addmission", Storage="_Agent", ThisKey="Agent_Id", OtherKey="Agent_Id", IsForeignKey=true)]
		public Agent Agent
		{
			get
			{
				return this._Agent.Entity;
			}
			set
			{
				Agent previousValue = this._Agent.Entity;
				if (((previousValue != value) 
							|| (this._Agent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Agent.Entity = null;
						previousValue.Addmissions.Remove(this);
					}
					this._Agent.Entity = value;
					if ((value != null))
					{
						value.Addmissions.Add(this);
						this._Agent_Id = value.Agent_Id;
					}
					else
					{
						this._Agent_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Agent");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name args, before a value changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised with the changed property's name, after the value is stored.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can observe or extend every change notification. With no
		/// subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args carrying the name on each call. The reference setters pass the
		/// reference name, such as "Batch", so a listener gets no separate notification for the key
		/// field those setters write directly.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		
		/// <summary>
		/// Called by _LeavingCertificates when a child is added. It raises PropertyChanging on this
		/// object, then points the child's Addmission at this, so both sides of the relationship
		/// agree.
		/// </summary>
		private void attach_LeavingCertificates(LeavingCertificate entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		/// <summary>
		/// Called when a child leaves the set; it clears the child's Addmission reference after
		/// raising PropertyChanging here.
		/// </summary>
		private void detach_LeavingCertificates(LeavingCertificate entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		/// <summary>
		/// Same attach step for Agent_Payment_Details: the child's Addmission becomes this object.
		/// </summary>
		private void attach_Agent_Payment_Details(Agent_Payment_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		/// <summary>
		/// Same detach step: the removed payment detail's Addmission becomes null.
		/// </summary>
		private void detach_Agent_Payment_Details(Agent_Payment_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_Scholarship_Applications(Scholarship_Application entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_Scholarship_Applications(Scholarship_Application entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_Doucment_Uploads(Doucment_Upload entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_Doucment_Uploads(Doucment_Upload entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_Batch_Schedule_Details(Batch_Schedule_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_Batch_Schedule_Details(Batch_Schedule_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		/// <summary>
		/// Attach callback for Addmission_Courses. PropertyChanging is raised on this object before
		/// the child is changed.
		/// </summary>
		private void attach_Addmission_Courses(Addmission_Course entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		/// <summary>
		/// Detach callback for Addmission_Courses; it leaves the removed child with no Addmission.
		/// </summary>
		private void detach_Addmission_Courses(Addmission_Course entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_LeaveManagements(LeaveManagement entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_LeaveManagements(LeaveManagement entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_MaterialIssues(MaterialIssue entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_MaterialIssues(MaterialIssue entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_Placements(Placement entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_Placements(Placement entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_PollAnswers(PollAnswer entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_PollAnswers(PollAnswer entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_Book_Returns(Book_Return entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_Book_Returns(Book_Return entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_Books_Issues(Books_Issue entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_Books_Issues(Books_Issue entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_Course_Status_Changes(Course_Status_Change entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_Course_Status_Changes(Course_Status_Change entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		/// <summary>
		/// Attach callback for Installments; it points the added installment back at this object.
		/// </summary>
		private void attach_Installments(Installment entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		/// <summary>
		/// Detach callback for Installments; it clears the removed installment's back-reference.
		/// </summary>
		private void detach_Installments(Installment entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_FeesBreakUps(FeesBreakUp entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_FeesBreakUps(FeesBreakUp entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		/// <summary>
		/// Attach callback for Receipts, with the same order of steps as the other attach methods.
		/// </summary>
		private void attach_Receipts(Receipt entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		/// <summary>
		/// Detach callback for Receipts; it sets the removed receipt's Addmission to null.
		/// </summary>
		private void detach_Receipts(Receipt entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_HallTickets(HallTicket entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_HallTickets(HallTicket entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		private void attach_InterviewScheduleStudentDetails(InterviewScheduleStudentDetail entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		private void detach_InterviewScheduleStudentDetails(InterviewScheduleStudentDetail entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
		
		/// <summary>
		/// Attach callback for TaxBreakUps. It runs when a TaxBreakUp is added to this set,
		/// including through Assign.
		/// </summary>
		private void attach_TaxBreakUps(TaxBreakUp entity) {
			this.SendPropertyChanging();
			entity.Addmission = this;
		}
		
		/// <summary>
		/// Detach callback for TaxBreakUps. It runs for each item removed from the set and clears
		/// that item's Addmission.
		/// </summary>
		private void detach_TaxBreakUps(TaxBreakUp entity) {
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
	}
}
