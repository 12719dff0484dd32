namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudentAttendance")]
	public class StudentAttendance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _AttendanceId;
		
		private decimal _Centre_Id;
		
		private System.DateTime _Attendance_Date;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<StudentAttendanceDetail> _StudentAttendanceDetails;
		
		private EntityRef<Centre> _Centre;

		public StudentAttendance()
		{
			this._StudentAttendanceDetails = new EntitySet<StudentAttendanceDetail>(new Action<StudentAttendanceDetail>(this.attach_StudentAttendanceDetails), new Action<StudentAttendanceDetail>(this.detach_StudentAttendanceDetails));
			this._Centre = default(EntityRef<Centre>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal AttendanceId
		{
			get
			{
				return this._AttendanceId;
			}
			set
			{
				if ((this._AttendanceId != value))
				{
					this.SendPropertyChanging();
					this._AttendanceId = value;
					this.SendPropertyChanged("AttendanceId");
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
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attendance_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Attendance_Date
		{
			get
			{
				return this._Attendance_Date;
			}
			set
			{
				if ((this._Attendance_Date != value))
				{
					this.SendPropertyChanging();
					this._Attendance_Date = value;
					this.SendPropertyChanged("Attendance_Date");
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
					this.SendPropertyChanging();
					this._LastUpdated_By = value;
					this.SendPropertyChanged("LastUpdated_By");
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
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudentAttendance_StudentAttendanceDetail", Storage="_StudentAttendanceDetails", ThisKey="AttendanceId", OtherKey="AttendanceId")]
		public EntitySet<StudentAttendanceDetail> StudentAttendanceDetails
		{
			get
			{
				return this._StudentAttendanceDetails;
			}
			set
			{
				this._StudentAttendanceDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_StudentAttendance", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.StudentAttendances.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.StudentAttendances.Add(this);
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
		
		private void attach_StudentAttendanceDetails(StudentAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			entity.StudentAttendance = this;
		}
		
		private void detach_StudentAttendanceDetails(StudentAttendanceDetail entity)
		{
			this.SendPropertyChanging();
			entity.StudentAttendance = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudentAttendanceDetails")]
	public class StudentAttendanceDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _AttendanceDetailId;
		
		private decimal _AttendanceId;
		
		private decimal _Batch_Schedule_Detail_ID;
		
		private int _Present;
		
		private EntityRef<Batch_Schedule_Detail> _Batch_Schedule_Detail;
		
		private EntityRef<StudentAttendance> _StudentAttendance;

		public StudentAttendanceDetail()
		{
			this._Batch_Schedule_Detail = default(EntityRef<Batch_Schedule_Detail>);
			this._StudentAttendance = default(EntityRef<StudentAttendance>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceDetailId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal AttendanceDetailId
		{
			get
			{
				return this._AttendanceDetailId;
			}
			set
			{
				if ((this._AttendanceDetailId != value))
				{
					this.SendPropertyChanging();
					this._AttendanceDetailId = value;
					this.SendPropertyChanged("AttendanceDetailId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceId", DbType="Decimal(18,0) NOT NULL")]
		public decimal AttendanceId
		{
			get
			{
				return this._AttendanceId;
			}
			set
			{
				if ((this._AttendanceId != value))
				{
					if (this._StudentAttendance.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AttendanceId = value;
					this.SendPropertyChanged("AttendanceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_Detail_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Batch_Schedule_Detail_ID
		{
			get
			{
				return this._Batch_Schedule_Detail_ID;
			}
			set
			{
				if ((this._Batch_Schedule_Detail_ID != value))
				{
					if (this._Batch_Schedule_Detail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Batch_Schedule_Detail_ID = value;
					this.SendPropertyChanged("Batch_Schedule_Detail_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Present", DbType="Int NOT NULL")]
		public int Present
		{
			get
			{
				return this._Present;
			}
			set
			{
				if ((this._Present != value))
				{
					this.SendPropertyChanging();
					this._Present = value;
					this.SendPropertyChanged("Present");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_Detail_StudentAttendanceDetail", Storage="_Batch_Schedule_Detail", ThisKey="Batch_Schedule_Detail_ID", OtherKey="Batch_Schedule_Detail_ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Batch_Schedule_Detail Batch_Schedule_Detail
		{
			get
			{
				return this._Batch_Schedule_Detail.Entity;
			}
			set
			{
				Batch_Schedule_Detail previousValue = this._Batch_Schedule_Detail.Entity;
				if (((previousValue != value) 
							|| (this._Batch_Schedule_Detail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Batch_Schedule_Detail.Entity = null;
						previousValue.StudentAttendanceDetails.Remove(this);
					}
					this._Batch_Schedule_Detail.Entity = value;
					if ((value != null))
					{
						value.StudentAttendanceDetails.Add(this);
						this._Batch_Schedule_Detail_ID = value.Batch_Schedule_Detail_ID;
					}
					else
					{
						this._Batch_Schedule_Detail_ID = default(decimal);
					}
					this.SendPropertyChanged("Batch_Schedule_Detail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudentAttendance_StudentAttendanceDetail", Storage="_StudentAttendance", ThisKey="AttendanceId", OtherKey="AttendanceId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public StudentAttendance StudentAttendance
		{
			get
			{
				return this._StudentAttendance.Entity;
			}
			set
			{
				StudentAttendance previousValue = this._StudentAttendance.Entity;
				if (((previousValue != value) 
							|| (this._StudentAttendance.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StudentAttendance.Entity = null;
						previousValue.StudentAttendanceDetails.Remove(this);
					}
					this._StudentAttendance.Entity = value;
					if ((value != null))
					{
						value.StudentAttendanceDetails.Add(this);
						this._AttendanceId = value.AttendanceId;
					}
					else
					{
						this._AttendanceId = default(decimal);
					}
					this.SendPropertyChanged("StudentAttendance");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysIndexing")]
	public class SysIndexing : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IncrementId;
		
		private decimal _Centre_Id;
		
		private char _Type;
		
		private decimal _StartNumber;
		
		private EntityRef<Centre> _Centre;

		public SysIndexing()
		{
			this._Centre = default(EntityRef<Centre>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncrementId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IncrementId
		{
			get
			{
				return this._IncrementId;
			}
			set
			{
				if ((this._IncrementId != value))
				{
					this.SendPropertyChanging();
					this._IncrementId = value;
					this.SendPropertyChanged("IncrementId");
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
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Char(1) NOT NULL")]
		public char Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartNumber", DbType="Decimal(18,0) NOT NULL")]
		public decimal StartNumber
		{
			get
			{
				return this._StartNumber;
			}
			set
			{
				if ((this._StartNumber != value))
				{
					this.SendPropertyChanging();
					this._StartNumber = value;
					this.SendPropertyChanged("StartNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_SysIndexing", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.SysIndexings.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.SysIndexings.Add(this);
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
