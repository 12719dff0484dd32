namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Machine")]
	public partial class Machine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Used by LINQ to SQL")]
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Machine_Id;
		
		private decimal _Centre_Id;
		
		private string _System_Name;
		
		private string _Ram;
		
		private string _Pro;
		
		private string _Speed;
		
		private string _Hdisk;
		
		private string _Monitor;
		
		private string _Os;
		
		private System.Nullable<bool> _Cdrom;
		
		private System.Nullable<bool> _Cdrw;
		
		private System.Nullable<bool> _Flpdrv;
		
		private System.Nullable<bool> _DVD;
		
		private System.Nullable<bool> _Speakers;
		
		private System.Nullable<bool> _Scanner;
		
		private System.Nullable<bool> _Webcam;
		
		private System.Nullable<bool> _Printer;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntityRef<Centre> _Centre;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnMachine_IdChanging(decimal value);
    partial void OnMachine_IdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnSystem_NameChanging(string value);
    partial void OnSystem_NameChanged();
    partial void OnRamChanging(string value);
    partial void OnRamChanged();
    partial void OnProChanging(string value);
    partial void OnProChanged();
    partial void OnSpeedChanging(string value);
    partial void OnSpeedChanged();
    partial void OnHdiskChanging(string value);
    partial void OnHdiskChanged();
    partial void OnMonitorChanging(string value);
    partial void OnMonitorChanged();
    partial void OnOsChanging(string value);
    partial void OnOsChanged();
    partial void OnCdromChanging(System.Nullable<bool> value);
    partial void OnCdromChanged();
    partial void OnCdrwChanging(System.Nullable<bool> value);
    partial void OnCdrwChanged();
    partial void OnFlpdrvChanging(System.Nullable<bool> value);
    partial void OnFlpdrvChanged();
    partial void OnDVDChanging(System.Nullable<bool> value);
    partial void OnDVDChanged();
    partial void OnSpeakersChanging(System.Nullable<bool> value);
    partial void OnSpeakersChanged();
    partial void OnScannerChanging(System.Nullable<bool> value);
    partial void OnScannerChanged();
    partial void OnWebcamChanging(System.Nullable<bool> value);
    partial void OnWebcamChanged();
    partial void OnPrinterChanging(System.Nullable<bool> value);
    partial void OnPrinterChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnCentreChanging(Centre value);
    partial void OnCentreChanged();
    #endregion

		public Machine()
		{
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Machine_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Machine_Id
		{
			get
			{
				return this._Machine_Id;
			}
			set
			{
				if ((this._Machine_Id != value))
				{
					this.OnMachine_IdChanging(value);
					this.SendPropertyChanging();
					this._Machine_Id = value;
					this.SendPropertyChanged("Machine_Id");
					this.OnMachine_IdChanged();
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
					this.OnCentre_IdChanging(value);
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
					this.OnCentre_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_System_Name", DbType="Char(20) NOT NULL", CanBeNull=false)]
		public string System_Name
		{
			get
			{
				return this._System_Name;
			}
			set
			{
				if ((this._System_Name != value))
				{
					this.OnSystem_NameChanging(value);
					this.SendPropertyChanging();
					this._System_Name = value;
					this.SendPropertyChanged("System_Name");
					this.OnSystem_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ram", DbType="Char(20)")]
		public string Ram
		{
			get
			{
				return this._Ram;
			}
			set
			{
				if ((this._Ram != value))
				{
					this.OnRamChanging(value);
					this.SendPropertyChanging();
					this._Ram = value;
					this.SendPropertyChanged("Ram");
					this.OnRamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pro", DbType="Char(20)")]
		public string Pro
		{
			get
			{
				return this._Pro;
			}
			set
			{
				if ((this._Pro != value))
				{
					this.OnProChanging(value);
					this.SendPropertyChanging();
					this._Pro = value;
					this.SendPropertyChanged("Pro");
					this.OnProChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Speed", DbType="Char(20)")]
		public string Speed
		{
			get
			{
				return this._Speed;
			}
			set
			{
				if ((this._Speed != value))
				{
					this.OnSpeedChanging(value);
					this.SendPropertyChanging();
					this._Speed = value;
					this.SendPropertyChanged("Speed");
					this.OnSpeedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hdisk", DbType="Char(20)")]
		public string Hdisk
		{
			get
			{
				return this._Hdisk;
			}
			set
			{
				if ((this._Hdisk != value))
				{
					this.OnHdiskChanging(value);
					this.SendPropertyChanging();
					this._Hdisk = value;
					this.SendPropertyChanged("Hdisk");
					this.OnHdiskChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Monitor", DbType="Char(20)")]
		public string Monitor
		{
			get
			{
				return this._Monitor;
			}
			set
			{
				if ((this._Monitor != value))
				{
					this.OnMonitorChanging(value);
					this.SendPropertyChanging();
					this._Monitor = value;
					this.SendPropertyChanged("Monitor");
					this.OnMonitorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Os", DbType="Char(20)")]
		public string Os
		{
			get
			{
				return this._Os;
			}
			set
			{
				if ((this._Os != value))
				{
					this.OnOsChanging(value);
					this.SendPropertyChanging();
					this._Os = value;
					this.SendPropertyChanged("Os");
					this.OnOsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cdrom", DbType="Bit")]
		public System.Nullable<bool> Cdrom
		{
			get
			{
				return this._Cdrom;
			}
			set
			{
				if ((this._Cdrom != value))
				{
					this.OnCdromChanging(value);
					this.SendPropertyChanging();
					this._Cdrom = value;
					this.SendPropertyChanged("Cdrom");
					this.OnCdromChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cdrw", DbType="Bit")]
		public System.Nullable<bool> Cdrw
		{
			get
			{
				return this._Cdrw;
			}
			set
			{
				if ((this._Cdrw != value))
				{
					this.OnCdrwChanging(value);
					this.SendPropertyChanging();
					this._Cdrw = value;
					this.SendPropertyChanged("Cdrw");
					this.OnCdrwChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flpdrv", DbType="Bit")]
		public System.Nullable<bool> Flpdrv
		{
			get
			{
				return this._Flpdrv;
			}
			set
			{
				if ((this._Flpdrv != value))
				{
					this.OnFlpdrvChanging(value);
					this.SendPropertyChanging();
					this._Flpdrv = value;
					this.SendPropertyChanged("Flpdrv");
					this.OnFlpdrvChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DVD", DbType="Bit")]
		public System.Nullable<bool> DVD
		{
			get
			{
				return this._DVD;
			}
			set
			{
				if ((this._DVD != value))
				{
					this.OnDVDChanging(value);
					this.SendPropertyChanging();
					this._DVD = value;
					this.SendPropertyChanged("DVD");
					this.OnDVDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Speakers", DbType="Bit")]
		public System.Nullable<bool> Speakers
		{
			get
			{
				return this._Speakers;
			}
			set
			{
				if ((this._Speakers != value))
				{
					this.OnSpeakersChanging(value);
					this.SendPropertyChanging();
					this._Speakers = value;
					this.SendPropertyChanged("Speakers");
					this.OnSpeakersChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Scanner", DbType="Bit")]
		public System.Nullable<bool> Scanner
		{
			get
			{
				return this._Scanner;
			}
			set
			{
				if ((this._Scanner != value))
				{
					this.OnScannerChanging(value);
					this.SendPropertyChanging();
					this._Scanner = value;
					this.SendPropertyChanged("Scanner");
					this.OnScannerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Webcam", DbType="Bit")]
		public System.Nullable<bool> Webcam
		{
			get
			{
				return this._Webcam;
			}
			set
			{
				if ((this._Webcam != value))
				{
					this.OnWebcamChanging(value);
					this.SendPropertyChanging();
					this._Webcam = value;
					this.SendPropertyChanged("Webcam");
					this.OnWebcamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Printer", DbType="Bit")]
		public System.Nullable<bool> Printer
		{
			get
			{
				return this._Printer;
			}
			set
			{
				if ((this._Printer != value))
				{
					this.OnPrinterChanging(value);
					this.SendPropertyChanging();
					this._Printer = value;
					this.SendPropertyChanged("Printer");
					this.OnPrinterChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Machine", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
					this.OnCentreChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Machines.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Machines.Add(this);
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
					this.OnCentreChanged();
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
