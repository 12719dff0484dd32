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
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Fees")]
    public partial class Fee : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private decimal _Fees_Id;
        
        private string _Fees_Name;
        
        private bool _Fees_Entity;
        
        private int _LastUpdated_By;
        
        private System.DateTime _Last_Updated_Date;
        
        private System.Nullable<bool> _Tax_NotApplicable;
        
        private EntitySet<Fees_Receipt> _Fees_Receipts;
        
        private EntitySet<FeesBreakUp> _FeesBreakUps;
        
        private EntitySet<Addmission> _Addmissions;
        
		private EntitySet<CourseSemester> _CourseSemesters;
		
    #region Extensibility Method Declarations
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnFees_IdChanging(decimal value);
    partial void OnFees_IdChanged();
    partial void OnFees_NameChanging(string value);
    partial void OnFees_NameChanged();
    partial void OnFees_EntityChanging(bool value);
    partial void OnFees_EntityChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnTax_NotApplicableChanging(System.Nullable<bool> value);
    partial void OnTax_NotApplicableChanged();
    #endregion
		
		public Fee()
		{
			this._CourseSemesters = new EntitySet<CourseSemester>(new Action<CourseSemester>(this.attach_CourseSemesters), new Action<CourseSemester>(this.detach_CourseSemesters));
			this._Fees_Receipts = new EntitySet<Fees_Receipt>(new Action<Fees_Receipt>(this.attach_Fees_Receipts), new Action<Fees_Receipt>(this.detach_Fees_Receipts));
			this._FeesBreakUps = new EntitySet<FeesBreakUp>(new Action<FeesBreakUp>(this.attach_FeesBreakUps), new Action<FeesBreakUp>(this.detach_FeesBreakUps));
			this._Addmissions = new EntitySet<Addmission>(new Action<Addmission>(this.attach_Addmissions), new Action<Addmission>(this.detach_Addmissions));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Fees_Id
		{
			get
			{
				return this._Fees_Id;
			}
			set
			{
				if ((this._Fees_Id != value))
				{
					this.OnFees_IdChanging(value);
					this.SendPropertyChanging();
					this._Fees_Id = value;
					this.SendPropertyChanged("Fees_Id");
					this.OnFees_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Name", DbType="VarChar(150) NOT NULL", CanBeNull=false)]
		public string Fees_Name
		{
			get
			{
				return this._Fees_Name;
			}
			set
			{
				if ((this._Fees_Name != value))
				{
					this.OnFees_NameChanging(value);
					this.SendPropertyChanging();
					this._Fees_Name = value;
					this.SendPropertyChanged("Fees_Name");
					this.OnFees_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Entity", DbType="Bit NOT NULL")]
		public bool Fees_Entity
		{
			get
			{
				return this._Fees_Entity;
			}
			set
			{
				if ((this._Fees_Entity != value))
				{
					this.OnFees_EntityChanging(value);
					this.SendPropertyChanging();
					this._Fees_Entity = value;
					this.SendPropertyChanged("Fees_Entity");
					this.OnFees_EntityChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax_NotApplicable", DbType="Bit")]
		public System.Nullable<bool> Tax_NotApplicable
		{
			get
			{
				return this._Tax_NotApplicable;
			}
			set
			{
				if ((this._Tax_NotApplicable != value))
				{
					this.OnTax_NotApplicableChanging(value);
					this.SendPropertyChanging();
					this._Tax_NotApplicable = value;
					this.SendPropertyChanged("Tax_NotApplicable");
					this.OnTax_NotApplicableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Fee_Fees_Receipt", Storage="_Fees_Receipts", ThisKey="Fees_Id", OtherKey="Fees_Id")]
		public EntitySet<Fees_Receipt> Fees_Receipts
		{
			get
			{
				return this._Fees_Receipts;
			}
			set
			{
				this._Fees_Receipts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Fee_FeesBreakUp", Storage="_FeesBreakUps", ThisKey="Fees_Id", OtherKey="Fees_Id")]
		public EntitySet<FeesBreakUp> FeesBreakUps
		{
			get
			{
				return this._FeesBreakUps;
			}
			set
			{
				this._FeesBreakUps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Fee_Addmission", Storage="_Addmissions", ThisKey="Fees_Id", OtherKey="Fees_Id")]
		public EntitySet<Addmission> Addmissions
		{
			get
			{
				return this._Addmissions;
			}
			set
			{
				this._Addmissions.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Fee_CourseSemester", Storage="_CourseSemesters", ThisKey="Fees_Id", OtherKey="Fees_Id")]
		public EntitySet<CourseSemester> CourseSemesters
		{
			get
			{
				return this._CourseSemesters;
			}
			set
			{
				this._CourseSemesters.Assign(value);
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
		
		
		private void attach_CourseSemesters(CourseSemester entity)
		{
			this.SendPropertyChanging();
			entity.Fee = this;
		}
		
		private void detach_CourseSemesters(CourseSemester entity)
		{
			this.SendPropertyChanging();
			entity.Fee = null;
		}
		private void attach_Fees_Receipts(Fees_Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Fee = this;
		}
		
		private void detach_Fees_Receipts(Fees_Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Fee = null;
		}
		
		private void attach_FeesBreakUps(FeesBreakUp entity)
		{
			this.SendPropertyChanging();
			entity.Fee = this;
		}
		
		private void detach_FeesBreakUps(FeesBreakUp entity)
		{
			this.SendPropertyChanging();
			entity.Fee = null;
		}
		
		private void attach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Fee = this;
		}
		
		private void detach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Fee = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Fees_Receipt")]
	public partial class Fees_Receipt : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Fees_Receipt_Id;
		
		private System.DateTime _Receipt_Date;
		
		private decimal _Receipt_No;
		
		private decimal _Fees_BreakUp_Id;
		
		private decimal _Fees_Id;
		
		private double _Amount;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntityRef<Fee> _Fee;
		
		private EntityRef<FeesBreakUp> _FeesBreakUp;
		
		private EntityRef<Receipt> _Receipt;
		
    #region Extensibility Method Declarations
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnFees_Receipt_IdChanging(decimal value);
    partial void OnFees_Receipt_IdChanged();
    partial void OnReceipt_DateChanging(System.DateTime value);
    partial void OnReceipt_DateChanged();
    partial void OnReceipt_NoChanging(decimal value);
    partial void OnReceipt_NoChanged();
    partial void OnFees_BreakUp_IdChanging(decimal value);
    partial void OnFees_BreakUp_IdChanged();
    partial void OnFees_IdChanging(decimal value);
    partial void OnFees_IdChanged();
    partial void OnAmountChanging(double value);
    partial void OnAmountChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    #endregion
		
		public Fees_Receipt()
		{
			this._Fee = default(EntityRef<Fee>);
			this._FeesBreakUp = default(EntityRef<FeesBreakUp>);
			this._Receipt = default(EntityRef<Receipt>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Receipt_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Fees_Receipt_Id
		{
			get
			{
				return this._Fees_Receipt_Id;
			}
			set
			{
				if ((this._Fees_Receipt_Id != value))
				{
					this.OnFees_Receipt_IdChanging(value);
					this.SendPropertyChanging();
					this._Fees_Receipt_Id = value;
					this.SendPropertyChanged("Fees_Receipt_Id");
					this.OnFees_Receipt_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receipt_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Receipt_Date
		{
			get
			{
				return this._Receipt_Date;
			}
			set
			{
				if ((this._Receipt_Date != value))
				{
					this.OnReceipt_DateChanging(value);
					this.SendPropertyChanging();
					this._Receipt_Date = value;
					this.SendPropertyChanged("Receipt_Date");
					this.OnReceipt_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receipt_No", DbType="Decimal(18,0) NOT NULL")]
		public decimal Receipt_No
		{
			get
			{
				return this._Receipt_No;
			}
			set
			{
				if ((this._Receipt_No != value))
				{
					if (this._Receipt.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnReceipt_NoChanging(value);
					this.SendPropertyChanging();
					this._Receipt_No = value;
					this.SendPropertyChanged("Receipt_No");
					this.OnReceipt_NoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_BreakUp_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Fees_BreakUp_Id
		{
			get
			{
				return this._Fees_BreakUp_Id;
			}
			set
			{
				if ((this._Fees_BreakUp_Id != value))
				{
					if (this._FeesBreakUp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFees_BreakUp_IdChanging(value);
					this.SendPropertyChanging();
					this._Fees_BreakUp_Id = value;
					this.SendPropertyChanged("Fees_BreakUp_Id");
					this.OnFees_BreakUp_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Fees_Id
		{
			get
			{
				return this._Fees_Id;
			}
			set
			{
				if ((this._Fees_Id != value))
				{
					if (this._Fee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFees_IdChanging(value);
					this.SendPropertyChanging();
					this._Fees_Id = value;
					this.SendPropertyChanged("Fees_Id");
					this.OnFees_IdChanged();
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
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Fee_Fees_Receipt", Storage="_Fee", ThisKey="Fees_Id", OtherKey="Fees_Id", IsForeignKey=true)]
		public Fee Fee
		{
			get
			{
				return this._Fee.Entity;
			}
			set
			{
				Fee previousValue = this._Fee.Entity;
				if (((previousValue != value) 
							|| (this._Fee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Fee.Entity = null;
						previousValue.Fees_Receipts.Remove(this);
					}
					this._Fee.Entity = value;
					if ((value != null))
					{
						value.Fees_Receipts.Add(this);
						this._Fees_Id = value.Fees_Id;
					}
					else
					{
						this._Fees_Id = default(decimal);
					}
					this.SendPropertyChanged("Fee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FeesBreakUp_Fees_Receipt", Storage="_FeesBreakUp", ThisKey="Fees_BreakUp_Id", OtherKey="Fees_BreakUp_ID", IsForeignKey=true)]
		public FeesBreakUp FeesBreakUp
		{
			get
			{
				return this._FeesBreakUp.Entity;
			}
			set
			{
				FeesBreakUp previousValue = this._FeesBreakUp.Entity;
				if (((previousValue != value) 
							|| (this._FeesBreakUp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FeesBreakUp.Entity = null;
						previousValue.Fees_Receipts.Remove(this);
					}
					this._FeesBreakUp.Entity = value;
					if ((value != null))
					{
						value.Fees_Receipts.Add(this);
						this._Fees_BreakUp_Id = value.Fees_BreakUp_ID;
					}
					else
					{
						this._Fees_BreakUp_Id = default(decimal);
					}
					this.SendPropertyChanged("FeesBreakUp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Receipt_Fees_Receipt", Storage="_Receipt", ThisKey="Receipt_No", OtherKey="Receipt_No", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Receipt Receipt
		{
			get
			{
				return this._Receipt.Entity;
			}
			set
			{
				Receipt previousValue = this._Receipt.Entity;
				if (((previousValue != value) 
							|| (this._Receipt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Receipt.Entity = null;
						previousValue.Fees_Receipts.Remove(this);
					}
					this._Receipt.Entity = value;
					if ((value != null))
					{
						value.Fees_Receipts.Add(this);
						this._Receipt_No = value.Receipt_No;
					}
					else
					{
						this._Receipt_No = default(decimal);
					}
					this.SendPropertyChanged("Receipt");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HOAnnouncement")]
	public partial class HOAnnouncement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _HOAnnouncementId;
		
		private string _HOAnnouncement1;
		
		private System.DateTime _HOAnnouncementDate;
		
		private bool _IsCentreNotice;
		
		private bool _IsStudentNotice;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<HOAnnouncementCentre> _HOAnnouncementCentres;
		
    #region Extensibility Method Declarations
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnHOAnnouncementIdChanging(decimal value);
    partial void OnHOAnnouncementIdChanged();
    partial void OnHOAnnouncement1Changing(string value);
    partial void OnHOAnnouncement1Changed();
    partial void OnHOAnnouncementDateChanging(System.DateTime value);
    partial void OnHOAnnouncementDateChanged();
    partial void OnIsCentreNoticeChanging(bool value);
    partial void OnIsCentreNoticeChanged();
    partial void OnIsStudentNoticeChanging(bool value);
    partial void OnIsStudentNoticeChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    #endregion
		
		public HOAnnouncement()
		{
			this._HOAnnouncementCentres = new EntitySet<HOAnnouncementCentre>(new Action<HOAnnouncementCentre>(this.attach_HOAnnouncementCentres), new Action<HOAnnouncementCentre>(this.detach_HOAnnouncementCentres));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOAnnouncementId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal HOAnnouncementId
		{
			get
			{
				return this._HOAnnouncementId;
			}
			set
			{
				if ((this._HOAnnouncementId != value))
				{
					this.OnHOAnnouncementIdChanging(value);
					this.SendPropertyChanging();
					this._HOAnnouncementId = value;
					this.SendPropertyChanged("HOAnnouncementId");
					this.OnHOAnnouncementIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="HOAnnouncement", Storage="_HOAnnouncement1", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string HOAnnouncement1
		{
			get
			{
				return this._HOAnnouncement1;
			}
			set
			{
				if ((this._HOAnnouncement1 != value))
				{
					this.OnHOAnnouncement1Changing(value);
					this.SendPropertyChanging();
					this._HOAnnouncement1 = value;
					this.SendPropertyChanged("HOAnnouncement1");
					this.OnHOAnnouncement1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOAnnouncementDate", DbType="DateTime NOT NULL")]
		public System.DateTime HOAnnouncementDate
		{
			get
			{
				return this._HOAnnouncementDate;
			}
			set
			{
				if ((this._HOAnnouncementDate != value))
				{
					this.OnHOAnnouncementDateChanging(value);
					this.SendPropertyChanging();
					this._HOAnnouncementDate = value;
					this.SendPropertyChanged("HOAnnouncementDate");
					this.OnHOAnnouncementDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCentreNotice", DbType="Bit NOT NULL")]
		public bool IsCentreNotice
		{
			get
			{
				return this._IsCentreNotice;
			}
			set
			{
				if ((this._IsCentreNotice != value))
				{
					this.OnIsCentreNoticeChanging(value);
					this.SendPropertyChanging();
					this._IsCentreNotice = value;
					this.SendPropertyChanged("IsCentreNotice");
					this.OnIsCentreNoticeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStudentNotice", DbType="Bit NOT NULL")]
		public bool IsStudentNotice
		{
			get
			{
				return this._IsStudentNotice;
			}
			set
			{
				if ((this._IsStudentNotice != value))
				{
					this.OnIsStudentNoticeChanging(value);
					this.SendPropertyChanging();
					this._IsStudentNotice = value;
					this.SendPropertyChanged("IsStudentNotice");
					this.OnIsStudentNoticeChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HOAnnouncement_HOAnnouncementCentre", Storage="_HOAnnouncementCentres", ThisKey="HOAnnouncementId", OtherKey="HOAnnouncementId")]
		public EntitySet<HOAnnouncementCentre> HOAnnouncementCentres
		{
			get
			{
				return this._HOAnnouncementCentres;
			}
			set
			{
				this._HOAnnouncementCentres.Assign(value);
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
		
		private void attach_HOAnnouncementCentres(HOAnnouncementCentre entity)
		{
			this.SendPropertyChanging();
			entity.HOAnnouncement = this;
		}
		
		private void detach_HOAnnouncementCentres(HOAnnouncementCentre entity)
		{
			this.SendPropertyChanging();
			entity.HOAnnouncement = null;
		}
	}
}
#pragma warning restore 1591
