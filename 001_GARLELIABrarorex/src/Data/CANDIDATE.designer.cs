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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OtherIncome")]
	public class OtherIncome : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Income_Id;
		
		private decimal _Centre_Id;
		
		private System.DateTime _Income_Date;
		
		private decimal _Account_Id;
		
		private string _Pay_Mode;
		
		private decimal _Income_Amt;
		
		private decimal _Emp_Id;
		
		private string _Bank_Name;
		
		private string _Chq_No;
		
		private System.Nullable<System.DateTime> _Chq_Date;
		
		private string _Narretion;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private string _Amount_Received_From;
		
		private EntityRef<Account> _Account;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Centre> _Centre;
		
    public OtherIncome()
		{
			this._Account = default(EntityRef<Account>);
			this._Employee = default(EntityRef<Employee>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Income_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Income_Id
		{
			get
			{
				return this._Income_Id;
			}
			set
			{
				if ((this._Income_Id != value))
				{
					this.SendPropertyChanging();
					this._Income_Id = value;
					this.SendPropertyChanged("Income_Id");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Income_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Income_Date
		{
			get
			{
				return this._Income_Date;
			}
			set
			{
				if ((this._Income_Date != value))
				{
					this.SendPropertyChanging();
					this._Income_Date = value;
					this.SendPropertyChanged("Income_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Account_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Account_Id
		{
			get
			{
				return this._Account_Id;
			}
			set
			{
				if ((this._Account_Id != value))
				{
					if (this._Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Account_Id = value;
					this.SendPropertyChanged("Account_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pay_Mode", DbType="Char(10)")]
		public string Pay_Mode
		{
			get
			{
				return this._Pay_Mode;
			}
			set
			{
				if ((this._Pay_Mode != value))
				{
					this.SendPropertyChanging();
					this._Pay_Mode = value;
					this.SendPropertyChanged("Pay_Mode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Income_Amt", DbType="Decimal(18,0) NOT NULL")]
		public decimal Income_Amt
		{
			get
			{
				return this._Income_Amt;
			}
			set
			{
				if ((this._Income_Amt != value))
				{
					this.SendPropertyChanging();
					this._Income_Amt = value;
					this.SendPropertyChanged("Income_Amt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Id", DbType="Decimal(18,0) NOT NULL")]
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
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Emp_Id = value;
					this.SendPropertyChanged("Emp_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bank_Name", DbType="VarChar(50)")]
		public string Bank_Name
		{
			get
			{
				return this._Bank_Name;
			}
			set
			{
				if ((this._Bank_Name != value))
				{
					this.SendPropertyChanging();
					this._Bank_Name = value;
					this.SendPropertyChanged("Bank_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chq_No", DbType="Char(20)")]
		public string Chq_No
		{
			get
			{
				return this._Chq_No;
			}
			set
			{
				if ((this._Chq_No != value))
				{
					this.SendPropertyChanging();
					this._Chq_No = value;
					this.SendPropertyChanged("Chq_No");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chq_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Chq_Date
		{
			get
			{
				return this._Chq_Date;
			}
			set
			{
				if ((this._Chq_Date != value))
				{
					this.SendPropertyChanging();
					this._Chq_Date = value;
					this.SendPropertyChanged("Chq_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Narretion", DbType="VarChar(250)")]
		public string Narretion
		{
			get
			{
				return this._Narretion;
			}
			set
			{
				if ((this._Narretion != value))
				{
					this.SendPropertyChanging();
					this._Narretion = value;
					this.SendPropertyChanged("Narretion");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount_Received_From", DbType="VarChar(250)")]
		public string Amount_Received_From
		{
			get
			{
				return this._Amount_Received_From;
			}
			set
			{
				if ((this._Amount_Received_From != value))
				{
					this.SendPropertyChanging();
					this._Amount_Received_From = value;
					this.SendPropertyChanged("Amount_Received_From");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Account_OtherIncome", Storage="_Account", 
ThisKey="Account_Id", OtherKey="Account_Id", IsForeignKey=true)]
		public Account Account
		{
			get
			{
				return this._Account.Entity;
			}
			set
			{
				Account previousValue = this._Account.Entity;
				if (((previousValue != value) 
							|| (this._Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Account.Entity = null;
						previousValue.OtherIncomes.Remove(this);
					}
					this._Account.Entity = value;
					if ((value != null))
					{
						value.OtherIncomes.Add(this);
						this._Account_Id = value.Account_Id;
					}
					else
					{
						this._Account_Id = default(decimal);
					}
					this.SendPropertyChanged("Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_OtherIncome", Storage="_Employee", 
ThisKey="Emp_Id", OtherKey="Emp_Id", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee.Entity = null;
						previousValue.OtherIncomes.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.OtherIncomes.Add(this);
						this._Emp_Id = value.Emp_Id;
					}
					else
					{
						this._Emp_Id = default(decimal);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_OtherIncome", Storage="_Centre", 
ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.OtherIncomes.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.OtherIncomes.Add(this);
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HallTicket")]
	public class HallTicket : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Hall_Ticket_Id;
		
		private decimal _Centre_Id;
		
		private string _Hall_Ticket_No;
		
		private decimal _Add_ID;
		
		private decimal _Question_Paper_ID;
		
		private decimal _Examination_Id;
		
		private string _Ex_Tm_from;
		
		private string _Ex_Tm_To;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<System.DateTime> _ExamDate;
		
		private EntitySet<AnswerSheet> _AnswerSheets;
		
		private EntityRef<Examination> _Examination;
		
		private EntityRef<Question> _Question;
		
		private EntityRef<Addmission> _Addmission;
		
		private EntityRef<Centre> _Centre;
		
    public HallTicket()
		{
			this._AnswerSheets = new EntitySet<AnswerSheet>(new Action<AnswerSheet>(this.attach_AnswerSheets), new Action<AnswerSheet>(this.detach_AnswerSheets));
			this._Examination = default(EntityRef<Examination>);
			this._Question = default(EntityRef<Question>);
			this._Addmission = default(EntityRef<Addmission>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hall_Ticket_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Hall_Ticket_Id
		{
			get
			{
				return this._Hall_Ticket_Id;
			}
			set
			{
				if ((this._Hall_Ticket_Id != value))
				{
					this.SendPropertyChanging();
					this._Hall_Ticket_Id = value;
					this.SendPropertyChanged("Hall_Ticket_Id");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hall_Ticket_No", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Hall_Ticket_No
		{
			get
			{
				return this._Hall_Ticket_No;
			}
			set
			{
				if ((this._Hall_Ticket_No != value))
				{
					this.SendPropertyChanging();
					this._Hall_Ticket_No = value;
					this.SendPropertyChanged("Hall_Ticket_No");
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
					this.SendPropertyChanging();
					this._Add_ID = value;
					this.SendPropertyChanged("Add_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Question_Paper_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Question_Paper_ID
		{
			get
			{
				return this._Question_Paper_ID;
			}
			set
			{
				if ((this._Question_Paper_ID != value))
				{
					if (this._Question.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Question_Paper_ID = value;
					this.SendPropertyChanged("Question_Paper_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examination_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Examination_Id
		{
			get
			{
				return this._Examination_Id;
			}
			set
			{
				if ((this._Examination_Id != value))
				{
					if (this._Examination.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Examination_Id = value;
					this.SendPropertyChanged("Examination_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ex_Tm_from", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Ex_Tm_from
		{
			get
			{
				return this._Ex_Tm_from;
			}
			set
			{
				if ((this._Ex_Tm_from != value))
				{
					this.SendPropertyChanging();
					this._Ex_Tm_from = value;
					this.SendPropertyChanged("Ex_Tm_from");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ex_Tm_To", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Ex_Tm_To
		{
			get
			{
				return this._Ex_Tm_To;
			}
			set
			{
				if ((this._Ex_Tm_To != value))
				{
					this.SendPropertyChanging();
					this._Ex_Tm_To = value;
					this.SendPropertyChanged("Ex_Tm_To");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExamDate
		{
			get
			{
				return this._ExamDate;
			}
			set
			{
				if ((this._ExamDate != value))
				{
					this.SendPropertyChanging();
					this._ExamDate = value;
					this.SendPropertyChanged("ExamDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HallTicket_AnswerSheet", Storage="_AnswerSheets", ThisKey="Hall_Ticket_Id", OtherKey="Hall_Ticket_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Examination_HallTicket", Storage="_Examination", 
ThisKey="Examination_Id", OtherKey="Examination_Id", IsForeignKey=true)]
		public Examination Examination
		{
			get
			{
				return this._Examination.Entity;
			}
			set
			{
				Examination previousValue = this._Examination.Entity;
				if (((previousValue != value) 
							|| (this._Examination.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Examination.Entity = null;
						previousValue.HallTickets.Remove(this);
					}
					this._Examination.Entity = value;
					if ((value != null))
					{
						value.HallTickets.Add(this);
						this._Examination_Id = value.Examination_Id;
					}
					else
					{
						this._Examination_Id = default(decimal);
					}
					this.SendPropertyChanged("Examination");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Question_HallTicket", Storage="_Question", 
ThisKey="Question_Paper_ID", OtherKey="Question_Paper_ID", IsForeignKey=true)]
		public Question Question
		{
			get
			{
				return this._Question.Entity;
			}
			set
			{
				Question previousValue = this._Question.Entity;
				if (((previousValue != value) 
							|| (this._Question.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Question.Entity = null;
						previousValue.HallTickets.Remove(this);
					}
					this._Question.Entity = value;
					if ((value != null))
					{
						value.HallTickets.Add(this);
						this._Question_Paper_ID = value.Question_Paper_ID;
					}
					else
					{
						this._Question_Paper_ID = default(decimal);
					}
					this.SendPropertyChanged("Question");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_HallTicket", Storage="_Addmission", 
ThisKey="Add_ID", OtherKey="Add_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.HallTickets.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.HallTickets.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_HallTicket", Storage="_Centre", 
ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.HallTickets.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.HallTickets.Add(this);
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
		
		private void attach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.HallTicket = this;
		}
		
		private void detach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.HallTicket = null;
		}
	}
}
#pragma warning restore 1591
