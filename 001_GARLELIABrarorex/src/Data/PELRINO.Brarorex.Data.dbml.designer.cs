#pragma warning disable 1591
namespace GARLELIA.Brarorex.Data {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ticket_Type")]
	public partial class Ticket_Type : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Ticket_Type_Id;
		
		private string _Ticket_Type1;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<HOTicket> _HOTickets;
		
		private EntitySet<Ticket> _Tickets;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnTicket_Type_IdChanging(int value);
    partial void OnTicket_Type_IdChanged();
    partial void OnTicket_Type1Changing(string value);
    partial void OnTicket_Type1Changed();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    #endregion
		
		public Ticket_Type()
		{
			this._HOTickets = new EntitySet<HOTicket>(new Action<HOTicket>(this.attach_HOTickets), new Action<HOTicket>(this.detach_HOTickets));
			this._Tickets = new EntitySet<Ticket>(new Action<Ticket>(this.attach_Tickets), new Action<Ticket>(this.detach_Tickets));
			OnCreated();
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
					this.OnTicket_Type_IdChanging(value);
					this.SendPropertyChanging();
					this._Ticket_Type_Id = value;
					this.SendPropertyChanged("Ticket_Type_Id");
					this.OnTicket_Type_IdChanged();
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
					this.OnTicket_Type1Changing(value);
					this.SendPropertyChanging();
					this._Ticket_Type1 = value;
					this.SendPropertyChanged("Ticket_Type1");
					this.OnTicket_Type1Changed();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ticket_Type_HOTicket", Storage="_HOTickets", ThisKey="Ticket_Type_Id", OtherKey="Ticket_Type_Id")]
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
		
		private void attach_HOTickets(HOTicket entity)
		{
			this.SendPropertyChanging();
			entity.Ticket_Type = this;
		}
		
		private void detach_HOTickets(HOTicket entity)
		{
			this.SendPropertyChanging();
			entity.Ticket_Type = null;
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tickets")]
	public partial class Ticket : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Ticket_Id;
		
		private int _Ticket_Type_Id;
		
		private System.DateTime _Ticket_Date;
		
		private decimal _Batch_Schedule_Detail_ID;
		
		private string _Complaint;
		
		private string _Remarks;
		
		private System.Nullable<decimal> _Remarks_by;
		
		private System.Nullable<System.DateTime> _Remarks_Date;
		
		private int _Ticket_Status_Id;
		
		private decimal _Centre_Id;
		
		private EntityRef<Batch_Schedule_Detail> _Batch_Schedule_Detail;
		
		private EntityRef<Ticket_Status> _Ticket_Status;
		
		private EntityRef<Ticket_Type> _Ticket_Type;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Centre> _Centre;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnTicket_IdChanging(decimal value);
    partial void OnTicket_IdChanged();
    partial void OnTicket_Type_IdChanging(int value);
    partial void OnTicket_Type_IdChanged();
    partial void OnTicket_DateChanging(System.DateTime value);
    partial void OnTicket_DateChanged();
    partial void OnBatch_Schedule_Detail_IDChanging(decimal value);
    partial void OnBatch_Schedule_Detail_IDChanged();
    partial void OnComplaintChanging(string value);
    partial void OnComplaintChanged();
    partial void OnRemarksChanging(string value);
    partial void OnRemarksChanged();
    partial void OnRemarks_byChanging(System.Nullable<decimal> value);
    partial void OnRemarks_byChanged();
    partial void OnRemarks_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnRemarks_DateChanged();
    partial void OnTicket_Status_IdChanging(int value);
    partial void OnTicket_Status_IdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    #endregion
		
		public Ticket()
		{
			this._Batch_Schedule_Detail = default(EntityRef<Batch_Schedule_Detail>);
			this._Ticket_Status = default(EntityRef<Ticket_Status>);
			this._Ticket_Type = default(EntityRef<Ticket_Type>);
			this._Employee = default(EntityRef<Employee>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Ticket_Id
		{
			get
			{
				return this._Ticket_Id;
			}
			set
			{
				if ((this._Ticket_Id != value))
				{
					this.OnTicket_IdChanging(value);
					this.SendPropertyChanging();
					this._Ticket_Id = value;
					this.SendPropertyChanged("Ticket_Id");
					this.OnTicket_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket_Type_Id", DbType="Int NOT NULL")]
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
					if (this._Ticket_Type.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTicket_Type_IdChanging(value);
					this.SendPropertyChanging();
					this._Ticket_Type_Id = value;
					this.SendPropertyChanged("Ticket_Type_Id");
					this.OnTicket_Type_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Ticket_Date
		{
			get
			{
				return this._Ticket_Date;
			}
			set
			{
				if ((this._Ticket_Date != value))
				{
					this.OnTicket_DateChanging(value);
					this.SendPropertyChanging();
					this._Ticket_Date = value;
					this.SendPropertyChanged("Ticket_Date");
					this.OnTicket_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_Detail_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Batch_Schedule_Detail_ID
		{
			get
			{
				return this._Batch_Schedule_Detail_ID;
			}
			set
			{
				if ((this._Batch_Schedule_Detail_ID != value))
				{
					if (this._Batch_Schedule_Detail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBatch_Schedule_Detail_IDChanging(value);
					this.SendPropertyChanging();
					this._Batch_Schedule_Detail_ID = value;
					this.SendPropertyChanged("Batch_Schedule_Detail_ID");
					this.OnBatch_Schedule_Detail_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complaint", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string Complaint
		{
			get
			{
				return this._Complaint;
			}
			set
			{
				if ((this._Complaint != value))
				{
					this.OnComplaintChanging(value);
					this.SendPropertyChanging();
					this._Complaint = value;
					this.SendPropertyChanged("Complaint");
					this.OnComplaintChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remarks", DbType="VarChar(1000)")]
		public string Remarks
		{
			get
			{
				return this._Remarks;
			}
			set
			{
				if ((this._Remarks != value))
				{
					this.OnRemarksChanging(value);
					this.SendPropertyChanging();
					this._Remarks = value;
					this.SendPropertyChanged("Remarks");
					this.OnRemarksChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remarks_by", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Remarks_by
		{
			get
			{
				return this._Remarks_by;
			}
			set
			{
				if ((this._Remarks_by != value))
				{
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRemarks_byChanging(value);
					this.SendPropertyChanging();
					this._Remarks_by = value;
					this.SendPropertyChanged("Remarks_by");
					this.OnRemarks_byChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remarks_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Remarks_Date
		{
			get
			{
				return this._Remarks_Date;
			}
			set
			{
				if ((this._Remarks_Date != value))
				{
					this.OnRemarks_DateChanging(value);
					this.SendPropertyChanging();
					this._Remarks_Date = value;
					this.SendPropertyChanged("Remarks_Date");
					this.OnRemarks_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket_Status_Id", DbType="Int NOT NULL")]
		public int Ticket_Status_Id
		{
			get
			{
				return this._Ticket_Status_Id;
			}
			set
			{
				if ((this._Ticket_Status_Id != value))
				{
					if (this._Ticket_Status.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTicket_Status_IdChanging(value);
					this.SendPropertyChanging();
					this._Ticket_Status_Id = value;
					this.SendPropertyChanged("Ticket_Status_Id");
					this.OnTicket_Status_IdChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_Detail_Ticket", Storage="_Batch_Schedule_Detail", ThisKey="Batch_Schedule_Detail_ID", OtherKey="Batch_Schedule_Detail_ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Batch_Schedule_Detail Batch_Schedule_Detail
		{
			get
			{
				return this._Batch_Schedule_Detail.Entity;
			}
			set
			{
				Batch_Schedule_Detail previousValue = this._Batch_Schedule_Detail.Entity;
				if (((previousValue != value) 
							|| (this._Batch_Schedule_Detail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Batch_Schedule_Detail.Entity = null;
						previousValue.Tickets.Remove(this);
					}
					this._Batch_Schedule_Detail.Entity = value;
					if ((value != null))
					{
						value.Tickets.Add(this);
						this._Batch_Schedule_Detail_ID = value.Batch_Schedule_Detail_ID;
					}
					else
					{
						this._Batch_Schedule_Detail_ID = default(decimal);
					}
					this.SendPropertyChanged("Batch_Schedule_Detail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ticket_Status_Ticket", Storage="_Ticket_Status", ThisKey="Ticket_Status_Id", OtherKey="Ticket_Status_Id", IsForeignKey=true)]
		public Ticket_Status Ticket_Status
		{
			get
			{
				return this._Ticket_Status.Entity;
			}
			set
			{
				Ticket_Status previousValue = this._Ticket_Status.Entity;
				if (((previousValue != value) 
							|| (this._Ticket_Status.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ticket_Status.Entity = null;
						previousValue.Tickets.Remove(this);
					}
					this._Ticket_Status.Entity = value;
					if ((value != null))
					{
						value.Tickets.Add(this);
						this._Ticket_Status_Id = value.Ticket_Status_Id;
					}
					else
					{
						this._Ticket_Status_Id = default(int);
					}
					this.SendPropertyChanged("Ticket_Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ticket_Type_Ticket", Storage="_Ticket_Type", ThisKey="Ticket_Type_Id", OtherKey="Ticket_Type_Id", IsForeignKey=true)]
		public Ticket_Type Ticket_Type
		{
			get
			{
				return this._Ticket_Type.Entity;
			}
			set
			{
				Ticket_Type previousValue = this._Ticket_Type.Entity;
				if (((previousValue != value) 
							|| (this._Ticket_Type.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ticket_Type.Entity = null;
						previousValue.Tickets.Remove(this);
					}
					this._Ticket_Type.Entity = value;
					if ((value != null))
					{
						value.Tickets.Add(this);
						this._Ticket_Type_Id = value.Ticket_Type_Id;
					}
					else
					{
						this._Ticket_Type_Id = default(int);
					}
					this.SendPropertyChanged("Ticket_Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Ticket", Storage="_Employee", ThisKey="Remarks_by", OtherKey="Emp_Id", IsForeignKey=true)]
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
						previousValue.Tickets.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Tickets.Add(this);
						this._Remarks_by = value.Emp_Id;
					}
					else
					{
						this._Remarks_by = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Ticket", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.Tickets.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Tickets.Add(this);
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
