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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PaymentOption")]
	public class PaymentOption : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PaymentOptionId;
		
		private string _PaymentOptionName;
		
		private string _Discription;
		
		private EntitySet<CourseFeesOption> _CourseFeesOptions;
		
		public PaymentOption()
		{
			this._CourseFeesOptions = new EntitySet<CourseFeesOption>(new Action<CourseFeesOption>(this.attach_CourseFeesOptions), new Action<CourseFeesOption>(this.detach_CourseFeesOptions));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOptionId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PaymentOptionId
		{
			get
			{
				return this._PaymentOptionId;
			}
			set
			{
				if ((this._PaymentOptionId != value))
				{
					this.SendPropertyChanging();
					this._PaymentOptionId = value;
					this.SendPropertyChanged("PaymentOptionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOptionName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PaymentOptionName
		{
			get
			{
				return this._PaymentOptionName;
			}
			set
			{
				if ((this._PaymentOptionName != value))
				{
					this.SendPropertyChanging();
					this._PaymentOptionName = value;
					this.SendPropertyChanged("PaymentOptionName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discription", DbType="VarChar(100)")]
		public string Discription
		{
			get
			{
				return this._Discription;
			}
			set
			{
				if ((this._Discription != value))
				{
					this.SendPropertyChanging();
					this._Discription = value;
					this.SendPropertyChanged("Discription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PaymentOption_CourseFeesOption", Storage="_CourseFeesOptions", ThisKey="PaymentOptionId", OtherKey="PaymentOptionId")]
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
		
		private void attach_CourseFeesOptions(CourseFeesOption entity)
		{
			this.SendPropertyChanging();
			entity.PaymentOption = this;
		}
		
		private void detach_CourseFeesOptions(CourseFeesOption entity)
		{
			this.SendPropertyChanging();
			entity.PaymentOption = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CourseFeesOption")]
	public class CourseFeesOption : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _CourseFeesOptionId;
		
		private decimal _Centre_Id;
		
		private decimal _Course_Id;
		
		private int _PaymentOptionId;
		
		private double _Amount;
		
		private decimal _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<CourseFeesOptionInstallment> _CourseFeesOptionInstallments;
		
		private EntityRef<Course> _Course;
		
		private EntityRef<PaymentOption> _PaymentOption;
		
		private EntityRef<Centre> _Centre;
		
		public CourseFeesOption()
		{
			this._CourseFeesOptionInstallments = new EntitySet<CourseFeesOptionInstallment>(new Action<CourseFeesOptionInstallment>(this.attach_CourseFeesOptionInstallments), new Action<CourseFeesOptionInstallment>(this.detach_CourseFeesOptionInstallments));
			this._Course = default(EntityRef<Course>);
			this._PaymentOption = default(EntityRef<PaymentOption>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseFeesOptionId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal CourseFeesOptionId
		{
			get
			{
				return this._CourseFeesOptionId;
			}
			set
			{
				if ((this._CourseFeesOptionId != value))
				{
					this.SendPropertyChanging();
					this._CourseFeesOptionId = value;
					this.SendPropertyChanged("CourseFeesOptionId");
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
					this.SendPropertyChanging();
					this._Course_Id = value;
					this.SendPropertyChanged("Course_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOptionId", DbType="Int NOT NULL")]
		public int PaymentOptionId
		{
			get
			{
				return this._PaymentOptionId;
			}
			set
			{
				if ((this._PaymentOptionId != value))
				{
					if (this._PaymentOption.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PaymentOptionId = value;
					this.SendPropertyChanged("PaymentOptionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Float NOT NULL")]
		public double Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated_By", DbType="Decimal(18,0) NOT NULL")]
		public decimal LastUpdated_By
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseFeesOption_CourseFeesOptionInstallment", Storage="_CourseFeesOptionInstallments", ThisKey="CourseFeesOptionId", OtherKey="CourseFeesOptionId")]
		public EntitySet<CourseFeesOptionInstallment> CourseFeesOptionInstallments
		{
			get
			{
				return this._CourseFeesOptionInstallments;
			}
			set
			{
				this._CourseFeesOptionInstallments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_CourseFeesOption", Storage="_Course", ThisKey="Course_Id", OtherKey="Course_Id", IsForeignKey=true)]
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
						previousValue.CourseFeesOptions.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.CourseFeesOptions.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PaymentOption_CourseFeesOption", Storage="_PaymentOption", ThisKey="PaymentOptionId", OtherKey="PaymentOptionId", IsForeignKey=true)]
		public PaymentOption PaymentOption
		{
			get
			{
				return this._PaymentOption.Entity;
			}
			set
			{
				PaymentOption previousValue = this._PaymentOption.Entity;
				if (((previousValue != value) 
							|| (this._PaymentOption.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PaymentOption.Entity = null;
						previousValue.CourseFeesOptions.Remove(this);
					}
					this._PaymentOption.Entity = value;
					if ((value != null))
					{
						value.CourseFeesOptions.Add(this);
						this._PaymentOptionId = value.PaymentOptionId;
					}
					else
					{
						this._PaymentOptionId = default(int);
					}
					this.SendPropertyChanged("PaymentOption");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_CourseFeesOption", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.CourseFeesOptions.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.CourseFeesOptions.Add(this);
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
		
		private void attach_CourseFeesOptionInstallments(CourseFeesOptionInstallment entity)
		{
			this.SendPropertyChanging();
			entity.CourseFeesOption = this;
		}
		
		private void detach_CourseFeesOptionInstallments(CourseFeesOptionInstallment entity)
		{
			this.SendPropertyChanging();
			entity.CourseFeesOption = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CourseFeesOptionInstallments")]
	public class CourseFeesOptionInstallment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _CourseFeesOptionInstallmentId;
		
		private decimal _CourseFeesOptionId;
		
		private double _PercentAmount;
		
		private EntityRef<CourseFeesOption> _CourseFeesOption;
		
		public CourseFeesOptionInstallment()
		{
			this._CourseFeesOption = default(EntityRef<CourseFeesOption>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseFeesOptionInstallmentId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal CourseFeesOptionInstallmentId
		{
			get
			{
				return this._CourseFeesOptionInstallmentId;
			}
			set
			{
				if ((this._CourseFeesOptionInstallmentId != value))
				{
					this.SendPropertyChanging();
					this._CourseFeesOptionInstallmentId = value;
					this.SendPropertyChanged("CourseFeesOptionInstallmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseFeesOptionId", DbType="Decimal(18,0) NOT NULL")]
		public decimal CourseFeesOptionId
		{
			get
			{
				return this._CourseFeesOptionId;
			}
			set
			{
				if ((this._CourseFeesOptionId != value))
				{
					if (this._CourseFeesOption.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CourseFeesOptionId = value;
					this.SendPropertyChanged("CourseFeesOptionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercentAmount", DbType="Float NOT NULL")]
		public double PercentAmount
		{
			get
			{
				return this._PercentAmount;
			}
			set
			{
				if ((this._PercentAmount != value))
				{
					this.SendPropertyChanging();
					this._PercentAmount = value;
					this.SendPropertyChanged("PercentAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CourseFeesOption_CourseFeesOptionInstallment", Storage="_CourseFeesOption", ThisKey="CourseFeesOptionId", OtherKey="CourseFeesOptionId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public CourseFeesOption CourseFeesOption
		{
			get
			{
				return this._CourseFeesOption.Entity;
			}
			set
			{
				CourseFeesOption previousValue = this._CourseFeesOption.Entity;
				if (((previousValue != value) 
							|| (this._CourseFeesOption.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CourseFeesOption.Entity = null;
						previousValue.CourseFeesOptionInstallments.Remove(this);
					}
					this._CourseFeesOption.Entity = value;
					if ((value != null))
					{
						value.CourseFeesOptionInstallments.Add(this);
						this._CourseFeesOptionId = value.CourseFeesOptionId;
					}
					else
					{
						this._CourseFeesOptionId = default(decimal);
					}
					this.SendPropertyChanged("CourseFeesOption");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Enquiry_Course")]
	public class Enquiry_Course : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Enq_Details_Id;
		
		private decimal _Cource_ID;
		
		private decimal _Enq_ID;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<double> _Course_Fees;
		
		private EntityRef<Course> _Course;
		
		private EntityRef<Enquiry> _Enquiry;
		
		private System.Nullable<decimal> _University_Id;
		
		private System.Nullable<decimal> _Session_Id;
		
		private System.Nullable<decimal> _Module_Id;
		
		private EntityRef<University> _University;
		
		private EntityRef<BatchSession> _BatchSession;
		
		public Enquiry_Course()
		{
			this._University = default(EntityRef<University>);
			this._BatchSession = default(EntityRef<BatchSession>);
			this._Course = default(EntityRef<Course>);
			this._Enquiry = default(EntityRef<Enquiry>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enq_Details_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Enq_Details_Id
		{
			get
			{
				return this._Enq_Details_Id;
			}
			set
			{
				if ((this._Enq_Details_Id != value))
				{
					this.SendPropertyChanging();
					this._Enq_Details_Id = value;
					this.SendPropertyChanged("Enq_Details_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cource_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Cource_ID
		{
			get
			{
				return this._Cource_ID;
			}
			set
			{
				if ((this._Cource_ID != value))
				{
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cource_ID = value;
					this.SendPropertyChanged("Cource_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enq_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Enq_ID
		{
			get
			{
				return this._Enq_ID;
			}
			set
			{
				if ((this._Enq_ID != value))
				{
					if (this._Enquiry.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Enq_ID = value;
					this.SendPropertyChanged("Enq_ID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Fees", DbType="Float")]
		public System.Nullable<double> Course_Fees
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Enquiry_Course", Storage="_Course", ThisKey="Cource_ID", OtherKey="Course_Id", IsForeignKey=true)]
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
						previousValue.Enquiry_Courses.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.Enquiry_Courses.Add(this);
						this._Cource_ID = value.Course_Id;
					}
					else
					{
						this._Cource_ID = default(decimal);
					}
					this.SendPropertyChanged("Course");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_Enquiry_Course", Storage="_Enquiry", ThisKey="Enq_ID", OtherKey="Enq_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Enquiry Enquiry
		{
			get
			{
				return this._Enquiry.Entity;
			}
			set
			{
				Enquiry previousValue = this._Enquiry.Entity;
				if (((previousValue != value) 
							|| (this._Enquiry.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Enquiry.Entity = null;
						previousValue.Enquiry_Courses.Remove(this);
					}
					this._Enquiry.Entity = value;
					if ((value != null))
					{
						value.Enquiry_Courses.Add(this);
						this._Enq_ID = value.Enq_Id;
					}
					else
					{
						this._Enq_ID = default(decimal);
					}
					this.SendPropertyChanged("Enquiry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_University_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> University_Id
		{
			get
			{
				return this._University_Id;
			}
			set
			{
				if ((this._University_Id != value))
				{
					if (this._University.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._University_Id = value;
					this.SendPropertyChanged("University_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Session_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Session_Id
		{
			get
			{
				return this._Session_Id;
			}
			set
			{
				if ((this._Session_Id != value))
				{
					if (this._BatchSession.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Session_Id = value;
					this.SendPropertyChanged("Session_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Module_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Module_Id
		{
			get
			{
				return this._Module_Id;
			}
			set
			{
				if ((this._Module_Id != value))
				{
					this.SendPropertyChanging();
					this._Module_Id = value;
					this.SendPropertyChanged("Module_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="University_Enquiry_Course", Storage="_University", ThisKey="University_Id", OtherKey="UniversityId", IsForeignKey=true)]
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
						previousValue.Enquiry_Courses.Remove(this);
					}
					this._University.Entity = value;
					if ((value != null))
					{
						value.Enquiry_Courses.Add(this);
						this._University_Id = value.UniversityId;
					}
					else
					{
						this._University_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("University");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BatchSession_Enquiry_Course", Storage="_BatchSession", ThisKey="Session_Id", OtherKey="BatchSession_Id", IsForeignKey=true)]
		public BatchSession BatchSession
		{
			get
			{
				return this._BatchSession.Entity;
			}
			set
			{
				BatchSession previousValue = this._BatchSession.Entity;
				if (((previousValue != value) 
							|| (this._BatchSession.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BatchSession.Entity = null;
						previousValue.Enquiry_Courses.Remove(this);
					}
					this._BatchSession.Entity = value;
					if ((value != null))
					{
						value.Enquiry_Courses.Add(this);
						this._Session_Id = value.BatchSession_Id;
					}
					else
					{
						this._Session_Id = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("BatchSession");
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
