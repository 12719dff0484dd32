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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.University")]
	public partial class University : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _UniversityId;
		
		private string _UniversityName;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<Course_University> _Course_Universities;
		
		private EntitySet<Addmission_Course> _Addmission_Courses;
		
		private EntitySet<CourseSemesterSubjectMatrix> _CourseSemesterSubjectMatrixes;
		
		private EntitySet<AnswerSheet> _AnswerSheets;
		
		private EntitySet<Question> _Questions;
		
		private EntitySet<CourseSemesterMatrix> _CourseSemesterMatrixes;
		
		private EntitySet<Enquiry_Course> _Enquiry_Courses;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnUniversityIdChanging(decimal value);
		partial void OnUniversityIdChanged();
		partial void OnUniversityNameChanging(string value);
		partial void OnUniversityNameChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public University()
		{
			this._Course_Universities = new EntitySet<Course_University>(new Action<Course_University>(this.attach_Course_Universities), new Action<Course_University>(this.detach_Course_Universities));
			this._Addmission_Courses = new EntitySet<Addmission_Course>(new Action<Addmission_Course>(this.attach_Addmission_Courses), new Action<Addmission_Course>(this.detach_Addmission_Courses));
			this._CourseSemesterSubjectMatrixes = new EntitySet<CourseSemesterSubjectMatrix>(new Action<CourseSemesterSubjectMatrix>(this.attach_CourseSemesterSubjectMatrixes), new Action<CourseSemesterSubjectMatrix>(this.detach_CourseSemesterSubjectMatrixes));
			this._AnswerSheets = new EntitySet<AnswerSheet>(new Action<AnswerSheet>(this.attach_AnswerSheets), new Action<AnswerSheet>(this.detach_AnswerSheets));
			this._Questions = new EntitySet<Question>(new Action<Question>(this.attach_Questions), new Action<Question>(this.detach_Questions));
			this._CourseSemesterMatrixes = new EntitySet<CourseSemesterMatrix>(new Action<CourseSemesterMatrix>(this.attach_CourseSemesterMatrixes), new Action<CourseSemesterMatrix>(this.detach_CourseSemesterMatrixes));
			this._Enquiry_Courses = new EntitySet<Enquiry_Course>(new Action<Enquiry_Course>(this.attach_Enquiry_Courses), new Action<Enquiry_Course>(this.detach_Enquiry_Courses));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniversityId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal UniversityId
		{
			get
			{
				return this._UniversityId;
			}
			set
			{
				if ((this._UniversityId != value))
				{
					this.OnUniversityIdChanging(value);
					this.SendPropertyChanging();
					this._UniversityId = value;
					this.SendPropertyChanged("UniversityId");
					this.OnUniversityIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniversityName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					this.OnUniversityNameChanging(value);
					this.SendPropertyChanging();
					this._UniversityName = value;
					this.SendPropertyChanged("UniversityName");
					this.OnUniversityNameChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_Course_University", Storage="_Course_Universities", ThisKey="UniversityId", OtherKey="Univesity_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_Addmission_Course", Storage="_Addmission_Courses", ThisKey="UniversityId", OtherKey="University_Id")]
		public EntitySet<Addmission_Course> Addmission_Courses
		{
			get
			{
				return this._Addmission_Courses;
			}
			set
			{
				this._Addmission_Courses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_CourseSemesterSubjectMatrix", Storage="_CourseSemesterSubjectMatrixes", ThisKey="UniversityId", OtherKey="UniversityId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_AnswerSheet", Storage="_AnswerSheets", ThisKey="UniversityId", OtherKey="UniversityId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_Question", Storage="_Questions", ThisKey="UniversityId", OtherKey="UniversityId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_CourseSemesterMatrix", Storage="_CourseSemesterMatrixes", ThisKey="UniversityId", OtherKey="UniversityId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_Enquiry_Course", Storage="_Enquiry_Courses", ThisKey="UniversityId", OtherKey="University_Id")]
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

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Course_Universities(Course_University entity)
		{
			this.SendPropertyChanging();
			entity.University = this;
		}
		
		private void detach_Course_Universities(Course_University entity)
		{
			this.SendPropertyChanging();
			entity.University = null;
		}
		
		private void attach_Addmission_Courses(Addmission_Course entity)
		{
			this.SendPropertyChanging();
			entity.University = this;
		}
		
		private void detach_Addmission_Courses(Addmission_Course entity)
		{
			this.SendPropertyChanging();
			entity.University = null;
		}
		
		private void attach_CourseSemesterSubjectMatrixes(CourseSemesterSubjectMatrix entity)
		{
			this.SendPropertyChanging();
			entity.University = this;
		}
		
		private void detach_CourseSemesterSubjectMatrixes(CourseSemesterSubjectMatrix entity)
		{
			this.SendPropertyChanging();
			entity.University = null;
		}
		
		private void attach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.University = this;
		}
		
		private void detach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.University = null;
		}
		
		private void attach_Questions(Question entity)
		{
			this.SendPropertyChanging();
			entity.University = this;
		}
		
		private void detach_Questions(Question entity)
		{
			this.SendPropertyChanging();
			entity.University = null;
		}
		
		private void attach_CourseSemesterMatrixes(CourseSemesterMatrix entity)
		{
			this.SendPropertyChanging();
			entity.University = this;
		}
		
		private void detach_CourseSemesterMatrixes(CourseSemesterMatrix entity)
		{
			this.SendPropertyChanging();
			entity.University = null;
		}
		
		private void attach_Enquiry_Courses(Enquiry_Course entity)
		{
			this.SendPropertyChanging();
			entity.University = this;
		}
		
		private void detach_Enquiry_Courses(Enquiry_Course entity)
		{
			this.SendPropertyChanging();
			entity.University = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BatchSession")]
	public partial class BatchSession : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _BatchSession_Id;
		
		private string _BatchSessionName;
		
		private System.DateTime _End_Date;
		
		private decimal _Centre_ID;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<Addmission_Course> _Addmission_Courses;
		
		private EntitySet<Question> _Questions;
		
		private EntitySet<Enquiry_Course> _Enquiry_Courses;
		
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnBatchSession_IdChanging(decimal value);
		partial void OnBatchSession_IdChanged();
		partial void OnBatchSessionNameChanging(string value);
		partial void OnBatchSessionNameChanged();
		partial void OnEnd_DateChanging(System.DateTime value);
		partial void OnEnd_DateChanged();
		partial void OnCentre_IDChanging(decimal value);
		partial void OnCentre_IDChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public BatchSession()
		{
			this._Addmission_Courses = new EntitySet<Addmission_Course>(new Action<Addmission_Course>(this.attach_Addmission_Courses), new Action<Addmission_Course>(this.detach_Addmission_Courses));
			this._Questions = new EntitySet<Question>(new Action<Question>(this.attach_Questions), new Action<Question>(this.detach_Questions));
			this._Enquiry_Courses = new EntitySet<Enquiry_Course>(new Action<Enquiry_Course>(this.attach_Enquiry_Courses), new Action<Enquiry_Course>(this.detach_Enquiry_Courses));
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchSession_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal BatchSession_Id
		{
			get
			{
				return this._BatchSession_Id;
			}
			set
			{
				if ((this._BatchSession_Id != value))
				{
					this.OnBatchSession_IdChanging(value);
					this.SendPropertyChanging();
					this._BatchSession_Id = value;
					this.SendPropertyChanged("BatchSession_Id");
					this.OnBatchSession_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchSessionName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnBatchSessionNameChanging(value);
					this.SendPropertyChanging();
					this._BatchSessionName = value;
					this.SendPropertyChanged("BatchSessionName");
					this.OnBatchSessionNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_End_Date", DbType="DateTime NOT NULL")]
		public System.DateTime End_Date
		{
			get
			{
				return this._End_Date;
			}
			set
			{
				if ((this._End_Date != value))
				{
					this.OnEnd_DateChanging(value);
					this.SendPropertyChanging();
					this._End_Date = value;
					this.SendPropertyChanged("End_Date");
					this.OnEnd_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Centre_ID
		{
			get
			{
				return this._Centre_ID;
			}
			set
			{
				if ((this._Centre_ID != value))
				{
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCentre_IDChanging(value);
					this.SendPropertyChanging();
					this._Centre_ID = value;
					this.SendPropertyChanged("Centre_ID");
					this.OnCentre_IDChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BatchSession_Addmission_Course", Storage="_Addmission_Courses", ThisKey="BatchSession_Id", OtherKey="Session_Id")]
		public EntitySet<Addmission_Course> Addmission_Courses
		{
			get
			{
				return this._Addmission_Courses;
			}
			set
			{
				this._Addmission_Courses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BatchSession_Question", Storage="_Questions", ThisKey="BatchSession_Id", OtherKey="BatchSession_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BatchSession_Enquiry_Course", Storage="_Enquiry_Courses", ThisKey="BatchSession_Id", OtherKey="Session_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_BatchSession", Storage="_Centre", ThisKey="Centre_ID", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.BatchSessions.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.BatchSessions.Add(this);
						this._Centre_ID = value.Centre_Id;
					}
					else
					{
						this._Centre_ID = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Addmission_Courses(Addmission_Course entity)
		{
			this.SendPropertyChanging();
			entity.BatchSession = this;
		}
		
		private void detach_Addmission_Courses(Addmission_Course entity)
		{
			this.SendPropertyChanging();
			entity.BatchSession = null;
		}
		
		private void attach_Questions(Question entity)
		{
			this.SendPropertyChanging();
			entity.BatchSession = this;
		}
		
		private void detach_Questions(Question entity)
		{
			this.SendPropertyChanging();
			entity.BatchSession = null;
		}
		
		private void attach_Enquiry_Courses(Enquiry_Course entity)
		{
			this.SendPropertyChanging();
			entity.BatchSession = this;
		}
		
		private void detach_Enquiry_Courses(Enquiry_Course entity)
		{
			this.SendPropertyChanging();
			entity.BatchSession = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Course_University")]
	public partial class Course_University : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Course_University_Id;
		
		private decimal _Course_Id;
		
		private decimal _Univesity_Id;
		
		private EntityRef<University> _University;
		
		private EntityRef<Course> _Course;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCourse_University_IdChanging(decimal value);
		partial void OnCourse_University_IdChanged();
		partial void OnCourse_IdChanging(decimal value);
		partial void OnCourse_IdChanged();
		partial void OnUnivesity_IdChanging(decimal value);
		partial void OnUnivesity_IdChanged();
		#endregion
		
		public Course_University()
		{
			this._University = default(EntityRef<University>);
			this._Course = default(EntityRef<Course>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_University_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Course_University_Id
		{
			get
			{
				return this._Course_University_Id;
			}
			set
			{
				if ((this._Course_University_Id != value))
				{
					this.OnCourse_University_IdChanging(value);
					this.SendPropertyChanging();
					this._Course_University_Id = value;
					this.SendPropertyChanged("Course_University_Id");
					this.OnCourse_University_IdChanged();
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
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCourse_IdChanging(value);
					this.SendPropertyChanging();
					this._Course_Id = value;
					this.SendPropertyChanged("Course_Id");
					this.OnCourse_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Univesity_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Univesity_Id
		{
			get
			{
				return this._Univesity_Id;
			}
			set
			{
				if ((this._Univesity_Id != value))
				{
					if (this._University.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUnivesity_IdChanging(value);
					this.SendPropertyChanging();
					this._Univesity_Id = value;
					this.SendPropertyChanged("Univesity_Id");
					this.OnUnivesity_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_Course_University", Storage="_University", ThisKey="Univesity_Id", OtherKey="UniversityId", IsForeignKey=true)]
		public University University
		{
			get
			{
				return this._University.Entity;
			}
			set
			{
				University previousValue = this._University.Entity;
				if (((previousValue != value) 
							|| (this._University.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._University.Entity = null;
						previousValue.Course_Universities.Remove(this);
					}
					this._University.Entity = value;
					if ((value != null))
					{
						value.Course_Universities.Add(this);
						this._Univesity_Id = value.UniversityId;
					}
					else
					{
						this._Univesity_Id = default(decimal);
					}
					this.SendPropertyChanged("University");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Course_University", Storage="_Course", ThisKey="Course_Id", OtherKey="Course_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Course.Entity = null;
						previousValue.Course_Universities.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.Course_Universities.Add(this);
						this._Course_Id = value.Course_Id;
					}
					else
					{
						this._Course_Id = default(decimal);
					}
					this.SendPropertyChanged("Course");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
