/*
 * Maps one row of the dbo.Enquiry table to an object whose column properties LINQ to SQL reads and
 * writes through the private fields named in each Storage setting. Each column setter does nothing
 * when the new value equals the stored one. Otherwise it calls its partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and calls its Changed hook. Two
 * associations link the row to others: Addmissions holds the rows sharing Enq_Id, and Centre is
 * the parent row whose key Centre_Id stores. The Centre setter keeps both sides in step by editing
 * the parent's Enquiries set and copying its key, and once Centre is loaded or assigned, Centre_Id
 * can no longer be set directly.
 */
namespace SolraBex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Enquiry")]
	public partial class Enquiry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with String.Empty as its name is raised for every changing
		/// notification, so PropertyChanging handlers learn that this object is about to change but
		/// not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Enq_Id;
		
		/// <summary>
		/// Foreign key to the parent Centre; it is written both by the Centre_Id setter and
		/// directly by the Centre setter.
		/// </summary>
		private decimal _Centre_Id;
		
		private System.DateTime _Enq_Date;
		
		private string _Student_Name;
		
		private System.Nullable<System.DateTime> _Birth_Date;
		
		private string _Gender;
		
		private string _Marital;
		
		private string _Address;
		
		private string _Res_Tel;
		
		private string _Off_Tel;
		
		private string _Mob;
		
		private string _Zip;
		
		private string _E_Mail;
		
		private System.Nullable<decimal> _Edu_Id;
		
		private string _University;
		
		private string _IT_Knowledge;
		
		private System.Nullable<double> _Total_Fees;
		
		private string _Preferd_Batch_Time;
		
		private decimal _Source_Id;
		
		private decimal _Emp_Id;
		
		private string _Remark;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<bool> _IsFollowUpRequired;
		
		private string _MotherName;
		
		private System.Nullable<decimal> _Cast_Id;
		
		private System.Data.Linq.Binary _StudentImage;
		
		private string _EnquiryCourses;
		
		private string _FatherName;
		
		/// <summary>
		/// Children whose Enq_Id matches this row's; the constructor wires attach_Addmissions and
		/// detach_Addmissions into it.
		/// </summary>
		private EntitySet<Addmission> _Addmissions;

		/// <summary>
		/// Holder for the parent Centre; a default instance has neither a loaded nor an assigned
		/// value, which is what lets Centre_Id be set freely on a new object.
		/// </summary>
		private EntityRef<Centre> _Centre;

		public Enquiry()
		{
			// Adding or removing an Addmission in the set runs the matching callback, which sets
			// that child's Enquiry to this object or to null.
			this._Addmissions = new EntitySet<Addmission>(new Action<Addmission>(this.attach_Addmissions), new Action<Addmission>(this.detach_Addmissions));
			this._Centre = default(EntityRef<Centre>);
			// Runs last, so a partial implementation sees both association fields already
			// initialized.
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this key, so on a new object it stays 0 until insert, when
		/// AutoSync.OnInsert copies the generated identity back into the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enq_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Enq_Id
		{
			get
			{
				return this._Enq_Id;
			}
			set
			{
				// Setting an identical value raises no events and runs no hooks, so it does not
				// mark the object as changed.
				if ((this._Enq_Id != value))
				{
					this.OnEnq_IdChanging(value);
					// The changing notice goes out before the store so that a listener still sees
					// the old value.
					this.SendPropertyChanging();
					this._Enq_Id = value;
					this.SendPropertyChanged("Enq_Id");
					this.OnEnq_IdChanged();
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
					// A key change while a Centre object is attached would leave the key and the
					// object disagreeing, so it throws instead. With a Centre of key 5 loaded,
					// setting Centre_Id to 9 fails; switching parents goes through the Centre
					// property.
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The hooks for this property are spelled OncentreIdChanging and
					// OncentreIdChanged, so a partial implementation must use those exact names to
					// see Centre_Id changes.
					this.OncentreIdChanging(value);
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
					this.OncentreIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enq_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Enq_Date
		{
			get
			{
				return this._Enq_Date;
			}
			set
			{
				if ((this._Enq_Date != value))
				{
					this.OnEnq_DateChanging(value);
					this.SendPropertyChanging();
					this._Enq_Date = value;
					this.SendPropertyChanged("Enq_Date");
					this.OnEnq_DateChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped to a NOT NULL column, yet the setter accepts null. Because string != compares
		/// content, assigning an equal string held in a different instance raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Student_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Student_Name
		{
			get
			{
				return this._Student_Name;
			}
			set
			{
				if ((this._Student_Name != value))
				{
					this.OnStudent_NameChanging(value);
					this.SendPropertyChanging();
					this._Student_Name = value;
					this.SendPropertyChanged("Student_Name");
					this.OnStudent_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birth_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Birth_Date
		{
			get
			{
				return this._Birth_Date;
			}
			set
			{
				// Lifted comparison on a nullable date: null against null counts as equal and
				// raises nothing, while null against any date, either way round, counts as a
				// change.
				if ((this._Birth_Date != value))
				{
					this.OnBirth_DateChanging(value);
					this.SendPropertyChanging();
					this._Birth_Date = value;
					this.SendPropertyChanged("Birth_Date");
					this.OnBirth_DateChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed width, so values read back from the database can carry trailing
		/// spaces. Assigning the same text without them later compares unequal and raises a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Gender
		{
			get
			{
				return this._Gender;
			}
			set
			{
				if ((this._Gender != value))
				{
					this.OnGenderChanging(value);
					this.SendPropertyChanging();
					this._Gender = value;
					this.SendPropertyChanged("Gender");
					this.OnGenderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marital", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Marital
		{
			get
			{
				return this._Marital;
			}
			set
			{
				if ((this._Marital != value))
				{
					this.OnMaritalChanging(value);
					this.SendPropertyChanging();
					this._Marital = value;
					this.SendPropertyChanged("Marital");
					this.OnMaritalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Res_Tel", DbType="VarChar(50)")]
		public string Res_Tel
		{
			get
			{
				return this._Res_Tel;
			}
			set
			{
				if ((this._Res_Tel != value))
				{
					this.OnRes_TelChanging(value);
					this.SendPropertyChanging();
					this._Res_Tel = value;
					this.SendPropertyChanged("Res_Tel");
					this.OnRes_TelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Off_Tel", DbType="VarChar(50)")]
		public string Off_Tel
		{
			get
			{
				return this._Off_Tel;
			}
			set
			{
				if ((this._Off_Tel != value))
				{
					this.OnOff_TelChanging(value);
					this.SendPropertyChanging();
					this._Off_Tel = value;
					this.SendPropertyChanged("Off_Tel");
					this.OnOff_TelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mob", DbType="VarChar(50)")]
		public string Mob
		{
			get
			{
				return this._Mob;
			}
			set
			{
				if ((this._Mob != value))
				{
					this.OnMobChanging(value);
					this.SendPropertyChanging();
					this._Mob = value;
					this.SendPropertyChanged("Mob");
					this.OnMobChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zip", DbType="Char(10)")]
		public string Zip
		{
			get
			{
				return this._Zip;
			}
			set
			{
				if ((this._Zip != value))
				{
					this.OnZipChanging(value);
					this.SendPropertyChanging();
					this._Zip = value;
					this.SendPropertyChanged("Zip");
					this.OnZipChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Mail", DbType="VarChar(50)")]
		public string E_Mail
		{
			get
			{
				return this._E_Mail;
			}
			set
			{
				if ((this._E_Mail != value))
				{
					this.OnE_MailChanging(value);
					this.SendPropertyChanging();
					this._E_Mail = value;
					this.SendPropertyChanged("E_Mail");
					this.OnE_MailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Edu_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Edu_Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_University", DbType="VarChar(50)")]
		public string University
		{
			get
			{
				return this._University;
			}
			set
			{
				if ((this._University != value))
				{
					this.OnUniversityChanging(value);
					this.SendPropertyChanging();
					this._University = value;
					this.SendPropertyChanged("University");
					this.OnUniversityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IT_Knowledge", DbType="VarChar(50)")]
		public string IT_Knowledge
		{
			get
			{
				return this._IT_Knowledge;
			}
			set
			{
				if ((this._IT_Knowledge != value))
				{
					this.OnIT_KnowledgeChanging(value);
					this.SendPropertyChanging();
					this._IT_Knowledge = value;
					this.SendPropertyChanged("IT_Knowledge");
					this.OnIT_KnowledgeChanged();
				}
			}
		}
		
		/// <summary>
		/// Float maps to double. Since NaN never equals itself, assigning double.NaN when NaN is
		/// already stored still passes the != check and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total_Fees", DbType="Float")]
		public System.Nullable<double> Total_Fees
		{
			get
			{
				return this._Total_Fees;
			}
			set
			{
				if ((this._Total_Fees != value))
				{
					this.OnTotal_FeesChanging(value);
					this.SendPropertyChanging();
					this._Total_Fees = value;
					this.SendPropertyChanged("Total_Fees");
					this.OnTotal_FeesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Preferd_Batch_Time", DbType="VarChar(50)")]
		public string Preferd_Batch_Time
		{
			get
			{
				return this._Preferd_Batch_Time;
			}
			set
			{
				if ((this._Preferd_Batch_Time != value))
				{
					this.OnPreferd_Batch_TimeChanging(value);
					this.SendPropertyChanging();
					this._Preferd_Batch_Time = value;
					this.SendPropertyChanged("Preferd_Batch_Time");
					this.OnPreferd_Batch_TimeChanged();
				}
			}
		}
		
		/// <summary>
		/// No association in this class uses Source_Id, so unlike Centre_Id its setter has no guard
		/// and updates nothing else.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Source_Id
		{
			get
			{
				return this._Source_Id;
			}
			set
			{
				if ((this._Source_Id != value))
				{
					this.OnSource_IdChanging(value);
					this.SendPropertyChanging();
					this._Source_Id = value;
					this.SendPropertyChanged("Source_Id");
					this.OnSource_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Emp_Id
		{
			get
			{
				return this._Emp_Id;
			}
			set
			{
				if ((this._Emp_Id != value))
				{
					this.OnEmp_IdChanging(value);
					this.SendPropertyChanging();
					this._Emp_Id = value;
					this.SendPropertyChanged("Emp_Id");
					this.OnEmp_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(255)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.OnRemarkChanging(value);
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
					this.OnRemarkChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFollowUpRequired", DbType="Bit")]
		public System.Nullable<bool> IsFollowUpRequired
		{
			get
			{
				return this._IsFollowUpRequired;
			}
			set
			{
				if ((this._IsFollowUpRequired != value))
				{
					this.OnIsFollowUpRequiredChanging(value);
					this.SendPropertyChanging();
					this._IsFollowUpRequired = value;
					this.SendPropertyChanged("IsFollowUpRequired");
					this.OnIsFollowUpRequiredChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MotherName", DbType="VarChar(50)")]
		public string MotherName
		{
			get
			{
				return this._MotherName;
			}
			set
			{
				if ((this._MotherName != value))
				{
					this.OnMotherNameChanging(value);
					this.SendPropertyChanging();
					this._MotherName = value;
					this.SendPropertyChanged("MotherName");
					this.OnMotherNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cast_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Cast_Id
		{
			get
			{
				return this._Cast_Id;
			}
			set
			{
				if ((this._Cast_Id != value))
				{
					this.OnCast_IdChanging(value);
					this.SendPropertyChanging();
					this._Cast_Id = value;
					this.SendPropertyChanged("Cast_Id");
					this.OnCast_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the original-value comparison LINQ to SQL
		/// makes when it updates the row, so the image alone never causes a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentImage", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary StudentImage
		{
			get
			{
				return this._StudentImage;
			}
			set
			{
				if ((this._StudentImage != value))
				{
					this.OnStudentImageChanging(value);
					this.SendPropertyChanging();
					this._StudentImage = value;
					this.SendPropertyChanged("StudentImage");
					this.OnStudentImageChanged();
				}
			}
		}
		
		/// <summary>
		/// The 1000-character limit comes only from the column type; like the other string setters,
		/// this one checks no length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnquiryCourses", DbType="VarChar(1000)")]
		public string EnquiryCourses
		{
			get
			{
				return this._EnquiryCourses;
			}
			set
			{
				if ((this._EnquiryCourses != value))
				{
					this.OnEnquiryCoursesChanging(value);
					this.SendPropertyChanging();
					this._EnquiryCourses = value;
					this.SendPropertyChanged("EnquiryCourses");
					this.OnEnquiryCoursesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FatherName", DbType="VarChar(50)")]
		public string FatherName
		{
			get
			{
				return this._FatherName;
			}
			set
			{
				if ((this._FatherName != value))
				{
					this.OnFatherNameChanging(value);
					this.SendPropertyChanging();
					this._FatherName = value;
					this.SendPropertyChanged("FatherName");
					this.OnFatherNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Loads the Addmission rows whose Enq_Id equals this object's Enq_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_Addmission", Storage="_Addmissions", ThisKey="Enq_Id", OtherKey="Enq_Id")]
		public EntitySet<Addmission> Addmissions
		{
			get
			{
				return this._Addmissions;
			}
			set
			{
				// Assign copies the given items into the existing set instead of replacing the
				// field, so the attach and detach callbacks stay wired to this object.
				this._Addmissions.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the holder of the key, which is why the setter below
		/// writes Centre_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Enquiry", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				// Captured before any change so the old parent can be unlinked after the reference
				// is cleared.
				Centre previousValue = this._Centre.Entity;
				// The second test lets a first assignment go ahead even when the value matches
				// what Entity reports. On a fresh object Entity is null, so assigning null still
				// runs and leaves the reference assigned, with a key of 0.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's Enquiries set drops
						// this object, so during that removal this side already shows no parent.
						this._Centre.Entity = null;
						previousValue.Enquiries.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						// Adds this object to the new parent's Enquiries and copies its key, so
						// assigning a Centre whose Centre_Id is 7 stores 7 here.
						value.Enquiries.Add(this);
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// With no parent the key falls back to 0. Both branches write the field
						// directly, so the Centre_Id hooks and a Centre_Id PropertyChanged never
						// fire here, only the Centre notice below.
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Both senders check for subscribers first, so raising with no handlers attached does
		/// nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, each call builds a new args object that carries the name,
		/// and the Centre setter passes "Centre" rather than a column name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the Addmissions set when a child is added: it announces the change on this
		/// object, then points the child's Enquiry at it.
		/// </summary>
		private void attach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Enquiry = this;
		}
		
		/// <summary>
		/// Counterpart of attach_Addmissions for removal; it sets the child's Enquiry to null.
		/// </summary>
		private void detach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Enquiry = null;
		}

    #region Extensibility Method Definitions
    /// <summary>
    /// Partial method declarations. Any without an implementation in another part of the class is
    /// removed along with every call to it, so setters pay nothing for hooks nobody defines.
    /// </summary>
    partial void OnCreated();
    partial void OnEnq_IdChanging(decimal value);
    partial void OnEnq_IdChanged();
    partial void OncentreIdChanging(decimal value);
    partial void OncentreIdChanged();
    partial void OnEnq_DateChanging(System.DateTime value);
    partial void OnEnq_DateChanged();
    partial void OnStudent_NameChanging(string value);
    partial void OnStudent_NameChanged();
    partial void OnBirth_DateChanging(System.Nullable<System.DateTime> value);
    partial void OnBirth_DateChanged();
    partial void OnGenderChanging(string value);
    partial void OnGenderChanged();
    partial void OnMaritalChanging(string value);
    partial void OnMaritalChanged();
    partial void OnAddressChanging(string value);
    partial void OnAddressChanged();
    partial void OnRes_TelChanging(string value);
    partial void OnRes_TelChanged();
    partial void OnOff_TelChanging(string value);
    partial void OnOff_TelChanged();
    partial void OnMobChanging(string value);
    partial void OnMobChanged();
    partial void OnZipChanging(string value);
    partial void OnZipChanged();
    partial void OnE_MailChanging(string value);
    partial void OnE_MailChanged();
    partial void OnEdu_IdChanging(System.Nullable<decimal> value);
    partial void OnEdu_IdChanged();
    partial void OnUniversityChanging(string value);
    partial void OnUniversityChanged();
    partial void OnIT_KnowledgeChanging(string value);
    partial void OnIT_KnowledgeChanged();
    partial void OnTotal_FeesChanging(System.Nullable<double> value);
    partial void OnTotal_FeesChanged();
    partial void OnPreferd_Batch_TimeChanging(string value);
    partial void OnPreferd_Batch_TimeChanged();
    partial void OnSource_IdChanging(decimal value);
    partial void OnSource_IdChanged();
    partial void OnEmp_IdChanging(decimal value);
    partial void OnEmp_IdChanged();
    partial void OnRemarkChanging(string value);
    partial void OnRemarkChanged();
    partial void OnLastUpdated_ByChanging(int value);
    partial void OnLastUpdated_ByChanged();
    partial void OnLast_Updated_DateChanging(System.DateTime value);
    partial void OnLast_Updated_DateChanged();
    partial void OnIsFollowUpRequiredChanging(System.Nullable<bool> value);
    partial void OnIsFollowUpRequiredChanged();
    partial void OnMotherNameChanging(string value);
    partial void OnMotherNameChanged();
    partial void OnCast_IdChanging(System.Nullable<decimal> value);
    partial void OnCast_IdChanged();
    partial void OnStudentImageChanging(System.Data.Linq.Binary value);
    partial void OnStudentImageChanged();
    partial void OnEnquiryCoursesChanging(string value);
    partial void OnEnquiryCoursesChanged();
    partial void OnFatherNameChanging(string value);
    partial void OnFatherNameChanged();
    #endregion
	}
}
