/*
 * Maps rows of the dbo.AccountSubGroup table through LINQ to SQL, sitting between AccountGroup and
 * Account. A sub-group holds a foreign key to one group and a set of accounts keyed by its own
 * AccountSubGroup_Id. Column setters raise PropertyChanging before and PropertyChanged after a
 * real change, so a DataContext can track edits. The AccountGroup setter and the Accounts
 * callbacks update the matching members of the other class, so changing either end of a link
 * updates the other. The raw AccountGroup_Id can only be set while no group entity is loaded or
 * assigned.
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

	[Table(Name="dbo.AccountSubGroup")]
	public class AccountSubGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name instance serves every PropertyChanging call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private decimal _AccountSubGroup_Id;

		private string _AccountSubGroup_Name;

		private decimal _AccountGroup_Id;

		private int _LastUpdated_By;

		private System.DateTime _Last_Updated_Date;

		private EntitySet<Account> _Accounts;

		private EntityRef<AccountGroup> _AccountGroup;
		/// <summary>
		/// The account set gets attach and detach callbacks that set or clear each account's
		/// AccountSubGroup; the group reference starts with nothing loaded or assigned.
		/// </summary>
		public AccountSubGroup()
		{
			this._Accounts = new EntitySet<Account>(new Action<Account>(this.attach_Accounts), new Action<Account>(this.detach_Accounts));
			this._AccountGroup = default(EntityRef<AccountGroup>);
		}

		/// <summary>
		/// Database identity key, filled on insert and copied back by AutoSync.
		/// </summary>
		[Column(Storage="_AccountSubGroup_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._AccountSubGroup_Id = value;
					this.SendPropertyChanged("AccountSubGroup_Id");
				}
			}
		}

		[Column(Storage="_AccountSubGroup_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AccountSubGroup_Name
		{
			get
			{
				return this._AccountSubGroup_Name;
			}
			set
			{
				if ((this._AccountSubGroup_Name != value))
				{
					this.SendPropertyChanging();
					this._AccountSubGroup_Name = value;
					this.SendPropertyChanged("AccountSubGroup_Name");
				}
			}
		}

		[Column(Storage="_AccountGroup_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal AccountGroup_Id
		{
			get
			{
				return this._AccountGroup_Id;
			}
			set
			{
				if ((this._AccountGroup_Id != value))
				{
					// The id cannot change once a group entity is loaded or assigned, since the
					// two would disagree; assign AccountGroup instead.
					if (this._AccountGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountGroup_Id = value;
					this.SendPropertyChanged("AccountGroup_Id");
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

		[Association(Name="AccountSubGroup_Account", Storage="_Accounts", ThisKey="AccountSubGroup_Id", OtherKey="AccountSubGroup_Id")]
		public EntitySet<Account> Accounts
		{
			get
			{
				return this._Accounts;
			}
			set
			{
				this._Accounts.Assign(value);
			}
		}

		[Association(Name="AccountGroup_AccountSubGroup", Storage="_AccountGroup", ThisKey="AccountGroup_Id", OtherKey="AccountGroup_Id", IsForeignKey=true)]
		public AccountGroup AccountGroup
		{
			get
			{
				return this._AccountGroup.Entity;
			}
			set
			{
				AccountGroup previousValue = this._AccountGroup.Entity;
				// Also entered on the first assignment of an equal value, such as null, so the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._AccountGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled before Remove, so detach_AccountSubGroups, which
						// sets this property back to null, finds nothing to change and returns
						// instead of looping.
						this._AccountGroup.Entity = null;
						previousValue.AccountSubGroups.Remove(this);
					}
					this._AccountGroup.Entity = value;
					if ((value != null))
					{
						// The reference already equals value when Add calls
						// attach_AccountSubGroups, so that callback changes nothing. The id field
						// is set directly because the public setter would now throw; a group with
						// id 3 leaves AccountGroup_Id at 3.
						value.AccountSubGroups.Add(this);
						this._AccountGroup_Id = value.AccountGroup_Id;
					}
					else
					{
						// Without a group, the id becomes 0.
						this._AccountGroup_Id = default(decimal);
					}
					this.SendPropertyChanged("AccountGroup");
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

		/// <summary>
		/// Raises PropertyChanging on this sub-group, then points the account at it through
		/// Account.AccountSubGroup, which also copies this sub-group's id into the account.
		/// </summary>
		private void attach_Accounts(Account entity)
		{
			this.SendPropertyChanging();
			entity.AccountSubGroup = this;
		}

		/// <summary>
		/// Setting the account's parent to null also zeroes its AccountSubGroup_Id, unless the
		/// account's own setter began the removal.
		/// </summary>
		private void detach_Accounts(Account entity)
		{
			this.SendPropertyChanging();
			entity.AccountSubGroup = null;
		}
	}
}
