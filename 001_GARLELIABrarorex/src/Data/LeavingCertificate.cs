/*
 * Maps one row of the LeavingCertificate table to a tracked object, linked by decimal keys to one
 * Addmission row and one Centre row, with dates, several text columns, a status flag and
 * last-update fields. Column setters act only on a changed value, and they run in a fixed order:
 * Changing hook, PropertyChanging, field write, PropertyChanged, Changed hook. Each association
 * setter copies the related object's key into its key field and moves this certificate between the
 * related objects' LeavingCertificates collections. While an association holds a value, its key
 * setter throws instead of changing the key.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LeavingCertificate")]
	public partial class LeavingCertificate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This shared argument has an empty property name, so PropertyChanging handlers cannot
		/// tell which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _LC_Id;
		
		private decimal _Add_Id;
		
		private decimal _Centre_Id;
		
		private System.DateTime _Add_date;
		
		private string _FirstClassAttend;
		
		private string _LastClassAttend;
		
		private System.DateTime _LastDayOfSchool;
		
		private string _LastExamAppearedResult;
		
		private string _Nationality;
		
		private string _Birth_Place;

		private string _Progress;

		private string _Character;

		private bool _Status;

		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntityRef<Addmission> _Addmission;
		
		private EntityRef<Centre> _Centre;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnLC_IdChanging(decimal value);
    partial void OnLC_IdChanged();
    partial void OnAdd_IdChanging(decimal value);
    partial void OnAdd_IdChanged();
    partial void OnCentre_IdChanging(decimal value);
    partial void OnCentre_IdChanged();
    partial void OnAdd_dateChanging(System.DateTime value);
    partial void OnAdd_dateChanged();
    partial void OnFirstClassAttendChanging(string value);
    partial void OnFirstClassAttendChanged();
    partial void OnLastClassAttendChanging(string value);
    partial void OnLastClassAttendChanged();
    partial void OnLastDayOfSchoolChanging(System.DateTime value);
    partial void OnLastDayOfSchoolChanged();
    partial void OnLastExamAppearedResultChanging(string value);
    partial void OnLastExamAppearedResultChanged();
    partial void OnNationalityChanging(string value);
    partial void OnNationalityChanged();
    partial void OnBirth_PlaceChanging(string value);
    partial void OnBirth_PlaceChanged();
    partial void OnProgressChanging(string value);
    partial void OnProgressChanged();
    partial void OnCharacterChanging(string value);
    partial void OnCharacterChanged();
    partial void OnStatusChanging(bool value);
    partial void OnStatusChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    #endregion

  #pragma warning disable 67

		public event PropertyChangingEventHandler PropertyChanging;

  #pragma warning restore 67

  #pragma warning disable 67

		public event PropertyChangedEventHandler PropertyChanged;

  #pragma warning restore 67

		public LeavingCertificate()
		{
			this._Addmission = default(EntityRef<Addmission>);
			this._Centre = default(EntityRef<Centre>);
			OnCreated();
		}

		/// <summary>
		/// This identity primary key is generated on insert. It reads 0 on a new certificate until
		/// AutoSync.OnInsert brings the stored value back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LC_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal LC_Id
		{
			get
			{
				return this._LC_Id;
			}
			set
			{
				if ((this._LC_Id != value))
				{
					this.OnLC_IdChanging(value);
					this.SendPropertyChanging();
					this._LC_Id = value;
					this.SendPropertyChanged("LC_Id");
					this.OnLC_IdChanged();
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
					// An Addmission object that is already loaded or assigned blocks this setter
					// with ForeignKeyReferenceAlreadyHasValueException, so Add_Id and Addmission
					// cannot name different rows. To move the certificate, assign Addmission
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
					// This is the same guard for the Centre association: once Centre holds an
					// object, Centre_Id changes only by assigning another Centre.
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
		
		/// <summary>
		/// The Date column stores no time of day, so a value such as noon reads back as midnight of
		/// the same day after a round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_date", DbType="Date NOT NULL")]
		public System.DateTime Add_date
		{
			get
			{
				return this._Add_date;
			}
			set
			{
				if ((this._Add_date != value))
				{
					this.OnAdd_dateChanging(value);
					this.SendPropertyChanging();
					this._Add_date = value;
					this.SendPropertyChanged("Add_date");
					this.OnAdd_dateChanged();
				}
			}
		}
		
		/// <summary>
		/// These text columns are NOT NULL with CanBeNull=false, yet the setter accepts null and
		/// any length. A null, or a string over 50 characters, is only stopped when the database
		/// receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstClassAttend", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FirstClassAttend
		{
			get
			{
				return this._FirstClassAttend;
			}
			set
			{
				// Strings compare by value and case, so replacing "A" with "a" counts as a change,
				// and so does null against an empty string.
				if ((this._FirstClassAttend != value))
				{
					this.OnFirstClassAttendChanging(value);
					this.SendPropertyChanging();
					this._FirstClassAttend = value;
					this.SendPropertyChanged("FirstClassAttend");
					this.OnFirstClassAttendChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastClassAttend", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LastClassAttend
		{
			get
			{
				return this._LastClassAttend;
			}
			set
			{
				if ((this._LastClassAttend != value))
				{
					this.OnLastClassAttendChanging(value);
					this.SendPropertyChanging();
					this._LastClassAttend = value;
					this.SendPropertyChanged("LastClassAttend");
					this.OnLastClassAttendChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDayOfSchool", DbType="Date NOT NULL")]
		public System.DateTime LastDayOfSchool
		{
			get
			{
				return this._LastDayOfSchool;
			}
			set
			{
				if ((this._LastDayOfSchool != value))
				{
					this.OnLastDayOfSchoolChanging(value);
					this.SendPropertyChanging();
					this._LastDayOfSchool = value;
					this.SendPropertyChanged("LastDayOfSchool");
					this.OnLastDayOfSchoolChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastExamAppearedResult", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LastExamAppearedResult
		{
			get
			{
				return this._LastExamAppearedResult;
			}
			set
			{
				if ((this._LastExamAppearedResult != value))
				{
					this.OnLastExamAppearedResultChanging(value);
					this.SendPropertyChanging();
					this._LastExamAppearedResult = value;
					this.SendPropertyChanged("LastExamAppearedResult");
					this.OnLastExamAppearedResultChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nationality", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Nationality
		{
			get
			{
				return this._Nationality;
			}
			set
			{
				if ((this._Nationality != value))
				{
					this.OnNationalityChanging(value);
					this.SendPropertyChanging();
					this._Nationality = value;
					this.SendPropertyChanged("Nationality");
					this.OnNationalityChanged();
				}
			}
		}
		
		/// <summary>
		/// Birth_Place is the one text column here that allows NULL, so null is a valid stored
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birth_Place", DbType="VarChar(50)")]
		public string Birth_Place
		{
			get
			{
				return this._Birth_Place;
			}
			set
			{
				if ((this._Birth_Place != value))
				{
					this.OnBirth_PlaceChanging(value);
					this.SendPropertyChanging();
					this._Birth_Place = value;
					this.SendPropertyChanged("Birth_Place");
					this.OnBirth_PlaceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Progress", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Progress
		{
			get
			{
				return this._Progress;
			}
			set
			{
				if ((this._Progress != value))
				{
					this.OnProgressChanging(value);
					this.SendPropertyChanging();
					this._Progress = value;
					this.SendPropertyChanged("Progress");
					this.OnProgressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Character", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Character
		{
			get
			{
				return this._Character;
			}
			set
			{
				if ((this._Character != value))
				{
					this.OnCharacterChanging(value);
					this.SendPropertyChanging();
					this._Character = value;
					this.SendPropertyChanged("Character");
					this.OnCharacterChanged();
				}
			}
		}
		
		/// <summary>
		/// The Bit column is NOT NULL, so a new certificate stores false unless Status is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Bit NOT NULL")]
		public bool Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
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
		
		/// <summary>
		/// This column is a SQL DateTime, not a Date. Its range starts far above DateTime.MinValue,
		/// which is what a never-set field holds, so set it before inserting.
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
					this.OnLast_Updated_DateChanging(value);
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
					this.OnLast_Updated_DateChanged();
				}
			}
		}
		
		/// <summary>
		/// Assigning an Addmission copies its Add_Id into this row and adds the certificate to that
		/// Addmission's LeavingCertificates. Null resets Add_Id to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_LeavingCertificate", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true)]
		public Addmission Addmission
		{
			get
			{
				return this._Addmission.Entity;
			}
			set
			{
				Addmission previousValue = this._Addmission.Entity;
				// The second test lets the first assignment run even when null meets an unloaded
				// reference, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Addmission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means any call back into this
						// setter sees previousValue as null and skips the body.
						this._Addmission.Entity = null;
						previousValue.LeavingCertificates.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.LeavingCertificates.Add(this);
						// The field is written directly, because the Add_Id setter would throw now
						// that the reference is assigned. An Addmission with Add_Id 5 leaves this
						// field at 5.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_LeavingCertificate", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				// This is the same sequence for Centre: the old Centre loses this certificate, the
				// new one gains it, and _Centre_Id takes the new Centre_Id.
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.LeavingCertificates.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.LeavingCertificates.Add(this);
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// With no Centre the key falls back to 0.
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}

		/// <summary>
		/// Setters call this before writing their field, so handlers still see the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// This builds a new argument carrying the property name, and does nothing while no handler
		/// is attached.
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
