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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SearchConfig")]
	public class SearchConfig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _DocSearchId;
		
		private System.Nullable<decimal> _Document_ID;
		
		private string _FieldName;
		
		private string _DisFieldName;
		
		private string _FieldType;
		
		private string _RefTableName;
		
		private string _RefPrimaryKey;
		
		private string _RefDisplayKey;
		
		private string _RefCondition;
		
		private System.Nullable<char> _IsSearchable;
		
		private System.Nullable<char> _IsMandatory;
		
		private System.Nullable<char> _IsJoin;
		
		private System.Nullable<char> _IsDisplay;
		
		private System.Nullable<char> _IsMasterPageDisplay;
		
		private System.Nullable<char> _IsPara;
		
		private System.Nullable<int> _DisplayOrder;
		
		private string _Status;
		
		private System.Nullable<int> _CreatedBy;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		private System.Nullable<int> _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		private EntityRef<Document> _Document;

		public SearchConfig()
		{
			this._Document = default(EntityRef<Document>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocSearchId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal DocSearchId
		{
			get
			{
				return this._DocSearchId;
			}
			set
			{
				if ((this._DocSearchId != value))
				{
					this.SendPropertyChanging();
					this._DocSearchId = value;
					this.SendPropertyChanged("DocSearchId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document_ID", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Document_ID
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
					this.SendPropertyChanging();
					this._Document_ID = value;
					this.SendPropertyChanged("Document_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldName", DbType="VarChar(100)")]
		public string FieldName
		{
			get
			{
				return this._FieldName;
			}
			set
			{
				if ((this._FieldName != value))
				{
					this.SendPropertyChanging();
					this._FieldName = value;
					this.SendPropertyChanged("FieldName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisFieldName", DbType="VarChar(100)")]
		public string DisFieldName
		{
			get
			{
				return this._DisFieldName;
			}
			set
			{
				if ((this._DisFieldName != value))
				{
					this.SendPropertyChanging();
					this._DisFieldName = value;
					this.SendPropertyChanged("DisFieldName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldType", DbType="Char(3)")]
		public string FieldType
		{
			get
			{
				return this._FieldType;
			}
			set
			{
				if ((this._FieldType != value))
				{
					this.SendPropertyChanging();
					this._FieldType = value;
					this.SendPropertyChanged("FieldType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefTableName", DbType="VarChar(100)")]
		public string RefTableName
		{
			get
			{
				return this._RefTableName;
			}
			set
			{
				if ((this._RefTableName != value))
				{
					this.SendPropertyChanging();
					this._RefTableName = value;
					this.SendPropertyChanged("RefTableName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefPrimaryKey", DbType="VarChar(100)")]
		public string RefPrimaryKey
		{
			get
			{
				return this._RefPrimaryKey;
			}
			set
			{
				if ((this._RefPrimaryKey != value))
				{
					this.SendPropertyChanging();
					this._RefPrimaryKey = value;
					this.SendPropertyChanged("RefPrimaryKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefDisplayKey", DbType="VarChar(100)")]
		public string RefDisplayKey
		{
			get
			{
				return this._RefDisplayKey;
			}
			set
			{
				if ((this._RefDisplayKey != value))
				{
					this.SendPropertyChanging();
					this._RefDisplayKey = value;
					this.SendPropertyChanged("RefDisplayKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefCondition", DbType="VarChar(500)")]
		public string RefCondition
		{
			get
			{
				return this._RefCondition;
			}
			set
			{
				if ((this._RefCondition != value))
				{
					this.SendPropertyChanging();
					this._RefCondition = value;
					this.SendPropertyChanged("RefCondition");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSearchable", DbType="Char(1)")]
		public System.Nullable<char> IsSearchable
		{
			get
			{
				return this._IsSearchable;
			}
			set
			{
				if ((this._IsSearchable != value))
				{
					this.SendPropertyChanging();
					this._IsSearchable = value;
					this.SendPropertyChanged("IsSearchable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMandatory", DbType="Char(1)")]
		public System.Nullable<char> IsMandatory
		{
			get
			{
				return this._IsMandatory;
			}
			set
			{
				if ((this._IsMandatory != value))
				{
					this.SendPropertyChanging();
					this._IsMandatory = value;
					this.SendPropertyChanged("IsMandatory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsJoin", DbType="Char(1)")]
		public System.Nullable<char> IsJoin
		{
			get
			{
				return this._IsJoin;
			}
			set
			{
				if ((this._IsJoin != value))
				{
					this.SendPropertyChanging();
					this._IsJoin = value;
					this.SendPropertyChanged("IsJoin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDisplay", DbType="Char(1)")]
		public System.Nullable<char> IsDisplay
		{
			get
			{
				return this._IsDisplay;
			}
			set
			{
				if ((this._IsDisplay != value))
				{
					this.SendPropertyChanging();
					this._IsDisplay = value;
					this.SendPropertyChanged("IsDisplay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMasterPageDisplay", DbType="Char(1)")]
		public System.Nullable<char> IsMasterPageDisplay
		{
			get
			{
				return this._IsMasterPageDisplay;
			}
			set
			{
				if ((this._IsMasterPageDisplay != value))
				{
					this.SendPropertyChanging();
					this._IsMasterPageDisplay = value;
					this.SendPropertyChanged("IsMasterPageDisplay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPara", DbType="Char(1)")]
		public System.Nullable<char> IsPara
		{
			get
			{
				return this._IsPara;
			}
			set
			{
				if ((this._IsPara != value))
				{
					this.SendPropertyChanging();
					this._IsPara = value;
					this.SendPropertyChanged("IsPara");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayOrder", DbType="Int")]
		public System.Nullable<int> DisplayOrder
		{
			get
			{
				return this._DisplayOrder;
			}
			set
			{
				if ((this._DisplayOrder != value))
				{
					this.SendPropertyChanging();
					this._DisplayOrder = value;
					this.SendPropertyChanged("DisplayOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(10)")]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="Int")]
		public System.Nullable<int> CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="Int")]
		public System.Nullable<int> ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				if ((this._ModifiedBy != value))
				{
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Document_SearchConfig", Storage="_Document", ThisKey="Document_ID", OtherKey="Document_ID", IsForeignKey=true)]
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
						previousValue.SearchConfigs.Remove(this);
					}
					this._Document.Entity = value;
					if ((value != null))
					{
						value.SearchConfigs.Add(this);
						this._Document_ID = value.Document_ID;
					}
					else
					{
						this._Document_ID = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Document");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SMSTemplate")]
	public class SMSTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Template_Id;
		
		private string _Template_Name;
		
		private decimal _Document_ID;
		
		private string _Sender_Id;
		
		private string _Route;
		
		private string _TemplateContent;
		
		private System.Nullable<decimal> _Centre_Id;
		
		private EntityRef<Document> _Document;
		
		private EntityRef<Centre> _Centre;

		public SMSTemplate()
		{
			this._Document = default(EntityRef<Document>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Template_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Template_Id
		{
			get
			{
				return this._Template_Id;
			}
			set
			{
				if ((this._Template_Id != value))
				{
					this.SendPropertyChanging();
					this._Template_Id = value;
					this.SendPropertyChanged("Template_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Template_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Template_Name
		{
			get
			{
				return this._Template_Name;
			}
			set
			{
				if ((this._Template_Name != value))
				{
					this.SendPropertyChanging();
					this._Template_Name = value;
					this.SendPropertyChanged("Template_Name");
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
					this.SendPropertyChanging();
					this._Document_ID = value;
					this.SendPropertyChanged("Document_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sender_Id", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Sender_Id
		{
			get
			{
				return this._Sender_Id;
			}
			set
			{
				if ((this._Sender_Id != value))
				{
					this.SendPropertyChanging();
					this._Sender_Id = value;
					this.SendPropertyChanged("Sender_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Route", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Route
		{
			get
			{
				return this._Route;
			}
			set
			{
				if ((this._Route != value))
				{
					this.SendPropertyChanging();
					this._Route = value;
					this.SendPropertyChanged("Route");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateContent", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string TemplateContent
		{
			get
			{
				return this._TemplateContent;
			}
			set
			{
				if ((this._TemplateContent != value))
				{
					this.SendPropertyChanging();
					this._TemplateContent = value;
					this.SendPropertyChanged("TemplateContent");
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
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Document_SMSTemplate", Storage="_Document", ThisKey="Document_ID", OtherKey="Document_ID", IsForeignKey=true)]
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
						previousValue.SMSTemplates.Remove(this);
					}
					this._Document.Entity = value;
					if ((value != null))
					{
						value.SMSTemplates.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_SMSTemplate", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.SMSTemplates.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.SMSTemplates.Add(this);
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StockSummary")]
	public class StockSummary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _SummaryId;
		
		private System.Nullable<decimal> _MaterialId;
		
		private System.Nullable<decimal> _Qty;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;

		public StockSummary()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SummaryId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal SummaryId
		{
			get
			{
				return this._SummaryId;
			}
			set
			{
				if ((this._SummaryId != value))
				{
					this.SendPropertyChanging();
					this._SummaryId = value;
					this.SendPropertyChanged("SummaryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> MaterialId
		{
			get
			{
				return this._MaterialId;
			}
			set
			{
				if ((this._MaterialId != value))
				{
					this.SendPropertyChanging();
					this._MaterialId = value;
					this.SendPropertyChanged("MaterialId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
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
