/*
 * Maps rows of the dbo.Course table to Course objects for LINQ to SQL and keeps the course's child
 * collections linked in both directions. Each scalar property writes its backing field only when
 * the value really changes. It raises PropertyChanging before the write and PropertyChanged after
 * it, so a change tracker can record the old value. Each child collection is an EntitySet built in
 * the constructor with a pair of callbacks: adding a child runs attach, which points the child's
 * Course reference back at this course, and removing one runs detach, which clears that reference.
 */
#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Course")]
	public partial class Course : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object is reused for every PropertyChanging event, so no allocation
		/// happens per change. Its empty property name tells listeners only that something on this
		/// object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the database-assigned key. On a new Course it stays 0 until an insert runs and the
		/// generated identity is read back.
		/// </summary>
		private decimal _Course_Id;
		
		private string _CourseName;
		
		/// <summary>
		/// This is a Char(10) column, so SQL Server pads stored values with spaces to ten
		/// characters. A value saved as "BCA" reads back as "BCA" followed by seven spaces.
		/// </summary>
		private string _Course_Short_Name;
		
		/// <summary>
		/// Stored as fixed-length text rather than as a number or time span, with the same space
		/// padding as the short name.
		/// </summary>
		private string _Duration;
		
		private System.DateTime _Start_Date;
		
		/// <summary>
		/// Fixed-length text of 53 characters, padded the same way as the other Char columns.
		/// </summary>
		private string _Govt;
		
		/// <summary>
		/// Held as a double to match the Float column, so amounts are binary floating point and are
		/// not exact in decimal: 0.1 + 0.2 gives 0.30000000000000004.
		/// </summary>
		private double _Course_Fees;
		
		private bool _Closed;
		
		/// <summary>
		/// A plain integer with no association declared here. This class only stores it and reports
		/// changes to it.
		/// </summary>
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Nullable because the Royalty column allows NULL. A null means no value is stored, which
		/// differs from 0.
		/// </summary>
		private System.Nullable<double> _Royalty;
		
		/// <summary>
		/// Each EntitySet field below is created once in the constructor and never replaced. The
		/// collection setters copy into the existing set, so the callbacks bound at construction
		/// stay in effect.
		/// </summary>
		private EntitySet<Addmission_Course> _Addmission_Courses;
		
		private EntitySet<Course_Centre> _Course_Centres;
		
		private EntitySet<CourseModule> _CourseModules;
		
		private EntitySet<JobOpeningCourse> _JobOpeningCourses;
		
		private EntitySet<CourseFeesOption> _CourseFeesOptions;
		
		private EntitySet<Enquiry_Course> _Enquiry_Courses;
		
		private EntitySet<Campaign> _Campaigns;
		
		private EntitySet<CourseSemesterMatrix> _CourseSemesterMatrixes;
		
		private EntitySet<CourseSemesterSubjectMatrix> _CourseSemesterSubjectMatrixes;
		
		private EntitySet<AgentCommission> _AgentCommissions;
		
		private EntitySet<Course_University> _Course_Universities;
		
		private EntitySet<Course_Material> _Course_Materials;
		
		private EntitySet<AnswerSheet> _AnswerSheets;
		
		private EntitySet<Question> _Questions;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Another part of this partial class may implement these hooks; the language drops calls to
    /// any that no part implements. When OnLoaded and OnValidate are implemented, LINQ to SQL calls
    /// them after a row is loaded and before a change is submitted.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the incoming value before the field is written, so an
    /// implementation can inspect it or reject it by throwing. The matching Changed hook runs only
    /// after the field is written and PropertyChanged has been raised.
    /// </summary>
    partial void OnCourse_IdChanging(decimal value);
    partial void OnCourse_IdChanged();
    partial void OnCourseNameChanging(string value);
    partial void OnCourseNameChanged();
    partial void OnCourse_Short_NameChanging(string value);
    partial void OnCourse_Short_NameChanged();
    partial void OnDurationChanging(string value);
    partial void OnDurationChanged();
    partial void OnStart_DateChanging(System.DateTime value);
    partial void OnStart_DateChanged();
    partial void OnGovtChanging(string value);
    partial void OnGovtChanged();
    partial void OnCourse_FeesChanging(double value);
    partial void OnCourse_FeesChanged();
    partial void OnClosedChanging(bool value);
    partial void OnClosedChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnRoyaltyChanging(System.Nullable<double> value);
    partial void OnRoyaltyChanged();
    #endregion
		

		/// <summary>
		/// Builds every child EntitySet with its attach and detach callbacks before OnCreated runs,
		/// so a partial OnCreated can already use the collections. The sets start empty.
		/// </summary>
		public Course()
		{
			this._CourseSemesterMatrixes = new EntitySet<CourseSemesterMatrix>(new Action<CourseSemesterMatrix>(this.attach_CourseSemesterMatrixes), new Action<CourseSemesterMatrix>(this.detach_CourseSemesterMatrixes));
			this._CourseSemesterSubjectMatrixes = new EntitySet<CourseSemesterSubjectMatrix>(new Action<CourseSemesterSubjectMatrix>(this.attach_CourseSemesterSubjectMatrixes), new Action<CourseSemesterSubjectMatrix>(this.detach_CourseSemesterSubjectMatrixes));
			this._AgentCommissions = new EntitySet<AgentCommission>(new Action<AgentCommission>(this.attach_AgentCommissions), new Action<AgentCommission>(this.detach_AgentCommissions));
			this._Course_Universities = new EntitySet<Course_University>(new Action<Course_University>(this.attach_Course_Universities), new Action<Course_University>(this.detach_Course_Universities));
			this._Course_Materials = new EntitySet<Course_Material>(new Action<Course_Material>(this.attach_Course_Materials), new Action<Course_Material>(this.detach_Course_Materials));
			this._AnswerSheets = new EntitySet<AnswerSheet>(new Action<AnswerSheet>(this.attach_AnswerSheets), new Action<AnswerSheet>(this.detach_AnswerSheets));
			this._Questions = new EntitySet<Question>(new Action<Question>(this.attach_Questions), new Action<Question>(this.detach_Questions));
			this._Addmission_Courses = new EntitySet<Addmission_Course>(new Action<Addmission_Course>(this.attach_Addmission_Courses), new Action<Addmission_Course>(this.detach_Addmission_Courses));
			this._Course_Centres = new EntitySet<Course_Centre>(new Action<Course_Centre>(this.attach_Course_Centres), new Action<Course_Centre>(this.detach_Course_Centres));
			this._CourseModules = new EntitySet<CourseModule>(new Action<CourseModule>(this.attach_CourseModules), new Action<CourseModule>(this.detach_CourseModules));
			this._JobOpeningCourses = new EntitySet<JobOpeningCourse>(new Action<JobOpeningCourse>(this.attach_JobOpeningCourses), new Action<JobOpeningCourse>(this.detach_JobOpeningCourses));
			this._CourseFeesOptions = new EntitySet<CourseFeesOption>(new Action<CourseFeesOption>(this.attach_CourseFeesOptions), new Action<CourseFeesOption>(this.detach_CourseFeesOptions));
			this._Enquiry_Courses = new EntitySet<Enquiry_Course>(new Action<Enquiry_Course>(this.attach_Enquiry_Courses), new Action<Enquiry_Course>(this.detach_Enquiry_Courses));
			this._Campaigns = new EntitySet<Campaign>(new Action<Campaign>(this.attach_Campaigns), new Action<Campaign>(this.detach_Campaigns));
			OnCreated();
		}
		
		/// <summary>
		/// The primary key comes from the table's identity column. AutoSync.OnInsert makes the
		/// library copy the new key into this property once the insert has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Course_Id
		{
			get
			{
				return this._Course_Id;
			}
			set
			{
				// Setters compare before writing, so assigning the current value raises no events
				// and does not mark the entity as changed.
				if ((this._Course_Id != value))
				{
					this.OnCourse_IdChanging(value);
					// Raised before the write so a listener still sees the old value. Moving it
					// after the assignment would hide the original value from the tracker.
					this.SendPropertyChanging();
					this._Course_Id = value;
					// The string passed must match the property name exactly, because listeners
					// such as data binding match on it.
					this.SendPropertyChanged("Course_Id");
					this.OnCourse_IdChanged();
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
				// String != compares by value and ordinally, so a change only in letter case still
				// counts as a change.
				if ((this._CourseName != value))
				{
					this.OnCourseNameChanging(value);
					this.SendPropertyChanging();
					this._CourseName = value;
					this.SendPropertyChanged("CourseName");
					this.OnCourseNameChanged();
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
				// Because the column is Char(10), a loaded value comes back padded. Assigning the
				// same text without the trailing spaces compares unequal and marks the course
				// changed.
				if ((this._Course_Short_Name != value))
				{
					this.OnCourse_Short_NameChanging(value);
					this.SendPropertyChanging();
					this._Course_Short_Name = value;
					this.SendPropertyChanged("Course_Short_Name");
					this.OnCourse_Short_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Duration
		{
			get
			{
				return this._Duration;
			}
			set
			{
				if ((this._Duration != value))
				{
					this.OnDurationChanging(value);
					this.SendPropertyChanging();
					this._Duration = value;
					this.SendPropertyChanged("Duration");
					this.OnDurationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Start_Date
		{
			get
			{
				return this._Start_Date;
			}
			set
			{
				// DateTime equality compares ticks only. Two values with the same ticks but a
				// different Kind count as equal and raise nothing.
				if ((this._Start_Date != value))
				{
					this.OnStart_DateChanging(value);
					this.SendPropertyChanging();
					this._Start_Date = value;
					this.SendPropertyChanged("Start_Date");
					this.OnStart_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Govt", DbType="Char(53) NOT NULL", CanBeNull=false)]
		public string Govt
		{
			get
			{
				return this._Govt;
			}
			set
			{
				if ((this._Govt != value))
				{
					this.OnGovtChanging(value);
					this.SendPropertyChanging();
					this._Govt = value;
					this.SendPropertyChanged("Govt");
					this.OnGovtChanged();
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
				// NaN never equals itself, so assigning NaN raises the change events every time,
				// even when the field already holds NaN.
				if ((this._Course_Fees != value))
				{
					this.OnCourse_FeesChanging(value);
					this.SendPropertyChanging();
					this._Course_Fees = value;
					this.SendPropertyChanged("Course_Fees");
					this.OnCourse_FeesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Closed", DbType="Bit NOT NULL")]
		public bool Closed
		{
			get
			{
				return this._Closed;
			}
			set
			{
				if ((this._Closed != value))
				{
					this.OnClosedChanging(value);
					this.SendPropertyChanging();
					this._Closed = value;
					this.SendPropertyChanged("Closed");
					this.OnClosedChanged();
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
				// An int compare with no range check. Any value, including 0 or a negative number,
				// is accepted and reported.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Last_Updated_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Last_Updated_Date
		{
			get
			{
				return this._Last_Updated_Date;
			}
			set
			{
				// Like Start_Date, only the ticks decide whether the set counts as a change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Royalty", DbType="Float")]
		public System.Nullable<double> Royalty
		{
			get
			{
				return this._Royalty;
			}
			set
			{
				// Comparison on nullable doubles is lifted: null to null is no change, while null
				// to 0.0 and 0.0 to null both count as changes.
				if ((this._Royalty != value))
				{
					this.OnRoyaltyChanging(value);
					this.SendPropertyChanging();
					this._Royalty = value;
					this.SendPropertyChanged("Royalty");
					this.OnRoyaltyChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey names this class's key and OtherKey names the child's column that refers to it.
		/// The child's column is spelled Course_ID here, and the mapping depends on that exact
		/// name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Addmission_Course", Storage="_Addmission_Courses", ThisKey="Course_Id", OtherKey="Course_ID")]
		public EntitySet<Addmission_Course> Addmission_Courses
		{
			get
			{
				return this._Addmission_Courses;
			}
			set
			{
				// Assign replaces the contents of the existing set with the items of value rather
				// than swapping the set object. Removed items go through detach and added items
				// through attach.
				this._Addmission_Courses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Course_Centre", Storage="_Course_Centres", ThisKey="Course_Id", OtherKey="Course_Id")]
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
		
		/// <summary>
		/// Course_CourseModule is the same association name declared on CourseModule.Course. That
		/// is how the library pairs this set with that reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseModule", Storage="_CourseModules", ThisKey="Course_Id", OtherKey="Course_Id")]
		public EntitySet<CourseModule> CourseModules
		{
			get
			{
				return this._CourseModules;
			}
			set
			{
				this._CourseModules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_JobOpeningCourse", Storage="_JobOpeningCourses", ThisKey="Course_Id", OtherKey="Course_Id")]
		public EntitySet<JobOpeningCourse> JobOpeningCourses
		{
			get
			{
				return this._JobOpeningCourses;
			}
			set
			{
				this._JobOpeningCourses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseFeesOption", Storage="_CourseFeesOptions", ThisKey="Course_Id", OtherKey="Course_Id")]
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
		
		/// <summary>
		/// OtherKey is spelled Cource_ID, as given for the Enquiry_Course side, and the join
		/// depends on that exact spelling.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Enquiry_Course", Storage="_Enquiry_Courses", ThisKey="Course_Id", OtherKey="Cource_ID")]
		public EntitySet<Enquiry_Course> Enquiry_Courses
		{
			get
			{
				return this._Enquiry_Courses;
			}
			set
			{
				this._Enquiry_Courses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Campaign", Storage="_Campaigns", ThisKey="Course_Id", OtherKey="Course_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseSemesterMatrix", Storage="_CourseSemesterMatrixes", ThisKey="Course_Id", OtherKey="Course_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseSemesterSubjectMatrix", Storage="_CourseSemesterSubjectMatrixes", ThisKey="Course_Id", OtherKey="Course_Id")]
		public EntitySet<CourseSemesterSubjectMatrix> CourseSemesterSubjectMatrixes
		{
			get
			{
				return this._CourseSemesterSubjectMatrixes;
			}
			set
			{
				this._CourseSemesterSubjectMatrixes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_AgentCommission", Storage="_AgentCommissions", ThisKey="Course_Id", OtherKey="Course_Id")]
		public EntitySet<AgentCommission> AgentCommissions
		{
			get
			{
				return this._AgentCommissions;
			}
			set
			{
				this._AgentCommissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Course_University", Storage="_Course_Universities", ThisKey="Course_Id", OtherKey="Course_Id")]
		public EntitySet<Course_University> Course_Universities
		{
			get
			{
				return this._Course_Universities;
			}
			set
			{
				this._Course_Universities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Course_Material", Storage="_Course_Materials", ThisKey="Course_Id", OtherKey="Course_Id")]
		public EntitySet<Course_Material> Course_Materials
		{
			get
			{
				return this._Course_Materials;
			}
			set
			{
				this._Course_Materials.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_AnswerSheet", Storage="_AnswerSheets", ThisKey="Course_Id", OtherKey="Course_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Question", Storage="_Questions", ThisKey="Course_Id", OtherKey="Course_Id")]
		public EntitySet<Question> Questions
		{
			get
			{
				return this._Questions;
			}
			set
			{
				this._Questions.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name argument rather than a property name. This applies to scalar
		/// writes and to collection attach and detach alike.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is allocated on every call, because each one carries the
				// name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		
		/// <summary>
		/// Runs when an item is added to CourseSemesterMatrixes. It raises PropertyChanging on the
		/// course first, then points the item's Course reference back here so both sides agree.
		/// </summary>
		private void attach_CourseSemesterMatrixes(CourseSemesterMatrix entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		/// <summary>
		/// Runs when an item is removed from the set. Clearing the item's reference is what
		/// separates it on the child side.
		/// </summary>
		private void detach_CourseSemesterMatrixes(CourseSemesterMatrix entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		private void attach_CourseSemesterSubjectMatrixes(CourseSemesterSubjectMatrix entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_CourseSemesterSubjectMatrixes(CourseSemesterSubjectMatrix entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		private void attach_AgentCommissions(AgentCommission entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_AgentCommissions(AgentCommission entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		/// <summary>
		/// Follows the same pattern for Course_Universities. What the item does with the reference
		/// is decided by its own Course setter.
		/// </summary>
		private void attach_Course_Universities(Course_University entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_Course_Universities(Course_University entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		private void attach_Course_Materials(Course_Material entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_Course_Materials(Course_Material entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		/// <summary>
		/// AnswerSheets follow the same attach order: first the change notice on the course, then
		/// the back-reference on the item.
		/// </summary>
		private void attach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		private void attach_Questions(Question entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_Questions(Question entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		/// <summary>
		/// Follows the same pattern for Addmission_Courses, which the association joins on the
		/// child's Course_ID column.
		/// </summary>
		private void attach_Addmission_Courses(Addmission_Course entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_Addmission_Courses(Addmission_Course entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		/// <summary>
		/// Course_Centre's Course setter copies this course's Course_Id into the row's foreign key
		/// and adds the row to Course_Centres. The row is already in the set when this is called
		/// from the set's Add.
		/// </summary>
		private void attach_Course_Centres(Course_Centre entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		/// <summary>
		/// Course_Centre marks its Course association DeleteOnNull. Removing a row from this set
		/// therefore leads to that row being deleted at the next submit.
		/// </summary>
		private void detach_Course_Centres(Course_Centre entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		/// <summary>
		/// For a CourseModule, setting Course here runs that class's setter. The setter copies this
		/// course's Course_Id into the module row's foreign key field.
		/// </summary>
		private void attach_CourseModules(CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		/// <summary>
		/// Clearing Course sets the CourseModule's Course_Id to 0. Because that association is
		/// DeleteOnNull, the orphaned row is deleted on the next submit instead of being updated.
		/// </summary>
		private void detach_CourseModules(CourseModule entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		private void attach_JobOpeningCourses(JobOpeningCourse entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_JobOpeningCourses(JobOpeningCourse entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		private void attach_CourseFeesOptions(CourseFeesOption entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_CourseFeesOptions(CourseFeesOption entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		/// <summary>
		/// Enquiry_Course items are linked the same way. The child column they join on is named
		/// Cource_ID.
		/// </summary>
		private void attach_Enquiry_Courses(Enquiry_Course entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_Enquiry_Courses(Enquiry_Course entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
		
		/// <summary>
		/// Campaigns follow the same attach pattern: the change notice goes out first, then the
		/// item's Course is set to this course.
		/// </summary>
		private void attach_Campaigns(Campaign entity)
		{
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		/// <summary>
		/// Clearing the Campaign's reference is the only step here. Whether the campaign row is
		/// then updated or deleted depends on the Campaign class's own mapping.
		/// </summary>
		private void detach_Campaigns(Campaign entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
	}
}
#pragma warning restore 1591
