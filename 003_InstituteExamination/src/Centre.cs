/*
 * Maps one row of the dbo.Centre table to an object that LINQ to SQL can query, track and save.
 * Each column property keeps its value in a private field. Only when the value really changes does
 * it run its before-hook, raise PropertyChanging, write the field, raise PropertyChanged and run
 * its after-hook, in that order. Five EntitySet collections hold the child rows that carry this
 * centre's Centre_Id. Their attach and detach callbacks, wired in the constructor, point each
 * added child at this centre and clear that link on removal, so both ends of each relation stay in
 * step.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace InstituteExamination
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Centre")]
	public partial class Centre : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raised by any Centre, so listeners learn that the object is about to change but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field of the identity key; it stays 0 on a new object until an insert brings
		/// back the value chosen by the database.
		/// </summary>
		private decimal _Centre_Id;
		
		private string _Short_Name;
		
		private string _Name;
		
		private string _Address;
		
		private System.Data.Linq.Binary _Logo;
		
		private int _LastUpdated_By;
		
		private System.DateTime _LastUpdated_Date;
		
		private string _ServiceTaxNo;
		
		private System.Nullable<decimal> _CentreRoleId;
		
		private System.Nullable<bool> _IsTaxApplicable;
		
		/// <summary>
		/// Child collections; each is created once in the constructor and never replaced, because
		/// the public setters copy into them with Assign instead of swapping the reference.
		/// </summary>
		private EntitySet<HallTicket> _HallTickets;
		
		private EntitySet<AnswerSheet> _AnswerSheets;

		private EntitySet<Addmission> _Addmissions;

		private EntitySet<Enquiry> _Enquiries;

		private EntitySet<StudentAttendance> _StudentAttendances;

		#region Extensibility Method Definitions
		/// <summary>
		/// Optional partial hooks around each column change; a hook that no other part of this
		/// partial class implements does nothing, and its calls are dropped.
		/// </summary>
		partial void OnCreated();
		partial void OnCentre_IdChanging(decimal value);
		partial void OnCentre_IdChanged();
		partial void OnShort_NameChanging(string value);
		partial void OnShort_NameChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnAddressChanging(string value);
		partial void OnAddressChanged();
		partial void OnLogoChanging(System.Data.Linq.Binary value);
		partial void OnLogoChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLastUpdated_DateChanging(System.DateTime value);
		partial void OnLastUpdated_DateChanged();
		partial void OnServiceTaxNoChanging(string value);
		partial void OnServiceTaxNoChanged();
		partial void OnCentreRoleIdChanging(System.Nullable<decimal> value);
		partial void OnCentreRoleIdChanged();
		partial void OnIsTaxApplicableChanging(System.Nullable<bool> value);
		partial void OnIsTaxApplicableChanged();
		#endregion

		/// <summary>
		/// Wires every EntitySet to its attach and detach callbacks before OnCreated runs, so hook
		/// code that adds children already gets their back-reference set.
		/// </summary>
		public Centre()
		{
			this._HallTickets = new EntitySet<HallTicket>(new Action<HallTicket>(this.attach_HallTickets), new Action<HallTicket>(this.detach_HallTickets));
			this._AnswerSheets = new EntitySet<AnswerSheet>(new Action<AnswerSheet>(this.attach_AnswerSheets), new Action<AnswerSheet>(this.detach_AnswerSheets));
			this._Addmissions = new EntitySet<Addmission>(new Action<Addmission>(this.attach_Addmissions), new Action<Addmission>(this.detach_Addmissions));
			this._Enquiries = new EntitySet<Enquiry>(new Action<Enquiry>(this.attach_Enquiries), new Action<Enquiry>(this.detach_Enquiries));
			this._StudentAttendances = new EntitySet<StudentAttendance>(new Action<StudentAttendance>(this.attach_StudentAttendances), new Action<StudentAttendance>(this.detach_StudentAttendances));
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key: the database assigns it on insert and AutoSync.OnInsert copies it
		/// back into this object. Changing it here does not touch the Centre_Id already held by
		/// child rows in the sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnCentre_IdChanging(value);
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
					this.OnCentre_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Pattern shared by every column setter: the != test skips all work when the value is
		/// unchanged, and string != compares contents, so assigning an equal string raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Short_Name", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string Short_Name
		{
			get
			{
				return this._Short_Name;
			}
			set
			{
				if ((this._Short_Name != value))
				{
					this.OnShort_NameChanging(value);
					this.SendPropertyChanging();
					this._Short_Name = value;
					this.SendPropertyChanged("Short_Name");
					this.OnShort_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.OnAddressChanging(value);
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
					this.OnAddressChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the logo out of the optimistic concurrency check, so a
		/// concurrent change to the logo alone does not make a save of this row conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Logo", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Logo
		{
			get
			{
				return this._Logo;
			}
			set
			{
				if ((this._Logo != value))
				{
					this.OnLogoChanging(value);
					this.SendPropertyChanging();
					this._Logo = value;
					this.SendPropertyChanged("Logo");
					this.OnLogoChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated_Date", DbType="DateTime NOT NULL")]
		public System.DateTime LastUpdated_Date
		{
			get
			{
				return this._LastUpdated_Date;
			}
			set
			{
				if ((this._LastUpdated_Date != value))
				{
					this.OnLastUpdated_DateChanging(value);
					this.SendPropertyChanging();
					this._LastUpdated_Date = value;
					this.SendPropertyChanged("LastUpdated_Date");
					this.OnLastUpdated_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceTaxNo", DbType="VarChar(50)")]
		public string ServiceTaxNo
		{
			get
			{
				return this._ServiceTaxNo;
			}
			set
			{
				if ((this._ServiceTaxNo != value))
				{
					this.OnServiceTaxNoChanging(value);
					this.SendPropertyChanging();
					this._ServiceTaxNo = value;
					this.SendPropertyChanged("ServiceTaxNo");
					this.OnServiceTaxNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison treats null and 5 as different but null and null as equal, so
		/// clearing an already empty CentreRoleId raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentreRoleId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> CentreRoleId
		{
			get
			{
				return this._CentreRoleId;
			}
			set
			{
				if ((this._CentreRoleId != value))
				{
					this.OnCentreRoleIdChanging(value);
					this.SendPropertyChanging();
					this._CentreRoleId = value;
					this.SendPropertyChanged("CentreRoleId");
					this.OnCentreRoleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTaxApplicable", DbType="Bit")]
		public System.Nullable<bool> IsTaxApplicable
		{
			get
			{
				return this._IsTaxApplicable;
			}
			set
			{
				if ((this._IsTaxApplicable != value))
				{
					this.OnIsTaxApplicableChanging(value);
					this.SendPropertyChanging();
					this._IsTaxApplicable = value;
					this.SendPropertyChanged("IsTaxApplicable");
					this.OnIsTaxApplicableChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link from this centre's Centre_Id to each HallTicket's Centre_Id. The setter
		/// replaces the contents through Assign, which runs the detach callback for removed tickets
		/// and the attach callback for added ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_HallTicket", Storage="_HallTickets", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<HallTicket> HallTickets
		{
			get
			{
				return this._HallTickets;
			}
			set
			{
				this._HallTickets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_AnswerSheet", Storage="_AnswerSheets", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<AnswerSheet> AnswerSheets
		{
			get
			{
				return this._AnswerSheets;
			}
			set
			{
				this._AnswerSheets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Addmission", Storage="_Addmissions", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Addmission> Addmissions
		{
			get
			{
				return this._Addmissions;
			}
			set
			{
				this._Addmissions.Assign(value);
			}
		}
		
		/// <summary>
		/// Enquiry.Centre in Enquiry.cs is the other end of this link; its setter calls Add and
		/// Remove on this set when an enquiry is moved between centres.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Enquiry", Storage="_Enquiries", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<Enquiry> Enquiries
		{
			get
			{
				return this._Enquiries;
			}
			set
			{
				this._Enquiries.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_StudentAttendance", Storage="_StudentAttendances", ThisKey="Centre_Id", OtherKey="Centre_Id")]
		public EntitySet<StudentAttendance> StudentAttendances
		{
			get
			{
				return this._StudentAttendances;
			}
			set
			{
				this._StudentAttendances.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written, so a listener still sees the old values; invoking an
		/// event with no subscribers would throw, hence the null test.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one needs fresh args each time because it carries the
		/// name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a HallTicket is added to HallTickets: it announces a change on this centre,
		/// then sets the ticket's Centre so the child's side of the relation points here too.
		/// </summary>
		private void attach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		/// <summary>
		/// Runs when a ticket leaves HallTickets and sets its Centre to null, leaving the ticket
		/// unlinked from any centre.
		/// </summary>
		private void detach_HallTickets(HallTicket entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_AnswerSheets(AnswerSheet entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		/// <summary>
		/// For an Enquiry, setting Centre also copies this.Centre_Id into the enquiry's key field.
		/// A centre not yet inserted still has Centre_Id 0 at that moment, so the enquiry gets 0 as
		/// well.
		/// </summary>
		private void attach_Enquiries(Enquiry entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		private void detach_Enquiries(Enquiry entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
		
		private void attach_StudentAttendances(StudentAttendance entity)
		{
			this.SendPropertyChanging();
			entity.Centre = this;
		}
		
		/// <summary>
		/// Last of the five callback pairs; each pair differs only in the child type and the set it
		/// serves.
		/// </summary>
		private void detach_StudentAttendances(StudentAttendance entity)
		{
			this.SendPropertyChanging();
			entity.Centre = null;
		}
	}
}
