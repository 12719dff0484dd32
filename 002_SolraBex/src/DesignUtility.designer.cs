#pragma warning disable 1591

namespace SolraBex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Alert")]
	public partial class Alert : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Alert_Id;
		
		private string _Alert_Type;
		
		private string _Alert_Name;
		
		private int _DaysBefore;
		
		private bool _IsEnable;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAlert_IdChanging(int value);
		partial void OnAlert_IdChanged();
		partial void OnAlert_TypeChanging(string value);
		partial void OnAlert_TypeChanged();
		partial void OnAlert_NameChanging(string value);
		partial void OnAlert_NameChanged();
		partial void OnDaysBeforeChanging(int value);
		partial void OnDaysBeforeChanged();
		partial void OnIsEnableChanging(bool value);
		partial void OnIsEnableChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public Alert()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alert_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Alert_Id
		{
			get
			{
				return this._Alert_Id;
			}
			set
			{
				if ((this._Alert_Id != value))
				{
					this.OnAlert_IdChanging(value);
					this.SendPropertyChanging();
					this._Alert_Id = value;
					this.SendPropertyChanged("Alert_Id");
					this.OnAlert_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alert_Type", DbType="VarChar(50)")]
		public string Alert_Type
		{
			get
			{
				return this._Alert_Type;
			}
			set
			{
				if ((this._Alert_Type != value))
				{
					this.OnAlert_TypeChanging(value);
					this.SendPropertyChanging();
					this._Alert_Type = value;
					this.SendPropertyChanged("Alert_Type");
					this.OnAlert_TypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alert_Name", DbType="VarChar(50)")]
		public string Alert_Name
		{
			get
			{
				return this._Alert_Name;
			}
			set
			{
				if ((this._Alert_Name != value))
				{
					this.OnAlert_NameChanging(value);
					this.SendPropertyChanging();
					this._Alert_Name = value;
					this.SendPropertyChanged("Alert_Name");
					this.OnAlert_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaysBefore", DbType="Int NOT NULL")]
		public int DaysBefore
		{
			get
			{
				return this._DaysBefore;
			}
			set
			{
				if ((this._DaysBefore != value))
				{
					this.OnDaysBeforeChanging(value);
					this.SendPropertyChanging();
					this._DaysBefore = value;
					this.SendPropertyChanged("DaysBefore");
					this.OnDaysBeforeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEnable", DbType="Bit NOT NULL")]
		public bool IsEnable
		{
			get
			{
				return this._IsEnable;
			}
			set
			{
				if ((this._IsEnable != value))
				{
					this.OnIsEnableChanging(value);
					this.SendPropertyChanging();
					this._IsEnable = value;
					this.SendPropertyChanged("IsEnable");
					this.OnIsEnableChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Addmission_Course")]
	public partial class Addmission_Course : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Add_Details_Id;
		
		private decimal _Add_ID;
		
		private decimal _Course_ID;
		
		private double _Course_Fees;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<double> _Royalty;
		
		private EntitySet<Batch_Schedule_Detail> _Batch_Schedule_Details;
		
		private EntityRef<Addmission> _Addmission;
		
		private EntityRef<Course> _Course;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAdd_Details_IdChanging(decimal value);
		partial void OnAdd_Details_IdChanged();
		partial void OnAdd_IDChanging(decimal value);
		partial void OnAdd_IDChanged();
		partial void OnCourse_IDChanging(decimal value);
		partial void OnCourse_IDChanged();
		partial void OnCourse_FeesChanging(double value);
		partial void OnCourse_FeesChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		partial void OnRoyaltyChanging(System.Nullable<double> value);
		partial void OnRoyaltyChanged();
		#endregion
		
		public Addmission_Course()
		{
			this._Batch_Schedule_Details = new EntitySet<Batch_Schedule_Detail>(new Action<Batch_Schedule_Detail>(this.attach_Batch_Schedule_Details), new Action<Batch_Schedule_Detail>(this.detach_Batch_Schedule_Details));
			this._Addmission = default(EntityRef<Addmission>);
			this._Course = default(EntityRef<Course>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Details_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Add_Details_Id
		{
			get
			{
				return this._Add_Details_Id;
			}
			set
			{
				if ((this._Add_Details_Id != value))
				{
					this.OnAdd_Details_IdChanging(value);
					this.SendPropertyChanging();
					this._Add_Details_Id = value;
					this.SendPropertyChanged("Add_Details_Id");
					this.OnAdd_Details_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Add_ID
		{
			get
			{
				return this._Add_ID;
			}
			set
			{
				if ((this._Add_ID != value))
				{
					if (this._Addmission.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAdd_IDChanging(value);
					this.SendPropertyChanging();
					this._Add_ID = value;
					this.SendPropertyChanged("Add_ID");
					this.OnAdd_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Course_ID
		{
			get
			{
				return this._Course_ID;
			}
			set
			{
				if ((this._Course_ID != value))
				{
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCourse_IDChanging(value);
					this.SendPropertyChanging();
					this._Course_ID = value;
					this.SendPropertyChanged("Course_ID");
					this.OnCourse_IDChanged();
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
					this.OnCourse_FeesChanging(value);
					this.SendPropertyChanging();
					this._Course_Fees = value;
					this.SendPropertyChanged("Course_Fees");
					this.OnCourse_FeesChanged();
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
					this.OnRoyaltyChanging(value);
					this.SendPropertyChanging();
					this._Royalty = value;
					this.SendPropertyChanged("Royalty");
					this.OnRoyaltyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Course_Batch_Schedule_Detail", Storage="_Batch_Schedule_Details", ThisKey="Add_Details_Id", OtherKey="Add_Details_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Addmission_Course", Storage="_Addmission", ThisKey="Add_ID", OtherKey="Add_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Addmission Addmission
		{
			get
			{
				return this._Addmission.Entity;
			}
			set
			{
				Addmission previousValue = this._Addmission.Entity;
				if (((previousValue != value) 
							|| (this._Addmission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Addmission.Entity = null;
						previousValue.Addmission_Courses.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.Addmission_Courses.Add(this);
						this._Add_ID = value.Add_Id;
					}
					else
					{
						this._Add_ID = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Addmission_Course", Storage="_Course", ThisKey="Course_ID", OtherKey="Course_Id", IsForeignKey=true)]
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
						previousValue.Addmission_Courses.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.Addmission_Courses.Add(this);
						this._Course_ID = value.Course_Id;
					}
					else
					{
						this._Course_ID = default(decimal);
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
		
		private void attach_Batch_Schedule_Details(Batch_Schedule_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Addmission_Course = this;
		}
		
		private void detach_Batch_Schedule_Details(Batch_Schedule_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Addmission_Course = null;
		}
	}
}
#pragma warning restore 1591
