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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agent_Payment")]
	public partial class Agent_Payment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every change on every Agent_Payment, so raising
		/// PropertyChanging allocates nothing, and listeners are never told which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key. The database assigns it on insert and AutoSync copies it back
		/// here, so it stays 0 on a new object until SubmitChanges.
		/// </summary>
		private decimal _Agent_Payment_Id;
		
		private decimal _Centre_Id;
		
		private System.DateTime _Payment_Date;
		
		private decimal _Account_Id;
		
		private string _Pay_Mode;
		
		private System.Nullable<decimal> _Voucher_Amt;
		
		private decimal _Emp_Id;
		
		private string _Bank_Name;
		
		private string _Chq_No;
		
		private System.Nullable<System.DateTime> _Chq_Date;
		
		private string _Narretion;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private decimal _Agent_Id;
		
		/// <summary>
		/// Child rows that point back to this payment. The constructor wires it to
		/// attach_/detach_Agent_Payment_Details, so the children's back-references track every Add
		/// or Remove.
		/// </summary>
		private EntitySet<Agent_Payment_Detail> _Agent_Payment_Details;
		
		/// <summary>
		/// A default EntityRef has HasLoadedOrAssignedValue false. The id setters and association
		/// setters below rely on that flag.
		/// </summary>
		private EntityRef<Account> _Account;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Agent> _Agent;
		
		private EntityRef<Centre> _Centre;

    #region Extensibility Method Definitions
    /// <summary>
    /// If no other part of the partial class implements these hooks, the language removes their
    /// calls, so the setters then cost only the field write and the events.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAgent_Payment_IdChanging(decimal value);
    partial void OnAgent_Payment_IdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnPayment_DateChanging(System.DateTime value);
    partial void OnPayment_DateChanged();
    partial void OnAccount_IdChanging(decimal value);
    partial void OnAccount_IdChanged();
    partial void OnPay_ModeChanging(string value);
    partial void OnPay_ModeChanged();
    partial void OnVoucher_AmtChanging(System.Nullable<decimal> value);
    partial void OnVoucher_AmtChanged();
    partial void OnEmp_IdChanging(decimal value);
    partial void OnEmp_IdChanged();
    partial void OnBank_NameChanging(string value);
    partial void OnBank_NameChanged();
    partial void OnChq_NoChanging(string value);
    partial void OnChq_NoChanged();
    partial void OnChq_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnChq_DateChanged();
    partial void OnNarretionChanging(string value);
    partial void OnNarretionChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnAgent_IdChanging(decimal value);
    partial void OnAgent_IdChanged();
    #endregion
		
		/// <summary>
		/// The detail set is built with its callbacks before OnCreated runs, so a hook
		/// implementation can already use Agent_Payment_Details.
		/// </summary>
		public Agent_Payment()
		{
			this._Agent_Payment_Details = new EntitySet<Agent_Payment_Detail>(new Action<Agent_Payment_Detail>(this.attach_Agent_Payment_Details), new Action<Agent_Payment_Detail>(this.detach_Agent_Payment_Details));
			this._Account = default(EntityRef<Account>);
			this._Employee = default(EntityRef<Employee>);
			this._Agent = default(EntityRef<Agent>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the value the database generates replaces
		/// whatever this property held before the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_Payment_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Agent_Payment_Id
		{
			get
			{
				return this._Agent_Payment_Id;
			}
			set
			{
				// Assigning an equal value does nothing. A real change runs in a fixed order: the
				// Changing hook, PropertyChanging, the store, PropertyChanged with the name, then
				// the Changed hook.
				if ((this._Agent_Payment_Id != value))
				{
					this.OnAgent_Payment_IdChanging(value);
					this.SendPropertyChanging();
					this._Agent_Payment_Id = value;
					this.SendPropertyChanged("Agent_Payment_Id");
					this.OnAgent_Payment_IdChanged();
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
					// Once a Centre object has been loaded or assigned, the scalar id can no
					// longer be changed directly. For example, after Centre is set to a centre
					// with id 3, setting Centre_Id = 4 throws, and the change has to go through
					// the Centre property instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Payment_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Payment_Date
		{
			get
			{
				return this._Payment_Date;
			}
			set
			{
				if ((this._Payment_Date != value))
				{
					this.OnPayment_DateChanging(value);
					this.SendPropertyChanging();
					this._Payment_Date = value;
					this.SendPropertyChanged("Payment_Date");
					this.OnPayment_DateChanged();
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
					// Same rule as Centre_Id: while Account is loaded or assigned, only the
					// Account property may change this key.
					if (this._Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccount_IdChanging(value);
					this.SendPropertyChanging();
					this._Account_Id = value;
					this.SendPropertyChanged("Account_Id");
					this.OnAccount_IdChanged();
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
				// String != compares by value, so assigning an equal but separate string raises no
				// events. Null to null also counts as no change.
				if ((this._Pay_Mode != value))
				{
					this.OnPay_ModeChanging(value);
					this.SendPropertyChanging();
					this._Pay_Mode = value;
					this.SendPropertyChanged("Pay_Mode");
					this.OnPay_ModeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Voucher_Amt", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Voucher_Amt
		{
			get
			{
				return this._Voucher_Amt;
			}
			set
			{
				// The lifted != treats null and any number as different, so going from null to 0
				// raises events, while null to null does not.
				if ((this._Voucher_Amt != value))
				{
					this.OnVoucher_AmtChanging(value);
					this.SendPropertyChanging();
					this._Voucher_Amt = value;
					this.SendPropertyChanged("Voucher_Amt");
					this.OnVoucher_AmtChanged();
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
					// Blocked the same way while Employee is loaded or assigned.
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEmp_IdChanging(value);
					this.SendPropertyChanging();
					this._Emp_Id = value;
					this.SendPropertyChanged("Emp_Id");
					this.OnEmp_IdChanged();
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
					this.OnBank_NameChanging(value);
					this.SendPropertyChanging();
					this._Bank_Name = value;
					this.SendPropertyChanged("Bank_Name");
					this.OnBank_NameChanged();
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
					this.OnChq_NoChanging(value);
					this.SendPropertyChanging();
					this._Chq_No = value;
					this.SendPropertyChanged("Chq_No");
					this.OnChq_NoChanged();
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
					this.OnChq_DateChanging(value);
					this.SendPropertyChanging();
					this._Chq_Date = value;
					this.SendPropertyChanged("Chq_Date");
					this.OnChq_DateChanged();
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
					this.OnNarretionChanging(value);
					this.SendPropertyChanging();
					this._Narretion = value;
					this.SendPropertyChanged("Narretion");
					this.OnNarretionChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Agent_Id
		{
			get
			{
				return this._Agent_Id;
			}
			set
			{
				if ((this._Agent_Id != value))
				{
					// Blocked the same way while Agent is loaded or assigned.
					if (this._Agent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAgent_IdChanging(value);
					this.SendPropertyChanging();
					this._Agent_Id = value;
					this.SendPropertyChanged("Agent_Id");
					this.OnAgent_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_Payment_Agent_Payment_Detail", Storage="_Agent_Payment_Details", ThisKey="Agent_Payment_Id", OtherKey="Agent_Payment_Id")]
		public EntitySet<Agent_Payment_Detail> Agent_Payment_Details
		{
			get
			{
				return this._Agent_Payment_Details;
			}
			set
			{
				// Assign swaps the set's contents for those of value. Entries that leave or join
				// go through the detach and attach callbacks, which rewrite each detail's
				// Agent_Payment.
				this._Agent_Payment_Details.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Account_Agent_Payment", Storage="_Account", ThisKey="Account_Id", OtherKey="Account_Id", IsForeignKey=true)]
		public Account Account
		{
			get
			{
				return this._Account.Entity;
			}
			set
			{
				Account previousValue = this._Account.Entity;
				// The setter also runs when the reference has never been loaded or assigned, even
				// if value equals the current null. Assigning null the first time therefore still
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old account's collection. If
						// that removal assigns back to this property, the guard above then finds
						// null already in place with the flag set, and does nothing.
						this._Account.Entity = null;
						previousValue.Agent_Payments.Remove(this);
					}
					this._Account.Entity = value;
					if ((value != null))
					{
						// Joins the new account's collection, then writes the key field directly.
						// Going through Account_Id would throw, because the reference now holds a
						// value.
						value.Agent_Payments.Add(this);
						this._Account_Id = value.Account_Id;
					}
					else
					{
						// Clearing the association resets the key to 0 rather than leaving the old
						// account's id behind.
						this._Account_Id = default(decimal);
					}
					this.SendPropertyChanged("Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Agent_Payment", Storage="_Employee", ThisKey="Emp_Id", OtherKey="Emp_Id", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				// Same two-sided update as Account, here between the employee's Agent_Payments and
				// Emp_Id.
				Employee previousValue = this._Employee.Entity;
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee.Entity = null;
						previousValue.Agent_Payments.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Agent_Payments.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_Agent_Payment", Storage="_Agent", ThisKey="Agent_Id", OtherKey="Agent_Id", IsForeignKey=true)]
		public Agent Agent
		{
			get
			{
				return this._Agent.Entity;
			}
			set
			{
				// Same pattern for the agent. Setting Agent to an agent whose Agent_Id is 12
				// leaves _Agent_Id at 12 without calling its guarded setter.
				Agent previousValue = this._Agent.Entity;
				if (((previousValue != value) 
							|| (this._Agent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Agent.Entity = null;
						previousValue.Agent_Payments.Remove(this);
					}
					this._Agent.Entity = value;
					if ((value != null))
					{
						value.Agent_Payments.Add(this);
						this._Agent_Id = value.Agent_Id;
					}
					else
					{
						this._Agent_Id = default(decimal);
					}
					this.SendPropertyChanged("Agent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Agent_Payment", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				// Same pattern for the centre. Afterwards Centre_Id cannot be set directly until
				// the reference is reset.
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Agent_Payments.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Agent_Payments.Add(this);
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
		
		/// <summary>
		/// This does nothing when no handler is attached. It is virtual, so a subclass can change
		/// how the notice is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notice, each change builds new args that carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a detail is added to Agent_Payment_Details. For example, on a payment with
		/// Agent_Payment_Id 7, the detail's Agent_Payment setter stores this payment and copies 7
		/// into the detail's Agent_Payment_Id.
		/// </summary>
		private void attach_Agent_Payment_Details(Agent_Payment_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Agent_Payment = this;
		}
		
		/// <summary>
		/// Runs when a detail leaves the set. The detail's setter resets its Agent_Payment_Id to 0,
		/// and because that association has DeleteOnNull, LINQ to SQL deletes the orphaned row on
		/// SubmitChanges.
		/// </summary>
		private void detach_Agent_Payment_Details(Agent_Payment_Detail entity)
		{
			this.SendPropertyChanging();
			entity.Agent_Payment = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agent_Payment_Details")]
	public partial class Agent_Payment_Detail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A separate shared instance for this class, with the same unnamed changing notice.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key, filled in from the database after insert, as with the header's key.
		/// </summary>
		private decimal _Agent_Payment_Details_Id;
		
		private decimal _Agent_Payment_Id;
		
		private decimal _Add_Id;
		
		/// <summary>
		/// Stored as a SQL Float, so amounts are binary doubles, unlike the header's Decimal(18,0)
		/// voucher amount.
		/// </summary>
		private double _Amount;
		
		/// <summary>
		/// Back-reference to the owning header. While it is loaded or assigned, Agent_Payment_Id
		/// cannot be set directly.
		/// </summary>
		private EntityRef<Agent_Payment> _Agent_Payment;
		
		private EntityRef<Addmission> _Addmission;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAgent_Payment_Details_IdChanging(decimal value);
    partial void OnAgent_Payment_Details_IdChanged();
    partial void OnAgent_Payment_IdChanging(decimal value);
    partial void OnAgent_Payment_IdChanged();
    partial void OnAdd_IdChanging(decimal value);
    partial void OnAdd_IdChanged();
    partial void OnAmountChanging(double value);
    partial void OnAmountChanged();
    #endregion
		
		/// <summary>
		/// Neither reference is loaded or assigned yet, so both id properties can be set freely
		/// until an association is used.
		/// </summary>
		public Agent_Payment_Detail()
		{
			this._Agent_Payment = default(EntityRef<Agent_Payment>);
			this._Addmission = default(EntityRef<Addmission>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_Payment_Details_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Agent_Payment_Details_Id
		{
			get
			{
				return this._Agent_Payment_Details_Id;
			}
			set
			{
				if ((this._Agent_Payment_Details_Id != value))
				{
					this.OnAgent_Payment_Details_IdChanging(value);
					this.SendPropertyChanging();
					this._Agent_Payment_Details_Id = value;
					this.SendPropertyChanged("Agent_Payment_Details_Id");
					this.OnAgent_Payment_Details_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_Payment_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Agent_Payment_Id
		{
			get
			{
				return this._Agent_Payment_Id;
			}
			set
			{
				if ((this._Agent_Payment_Id != value))
				{
					// While the owning payment is loaded or assigned, this throws. Re-parenting
					// has to go through Agent_Payment, which moves the detail between the two
					// collections.
					if (this._Agent_Payment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAgent_Payment_IdChanging(value);
					this.SendPropertyChanging();
					this._Agent_Payment_Id = value;
					this.SendPropertyChanged("Agent_Payment_Id");
					this.OnAgent_Payment_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Add_Id
		{
			get
			{
				return this._Add_Id;
			}
			set
			{
				if ((this._Add_Id != value))
				{
					// Blocked the same way while Addmission is loaded or assigned.
					if (this._Addmission.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAdd_IdChanging(value);
					this.SendPropertyChanging();
					this._Add_Id = value;
					this.SendPropertyChanged("Add_Id");
					this.OnAdd_IdChanged();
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
				// Exact double comparison: 0.1 + 0.2 differs from 0.3, so assigning one over the
				// other raises events.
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
		
		/// <summary>
		/// DeleteOnNull makes setting this to null delete the row on SubmitChanges. DeleteRule only
		/// describes the cascade for schema creation and does nothing at runtime.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_Payment_Agent_Payment_Detail", Storage="_Agent_Payment", ThisKey="Agent_Payment_Id", OtherKey="Agent_Payment_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Agent_Payment Agent_Payment
		{
			get
			{
				return this._Agent_Payment.Entity;
			}
			set
			{
				// Same two-sided update as the header's parents. Here the collection is the
				// payment's Agent_Payment_Details, whose own attach callback also sets this
				// property.
				Agent_Payment previousValue = this._Agent_Payment.Entity;
				if (((previousValue != value) 
							|| (this._Agent_Payment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Agent_Payment.Entity = null;
						previousValue.Agent_Payment_Details.Remove(this);
					}
					this._Agent_Payment.Entity = value;
					if ((value != null))
					{
						value.Agent_Payment_Details.Add(this);
						this._Agent_Payment_Id = value.Agent_Payment_Id;
					}
					else
					{
						this._Agent_Payment_Id = default(decimal);
					}
					this.SendPropertyChanged("Agent_Payment");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull again: detaching a detail from its admission marks the detail for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Agent_Payment_Detail", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						// The reference is cleared first, so any re-entry from the removal sees
						// null already stored and stops at the guard.
						previousValue.Agent_Payment_Details.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.Agent_Payment_Details.Add(this);
						// The key is copied straight into the field, since the guarded Add_Id
						// setter would throw now that the reference is assigned.
						this._Add_Id = value.Add_Id;
					}
					else
					{
						this._Add_Id = default(decimal);
					}
					this.SendPropertyChanged("Addmission");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// As in the header, a shared unnamed args object, raised only when handlers exist.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds named args for each change, so listeners learn which property changed.
		/// </summary>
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
