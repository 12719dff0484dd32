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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Leave_Batch")]
	public class Leave_Batch : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Leave_Batch_Id;
		
		private decimal _Batch_Schedule_ID;
		
		private decimal _Leave_Id;
		
		private EntityRef<Batch_Schedule> _Batch_Schedule;
		
		private EntityRef<LeaveManagement> _LeaveManagement;
		
		public Leave_Batch()
		{
			this._Batch_Schedule = default(EntityRef<Batch_Schedule>);
			this._LeaveManagement = default(EntityRef<LeaveManagement>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leave_Batch_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Leave_Batch_Id
		{
			get
			{
				return this._Leave_Batch_Id;
			}
			set
			{
				if ((this._Leave_Batch_Id != value))
				{
					this.SendPropertyChanging();
					this._Leave_Batch_Id = value;
					this.SendPropertyChanged("Leave_Batch_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Batch_Schedule_ID
		{
			get
			{
				return this._Batch_Schedule_ID;
			}
			set
			{
				if ((this._Batch_Schedule_ID != value))
				{
					if (this._Batch_Schedule.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Batch_Schedule_ID = value;
					this.SendPropertyChanged("Batch_Schedule_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leave_Id", DbType="Decimal(18,0) NOT NULL")]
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
					if (this._LeaveManagement.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Leave_Id = value;
					this.SendPropertyChanged("Leave_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_Leave_Batch", Storage="_Batch_Schedule", ThisKey="Batch_Schedule_ID", OtherKey="Batch_Schedule_ID", IsForeignKey=true)]
		public Batch_Schedule Batch_Schedule
		{
			get
			{
				return this._Batch_Schedule.Entity;
			}
			set
			{
				Batch_Schedule previousValue = this._Batch_Schedule.Entity;
				if (((previousValue != value) 
							|| (this._Batch_Schedule.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Batch_Schedule.Entity = null;
						previousValue.Leave_Batches.Remove(this);
					}
					this._Batch_Schedule.Entity = value;
					if ((value != null))
					{
						value.Leave_Batches.Add(this);
						this._Batch_Schedule_ID = value.Batch_Schedule_ID;
					}
					else
					{
						this._Batch_Schedule_ID = default(decimal);
					}
					this.SendPropertyChanged("Batch_Schedule");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LeaveManagement_Leave_Batch", Storage="_LeaveManagement", ThisKey="Leave_Id", OtherKey="Leave_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public LeaveManagement LeaveManagement
		{
			get
			{
				return this._LeaveManagement.Entity;
			}
			set
			{
				LeaveManagement previousValue = this._LeaveManagement.Entity;
				if (((previousValue != value) 
							|| (this._LeaveManagement.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LeaveManagement.Entity = null;
						previousValue.Leave_Batches.Remove(this);
					}
					this._LeaveManagement.Entity = value;
					if ((value != null))
					{
						value.Leave_Batches.Add(this);
						this._Leave_Id = value.Leave_Id;
					}
					else
					{
						this._Leave_Id = default(decimal);
					}
					this.SendPropertyChanged("LeaveManagement");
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
