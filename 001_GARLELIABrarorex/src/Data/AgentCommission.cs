/*
 * Maps a dbo.AgentCommission row that links one agent to one course, with a commission type and a
 * commission value. Each of the two foreign keys can be set either as a raw id or through the
 * Agent or Course reference. Once a reference has been loaded or assigned, the raw id can no
 * longer be changed directly. The reference setters keep both sides in step by moving this row
 * between the old and new parent's AgentCommissions collections and copying the parent's key into
 * the local id field.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentCommission")]
	public class AgentCommission : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private decimal _Agent_Commission_Id;
		
		private decimal _Agent_Id;
		
		private decimal _Course_Id;
		
		private string _Commission_Type;
		
		private double _Commission;
		
		private EntityRef<Agent> _Agent;
		
		private EntityRef<Course> _Course;

		public AgentCommission()
		{
			// Both references start empty and unloaded, so a fresh object may still have its ids
			// set directly.
			this._Agent = default(EntityRef<Agent>);
			this._Course = default(EntityRef<Course>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_Commission_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Agent_Commission_Id
		{
			get
			{
				return this._Agent_Commission_Id;
			}
			set
			{
				if ((this._Agent_Commission_Id != value))
				{
                    this.SendPropertyChanging();

					this._Agent_Commission_Id = value;
                    this.SendPropertyChanged("Agent_Commission_Id");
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
					// Once the Agent reference is loaded or assigned, changing the id alone would
					// make it disagree with the reference. The exception forces the change to go
					// through the Agent property instead.
					if (this._Agent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();

					this._Agent_Id = value;
                    this.SendPropertyChanged("Agent_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Course_Id
		{
			get
			{
				return this._Course_Id;
			}
			set
			{
				if ((this._Course_Id != value))
				{
					// Same guard for the course: with a loaded or assigned Course, only the Course
					// property may change the key.
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();

					this._Course_Id = value;
                    this.SendPropertyChanged("Course_Id");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, so a type must be set before the row is submitted; the setter
		/// does not check for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Commission_Type", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Commission_Type
		{
			get
			{
				return this._Commission_Type;
			}
			set
			{
				if ((this._Commission_Type != value))
				{
                    this.SendPropertyChanging();

					this._Commission_Type = value;
                    this.SendPropertyChanged("Commission_Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Commission", DbType="Float NOT NULL")]
		public double Commission
		{
			get
			{
				return this._Commission;
			}
			set
			{
				if ((this._Commission != value))
				{
                    this.SendPropertyChanging();

					this._Commission = value;
                    this.SendPropertyChanged("Commission");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull=true means that setting Agent to null marks this row for deletion on the
		/// next submit, rather than saving it without an agent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentCommission", Storage="_Agent", ThisKey="Agent_Id", OtherKey="Agent_Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Agent Agent
		{
			get
			{
				return this._Agent.Entity;
			}
			set
			{
				Agent previousValue = this._Agent.Entity;
				// The second condition lets the first assignment through even when it equals the
				// current empty value, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Agent.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();

					// The old reference is cleared before the removal. When the old agent's detach
					// callback sets Agent to null, this setter sees null equal to null on an
					// assigned reference and returns at once.
					if ((previousValue != null))
					{
						this._Agent.Entity = null;
						previousValue.AgentCommissions.Remove(this);
					}
					// The new parent is stored before Add. The attach callback's entity.Agent =
					// this then finds the same value already set, and the loop ends there.
					this._Agent.Entity = value;
					if ((value != null))
					{
						value.AgentCommissions.Add(this);
						// The field is written rather than the Agent_Id property, which would now
						// throw because the reference is assigned. As a result, no separate
						// Agent_Id event is raised.
						this._Agent_Id = value.Agent_Id;
					}
					else
					{
						// With no agent, the key falls back to 0.
						this._Agent_Id = default(decimal);
					}
                    this.SendPropertyChanged("Agent");
				}
			}
		}
		
		/// <summary>
		/// This association has no delete rule, so clearing Course only resets Course_Id to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_AgentCommission", Storage="_Course", ThisKey="Course_Id", OtherKey="Course_Id", IsForeignKey=true)]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();

					if ((previousValue != null))
					{
						this._Course.Entity = null;
						// Uses the course's AgentCommissions collection, in the same order of
						// steps as the Agent setter, for both removal and addition.
						previousValue.AgentCommissions.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.AgentCommissions.Add(this);
						this._Course_Id = value.Course_Id;
					}
					else
					{
						this._Course_Id = default(decimal);
					}
                    this.SendPropertyChanged("Course");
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
