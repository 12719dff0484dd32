/*
 * Maps rows of the dbo.Account table through LINQ to SQL. Each column is a property that raises
 * change notifications, so a DataContext can track edits. An account belongs to one
 * AccountSubGroup through a foreign key and owns five child collections keyed by Account_Id. The
 * EntitySet fields get attach and detach callbacks, and the AccountSubGroup setter updates the
 * parent's Accounts set, so both ends of each link stay in step whichever side is changed. The
 * foreign-key id can only be written directly while no parent entity has been loaded or assigned.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[Table(Name="dbo.Account")]
	public class Account : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// call, so listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private decimal _Account_Id;

		private string _Account_Name;

		private decimal _AccountSubGroup_Id;

		private System.DateTime _Balance_Date;

		private System.Nullable<decimal> _Opening_Balance;

		private int _LastUpdated_By;

		private System.DateTime _Last_Updated_Date;

		private EntitySet<Receipt> _Receipts;

		private EntitySet<OtherIncome> _OtherIncomes;

		private EntitySet<Employee_Salary_Detail> _Employee_Salary_Details;

		private EntitySet<Voucher> _Vouchers;

		/// <summary>
		/// Holds the parent sub-group entity; the AccountSubGroup setter keeps this reference and
		/// _AccountSubGroup_Id matching.
		/// </summary>
		private EntityRef<AccountSubGroup> _AccountSubGroup;
		private EntitySet<Agent_Payment> _Agent_Payments;
		
		/// <summary>
		/// Each child set gets a pair of callbacks: adding an item runs its attach method, which
		/// points the item back at this account, and removing an item runs detach, which clears
		/// that link. The parent reference starts with nothing loaded or assigned, so
		/// AccountSubGroup_Id may be set directly until a parent entity is attached.
		/// </summary>
		public Account()
		{
			this._Agent_Payments = new EntitySet<Agent_Payment>(new Action<Agent_Payment>(this.attach_Agent_Payments), new Action<Agent_Payment>(this.detach_Agent_Payments));
			this._Receipts = new EntitySet<Receipt>(new Action<Receipt>(this.attach_Receipts), new Action<Receipt>(this.detach_Receipts));
			this._OtherIncomes = new EntitySet<OtherIncome>(new Action<OtherIncome>(this.attach_OtherIncomes), new Action<OtherIncome>(this.detach_OtherIncomes));
			this._Employee_Salary_Details = new EntitySet<Employee_Salary_Detail>(new Action<Employee_Salary_Detail>(this.attach_Employee_Salary_Details), new Action<Employee_Salary_Detail>(this.detach_Employee_Salary_Details));
			this._Vouchers = new EntitySet<Voucher>(new Action<Voucher>(this.attach_Vouchers), new Action<Voucher>(this.detach_Vouchers));
			this._AccountSubGroup = default(EntityRef<AccountSubGroup>);
		}

		/// <summary>
		/// The database fills this identity key on insert and AutoSync copies the new value back
		/// afterwards, so a new Account keeps its default of 0 unless set before it is submitted.
		/// </summary>
		[Column(Storage="_Account_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Account_Id
		{
			get
			{
				return this._Account_Id;
			}
			set
			{
				// Events fire only on a real change: PropertyChanging before the field is written
				// and PropertyChanged after it, the order change tracking needs to see the old
				// value. The other column setters follow the same pattern.
				if ((this._Account_Id != value))
				{
					this.SendPropertyChanging();
					this._Account_Id = value;
					this.SendPropertyChanged("Account_Id");
				}
			}
		}

		[Column(Storage="_Account_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Account_Name
		{
			get
			{
				return this._Account_Name;
			}
			set
			{
				if ((this._Account_Name != value))
				{
					this.SendPropertyChanging();
					this._Account_Name = value;
					this.SendPropertyChanged("Account_Name");
				}
			}
		}

		[Column(Storage="_AccountSubGroup_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal AccountSubGroup_Id
		{
			get
			{
				return this._AccountSubGroup_Id;
			}
			set
			{
				if ((this._AccountSubGroup_Id != value))
				{
					// Once a parent AccountSubGroup is loaded or assigned, the raw id cannot
					// change on its own, since it would then disagree with that entity; set the
					// AccountSubGroup property instead, which rewrites the id itself.
					if (this._AccountSubGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountSubGroup_Id = value;
					this.SendPropertyChanged("AccountSubGroup_Id");
				}
			}
		}

		[Column(Storage="_Balance_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Balance_Date
		{
			get
			{
				return this._Balance_Date;
			}
			set
			{
				if ((this._Balance_Date != value))
				{
					this.SendPropertyChanging();
					this._Balance_Date = value;
					this.SendPropertyChanged("Balance_Date");
				}
			}
		}

		/// <summary>
		/// The only nullable column here; its Decimal(18,0) type has no digits after the point.
		/// </summary>
		[Column(Storage="_Opening_Balance", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Opening_Balance
		{
			get
			{
				return this._Opening_Balance;
			}
			set
			{
				if ((this._Opening_Balance != value))
				{
					this.SendPropertyChanging();
					this._Opening_Balance = value;
					this.SendPropertyChanged("Opening_Balance");
				}
			}
		}

		[Column(Storage="_LastUpdated_By", DbType="Int NOT NULL")]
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

		[Column(Storage="_Last_Updated_Date", DbType="DateTime NOT NULL")]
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

		/// <summary>
		/// Each collection property maps a one-to-many link in which child rows carry this
		/// account's Account_Id.
		/// </summary>
		[Association(Name="Account_Receipt", Storage="_Receipts", ThisKey="Account_Id", OtherKey="Account_Id")]
		public EntitySet<Receipt> Receipts
		{
			get
			{
				return this._Receipts;
			}
			set
			{
				// Assign replaces the set's contents with the given items, so the attach and
				// detach callbacks fire for the items that come and go.
				this._Receipts.Assign(value);
			}
		}

		[Association(Name="Account_OtherIncome", Storage="_OtherIncomes", ThisKey="Account_Id", OtherKey="Account_Id")]
		public EntitySet<OtherIncome> OtherIncomes
		{
			get
			{
				return this._OtherIncomes;
			}
			set
			{
				this._OtherIncomes.Assign(value);
			}
		}

		[Association(Name="Account_Employee_Salary_Detail", Storage="_Employee_Salary_Details", ThisKey="Account_Id", OtherKey="Account_Id")]
		public EntitySet<Employee_Salary_Detail> Employee_Salary_Details
		{
			get
			{
				return this._Employee_Salary_Details;
			}
			set
			{
				this._Employee_Salary_Details.Assign(value);
			}
		}

		[Association(Name="Account_Voucher", Storage="_Vouchers", ThisKey="Account_Id", OtherKey="Account_Id")]
		public EntitySet<Voucher> Vouchers
		{
			get
			{
				return this._Vouchers;
			}
			set
			{
				this._Vouchers.Assign(value);
			}
		}

		[Association(Name="AccountSubGroup_Account", Storage="_AccountSubGroup", ThisKey="AccountSubGroup_Id", OtherKey="AccountSubGroup_Id", IsForeignKey=true)]
		public AccountSubGroup AccountSubGroup
		{
			get
			{
				return this._AccountSubGroup.Entity;
			}
			set
			{
				AccountSubGroup previousValue = this._AccountSubGroup.Entity;
				// The block also runs when the same value is given but nothing has been loaded or
				// assigned yet, so a first assignment of null still marks the reference as
				// assigned and sets the id to 0.
				if (((previousValue != value) 
							|| (this._AccountSubGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this account is removed from the old
						// parent's set. That parent's detach_Accounts then sets this property to
						// null, finds the previous value already null and the reference assigned,
						// and returns at once instead of recursing.
						this._AccountSubGroup.Entity = null;
						previousValue.Accounts.Remove(this);
					}
					this._AccountSubGroup.Entity = value;
					if ((value != null))
					{
						// The reference already holds value when Add runs attach_Accounts, so that
						// call back into this setter changes nothing. The id field is written
						// directly, bypassing the AccountSubGroup_Id setter that would now throw;
						// a parent with id 7 leaves AccountSubGroup_Id at 7.
						value.Accounts.Add(this);
						this._AccountSubGroup_Id = value.AccountSubGroup_Id;
					}
					else
					{
						// With no parent, the id falls back to 0.
						this._AccountSubGroup_Id = default(decimal);
					}
					this.SendPropertyChanged("AccountSubGroup");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Account_Agent_Payment", Storage="_Agent_Payments", ThisKey="Account_Id", OtherKey="Account_Id")]
		public EntitySet<Agent_Payment> Agent_Payments
		{
			get
			{
				return this._Agent_Payments;
			}
			set
			{
				this._Agent_Payments.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sends the shared empty-name arguments; does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds new arguments naming the changed property on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		
		/// <summary>
		/// Called by the Agent_Payments set when an item is added: this account first raises
		/// PropertyChanging, then the item's Account is pointed here. The other attach methods
		/// below work the same way for their own sets.
		/// </summary>
		private void attach_Agent_Payments(Agent_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Account = this;
		}
		
		/// <summary>
		/// Called when an item leaves the set; it clears the item's Account reference. The other
		/// detach methods match it.
		/// </summary>
		private void detach_Agent_Payments(Agent_Payment entity)
		{
			this.SendPropertyChanging();
			entity.Account = null;
		}
		private void attach_Receipts(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Account = this;
		}

		private void detach_Receipts(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Account = null;
		}

		private void attach_OtherIncomes(OtherIncome entity)
		{
			this.SendPropertyChanging();
			entity.Account = this;
		}

		private void detach_OtherIncomes(OtherIncome entity)
		{
			this.SendPropertyChanging();
			entity.Account = null;
		}

		private void attach_Employee_Salary_Details(Employee_Salary_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Account = this;
		}

		private void detach_Employee_Salary_Details(Employee_Salary_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Account = null;
		}

		private void attach_Vouchers(Voucher entity)
		{
			this.SendPropertyChanging();
			entity.Account = this;
		}

		private void detach_Vouchers(Voucher entity)
		{
			this.SendPropertyChanging();
			entity.Account = null;
		}
	}
}
