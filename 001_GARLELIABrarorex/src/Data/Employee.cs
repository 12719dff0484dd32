#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Employee")]
	public partial class Employee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance serves every changing notice. The empty name tells listeners the whole
		/// entity is changing, so originals are captured before any field moves.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Emp_Id;
		
		/// <summary>
		/// This is nullable because an employee may have no centre. Clearing the Centre reference
		/// leaves it null rather than 0.
		/// </summary>
		private System.Nullable<decimal> _Centre_Id;
		
		private string _Name;
		
		private string _Address;
		
		private string _Contact_No;
		
		private decimal _Designation_Id;
		
		/// <summary>
		/// Float maps to double. The setter compares exactly, so any difference in the last bit
		/// counts as a change and raises events.
		/// </summary>
		private double _Salary;
		
		private string _EMail;
		
		private System.Nullable<System.DateTime> _DOB;
		
		private System.Nullable<System.DateTime> _DOJ;
		
		private System.Nullable<System.DateTime> _DOR;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Nullable Bit has three distinct states: null, true and false.
		/// </summary>
		private System.Nullable<bool> _DeductionApplicable;
		
		private System.Data.Linq.Binary _MyImage;
		
		private EntitySet<Batch_Schedule> _Batch_Schedules;
		
		private EntitySet<EmployeeAttendanceDetail> _EmployeeAttendanceDetails;
		
		private EntitySet<EnquiryFollowUp> _EnquiryFollowUps;
		
		private EntitySet<HOTicket> _HOTickets;
		
		private EntitySet<HOTicketsDetail> _HOTicketsDetails;
		
		private EntitySet<Ticket> _Tickets;
		
		private EntitySet<User> _Users;
		
		private EntitySet<Fees_Followup> _Fees_Followups;
		
		private EntitySet<Book_Return> _Book_Returns;
		
		private EntitySet<Books_Issue> _Books_Issues;
		
		private EntitySet<Receipt> _Receipts;
		
		private EntitySet<OtherIncome> _OtherIncomes;
		
		private EntitySet<Addmission> _Addmissions;
		
		private EntitySet<Salery_Detail> _Salery_Details;
		
		private EntitySet<Employee_Salary_Detail> _Employee_Salary_Details;
		
		private EntitySet<Voucher> _Vouchers;
		
		private EntitySet<Campaign> _Campaigns;
		
		private EntityRef<Designation> _Designation;
		
		private EntityRef<Centre> _Centre;
		
		private EntitySet<Agent_Payment> _Agent_Payments;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnEmp_IdChanging(decimal value);
    partial void OnEmp_IdChanged();
    partial void OnCentre_IdChanging(System.Nullable<decimal> value);
    partial void OnCentre_IdChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnAddressChanging(string value);
    partial void OnAddressChanged();
    partial void OnContact_NoChanging(string value);
    partial void OnContact_NoChanged();
    partial void OnDesignation_IdChanging(decimal value);
    partial void OnDesignation_IdChanged();
    partial void OnSalaryChanging(double value);
    partial void OnSalaryChanged();
    partial void OnEMailChanging(string value);
    partial void OnEMailChanged();
    partial void OnDOBChanging(System.Nullable<System.DateTime> value);
    partial void OnDOBChanged();
    partial void OnDOJChanging(System.Nullable<System.DateTime> value);
    partial void OnDOJChanged();
    partial void OnDORChanging(System.Nullable<System.DateTime> value);
    partial void OnDORChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnDeductionApplicableChanging(System.Nullable<bool> value);
    partial void OnDeductionApplicableChanged();
    partial void OnMyImageChanging(System.Data.Linq.Binary value);
    partial void OnMyImageChanged();
    #endregion
		
		public Employee()
		{
			// Each callback pair keeps the child's Employee reference in step with membership of
			// its set. The child's own setter then updates the child's key column.
			this._Agent_Payments = new EntitySet<Agent_Payment>(new Action<Agent_Payment>(this.attach_Agent_Payments), new Action<Agent_Payment>(this.detach_Agent_Payments));
			this._Batch_Schedules = new EntitySet<Batch_Schedule>(new Action<Batch_Schedule>(this.attach_Batch_Schedules), new Action<Batch_Schedule>(this.detach_Batch_Schedules));
			this._EmployeeAttendanceDetails = new EntitySet<EmployeeAttendanceDetail>(new Action<EmployeeAttendanceDetail>(this.attach_EmployeeAttendanceDetails), new Action<EmployeeAttendanceDetail>(this.detach_EmployeeAttendanceDetails));
			this._EnquiryFollowUps = new EntitySet<EnquiryFollowUp>(new Action<EnquiryFollowUp>(this.attach_EnquiryFollowUps), new Action<EnquiryFollowUp>(this.detach_EnquiryFollowUps));
			this._HOTickets = new EntitySet<HOTicket>(new Action<HOTicket>(this.attach_HOTickets), new Action<HOTicket>(this.detach_HOTickets));
			this._HOTicketsDetails = new EntitySet<HOTicketsDetail>(new Action<HOTicketsDetail>(this.attach_HOTicketsDetails), new Action<HOTicketsDetail>(this.detach_HOTicketsDetails));
			this._Tickets = new EntitySet<Ticket>(new Action<Ticket>(this.attach_Tickets), new Action<Ticket>(this.detach_Tickets));
			this._Users = new EntitySet<User>(new Action<User>(this.attach_Users), new Action<User>(this.detach_Users));
			this._Fees_Followups = new EntitySet<Fees_Followup>(new Action<Fees_Followup>(this.attach_Fees_Followups), new Action<Fees_Followup>(this.detach_Fees_Followups));
			this._Book_Returns = new EntitySet<Book_Return>(new Action<Book_Return>(this.attach_Book_Returns), new Action<Book_Return>(this.detach_Book_Returns));
			this._Books_Issues = new EntitySet<Books_Issue>(new Action<Books_Issue>(this.attach_Books_Issues), new Action<Books_Issue>(this.detach_Books_Issues));
			this._Receipts = new EntitySet<Receipt>(new Action<Receipt>(this.attach_Receipts), new Action<Receipt>(this.detach_Receipts));
			this._OtherIncomes = new EntitySet<OtherIncome>(new Action<OtherIncome>(this.attach_OtherIncomes), new Action<OtherIncome>(this.detach_OtherIncomes));
			this._Addmissions = new EntitySet<Addmission>(new Action<Addmission>(this.attach_Addmissions), new Action<Addmission>(this.detach_Addmissions));
			this._Salery_Details = new EntitySet<Salery_Detail>(new Action<Salery_Detail>(this.attach_Salery_Details), new Action<Salery_Detail>(this.detach_Salery_Details));
			this._Employee_Salary_Details = new EntitySet<Employee_Salary_Detail>(new Action<Employee_Salary_Detail>(this.attach_Employee_Salary_Details), new Action<Employee_Salary_Detail>(this.detach_Employee_Salary_Details));
			this._Vouchers = new EntitySet<Voucher>(new Action<Voucher>(this.attach_Vouchers), new Action<Voucher>(this.detach_Vouchers));
			this._Campaigns = new EntitySet<Campaign>(new Action<Campaign>(this.attach_Campaigns), new Action<Campaign>(this.detach_Campaigns));
			// Both references start neither loaded nor assigned. Only in that state can
			// Designation_Id and Centre_Id be set directly.
			this._Designation = default(EntityRef<Designation>);
			this._Centre = default(EntityRef<Centre>);
			// This runs last, so the hook sees every set already built.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity on insert, and AutoSync copies it back. Leave it
		/// unset on new rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// The hook runs before SendPropertyChanging. A hook that throws therefore
					// rejects the value before change tracking records anything.
					this.OnEmp_IdChanging(value);
					this.SendPropertyChanging();
					this._Emp_Id = value;
					this.SendPropertyChanged("Emp_Id");
					this.OnEmp_IdChanged();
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
				// With nullable comparison, null to null is no change, while null to a value is.
				if ((this._Centre_Id != value))
				{
					// Once the Centre reference is loaded or assigned, change the centre through
					// that property. A direct key change would leave key and reference out of
					// step.
					if (this._Centre.HasLoadedOrAssignedValue)
					{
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(500)")]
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
		/// Char(50) is fixed length, so the database pads shorter values with spaces. "98765" reads
		/// back as those five digits plus 45 spaces and no longer equals the string written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact_No", DbType="Char(50)")]
		public string Contact_No
		{
			get
			{
				return this._Contact_No;
			}
			set
			{
				if ((this._Contact_No != value))
				{
					this.OnContact_NoChanging(value);
					this.SendPropertyChanging();
					this._Contact_No = value;
					this.SendPropertyChanged("Contact_No");
					this.OnContact_NoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Designation_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Designation_Id
		{
			get
			{
				return this._Designation_Id;
			}
			set
			{
				if ((this._Designation_Id != value))
				{
					// The same rule applies for Designation. Change the designation through the
					// Designation property once it is loaded or assigned.
					if (this._Designation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDesignation_IdChanging(value);
					this.SendPropertyChanging();
					this._Designation_Id = value;
					this.SendPropertyChanged("Designation_Id");
					this.OnDesignation_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, so an unset salary is stored as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Salary", DbType="Float NOT NULL")]
		public double Salary
		{
			get
			{
				return this._Salary;
			}
			set
			{
				if ((this._Salary != value))
				{
					this.OnSalaryChanging(value);
					this.SendPropertyChanging();
					this._Salary = value;
					this.SendPropertyChanged("Salary");
					this.OnSalaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMail", DbType="VarChar(50)")]
		public string EMail
		{
			get
			{
				return this._EMail;
			}
			set
			{
				if ((this._EMail != value))
				{
					this.OnEMailChanging(value);
					this.SendPropertyChanging();
					this._EMail = value;
					this.SendPropertyChanged("EMail");
					this.OnEMailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOB", DbType="DateTime")]
		public System.Nullable<System.DateTime> DOB
		{
			get
			{
				return this._DOB;
			}
			set
			{
				// Nullable dates compare by value. Two nulls are equal and raise no events.
				if ((this._DOB != value))
				{
					this.OnDOBChanging(value);
					this.SendPropertyChanging();
					this._DOB = value;
					this.SendPropertyChanged("DOB");
					this.OnDOBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOJ", DbType="DateTime")]
		public System.Nullable<System.DateTime> DOJ
		{
			get
			{
				return this._DOJ;
			}
			set
			{
				if ((this._DOJ != value))
				{
					this.OnDOJChanging(value);
					this.SendPropertyChanging();
					this._DOJ = value;
					this.SendPropertyChanged("DOJ");
					this.OnDOJChanged();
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
					this.OnDORChanging(value);
					this.SendPropertyChanging();
					this._DOR = value;
					this.SendPropertyChanged("DOR");
					this.OnDORChanged();
				}
			}
		}
		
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
		/// An unset value is DateTime.MinValue, which is outside the SQL Server datetime range. Set
		/// it before inserting.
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
					this.OnLast_Updated_DateChanging(value);
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
					this.OnLast_Updated_DateChanged();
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
					this.OnDeductionApplicableChanging(value);
					this.SendPropertyChanging();
					this._DeductionApplicable = value;
					this.SendPropertyChanged("DeductionApplicable");
					this.OnDeductionApplicableChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps the image out of the concurrency check on update. A different
		/// image already in the database then causes no conflict. Image columns cannot be compared
		/// in a WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MyImage", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary MyImage
		{
			get
			{
				return this._MyImage;
			}
			set
			{
				if ((this._MyImage != value))
				{
					this.OnMyImageChanging(value);
					this.SendPropertyChanging();
					this._MyImage = value;
					this.SendPropertyChanged("MyImage");
					this.OnMyImageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Batch_Schedule", Storage="_Batch_Schedules", ThisKey="Emp_Id", OtherKey="Emp_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_EmployeeAttendanceDetail", Storage="_EmployeeAttendanceDetails", ThisKey="Emp_Id", OtherKey="Emp_Id")]
		public EntitySet<EmployeeAttendanceDetail> EmployeeAttendanceDetails
		{
			get
			{
				return this._EmployeeAttendanceDetails;
			}
			set
			{
				this._EmployeeAttendanceDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Follow-ups link through their FollowUpBy column, not an Emp_Id column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_EnquiryFollowUp", Storage="_EnquiryFollowUps", ThisKey="Emp_Id", OtherKey="FollowUpBy")]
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
		
		/// <summary>
		/// Head-office tickets link through AssignTo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_HOTicket", Storage="_HOTickets", ThisKey="Emp_Id", OtherKey="AssignTo")]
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
		
		/// <summary>
		/// These details link through HORemarks_by.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_HOTicketsDetail", Storage="_HOTicketsDetails", ThisKey="Emp_Id", OtherKey="HORemarks_by")]
		public EntitySet<HOTicketsDetail> HOTicketsDetails
		{
			get
			{
				return this._HOTicketsDetails;
			}
			set
			{
				this._HOTicketsDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Tickets link through Remarks_by.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Ticket", Storage="_Tickets", ThisKey="Emp_Id", OtherKey="Remarks_by")]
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
		/// Users link through EmployeeId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_User", Storage="_Users", ThisKey="Emp_Id", OtherKey="EmployeeId")]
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
		
		/// <summary>
		/// Fee follow-ups link through FollowUpBy.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Fees_Followup", Storage="_Fees_Followups", ThisKey="Emp_Id", OtherKey="FollowUpBy")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Book_Return", Storage="_Book_Returns", ThisKey="Emp_Id", OtherKey="Emp_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Books_Issue", Storage="_Books_Issues", ThisKey="Emp_Id", OtherKey="Emp_Id")]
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
		
		/// <summary>
		/// Receipts link through Received_By.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Receipt", Storage="_Receipts", ThisKey="Emp_Id", OtherKey="Received_By")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_OtherIncome", Storage="_OtherIncomes", ThisKey="Emp_Id", OtherKey="Emp_Id")]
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
		
		/// <summary>
		/// These rows link through Addmission_Taken_By.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Addmission", Storage="_Addmissions", ThisKey="Emp_Id", OtherKey="Addmission_Taken_By")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Salery_Detail", Storage="_Salery_Details", ThisKey="Emp_Id", OtherKey="Emp_Id")]
		public EntitySet<Salery_Detail> Salery_Details
		{
			get
			{
				return this._Salery_Details;
			}
			set
			{
				this._Salery_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Employee_Salary_Detail", Storage="_Employee_Salary_Details", ThisKey="Emp_Id", OtherKey="Emp_Id")]
		public EntitySet<Employee_Salary_Detail> Employee_Salary_Details
		{
			get
			{
				return this._Employee_Salary_Details;
			}
			set
			{
				this._Employee_Salary_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Voucher", Storage="_Vouchers", ThisKey="Emp_Id", OtherKey="Emp_Id")]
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
		
		/// <summary>
		/// Campaigns link through EnquiryTakenBy.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Campaign", Storage="_Campaigns", ThisKey="Emp_Id", OtherKey="EnquiryTakenBy")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Designation_Employee", Storage="_Designation", ThisKey="Designation_Id", OtherKey="Designation_Id", IsForeignKey=true)]
		public Designation Designation
		{
			get
			{
				return this._Designation.Entity;
			}
			set
			{
				Designation previousValue = this._Designation.Entity;
				// The second test lets an explicit null on a never-touched reference still run. It
				// marks the reference assigned and resets the key.
				if (((previousValue != value) 
							|| (this._Designation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. The old designation's detach
						// callback, which sets this property to null, then finds no change and
						// stops.
						this._Designation.Entity = null;
						previousValue.Employees.Remove(this);
					}
					// The reference is set before Add. The attach callback assigns the same
					// designation again, sees no change, and does not recurse.
					this._Designation.Entity = value;
					if ((value != null))
					{
						value.Employees.Add(this);
						// The key is copied from the designation. For an unsaved designation this
						// is still 0.
						this._Designation_Id = value.Designation_Id;
					}
					else
					{
						// Designation_Id is NOT NULL, so having no designation means 0.
						this._Designation_Id = default(decimal);
					}
					this.SendPropertyChanged("Designation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Employee", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
					// Tracking is notified before either the reference or Centre_Id moves.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a callback from the old
						// centre setting this to null stops at once.
						this._Centre.Entity = null;
						previousValue.Employees.Remove(this);
					}
					// The reference is set before Add, so a callback from the new centre assigning
					// this employee again sees no change.
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Employees.Add(this);
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// Centre_Id is nullable, so clearing the centre gives null, not 0.
						this._Centre_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Agent_Payment", Storage="_Agent_Payments", ThisKey="Emp_Id", OtherKey="Emp_Id")]
		public EntitySet<Agent_Payment> Agent_Payments
		{
			get
			{
				return this._Agent_Payments;
			}
			set
			{
				// Assign keeps this set instance and runs the callbacks for each payment added or
				// removed.
				this._Agent_Payments.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// No event is raised when nobody listens. Change tracking only subscribes once the
			// entity is attached.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		
		private void attach_Agent_Payments(Agent_Payment entity)
		{
			// Tracking records this employee before the child's reference changes. The child's
			// Employee setter then copies Emp_Id into its key column.
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Agent_Payments(Agent_Payment entity)
		{
			// Clearing the child's reference is what unlinks it from this employee.
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		private void attach_Batch_Schedules(Batch_Schedule entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Batch_Schedules(Batch_Schedule entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_EmployeeAttendanceDetails(EmployeeAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_EmployeeAttendanceDetails(EmployeeAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_EnquiryFollowUps(EnquiryFollowUp entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_EnquiryFollowUps(EnquiryFollowUp entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_HOTickets(HOTicket entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_HOTickets(HOTicket entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_HOTicketsDetails(HOTicketsDetail entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_HOTicketsDetails(HOTicketsDetail entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_Tickets(Ticket entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Tickets(Ticket entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_Users(User entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Users(User entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_Fees_Followups(Fees_Followup entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Fees_Followups(Fees_Followup entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_Book_Returns(Book_Return entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Book_Returns(Book_Return entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_Books_Issues(Books_Issue entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Books_Issues(Books_Issue entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_Receipts(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Receipts(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_OtherIncomes(OtherIncome entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_OtherIncomes(OtherIncome entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_Salery_Details(Salery_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Salery_Details(Salery_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_Employee_Salary_Details(Employee_Salary_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Employee_Salary_Details(Employee_Salary_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_Vouchers(Voucher entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Vouchers(Voucher entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		private void attach_Campaigns(Campaign entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_Campaigns(Campaign entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
	}
}
#pragma warning restore 1591
