/*
 * Maps rows of the CatlogIndex table to tracked objects, each tied to one Centre through the
 * System_Id column. Every column setter ignores equal values; otherwise it calls the partial
 * Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged and calls the
 * Changed hook. The Centre property and System_Id share state. Assigning a Centre moves this
 * object between the centres' CatlogIndexes lists and copies that centre's Centre_Id into
 * System_Id. Once a Centre is loaded or assigned, System_Id cannot be set directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatlogIndex")]
	public partial class CatlogIndex : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, nameless instance, so PropertyChanging never reports which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SysIndexId;
		
		private decimal _System_Id;
		
		private string _Configuration;
		
		private string _Windows;
		
		private bool _Is_valid;
		
		/// <summary>
		/// Starts unloaded and unassigned; its HasLoadedOrAssignedValue flag guards the System_Id
		/// setter.
		/// </summary>
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnSysIndexIdChanging(int value);
		partial void OnSysIndexIdChanged();
		partial void OnSystem_IdChanging(decimal value);
		partial void OnSystem_IdChanged();
		partial void OnConfigurationChanging(string value);
		partial void OnConfigurationChanged();
		partial void OnWindowsChanging(string value);
		partial void OnWindowsChanged();
		partial void OnIs_validChanging(bool value);
		partial void OnIs_validChanged();
		#endregion
		
		public CatlogIndex()
		{
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		/// <summary>
		/// Int identity key, filled by the database on insert and copied back by AutoSync.OnInsert;
		/// it is 0 before then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysIndexId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SysIndexId
		{
			get
			{
				return this._SysIndexId;
			}
			set
			{
				if ((this._SysIndexId != value))
				{
					this.OnSysIndexIdChanging(value);
					this.SendPropertyChanging();
					this._SysIndexId = value;
					this.SendPropertyChanged("SysIndexId");
					this.OnSysIndexIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_System_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal System_Id
		{
			get
			{
				return this._System_Id;
			}
			set
			{
				if ((this._System_Id != value))
				{
					// With a Centre already loaded or assigned, a direct key change would leave
					// key and reference out of step, so it throws
					// ForeignKeyReferenceAlreadyHasValueException; set Centre instead.
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSystem_IdChanging(value);
					this.SendPropertyChanging();
					this._System_Id = value;
					this.SendPropertyChanged("System_Id");
					this.OnSystem_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Required NVarChar(100) column; the setter itself passes null or longer strings through.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Configuration", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Configuration
		{
			get
			{
				return this._Configuration;
			}
			set
			{
				if ((this._Configuration != value))
				{
					this.OnConfigurationChanging(value);
					this.SendPropertyChanging();
					this._Configuration = value;
					this.SendPropertyChanged("Configuration");
					this.OnConfigurationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Windows", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Windows
		{
			get
			{
				return this._Windows;
			}
			set
			{
				if ((this._Windows != value))
				{
					this.OnWindowsChanging(value);
					this.SendPropertyChanging();
					this._Windows = value;
					this.SendPropertyChanged("Windows");
					this.OnWindowsChanged();
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL column, so a new object starts with false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Is_valid", DbType="Bit NOT NULL")]
		public bool Is_valid
		{
			get
			{
				return this._Is_valid;
			}
			set
			{
				if ((this._Is_valid != value))
				{
					this.OnIs_validChanging(value);
					this.SendPropertyChanging();
					this._Is_valid = value;
					this.SendPropertyChanged("Is_valid");
					this.OnIs_validChanged();
				}
			}
		}
		
		/// <summary>
		/// The association pairs this object's System_Id with the Centre's Centre_Id. With
		/// DeleteOnNull, setting Centre to null marks this row for deletion on the next
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_CatlogIndex", Storage="_Centre", ThisKey="System_Id", OtherKey="Centre_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// Runs when the reference really changes, or on the first assignment while nothing
				// is loaded or assigned, even if value equals the current null.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						// Entity is nulled before Remove. A callback from the old list back into
						// this setter then finds nothing to change.
						this._Centre.Entity = null;
						previousValue.CatlogIndexes.Remove(this);
					}
					this._Centre.Entity = value;
					if (value != null)
					{
						value.CatlogIndexes.Add(this);
						// Written straight to the field, not through System_Id, whose setter would
						// now throw. Example: a Centre with Centre_Id 7 sets System_Id to 7.
						this._System_Id = value.Centre_Id;
					}
					else
					{
						// Detaching leaves System_Id at 0.
						this._System_Id = default(decimal);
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
		
		/// <summary>
		/// Passes the changed property's name, in fresh arguments on each call.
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
