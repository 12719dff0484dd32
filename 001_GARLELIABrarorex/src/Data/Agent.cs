/*
 * Maps one row of the dbo.Agent table to an object that LINQ to SQL can load, track and save.
 * Scalar columns sit in private fields behind notifying properties, and each setter raises
 * PropertyChanging before and PropertyChanged after a real change, so the data context can record
 * the old state before it is overwritten. Three child collections (payments, commissions and
 * admissions) are keyed on Agent_Id. Their attach and detach callbacks keep each child's Agent
 * reference in step with the collection it belongs to.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agent")]
	public class Agent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name is passed for every
		/// PropertyChanging event. Listeners therefore learn that something is about to change but
		/// not which property, and no object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. It stays 0 on a new instance until an insert is
		/// submitted.
		/// </summary>
		private decimal _Agent_Id;
		
		private string _Agent_Name;
		
		private string _Address;
		
		private string _Mobile_No;
		
		private string _EMail;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<double> _ComissionInPercentage;
		
		private System.Nullable<double> _ComissionInRs;
		
		private EntitySet<Agent_Payment> _Agent_Payments;
		
		private EntitySet<AgentCommission> _AgentCommissions;
		
		private EntitySet<Addmission> _Addmissions;

		/// <summary>
		/// Each EntitySet is given this object's attach and detach methods. Adding or removing a
		/// child through the collection therefore also sets or clears that child's Agent reference.
		/// </summary>
		public Agent()
		{
			this._Agent_Payments = new EntitySet<Agent_Payment>(new Action<Agent_Payment>(this.attach_Agent_Payments), new Action<Agent_Payment>(this.detach_Agent_Payments));
			this._AgentCommissions = new EntitySet<AgentCommission>(new Action<AgentCommission>(this.attach_AgentCommissions), new Action<AgentCommission>(this.detach_AgentCommissions));
			this._Addmissions = new EntitySet<Addmission>(new Action<Addmission>(this.attach_Addmissions), new Action<Addmission>(this.detach_Addmissions));
		}
		
		/// <summary>
		/// The database produces the key (IDENTITY), and AutoSync.OnInsert copies the new value
		/// back into _Agent_Id after the insert. Callers read this value rather than set it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Agent_Id
		{
			get
			{
				return this._Agent_Id;
			}
			set
			{
				// Events fire only on a real change; assigning the current value again raises
				// nothing and leaves the object unmodified.
				if ((this._Agent_Id != value))
				{
                    this.SendPropertyChanging();

					this._Agent_Id = value;
                    this.SendPropertyChanged("Agent_Id");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, so a name must be set before the row is submitted. The setter
		/// itself does not check for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_Name", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Agent_Name
		{
			get
			{
				return this._Agent_Name;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._Agent_Name != value))
				{
                    this.SendPropertyChanging();

					this._Agent_Name = value;
                    this.SendPropertyChanged("Agent_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(100)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
                    this.SendPropertyChanging();

					this._Address = value;
                    this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile_No", DbType="VarChar(50)")]
		public string Mobile_No
		{
			get
			{
				return this._Mobile_No;
			}
			set
			{
				if ((this._Mobile_No != value))
				{
                    this.SendPropertyChanging();

					this._Mobile_No = value;
                    this.SendPropertyChanged("Mobile_No");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMail", DbType="VarChar(50)")]
		public string EMail
		{
			get
			{
				return this._EMail;
			}
			set
			{
				if ((this._EMail != value))
				{
                    this.SendPropertyChanging();

					this._EMail = value;
                    this.SendPropertyChanged("EMail");
				}
			}
		}
		
		/// <summary>
		/// An unset value stays 0, which is what gets written for this NOT NULL column.
		/// </summary>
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
		
		/// <summary>
		/// This must be assigned before an insert, because the default DateTime.MinValue lies
		/// outside the range of the SQL datetime type.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComissionInPercentage", DbType="Float")]
		public System.Nullable<double> ComissionInPercentage
		{
			get
			{
				return this._ComissionInPercentage;
			}
			set
			{
				// The comparison is lifted over nullable doubles: null to null counts as equal and
				// raises nothing, while null to 5.0 or 5.0 to null raises both events.
				if ((this._ComissionInPercentage != value))
				{
                    this.SendPropertyChanging();

					this._ComissionInPercentage = value;
                    this.SendPropertyChanged("ComissionInPercentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComissionInRs", DbType="Float")]
		public System.Nullable<double> ComissionInRs
		{
			get
			{
				return this._ComissionInRs;
			}
			set
			{
				if ((this._ComissionInRs != value))
				{
                    this.SendPropertyChanging();

					this._ComissionInRs = value;
                    this.SendPropertyChanged("ComissionInRs");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey pair this agent's Agent_Id with Agent_Id on each payment. The set
		/// therefore holds the payments whose Agent_Id equals this agent's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_Agent_Payment", Storage="_Agent_Payments", ThisKey="Agent_Id", OtherKey="Agent_Id")]
		public EntitySet<Agent_Payment> Agent_Payments
		{
			get
			{
				return this._Agent_Payments;
			}
			set
			{
				// Assign replaces the contents with those of value, while the field keeps the same
				// EntitySet object and its callbacks.
				this._Agent_Payments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentCommission", Storage="_AgentCommissions", ThisKey="Agent_Id", OtherKey="Agent_Id")]
		public EntitySet<AgentCommission> AgentCommissions
		{
			get
			{
				return this._AgentCommissions;
			}
			set
			{
				this._AgentCommissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_Addmission", Storage="_Addmissions", ThisKey="Agent_Id", OtherKey="Agent_Id")]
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Also raised from every attach and detach callback, so the agent is reported as changing
        /// whenever its child collections gain or lose members.
        /// </summary>
        protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is built per call because the property name differs from one
		/// setter to the next.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) 
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a payment is added to Agent_Payments. Setting entity.Agent hands the link over
		/// to the payment's own Agent property.
		/// </summary>
		private void attach_Agent_Payments(Agent_Payment entity)
		{
            this.SendPropertyChanging();
			entity.Agent = this;
		}
		
		/// <summary>
		/// Runs when a payment is removed; clearing its Agent reference unlinks it from this agent.
		/// </summary>
		private void detach_Agent_Payments(Agent_Payment entity)
		{
            this.SendPropertyChanging();
			entity.Agent = null;
		}
		
		/// <summary>
		/// Runs when a commission is added to AgentCommissions. Its Agent setter then finds this
		/// agent already stored and returns without re-adding.
		/// </summary>
		private void attach_AgentCommissions(AgentCommission entity)
		{
            this.SendPropertyChanging();
			entity.Agent = this;
		}
		
		private void detach_AgentCommissions(AgentCommission entity)
		{
            this.SendPropertyChanging();
			entity.Agent = null;
		}
		
		/// <summary>
		/// Same pattern for admissions: membership in the set and the admission's Agent reference
		/// are kept equal.
		/// </summary>
		private void attach_Addmissions(Addmission entity)
		{
            this.SendPropertyChanging();
			entity.Agent = this;
		}
		
		private void detach_Addmissions(Addmission entity)
		{
            this.SendPropertyChanging();
			entity.Agent = null;
		}
	}
}
#pragma warning restore 1591
