namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AuditType")]
	public partial class AuditType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AuditTypeId;
		
		private string _AuditName;
		
		private string _AuditActionText;
		
		private EntitySet<AuditLog> _AuditLogs;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAuditTypeIdChanging(int value);
		partial void OnAuditTypeIdChanged();
		partial void OnAuditNameChanging(string value);
		partial void OnAuditNameChanged();
		partial void OnAuditActionTextChanging(string value);
		partial void OnAuditActionTextChanged();
		#endregion
		
		public AuditType()
		{
			this._AuditLogs = new EntitySet<AuditLog>(new Action<AuditLog>(this.attach_AuditLogs), new Action<AuditLog>(this.detach_AuditLogs));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AuditTypeId
		{
			get
			{
				return this._AuditTypeId;
			}
			set
			{
				if ((this._AuditTypeId != value))
				{
					this.OnAuditTypeIdChanging(value);
					this.SendPropertyChanging();
					this._AuditTypeId = value;
					this.SendPropertyChanged("AuditTypeId");
					this.OnAuditTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AuditName
		{
			get
			{
				return this._AuditName;
			}
			set
			{
				if ((this._AuditName != value))
				{
					this.OnAuditNameChanging(value);
					this.SendPropertyChanging();
					this._AuditName = value;
					this.SendPropertyChanged("AuditName");
					this.OnAuditNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditActionText", DbType="VarChar(100)")]
		public string AuditActionText
		{
			get
			{
				return this._AuditActionText;
			}
			set
			{
				if ((this._AuditActionText != value))
				{
					this.OnAuditActionTextChanging(value);
					this.SendPropertyChanging();
					this._AuditActionText = value;
					this.SendPropertyChanged("AuditActionText");
					this.OnAuditActionTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AuditType_AuditLog", Storage="_AuditLogs", ThisKey="AuditTypeId", OtherKey="AuditTypeId")]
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
		
		private void attach_AuditLogs(AuditLog entity)
		{
			this.SendPropertyChanging();
			entity.AuditType = this;
		}
		
		private void detach_AuditLogs(AuditLog entity)
		{
			this.SendPropertyChanging();
			entity.AuditType = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AuditLog")]
	public partial class AuditLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AuditLogId;
		
		private int _AuditTypeId;
		
		private string _AuditText;
		
		private string _AuditValue;
		
		private System.DateTime _AuditDate;
		
		private decimal _Document_ID;
		
		private string _PersonName;
		
		private decimal _Centre_Id;
		
		private int _Id;
		
		private System.Nullable<decimal> _User_Id;
		
		private EntityRef<AuditType> _AuditType;
		
		private EntityRef<Centre> _Centre;
		
		private EntityRef<Document> _Document;
		
		private EntityRef<User> _User;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAuditLogIdChanging(int value);
		partial void OnAuditLogIdChanged();
		partial void OnAuditTypeIdChanging(int value);
		partial void OnAuditTypeIdChanged();
		partial void OnAuditTextChanging(string value);
		partial void OnAuditTextChanged();
		partial void OnAuditValueChanging(string value);
		partial void OnAuditValueChanged();
		partial void OnAuditDateChanging(System.DateTime value);
		partial void OnAuditDateChanged();
		partial void OnDocument_IDChanging(decimal value);
		partial void OnDocument_IDChanged();
		partial void OnPersonNameChanging(string value);
		partial void OnPersonNameChanged();
		partial void OnCentre_IdChanging(decimal value);
		partial void OnCentre_IdChanged();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnUser_IdChanging(System.Nullable<decimal> value);
		partial void OnUser_IdChanged();
		#endregion
		
		public AuditLog()
		{
			this._AuditType = default(EntityRef<AuditType>);
			this._Centre = default(EntityRef<Centre>);
			this._Document = default(EntityRef<Document>);
			this._User = default(EntityRef<User>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditLogId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AuditLogId
		{
			get
			{
				return this._AuditLogId;
			}
			set
			{
				if ((this._AuditLogId != value))
				{
					this.OnAuditLogIdChanging(value);
					this.SendPropertyChanging();
					this._AuditLogId = value;
					this.SendPropertyChanged("AuditLogId");
					this.OnAuditLogIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTypeId", DbType="Int NOT NULL")]
		public int AuditTypeId
		{
			get
			{
				return this._AuditTypeId;
			}
			set
			{
				if ((this._AuditTypeId != value))
				{
					if (this._AuditType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAuditTypeIdChanging(value);
					this.SendPropertyChanging();
					this._AuditTypeId = value;
					this.SendPropertyChanged("AuditTypeId");
					this.OnAuditTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditText", DbType="VarChar(500)")]
		public string AuditText
		{
			get
			{
				return this._AuditText;
			}
			set
			{
				if ((this._AuditText != value))
				{
					this.OnAuditTextChanging(value);
					this.SendPropertyChanging();
					this._AuditText = value;
					this.SendPropertyChanged("AuditText");
					this.OnAuditTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditValue", DbType="VarChar(500)")]
		public string AuditValue
		{
			get
			{
				return this._AuditValue;
			}
			set
			{
				if ((this._AuditValue != value))
				{
					this.OnAuditValueChanging(value);
					this.SendPropertyChanging();
					this._AuditValue = value;
					this.SendPropertyChanged("AuditValue");
					this.OnAuditValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditDate", DbType="DateTime NOT NULL")]
		public System.DateTime AuditDate
		{
			get
			{
				return this._AuditDate;
			}
			set
			{
				if ((this._AuditDate != value))
				{
					this.OnAuditDateChanging(value);
					this.SendPropertyChanging();
					this._AuditDate = value;
					this.SendPropertyChanged("AuditDate");
					this.OnAuditDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Document_ID
		{
			get
			{
				return this._Document_ID;
			}
			set
			{
				if ((this._Document_ID != value))
				{
					if (this._Document.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDocument_IDChanging(value);
					this.SendPropertyChanging();
					this._Document_ID = value;
					this.SendPropertyChanged("Document_ID");
					this.OnDocument_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonName", DbType="VarChar(500)")]
		public string PersonName
		{
			get
			{
				return this._PersonName;
			}
			set
			{
				if ((this._PersonName != value))
				{
					this.OnPersonNameChanging(value);
					this.SendPropertyChanging();
					this._PersonName = value;
					this.SendPropertyChanged("PersonName");
					this.OnPersonNameChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> User_Id
		{
			get
			{
				return this._User_Id;
			}
			set
			{
				if ((this._User_Id != value))
				{
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUser_IdChanging(value);
					this.SendPropertyChanging();
					this._User_Id = value;
					this.SendPropertyChanged("User_Id");
					this.OnUser_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AuditType_AuditLog", Storage="_AuditType", ThisKey="AuditTypeId", OtherKey="AuditTypeId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public AuditType AuditType
		{
			get
			{
				return this._AuditType.Entity;
			}
			set
			{
				AuditType previousValue = this._AuditType.Entity;
				if (((previousValue != value) 
							|| (this._AuditType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AuditType.Entity = null;
						previousValue.AuditLogs.Remove(this);
					}
					this._AuditType.Entity = value;
					if ((value != null))
					{
						value.AuditLogs.Add(this);
						this._AuditTypeId = value.AuditTypeId;
					}
					else
					{
						this._AuditTypeId = default(int);
					}
					this.SendPropertyChanged("AuditType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_AuditLog", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.AuditLogs.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.AuditLogs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Document_AuditLog", Storage="_Document", ThisKey="Document_ID", OtherKey="Document_ID", IsForeignKey=true)]
		public Document Document
		{
			get
			{
				return this._Document.Entity;
			}
			set
			{
				Document previousValue = this._Document.Entity;
				if (((previousValue != value) 
							|| (this._Document.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Document.Entity = null;
						previousValue.AuditLogs.Remove(this);
					}
					this._Document.Entity = value;
					if ((value != null))
					{
						value.AuditLogs.Add(this);
						this._Document_ID = value.Document_ID;
					}
					else
					{
						this._Document_ID = default(decimal);
					}
					this.SendPropertyChanged("Document");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AuditLog", Storage="_User", ThisKey="User_Id", OtherKey="User_Id", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.AuditLogs.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.AuditLogs.Add(this);
						this._User_Id = value.User_Id;
					}
					else
					{
						this._User_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("User");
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
