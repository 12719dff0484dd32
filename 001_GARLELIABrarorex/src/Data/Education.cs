/*
 * Maps one row of dbo.Education and exposes the Enquiry rows whose Edu_Id matches it, alongside
 * two columns recording who last updated the row and when. Each scalar setter returns early on an
 * equal value and otherwise calls the Changing hook, raises PropertyChanging, stores, raises
 * PropertyChanged and calls the Changed hook. The Enquiries set calls attach_Enquiries and
 * detach_Enquiries as items come and go, and these set or clear each Enquiry's Education so both
 * ends of the link agree.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Education")]
	public partial class Education : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument serves every PropertyChanging event; its empty name says only that
		/// something on this object changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key filled by the database on insert and synced back; 0 on a new Education.
		/// </summary>
		private decimal _Edu_Id;
		
		/// <summary>
		/// VarChar(50) NOT NULL with CanBeNull=false, so null is refused when saving.
		/// </summary>
		private string _EduName;
		
		/// <summary>
		/// Plain columns with no logic here to fill them; both are NOT NULL, so callers set them
		/// before saving.
		/// </summary>
		private int _LastUpdated_By;
		
		/// <summary>
		/// A default DateTime (year 1) is below the earliest value SQL DateTime can hold (1753), so
		/// an unset date cannot be stored.
		/// </summary>
		private System.DateTime _Last_Updated_Date;
		
		private EntitySet<Enquiry> _Enquiries;
		
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnEdu_IdChanging(decimal value);
	partial void OnEdu_IdChanged();
	partial void OnEduNameChanging(string value);
	partial void OnEduNameChanged();
	partial void OnLastUpdated_ByChanging(int value);
	partial void OnLastUpdated_ByChanged();
	partial void OnLast_Updated_DateChanging(System.DateTime value);
	partial void OnLast_Updated_DateChanged();
	#endregion
		
		public Education()
		{
			// The two callbacks are how adding or removing an Enquiry updates that Enquiry's
			// Education.
			this._Enquiries = new EntitySet<Enquiry>(new Action<Enquiry>(this.attach_Enquiries), new Action<Enquiry>(this.detach_Enquiries));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Edu_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Edu_Id
		{
			get
			{
				return this._Edu_Id;
			}
			set
			{
				if ((this._Edu_Id != value))
				{
					this.OnEdu_IdChanging(value);
					this.SendPropertyChanging();
					this._Edu_Id = value;
					this.SendPropertyChanged("Edu_Id");
					this.OnEdu_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EduName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string EduName
		{
			get
			{
				return this._EduName;
			}
			set
			{
				// String != compares contents, so an equal name raises nothing, while null to any
				// string counts as a change.
				if ((this._EduName != value))
				{
					this.OnEduNameChanging(value);
					this.SendPropertyChanging();
					this._EduName = value;
					this.SendPropertyChanged("EduName");
					this.OnEduNameChanged();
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
				// Equal timestamps return early; any difference, even in milliseconds, raises both
				// events.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Education_Enquiry", Storage="_Enquiries", ThisKey="Edu_Id", OtherKey="Edu_Id")]
		public EntitySet<Enquiry> Enquiries
		{
			get
			{
				return this._Enquiries;
			}
			set
			{
				// Assign refills the existing set rather than adopting the caller's collection, so
				// the callbacks run.
				this._Enquiries.Assign(value);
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
		
		private void attach_Enquiries(Enquiry entity)
		{
			// Marks this Education as changing, then points the added Enquiry back here.
			this.SendPropertyChanging();
			entity.Education = this;
		}
		
		private void detach_Enquiries(Enquiry entity)
		{
			this.SendPropertyChanging();
			// An Enquiry removed from the set has its Education cleared.
			entity.Education = null;
		}
	}
}
