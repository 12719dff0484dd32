#pragma warning disable 1591

namespace SolraBex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ticket_Type")]
	public class Ticket_Type : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Ticket_Type_Id;

		private string _Ticket_Type1;

		private int _LastUpdated_By;

		private System.DateTime _Last_Updated_Date;

		private EntitySet<Ticket> _Tickets;

		public Ticket_Type()
		{
			this._Tickets = new EntitySet<Ticket>(new Action<Ticket>(this.attach_Tickets), new Action<Ticket>(this.detach_Tickets));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket_Type_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Ticket_Type_Id
		{
			get
			{
				return this._Ticket_Type_Id;
			}
			set
			{
				if ((this._Ticket_Type_Id != value))
				{
					this.SendPropertyChanging();
					this._Ticket_Type_Id = value;
					this.SendPropertyChanged("Ticket_Type_Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ticket_Type", Storage="_Ticket_Type1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Ticket_Type1
		{
			get
			{
				return this._Ticket_Type1;
			}
			set
			{
				if ((this._Ticket_Type1 != value))
				{
					this.SendPropertyChanging();
					this._Ticket_Type1 = value;
					this.SendPropertyChanged("Ticket_Type1");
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
					this.SendPropertyChanging();
					this._LastUpdated_By = value;
					this.SendPropertyChanged("LastUpdated_By");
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
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ticket_Type_Ticket", Storage="_Tickets", ThisKey="Ticket_Type_Id", OtherKey="Ticket_Type_Id")]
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

		private void attach_Tickets(Ticket entity)
		{
			this.SendPropertyChanging();
			entity.Ticket_Type = this;
		}

		private void detach_Tickets(Ticket entity)
		{
			this.SendPropertyChanging();
			entity.Ticket_Type = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Course")]
	public class Course : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private decimal _Course_Id;

		private string _CourseName;

		private string _Course_Short_Name;

		private string _Duration;

		private System.DateTime _Start_Date;

		private string _Govt;

		private double _Course_Fees;

		private bool _Closed;

		private int _LastUpdated_By;

		private System.DateTime _Last_Updated_Date;

		private System.Nullable<double> _Royalty;

		private EntitySet<Addmission_Course> _Addmission_Courses;

		public Course()
		{
			this._Addmission_Courses = new EntitySet<Addmission_Course>(new Action<Addmission_Course>(this.attach_Addmission_Courses), new Action<Addmission_Course>(this.detach_Addmission_Courses));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._Course_Id = value;
					this.SendPropertyChanged("Course_Id");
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
					this.SendPropertyChanging();
					this._CourseName = value;
					this.SendPropertyChanged("CourseName");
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
					this.SendPropertyChanging();
					this._Course_Short_Name = value;
					this.SendPropertyChanged("Course_Short_Name");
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
					this.SendPropertyChanging();
					this._Duration = value;
					this.SendPropertyChanged("Duration");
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
				if ((this._Start_Date != value))
				{
					this.SendPropertyChanging();
					this._Start_Date = value;
					this.SendPropertyChanged("Start_Date");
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
					this.SendPropertyChanging();
					this._Govt = value;
					this.SendPropertyChanged("Govt");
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
					this.SendPropertyChanging();
					this._Course_Fees = value;
					this.SendPropertyChanged("Course_Fees");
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
					this.SendPropertyChanging();
					this._Closed = value;
					this.SendPropertyChanged("Closed");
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
					this.SendPropertyChanging();
					this._LastUpdated_By = value;
					this.SendPropertyChanged("LastUpdated_By");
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
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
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
					this.SendPropertyChanging();
					this._Royalty = value;
					this.SendPropertyChanged("Royalty");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Addmission_Course", Storage="_Addmission_Courses", ThisKey="Course_Id", OtherKey="Course_ID")]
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
			entity.Course = this;
		}

		private void detach_Addmission_Courses(Addmission_Course entity)
		{
			this.SendPropertyChanging();
			entity.Course = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AddmissionStatus")]
	public class AddmissionStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private char _StatusCode;

		private string _StatusName;

		public AddmissionStatus()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusCode", DbType="Char(1) NOT NULL", IsPrimaryKey=true)]
		public char StatusCode
		{
			get
			{
				return this._StatusCode;
			}
			set
			{
				if ((this._StatusCode != value))
				{
					this.SendPropertyChanging();
					this._StatusCode = value;
					this.SendPropertyChanged("StatusCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusName", DbType="VarChar(50)")]
		public string StatusName
		{
			get
			{
				return this._StatusName;
			}
			set
			{
				if ((this._StatusName != value))
				{
					this.SendPropertyChanging();
					this._StatusName = value;
					this.SendPropertyChanged("StatusName");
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
