/*
 * Maps dbo.LeaveManagement rows for LINQ to SQL, linking each record to one Addmission by Add_Id
 * and holding the Leave_Batch rows that share its Leave_Id. Scalar setters ignore equal values.
 * Otherwise they raise PropertyChanging, store the value and raise PropertyChanged, with partial
 * hooks on either side. The Addmission setter moves this record between parents' LeaveManagements
 * collections and copies Add_Id, which is why Add_Id cannot be set directly once the reference has
 * a value.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LeaveManagement")]
	public partial class LeaveManagement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances; it carries an empty property name, so it does not say which
		/// property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Leave_Id;
		
		private decimal _Add_Id;
		
		private EntitySet<Leave_Batch> _Leave_Batches;
		
		private EntityRef<Addmission> _Addmission;
		
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnLeave_IdChanging(decimal value);
	partial void OnLeave_IdChanged();
	partial void OnAdd_IdChanging(decimal value);
	partial void OnAdd_IdChanged();
	#endregion
		
		public LeaveManagement()
		{
			// Adding to or removing from Leave_Batches calls attach_Leave_Batches or
			// detach_Leave_Batches, which set each batch's LeaveManagement.
			this._Leave_Batches = new EntitySet<Leave_Batch>(new Action<Leave_Batch>(this.attach_Leave_Batches), new Action<Leave_Batch>(this.detach_Leave_Batches));
			this._Addmission = default(EntityRef<Addmission>);
			OnCreated();
		}
		
		/// <summary>
		/// An identity key generated by the database and read back after insert; it stays 0 on a
		/// new object until submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leave_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Leave_Id
		{
			get
			{
				return this._Leave_Id;
			}
			set
			{
				if ((this._Leave_Id != value))
				{
					this.OnLeave_IdChanging(value);
					this.SendPropertyChanging();
					this._Leave_Id = value;
					this.SendPropertyChanged("Leave_Id");
					this.OnLeave_IdChanged();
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
					// Throws ForeignKeyReferenceAlreadyHasValueException while an Addmission is
					// loaded or assigned, because the id must match that object; change Addmission
					// instead.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LeaveManagement_Leave_Batch", Storage="_Leave_Batches", ThisKey="Leave_Id", OtherKey="Leave_Id")]
		public EntitySet<Leave_Batch> Leave_Batches
		{
			get
			{
				return this._Leave_Batches;
			}
			set
			{
				this._Leave_Batches.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_LeaveManagement", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true)]
		public Addmission Addmission
		{
			get
			{
				return this._Addmission.Entity;
			}
			set
			{
				Addmission previousValue = this._Addmission.Entity;
				// Also runs while the reference is still unset, so assigning null the first time
				// marks it assigned and resets Add_Id to 0.
				if (((previousValue != value) 
							|| (this._Addmission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove, so a callback into this setter with null finds no
						// change and returns.
						this._Addmission.Entity = null;
						previousValue.LeaveManagements.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.LeaveManagements.Add(this);
						// Written to the field, not the property, because the property's guard
						// would now throw.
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
		
		private void attach_Leave_Batches(Leave_Batch entity)
		{
			// Raises this record's PropertyChanging before setting the batch's LeaveManagement to
			// this record.
			this.SendPropertyChanging();
			entity.LeaveManagement = this;
		}
		
		private void detach_Leave_Batches(Leave_Batch entity)
		{
			// Raises this record's PropertyChanging, then clears the batch's LeaveManagement when
			// it leaves the set.
			this.SendPropertyChanging();
			entity.LeaveManagement = null;
		}
	}
}
