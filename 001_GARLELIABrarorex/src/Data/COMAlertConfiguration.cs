/*
 * Maps each row of the dbo.COMAlertConfiguration table to a LINQ to SQL entity that reports every
 * change through INotifyPropertyChanging and INotifyPropertyChanged. Each column setter that gets
 * a new value runs the same order of steps: the partial Changing hook, PropertyChanging, the field
 * write, PropertyChanged, and then the partial Changed hook. Three foreign-key ids (SMSSettingId,
 * EventId, Centre_Id) each have an EntityRef association. The association setters keep the id, the
 * reference and the other entity's COMAlertConfigurations collection in step. The id setters
 * refuse a direct change once their reference has been loaded or assigned.
 */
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

	/// <summary>
	///  This Table used to store SMS configuration settings for COM
	///  It have a relationship with COMAlertSetting,Event,Centre Table
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.COMAlertConfiguration")]
	public partial class COMAlertConfiguration : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty property name is sent on every PropertyChanging
		/// raise, so handlers cannot learn from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Identity primary key; the database generates it and LINQ to SQL reads it back into this
		/// field after an insert.
		/// </summary>
		private decimal _SMSConfigurationId;

		/// <summary>
		/// Foreign key to COMAlertSetting; the COMAlertSetting association setter writes this field
		/// directly, so it can change without a SMSSettingId change event.
		/// </summary>
		private decimal _SMSSettingId;

		private decimal _EventId;

		private string _StudentSMSConfiguration;

		private string _ReportSMSConfiguration;

		/// <summary>
		/// Mapped to a NOT NULL Char(1) column; until set it holds the default char '\0'.
		/// </summary>
		private char _EventType;

		private System.Nullable<bool> _SendToStudent;

		private System.Nullable<bool> _SentToOther;

		private System.Nullable<decimal> _Centre_Id;

		private string _OtherNumber;

		private string _Route;

		private string _SenderId;

		/// <summary>
		/// Default EntityRef structs start with HasLoadedOrAssignedValue false; the id setters and
		/// association setters both test that flag.
		/// </summary>
		private EntityRef<COMAlertSetting> _COMAlertSetting;

		private EntityRef<Event> _Event;

		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks do nothing unless another part of this partial class gives them a body;
		/// they let that code validate or react around each change.
		/// </summary>
		partial void OnCreated();
		partial void OnSMSConfigurationIdChanging(decimal value);
		partial void OnSMSConfigurationIdChanged();
		partial void OnSMSSettingIdChanging(decimal value);
		partial void OnSMSSettingIdChanged();
		partial void OnEventIdChanging(decimal value);
		partial void OnEventIdChanged();
		partial void OnStudentSMSConfigurationChanging(string value);
		partial void OnStudentSMSConfigurationChanged();
		partial void OnReportSMSConfigurationChanging(string value);
		partial void OnReportSMSConfigurationChanged();
		partial void OnEventTypeChanging(char value);
		partial void OnEventTypeChanged();
		partial void OnSendToStudentChanging(System.Nullable<bool> value);
		partial void OnSendToStudentChanged();
		partial void OnSentToOtherChanging(System.Nullable<bool> value);
		partial void OnSentToOtherChanged();
		partial void OnCentre_IdChanging(System.Nullable<decimal> value);
		partial void OnCentre_IdChanged();
		partial void OnOtherNumberChanging(string value);
		partial void OnOtherNumberChanged();
		partial void OnRouteChanging(string value);
		partial void OnRouteChanged();
		partial void OnSenderIdChanging(string value);
		partial void OnSenderIdChanged();
		partial void OnCOMAlertSettingChanging(COMAlertSetting value);
		partial void OnCOMAlertSettingChanged();
		partial void OnEventChanging(Event value);
		partial void OnEventChanged();
		partial void OnCentreChanging(Centre value);
		partial void OnCentreChanged();
		#endregion
		
		/// <summary>
		/// OnCreated is called last, so any implementation sees the three references already reset
		/// to their empty defaults.
		/// </summary>
		public COMAlertConfiguration()
		{
			this._COMAlertSetting = default(EntityRef<COMAlertSetting>);
			this._Event = default(EntityRef<Event>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSConfigurationId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal SMSConfigurationId
		{
			get
			{
				return this._SMSConfigurationId;
			}
			set
			{
				// The equality guard means that assigning the current value raises no events and
				// calls no hooks.
				if ((this._SMSConfigurationId != value))
				{
					this.OnSMSConfigurationIdChanging(value);
					this.SendPropertyChanging();
					this._SMSConfigurationId = value;
					this.SendPropertyChanged("SMSConfigurationId");
					this.OnSMSConfigurationIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSSettingId", DbType="Decimal(18,0) NOT NULL")]
		public decimal SMSSettingId
		{
			get
			{
				return this._SMSSettingId;
			}
			set
			{
				if ((this._SMSSettingId != value))
				{
					// When the COMAlertSetting reference is loaded or assigned, changing the raw
					// id would put the key out of step with the reference, so it throws; change
					// COMAlertSetting instead.
					if (this._COMAlertSetting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSMSSettingIdChanging(value);
					this.SendPropertyChanging();
					this._SMSSettingId = value;
					this.SendPropertyChanged("SMSSettingId");
					this.OnSMSSettingIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventId", DbType="Decimal(18,0) NOT NULL")]
		public decimal EventId
		{
			get
			{
				return this._EventId;
			}
			set
			{
				if ((this._EventId != value))
				{
					// Same guard as SMSSettingId: once Event is loaded or assigned, only the Event
					// property may change this key.
					if (this._Event.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEventIdChanging(value);
					this.SendPropertyChanging();
					this._EventId = value;
					this.SendPropertyChanged("EventId");
					this.OnEventIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentSMSConfiguration", DbType="VarChar(1000)")]
		public string StudentSMSConfiguration
		{
			get
			{
				return this._StudentSMSConfiguration;
			}
			set
			{
				// String != compares by value, so assigning an equal string held in another
				// instance raises no events.
				if ((this._StudentSMSConfiguration != value))
				{
					this.OnStudentSMSConfigurationChanging(value);
					this.SendPropertyChanging();
					this._StudentSMSConfiguration = value;
					this.SendPropertyChanged("StudentSMSConfiguration");
					this.OnStudentSMSConfigurationChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportSMSConfiguration", DbType="VarChar(1000)")]
		public string ReportSMSConfiguration
		{
			get
			{
				return this._ReportSMSConfiguration;
			}
			set
			{
				if ((this._ReportSMSConfiguration != value))
				{
					this.OnReportSMSConfigurationChanging(value);
					this.SendPropertyChanging();
					this._ReportSMSConfiguration = value;
					this.SendPropertyChanged("ReportSMSConfiguration");
					this.OnReportSMSConfigurationChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventType", DbType="Char(1) NOT NULL")]
		public char EventType
		{
			get
			{
				return this._EventType;
			}
			set
			{
				if ((this._EventType != value))
				{
					this.OnEventTypeChanging(value);
					this.SendPropertyChanging();
					this._EventType = value;
					this.SendPropertyChanged("EventType");
					this.OnEventTypeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendToStudent", DbType="Bit")]
		public System.Nullable<bool> SendToStudent
		{
			get
			{
				return this._SendToStudent;
			}
			set
			{
				// Nullable comparison treats null and false as different, so setting false when
				// the field is null still raises both events.
				if ((this._SendToStudent != value))
				{
					this.OnSendToStudentChanging(value);
					this.SendPropertyChanging();
					this._SendToStudent = value;
					this.SendPropertyChanged("SendToStudent");
					this.OnSendToStudentChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SentToOther", DbType="Bit")]
		public System.Nullable<bool> SentToOther
		{
			get
			{
				return this._SentToOther;
			}
			set
			{
				if ((this._SentToOther != value))
				{
					this.OnSentToOtherChanging(value);
					this.SendPropertyChanging();
					this._SentToOther = value;
					this.SendPropertyChanged("SentToOther");
					this.OnSentToOtherChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Centre_Id
		{
			get
			{
				return this._Centre_Id;
			}
			set
			{
				if ((this._Centre_Id != value))
				{
					// Centre_Id is guarded like the other keys, but it is nullable, so a row may
					// have no centre at all.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherNumber", DbType="VarChar(100)")]
		public string OtherNumber
		{
			get
			{
				return this._OtherNumber;
			}
			set
			{
				if ((this._OtherNumber != value))
				{
					this.OnOtherNumberChanging(value);
					this.SendPropertyChanging();
					this._OtherNumber = value;
					this.SendPropertyChanged("OtherNumber");
					this.OnOtherNumberChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Route", DbType="VarChar(50)")]
		public string Route
		{
			get
			{
				return this._Route;
			}
			set
			{
				if ((this._Route != value))
				{
					this.OnRouteChanging(value);
					this.SendPropertyChanging();
					this._Route = value;
					this.SendPropertyChanged("Route");
					this.OnRouteChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SenderId", DbType="VarChar(50)")]
		public string SenderId
		{
			get
			{
				return this._SenderId;
			}
			set
			{
				if ((this._SenderId != value))
				{
					this.OnSenderIdChanging(value);
					this.SendPropertyChanging();
					this._SenderId = value;
					this.SendPropertyChanged("SenderId");
					this.OnSenderIdChanged();
				}
			}
		}

		/// <summary>
		/// DeleteOnNull means that setting this reference to null marks the row for deletion on the
		/// next SubmitChanges and leaves no orphan with an id of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="COMAlertSetting_COMAlertConfiguration", Storage="_COMAlertSetting", ThisKey="SMSSettingId", OtherKey="SMSSettingId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public COMAlertSetting COMAlertSetting
		{
			get
			{
				return this._COMAlertSetting.Entity;
			}
			set
			{
				COMAlertSetting previousValue = this._COMAlertSetting.Entity;
				// The second test lets the first assignment run even when the value matches, for
				// example null over a never-loaded reference, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._COMAlertSetting.HasLoadedOrAssignedValue == false)))
				{
					this.OnCOMAlertSettingChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is taken out of the old
						// setting's collection, so during that removal this row no longer points
						// to the old parent.
						this._COMAlertSetting.Entity = null;
						previousValue.COMAlertConfigurations.Remove(this);
					}
					this._COMAlertSetting.Entity = value;
					if ((value != null))
					{
						value.COMAlertConfigurations.Add(this);
						// The backing field is written directly because the SMSSettingId setter
						// would throw now that the reference counts as assigned.
						this._SMSSettingId = value.SMSSettingId;
					}
					else
					{
						// Clearing the reference resets the key to 0; for example, a key of 12
						// becomes 0 after COMAlertSetting = null.
						this._SMSSettingId = default(decimal);
					}
					this.SendPropertyChanged("COMAlertSetting");
					this.OnCOMAlertSettingChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Event_COMAlertConfiguration", Storage="_Event", ThisKey="EventId", OtherKey="EventId", IsForeignKey=true)]
		public Event Event
		{
			get
			{
				return this._Event.Entity;
			}
			set
			{
				// Same sequence as COMAlertSetting, but this association has no DeleteOnNull, so
				// clearing Event only unlinks it.
				Event previousValue = this._Event.Entity;
				if (((previousValue != value) 
							|| (this._Event.HasLoadedOrAssignedValue == false)))
				{
					this.OnEventChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Event.Entity = null;
						previousValue.COMAlertConfigurations.Remove(this);
					}
					this._Event.Entity = value;
					if ((value != null))
					{
						value.COMAlertConfigurations.Add(this);
						// Copies the new event's key without going through the EventId setter and
						// its guard.
						this._EventId = value.EventId;
					}
					else
					{
						// A null Event leaves EventId at 0, which is stored in a NOT NULL column
						// unless a new Event is assigned before saving.
						this._EventId = default(decimal);
					}
					this.SendPropertyChanged("Event");
					this.OnEventChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_COMAlertConfiguration", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.COMAlertConfigurations.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.COMAlertConfigurations.Add(this);
						// Takes the new centre's key, which is nullable on both sides, without
						// going through the guarded Centre_Id setter.
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// Because the key is nullable, clearing Centre sets Centre_Id to null
						// rather than 0.
						this._Centre_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Centre");
					this.OnCentreChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field changes, with the shared empty-named arguments instead of a new
		/// object for each call.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null, and the raise is skipped.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, it creates new arguments on each call that carry the
		/// changed property's name, including association names such as "Event".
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
#pragma warning restore 1591
