/*
 * Maps rows of the dbo.AccountGroup table through LINQ to SQL, raising change notifications from
 * every column setter so a DataContext can track edits. A group owns a set of AccountSubGroup rows
 * keyed by AccountGroup_Id. The set's attach and detach callbacks write each child's AccountGroup
 * property, whose setter in AccountSubGroup also keeps the child's foreign-key id in step.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[Table(Name="dbo.AccountGroup")]
	public class AccountGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging call, so that event never names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private decimal _AccountGroup_Id;

		private string _AccountGroup_Name;

		private string _AccountGroup_Nature;

		private int _LastUpdated_By;

		private System.DateTime _Last_Updated_Date;

		private EntitySet<AccountSubGroup> _AccountSubGroups;
		/// <summary>
		/// The child set is created with callbacks, so adding or removing a sub-group also sets or
		/// clears that sub-group's AccountGroup.
		/// </summary>
		public AccountGroup()
		{
			this._AccountSubGroups = new EntitySet<AccountSubGroup>(new Action<AccountSubGroup>(this.attach_AccountSubGroups), new Action<AccountSubGroup>(this.detach_AccountSubGroups));
		}

		/// <summary>
		/// Identity key filled by the database on insert and copied back by AutoSync. Like the
		/// other column setters, it fires PropertyChanging before and PropertyChanged after the
		/// write, and only when the value changes.
		/// </summary>
		[Column(Storage="_AccountGroup_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._AccountGroup_Id = value;
					this.SendPropertyChanged("AccountGroup_Id");
				}
			}
		}

		[Column(Storage="_AccountGroup_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AccountGroup_Name
		{
			get
			{
				return this._AccountGroup_Name;
			}
			set
			{
				if ((this._AccountGroup_Name != value))
				{
					this.SendPropertyChanging();
					this._AccountGroup_Name = value;
					this.SendPropertyChanged("AccountGroup_Name");
				}
			}
		}

		[Column(Storage="_AccountGroup_Nature", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AccountGroup_Nature
		{
			get
			{
				return this._AccountGroup_Nature;
			}
			set
			{
				if ((this._AccountGroup_Nature != value))
				{
					this.SendPropertyChanging();
					this._AccountGroup_Nature = value;
					this.SendPropertyChanged("AccountGroup_Nature");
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

		[Association(Name="AccountGroup_AccountSubGroup", Storage="_AccountSubGroups", ThisKey="AccountGroup_Id", OtherKey="AccountGroup_Id")]
		public EntitySet<AccountSubGroup> AccountSubGroups
		{
			get
			{
				return this._AccountSubGroups;
			}
			set
			{
				// Assign swaps in the given items, running the attach and detach callbacks for
				// them.
				this._AccountSubGroups.Assign(value);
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
		/// Raises PropertyChanging on the group, then calls the sub-group's AccountGroup setter.
		/// When the call comes from that setter's own Add, the reference already points here and
		/// the setter does nothing.
		/// </summary>
		private void attach_AccountSubGroups(AccountSubGroup entity)
		{
			this.SendPropertyChanging();
			entity.AccountGroup = this;
		}

		/// <summary>
		/// When the removal is made directly on this set, the sub-group's setter also resets its
		/// AccountGroup_Id to 0. When the removal came from that setter, the reference is already
		/// null and the call returns.
		/// </summary>
		private void detach_AccountSubGroups(AccountSubGroup entity)
		{
			this.SendPropertyChanging();
			entity.AccountGroup = null;
		}
	}
}
