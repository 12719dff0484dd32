#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Book_Type")]
	public partial class Book_Type : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Book_Type_Id;
		
		private string _Book_Type_Name;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<Book> _Books;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnBook_Type_IdChanging(decimal value);
		partial void OnBook_Type_IdChanged();
		partial void OnBook_Type_NameChanging(string value);
		partial void OnBook_Type_NameChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public Book_Type()
		{
			this._Books = new EntitySet<Book>(new Action<Book>(this.attach_Books), new Action<Book>(this.detach_Books));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Book_Type_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Book_Type_Id
		{
			get
			{
				return this._Book_Type_Id;
			}
			set
			{
				if ((this._Book_Type_Id != value))
				{
					this.OnBook_Type_IdChanging(value);
					this.SendPropertyChanging();
					this._Book_Type_Id = value;
					this.SendPropertyChanged("Book_Type_Id");
					this.OnBook_Type_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Book_Type_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Book_Type_Name
		{
			get
			{
				return this._Book_Type_Name;
			}
			set
			{
				if ((this._Book_Type_Name != value))
				{
					this.OnBook_Type_NameChanging(value);
					this.SendPropertyChanging();
					this._Book_Type_Name = value;
					this.SendPropertyChanged("Book_Type_Name");
					this.OnBook_Type_NameChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Book_Type_Book", Storage="_Books", ThisKey="Book_Type_Id", OtherKey="Book_Type_Id")]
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
		
		private void attach_Books(Book entity)
		{
			this.SendPropertyChanging();
			entity.Book_Type = this;
		}
		
		private void detach_Books(Book entity)
		{
			this.SendPropertyChanging();
			entity.Book_Type = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Subject")]
	public partial class Subject : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Subject_Id;
		
		private string _SubjectName;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<QuestionPaperModule> _QuestionPaperModules;
		
		private EntitySet<CourseSubject> _CourseSubjects;
		
		private EntitySet<AnswerSheet> _AnswerSheets;
		
		private EntitySet<Book> _Books;
		
		private EntitySet<Batch_Schedule> _Batch_Schedules;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnSubject_IdChanging(decimal value);
		partial void OnSubject_IdChanged();
		partial void OnSubjectNameChanging(string value);
		partial void OnSubjectNameChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public Subject()
		{
			this._QuestionPaperModules = new EntitySet<QuestionPaperModule>(new Action<QuestionPaperModule>(this.attach_QuestionPaperModules), new Action<QuestionPaperModule>(this.detach_QuestionPaperModules));
			this._CourseSubjects = new EntitySet<CourseSubject>(new Action<CourseSubject>(this.attach_CourseSubjects), new Action<CourseSubject>(this.detach_CourseSubjects));
			this._AnswerSheets = new EntitySet<AnswerSheet>(new Action<AnswerSheet>(this.attach_AnswerSheets), new Action<AnswerSheet>(this.detach_AnswerSheets));
			this._Books = new EntitySet<Book>(new Action<Book>(this.attach_Books), new Action<Book>(this.detach_Books));
			this._Batch_Schedules = new EntitySet<Batch_Schedule>(new Action<Batch_Schedule>(this.attach_Batch_Schedules), new Action<Batch_Schedule>(this.detach_Batch_Schedules));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Subject_Id
		{
			get
			{
				return this._Subject_Id;
			}
			set
			{
				if ((this._Subject_Id != value))
				{
					this.OnSubject_IdChanging(value);
					this.SendPropertyChanging();
					this._Subject_Id = value;
					this.SendPropertyChanged("Subject_Id");
					this.OnSubject_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SubjectName
		{
			get
			{
				return this._SubjectName;
			}
			set
			{
				if ((this._SubjectName != value))
				{
					this.OnSubjectNameChanging(value);
					this.SendPropertyChanging();
					this._SubjectName = value;
					this.SendPropertyChanged("SubjectName");
					this.OnSubjectNameChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Subject_QuestionPaperModule", Storage="_QuestionPaperModules", ThisKey="Subject_Id", OtherKey="Subject_Id")]
		public EntitySet<QuestionPaperModule> QuestionPaperModules
		{
			get
			{
				return this._QuestionPaperModules;
			}
			set
			{
				this._QuestionPaperModules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Subject_CourseSubject", Storage="_CourseSubjects", ThisKey="Subject_Id", OtherKey="Subject_Id")]
		public EntitySet<CourseSubject> CourseSubjects
		{
			get
			{
				return this._CourseSubjects;
			}
			set
			{
				this._CourseSubjects.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Subject_AnswerSheet", Storage="_AnswerSheets", ThisKey="Subject_Id", OtherKey="Subject_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Subject_Book", Storage="_Books", ThisKey="Subject_Id", OtherKey="Subject_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Subject_Batch_Schedule", Storage="_Batch_Schedules", ThisKey="Subject_Id", OtherKey="Subject_Id")]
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
		
		private void attach_QuestionPaperModules(QuestionPaperModule entity)
		{
			this.SendPropertyChanging();
			entity.Subject = this;
		}
		
		private void detach_QuestionPaperModules(QuestionPaperModule entity)
		{
			this.SendPropertyChanging();
			entity.Subject = null;
		}
		
		private void attach_CourseSubjects(CourseSubject entity)
		{
			this.SendPropertyChanging();
			entity.Subject = this;
		}
		
		private void detach_CourseSubjects(CourseSubject entity)
		{
			this.SendPropertyChanging();
			entity.Subject = null;
		}
		
		private void attach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Subject = this;
		}
		
		private void detach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Subject = null;
		}
		
		private void attach_Books(Book entity)
		{
			this.SendPropertyChanging();
			entity.Subject = this;
		}
		
		private void detach_Books(Book entity)
		{
			this.SendPropertyChanging();
			entity.Subject = null;
		}
		
		private void attach_Batch_Schedules(Batch_Schedule entity)
		{
			this.SendPropertyChanging();
			entity.Subject = this;
		}
		
		private void detach_Batch_Schedules(Batch_Schedule entity)
		{
			this.SendPropertyChanging();
			entity.Subject = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Document_Required")]
	public partial class Document_Required : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Docu_Req_Id;
		
		private string _Document_Name;
		
		private EntitySet<Doucment_Upload> _Doucment_Uploads;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnDocu_Req_IdChanging(decimal value);
		partial void OnDocu_Req_IdChanged();
		partial void OnDocument_NameChanging(string value);
		partial void OnDocument_NameChanged();
		#endregion
		
		public Document_Required()
		{
			this._Doucment_Uploads = new EntitySet<Doucment_Upload>(new Action<Doucment_Upload>(this.attach_Doucment_Uploads), new Action<Doucment_Upload>(this.detach_Doucment_Uploads));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Docu_Req_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Docu_Req_Id
		{
			get
			{
				return this._Docu_Req_Id;
			}
			set
			{
				if ((this._Docu_Req_Id != value))
				{
					this.OnDocu_Req_IdChanging(value);
					this.SendPropertyChanging();
					this._Docu_Req_Id = value;
					this.SendPropertyChanged("Docu_Req_Id");
					this.OnDocu_Req_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Document_Name
		{
			get
			{
				return this._Document_Name;
			}
			set
			{
				if ((this._Document_Name != value))
				{
					this.OnDocument_NameChanging(value);
					this.SendPropertyChanging();
					this._Document_Name = value;
					this.SendPropertyChanged("Document_Name");
					this.OnDocument_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Document_Required_Doucment_Upload", Storage="_Doucment_Uploads", ThisKey="Docu_Req_Id", OtherKey="Docu_Req_Id")]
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
		
		private void attach_Doucment_Uploads(Doucment_Upload entity)
		{
			this.SendPropertyChanging();
			entity.Document_Required = this;
		}
		
		private void detach_Doucment_Uploads(Doucment_Upload entity)
		{
			this.SendPropertyChanging();
			entity.Document_Required = null;
		}
	}
}
#pragma warning restore 1591
