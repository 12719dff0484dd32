/*
 * Maps a row of dbo.HOTicket, tying a ticket to a Centre, a Ticket_Type, a Priority and, through
 * the nullable AssignTo key, an optional Employee. Each of the four links is kept as a raw key
 * column and an EntityRef. The association setters move the ticket between the related objects'
 * HOTickets collections and copy the related key into the raw column. The raw key setters refuse a
 * new value once the matching reference is loaded or assigned. All writes pass through
 * SendPropertyChanging and SendPropertyChanged so LINQ to SQL sees the old value before it is
 * replaced.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HOTicket")]
	public partial class HOTicket : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _HOTicket_Id;
		
		private decimal _Centre_Id;
		
		/// <summary>
		/// An int, unlike the decimal keys, to match the Int column; clearing Ticket_Type therefore
		/// stores the int 0.
		/// </summary>
		private int _Ticket_Type_Id;
		
		private decimal _Priority_Id;
		
		/// <summary>
		/// Key of the assigned employee, paired with the Employee association, not with a member of
		/// the same name; null means no employee.
		/// </summary>
		private System.Nullable<decimal> _AssignTo;
		
		private EntityRef<Centre> _Centre;
		
		private EntityRef<Ticket_Type> _Ticket_Type;
		
		private EntityRef<Priority> _Priority;
		
		private EntityRef<Employee> _Employee;
		
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnHOTicket_IdChanging(decimal value);
	partial void OnHOTicket_IdChanged();
	partial void OnCentre_IdChanging(decimal value);
	partial void OnCentre_IdChanged();
	partial void OnTicket_Type_IdChanging(int value);
	partial void OnTicket_Type_IdChanged();
	partial void OnPriority_IdChanging(decimal value);
	partial void OnPriority_IdChanged();
	partial void OnAssignToChanging(System.Nullable<decimal> value);
	partial void OnAssignToChanged();
	#endregion
		
		/// <summary>
		/// All four references start unassigned, so every raw key can be set until its association
		/// is loaded or assigned; OnCreated runs after that.
		/// </summary>
		public HOTicket()
		{
			this._Centre = default(EntityRef<Centre>);
			this._Ticket_Type = default(EntityRef<Ticket_Type>);
			this._Priority = default(EntityRef<Priority>);
			this._Employee = default(EntityRef<Employee>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity; AutoSync.OnInsert copies it back after insert, so
		/// it is 0 before submit unless set by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOTicket_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal HOTicket_Id
		{
			get
			{
				return this._HOTicket_Id;
			}
			set
			{
				if ((this._HOTicket_Id != value))
				{
					this.OnHOTicket_IdChanging(value);
					this.SendPropertyChanging();
					this._HOTicket_Id = value;
					this.SendPropertyChanged("HOTicket_Id");
					this.OnHOTicket_IdChanged();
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
					// A loaded or assigned Centre makes any new Centre_Id throw before hooks or
					// events run, leaving the ticket unchanged; move the ticket by setting Centre.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket_Type_Id", DbType="Int NOT NULL")]
		public int Ticket_Type_Id
		{
			get
			{
				return this._Ticket_Type_Id;
			}
			set
			{
				// Example: writing 3 over 3 does nothing, while writing 3 over 2 after Ticket_Type
				// was loaded throws ForeignKeyReferenceAlreadyHasValueException.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Priority_Id
		{
			get
			{
				return this._Priority_Id;
			}
			set
			{
				if ((this._Priority_Id != value))
				{
					if (this._Priority.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPriority_IdChanging(value);
					this.SendPropertyChanging();
					this._Priority_Id = value;
					this.SendPropertyChanged("Priority_Id");
					this.OnPriority_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignTo", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> AssignTo
		{
			get
			{
				return this._AssignTo;
			}
			set
			{
				// Nullable comparison, so null over null is a no-op; the guard checks _Employee
				// because AssignTo is that association's key.
				if ((this._AssignTo != value))
				{
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAssignToChanging(value);
					this.SendPropertyChanging();
					this._AssignTo = value;
					this.SendPropertyChanged("AssignTo");
					this.OnAssignToChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_HOTicket", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The second test forces the first assignment through even when the value matches,
				// marking the reference assigned and writing the key.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first so that, if leaving the old centre's
						// HOTickets calls back into this setter, the nested call sees no change
						// and returns.
						this._Centre.Entity = null;
						previousValue.HOTickets.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.HOTickets.Add(this);
						// Written to the field, not the property, so the Centre_Id guard cannot
						// fire and only "Centre" is announced.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ticket_Type_HOTicket", Storage="_Ticket_Type", ThisKey="Ticket_Type_Id", OtherKey="Ticket_Type_Id", IsForeignKey=true)]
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
						previousValue.HOTickets.Remove(this);
					}
					this._Ticket_Type.Entity = value;
					if ((value != null))
					{
						value.HOTickets.Add(this);
						this._Ticket_Type_Id = value.Ticket_Type_Id;
					}
					else
					{
						// Clearing the ticket type leaves the key at 0, since the column cannot
						// hold null.
						this._Ticket_Type_Id = default(int);
					}
					this.SendPropertyChanged("Ticket_Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Priority_HOTicket", Storage="_Priority", ThisKey="Priority_Id", OtherKey="Priority_Id", IsForeignKey=true)]
		public Priority Priority
		{
			get
			{
				return this._Priority.Entity;
			}
			set
			{
				Priority previousValue = this._Priority.Entity;
				if (((previousValue != value) 
							|| (this._Priority.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Priority.Entity = null;
						previousValue.HOTickets.Remove(this);
					}
					this._Priority.Entity = value;
					if ((value != null))
					{
						value.HOTickets.Add(this);
						this._Priority_Id = value.Priority_Id;
					}
					else
					{
						this._Priority_Id = default(decimal);
					}
					this.SendPropertyChanged("Priority");
				}
			}
		}
		
		/// <summary>
		/// ThisKey AssignTo and OtherKey Emp_Id: the ticket's AssignTo holds the assigned
		/// employee's Emp_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_HOTicket", Storage="_Employee", ThisKey="AssignTo", OtherKey="Emp_Id", IsForeignKey=true)]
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
						previousValue.HOTickets.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.HOTickets.Add(this);
						// Example: assigning an employee whose Emp_Id is 40 adds the ticket to
						// that employee's HOTickets and sets _AssignTo to 40; only "Employee" is
						// announced, not "AssignTo".
						this._AssignTo = value.Emp_Id;
					}
					else
					{
						// Removing the employee leaves AssignTo null, which the nullable column
						// accepts.
						this._AssignTo = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can observe every pending change; it sends the shared static
		/// args, which name no property.
		/// </summary>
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
