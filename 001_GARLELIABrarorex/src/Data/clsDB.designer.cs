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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Users")]
	public partial class User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _User_Id;
		
		private System.Nullable<decimal> _Centre_Id;
		
		private string _User_Name;
		
		private string _Password;
		
		private decimal _RoleId;
		
		private decimal _EmployeeId;
		
		private decimal _ThemeId;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<HOTicketsDetail> _HOTicketsDetails;
		
		private EntitySet<AuditLog> _AuditLogs;
		
		private EntityRef<Theme> _Theme;
		
		private EntityRef<Role> _Role;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnUser_IdChanging(decimal value);
		partial void OnUser_IdChanged();
		partial void OnCentre_IdChanging(System.Nullable<decimal> value);
		partial void OnCentre_IdChanged();
		partial void OnUser_NameChanging(string value);
		partial void OnUser_NameChanged();
		partial void OnPasswordChanging(string value);
		partial void OnPasswordChanged();
		partial void OnRoleIdChanging(decimal value);
		partial void OnRoleIdChanged();
		partial void OnEmployeeIdChanging(decimal value);
		partial void OnEmployeeIdChanged();
		partial void OnThemeIdChanging(decimal value);
		partial void OnThemeIdChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public User()
		{
			this._HOTicketsDetails = new EntitySet<HOTicketsDetail>(new Action<HOTicketsDetail>(this.attach_HOTicketsDetails), new Action<HOTicketsDetail>(this.detach_HOTicketsDetails));
			this._AuditLogs = new EntitySet<AuditLog>(new Action<AuditLog>(this.attach_AuditLogs), new Action<AuditLog>(this.detach_AuditLogs));
			this._Theme = default(EntityRef<Theme>);
			this._Role = default(EntityRef<Role>);
			this._Employee = default(EntityRef<Employee>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal User_Id
		{
			get
			{
				return this._User_Id;
			}
			set
			{
				if ((this._User_Id != value))
				{
					this.OnUser_IdChanging(value);
					this.SendPropertyChanging();
					this._User_Id = value;
					this.SendPropertyChanged("User_Id");
					this.OnUser_IdChanged();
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
				if ((this._Centre_Id != value))
				{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_Name", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string User_Name
		{
			get
			{
				return this._User_Name;
			}
			set
			{
				if ((this._User_Name != value))
				{
					this.OnUser_NameChanging(value);
					this.SendPropertyChanging();
					this._User_Name = value;
					this.SendPropertyChanged("User_Name");
					this.OnUser_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.OnPasswordChanging(value);
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
					this.OnPasswordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="Decimal(18,0) NOT NULL")]
		public decimal RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					if (this._Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRoleIdChanging(value);
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
					this.OnRoleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Decimal(18,0) NOT NULL")]
		public decimal EmployeeId
		{
			get
			{
				return this._EmployeeId;
			}
			set
			{
				if ((this._EmployeeId != value))
				{
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEmployeeIdChanging(value);
					this.SendPropertyChanging();
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
					this.OnEmployeeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThemeId", DbType="Decimal(18,0) NOT NULL")]
		public decimal ThemeId
		{
			get
			{
				return this._ThemeId;
			}
			set
			{
				if ((this._ThemeId != value))
				{
					if (this._Theme.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnThemeIdChanging(value);
					this.SendPropertyChanging();
					this._ThemeId = value;
					this.SendPropertyChanged("ThemeId");
					this.OnThemeIdChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_HOTicketsDetail", Storage="_HOTicketsDetails", ThisKey="User_Id", OtherKey="SubmitedBy")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AuditLog", Storage="_AuditLogs", ThisKey="User_Id", OtherKey="User_Id")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Theme_User", Storage="_Theme", ThisKey="ThemeId", OtherKey="Theme_Id", IsForeignKey=true)]
		public Theme Theme
		{
			get
			{
				return this._Theme.Entity;
			}
			set
			{
				Theme previousValue = this._Theme.Entity;
				if (((previousValue != value) 
							|| (this._Theme.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Theme.Entity = null;
						previousValue.Users.Remove(this);
					}
					this._Theme.Entity = value;
					if ((value != null))
					{
						value.Users.Add(this);
						this._ThemeId = value.Theme_Id;
					}
					else
					{
						this._ThemeId = default(decimal);
					}
					this.SendPropertyChanged("Theme");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_User", Storage="_Role", ThisKey="RoleId", OtherKey="RoleId", IsForeignKey=true)]
		public Role Role
		{
			get
			{
				return this._Role.Entity;
			}
			set
			{
				Role previousValue = this._Role.Entity;
				if (((previousValue != value) 
							|| (this._Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Role.Entity = null;
						previousValue.Users.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						value.Users.Add(this);
						this._RoleId = value.RoleId;
					}
					else
					{
						this._RoleId = default(decimal);
					}
					this.SendPropertyChanged("Role");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_User", Storage="_Employee", ThisKey="EmployeeId", OtherKey="Emp_Id", IsForeignKey=true)]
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
						previousValue.Users.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Users.Add(this);
						this._EmployeeId = value.Emp_Id;
					}
					else
					{
						this._EmployeeId = default(decimal);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_User", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Users.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Users.Add(this);
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						this._Centre_Id = default(Nullable<decimal>);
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
		
		private void attach_HOTicketsDetails(HOTicketsDetail entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_HOTicketsDetails(HOTicketsDetail entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_AuditLogs(AuditLog entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_AuditLogs(AuditLog entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Fees_Followup")]
	public partial class Fees_Followup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Fees_Followup_Id;
		
		private decimal _Centre_Id;
		
		private decimal _InstallmentId;
		
		private System.DateTime _FollowupDueDate;
		
		private System.Nullable<System.DateTime> _Followup_Date;
		
		private string _Remark;
		
		private System.Nullable<decimal> _FollowUpBy;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntityRef<Installment> _Installment;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnFees_Followup_IdChanging(decimal value);
		partial void OnFees_Followup_IdChanged();
		partial void OnCentre_IdChanging(decimal value);
		partial void OnCentre_IdChanged();
		partial void OnInstallmentIdChanging(decimal value);
		partial void OnInstallmentIdChanged();
		partial void OnFollowupDueDateChanging(System.DateTime value);
		partial void OnFollowupDueDateChanged();
		partial void OnFollowup_DateChanging(System.Nullable<System.DateTime> value);
		partial void OnFollowup_DateChanged();
		partial void OnRemarkChanging(string value);
		partial void OnRemarkChanged();
		partial void OnFollowUpByChanging(System.Nullable<decimal> value);
		partial void OnFollowUpByChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public Fees_Followup()
		{
			this._Installment = default(EntityRef<Installment>);
			this._Employee = default(EntityRef<Employee>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Followup_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Fees_Followup_Id
		{
			get
			{
				return this._Fees_Followup_Id;
			}
			set
			{
				if ((this._Fees_Followup_Id != value))
				{
					this.OnFees_Followup_IdChanging(value);
					this.SendPropertyChanging();
					this._Fees_Followup_Id = value;
					this.SendPropertyChanged("Fees_Followup_Id");
					this.OnFees_Followup_IdChanged();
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
					this.OnCentre_IdChanging(value);
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
					this.OnCentre_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallmentId", DbType="Decimal(18,0) NOT NULL")]
		public decimal InstallmentId
		{
			get
			{
				return this._InstallmentId;
			}
			set
			{
				if ((this._InstallmentId != value))
				{
					if (this._Installment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInstallmentIdChanging(value);
					this.SendPropertyChanging();
					this._InstallmentId = value;
					this.SendPropertyChanged("InstallmentId");
					this.OnInstallmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FollowupDueDate", DbType="DateTime NOT NULL")]
		public System.DateTime FollowupDueDate
		{
			get
			{
				return this._FollowupDueDate;
			}
			set
			{
				if ((this._FollowupDueDate != value))
				{
					this.OnFollowupDueDateChanging(value);
					this.SendPropertyChanging();
					this._FollowupDueDate = value;
					this.SendPropertyChanged("FollowupDueDate");
					this.OnFollowupDueDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Followup_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Followup_Date
		{
			get
			{
				return this._Followup_Date;
			}
			set
			{
				if ((this._Followup_Date != value))
				{
					this.OnFollowup_DateChanging(value);
					this.SendPropertyChanging();
					this._Followup_Date = value;
					this.SendPropertyChanged("Followup_Date");
					this.OnFollowup_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(1000)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.OnRemarkChanging(value);
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
					this.OnRemarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FollowUpBy", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> FollowUpBy
		{
			get
			{
				return this._FollowUpBy;
			}
			set
			{
				if ((this._FollowUpBy != value))
				{
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFollowUpByChanging(value);
					this.SendPropertyChanging();
					this._FollowUpBy = value;
					this.SendPropertyChanged("FollowUpBy");
					this.OnFollowUpByChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Installment_Fees_Followup", Storage="_Installment", ThisKey="InstallmentId", OtherKey="InstallmentId", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Installment Installment
		{
			get
			{
				return this._Installment.Entity;
			}
			set
			{
				Installment previousValue = this._Installment.Entity;
				if (((previousValue != value) 
							|| (this._Installment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Installment.Entity = null;
						previousValue.Fees_Followups.Remove(this);
					}
					this._Installment.Entity = value;
					if ((value != null))
					{
						value.Fees_Followups.Add(this);
						this._InstallmentId = value.InstallmentId;
					}
					else
					{
						this._InstallmentId = default(decimal);
					}
					this.SendPropertyChanged("Installment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Fees_Followup", Storage="_Employee", ThisKey="FollowUpBy", OtherKey="Emp_Id", IsForeignKey=true)]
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
						previousValue.Fees_Followups.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Fees_Followups.Add(this);
						this._FollowUpBy = value.Emp_Id;
					}
					else
					{
						this._FollowUpBy = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Fees_Followup", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Fees_Followups.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Fees_Followups.Add(this);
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
}
#pragma warning restore 1591
