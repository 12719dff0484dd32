/*
 * Maps one row of dbo.DatabaseVersion, a table with just an identity key and a version string.
 * Each setter returns early on an equal value and otherwise calls the Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and calls the Changed hook.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DatabaseVersion")]
	public partial class DatabaseVersion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Int identity filled by the database on insert and read back by AutoSync; 0 until then.
		/// </summary>
		private int _DatabaseVersionId;
		
		/// <summary>
		/// Nullable VarChar(50): no CanBeNull=false is given, so null may be stored.
		/// </summary>
		private string _Version;
		
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnDatabaseVersionIdChanging(int value);
	partial void OnDatabaseVersionIdChanged();
	partial void OnVersionChanging(string value);
	partial void OnVersionChanged();
	#endregion
		
		public DatabaseVersion()
		{
			// No associations exist here, so the constructor only runs the OnCreated hook.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatabaseVersionId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DatabaseVersionId
		{
			get
			{
				return this._DatabaseVersionId;
			}
			set
			{
				if ((this._DatabaseVersionId != value))
				{
					this.OnDatabaseVersionIdChanging(value);
					this.SendPropertyChanging();
					this._DatabaseVersionId = value;
					this.SendPropertyChanged("DatabaseVersionId");
					this.OnDatabaseVersionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="VarChar(50)")]
		public string Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				// String != compares contents, so setting an equal string raises nothing, while
				// going from null to any string, even an empty one, counts as a change.
				if ((this._Version != value))
				{
					this.OnVersionChanging(value);
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
					this.OnVersionChanged();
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
