/*
 * Maps one row of the dbo.Enquiry table to an object whose properties track changes for a LINQ to
 * SQL DataContext. Each column setter compares the new value with the stored one and, only on a
 * real change, raises PropertyChanging, writes the field, then raises PropertyChanged. Foreign-key
 * columns are paired with EntityRef parents such as Centre, Area and State. Writing the parent
 * property keeps the key, the parent's Enquiries collection and the events in step, while writing
 * the key directly is refused once a parent has been loaded or assigned. Child collections are
 * EntitySets whose attach and detach callbacks point each child's Enquiry back at this object.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace GARLELIA.Brarorex.Data
{
	/// <summary>
	/// The mapping attribute ties the class to dbo.Enquiry, so queries and SubmitChanges read and
	/// write that table through the Column and Association attributes below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Enquiry")]
	public class Enquiry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// no new argument object is allocated per change; listeners learn only that this entity is
		/// about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The Storage names in the column attributes point at these private fields, so LINQ to SQL
		/// fills them directly when it materializes a row, without running the setters or raising
		/// any event.
		/// </summary>
		private decimal _Enq_Id;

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

		private System.Nullable<decimal> _AreaId;

		private string _Aadhaar_Card_No;

		private string _LastFollowUpRemark;

		/// <summary>
		/// Child rows whose key column matches Enq_Id; each set is created in the constructor with
		/// callbacks that run whenever an item is added to or removed from it.
		/// </summary>
		private EntitySet<EnquiryFollowUp> _EnquiryFollowUps;

		private EntitySet<Addmission> _Addmissions;

		private EntitySet<Enquiry_Course> _Enquiry_Courses;

		/// <summary>
		/// Parent references, each paired with a foreign-key field: _Area with _AreaId, _Cast with
		/// _Cast_Id, _Education with _Edu_Id, _Enquiry_Source with _Source_Id, _Centre with
		/// _Centre_Id.
		/// </summary>
		private EntityRef<Area> _Area;

		private EntityRef<Cast> _Cast;

		private EntityRef<Education> _Education;

		private EntityRef<Enquiry_Source> _Enquiry_Source;

		private EntityRef<Centre> _Centre;

		/// <summary>
		/// Nullable key to State, paired with _State below; a null key means no state is linked.
		/// </summary>
		private System.Nullable<decimal> _StateId;
		
		private EntityRef<State> _State;
		
		/// <summary>
		/// Builds the empty relationship holders; the references start with no loaded or assigned
		/// value, so until a parent is set or loaded the matching key setters accept writes.
		/// </summary>
		public Enquiry()
		{
			this._State = default(EntityRef<State>);
			// Passing attach and detach callbacks means adding an EnquiryFollowUp to this set
			// points its Enquiry at this object, and removing it clears that reference; the same
			// pattern is used for the two sets below.
			this._EnquiryFollowUps = new EntitySet<EnquiryFollowUp>(new Action<EnquiryFollowUp>(this.attach_EnquiryFollowUps), new Action<EnquiryFollowUp>(this.detach_EnquiryFollowUps));
			this._Addmissions = new EntitySet<Addmission>(new Action<Addmission>(this.attach_Addmissions), new Action<Addmission>(this.detach_Addmissions));
			this._Enquiry_Courses = new EntitySet<Enquiry_Course>(new Action<Enquiry_Course>(this.attach_Enquiry_Courses), new Action<Enquiry_Course>(this.detach_Enquiry_Courses));
			this._Area = default(EntityRef<Area>);
			this._Cast = default(EntityRef<Cast>);
			this._Education = default(EntityRef<Education>);
			this._Enquiry_Source = default(EntityRef<Enquiry_Source>);
			this._Centre = default(EntityRef<Centre>);
		}

		/// <summary>
		/// The key is an IDENTITY column marked IsDbGenerated with AutoSync.OnInsert, so the
		/// database assigns it on insert and the value is read back into _Enq_Id; before the first
		/// SubmitChanges a new object holds 0.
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
				// The equality guard stops events and change marking when the same value is
				// written again, e.g. setting Enq_Id to 12 while it already holds 12 does nothing.
				if ((this._Enq_Id != value))
				{
					this.SendPropertyChanging();
					this._Enq_Id = value;
					this.SendPropertyChanged("Enq_Id");
				}
			}
		}

		/// <summary>
		/// Key of the owning centre; NOT NULL in the table, so an unset value is 0 rather than
		/// null.
		/// </summary>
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
					// Once a Centre object has been loaded or assigned, the key may only change
					// through the Centre property, which keeps key and object in agreement;
					// writing Centre_Id = 7 at that point throws instead of leaving the reference
					// stale.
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
					this.SendPropertyChanging();
					this._Enq_Date = value;
					this.SendPropertyChanged("Enq_Date");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false declares the column non-nullable in the mapping, yet the setter itself
		/// accepts null, so checking for a missing name falls to the caller or the database.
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
					this.SendPropertyChanging();
					this._Student_Name = value;
					this.SendPropertyChanged("Student_Name");
				}
			}
		}

		/// <summary>
		/// The comparison of nullable values is lifted: going from null to a date, or from a date
		/// to null, counts as a change and raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birth_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Birth_Date
		{
			get
			{
				return this._Birth_Date;
			}
			set
			{
				if ((this._Birth_Date != value))
				{
					this.SendPropertyChanging();
					this._Birth_Date = value;
					this.SendPropertyChanged("Birth_Date");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._Gender = value;
					this.SendPropertyChanged("Gender");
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
					this.SendPropertyChanging();
					this._Marital = value;
					this.SendPropertyChanged("Marital");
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
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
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
					this.SendPropertyChanging();
					this._Res_Tel = value;
					this.SendPropertyChanged("Res_Tel");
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
					this.SendPropertyChanging();
					this._Off_Tel = value;
					this.SendPropertyChanged("Off_Tel");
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
					this.SendPropertyChanging();
					this._Mob = value;
					this.SendPropertyChanged("Mob");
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
					this.SendPropertyChanging();
					this._Zip = value;
					this.SendPropertyChanged("Zip");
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
					this.SendPropertyChanging();
					this._E_Mail = value;
					this.SendPropertyChanged("E_Mail");
				}
			}
		}

		/// <summary>
		/// Nullable key to Education guarded like Centre_Id; setting it to null is allowed while no
		/// Education object is loaded or assigned.
		/// </summary>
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
					if (this._Education.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Edu_Id = value;
					this.SendPropertyChanged("Edu_Id");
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
					this.SendPropertyChanging();
					this._University = value;
					this.SendPropertyChanged("University");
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
					this.SendPropertyChanging();
					this._IT_Knowledge = value;
					this.SendPropertyChanged("IT_Knowledge");
				}
			}
		}

		/// <summary>
		/// The Float column maps to a nullable double, so fee amounts carry binary floating-point
		/// rounding, unlike the decimal key columns.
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
					this.SendPropertyChanging();
					this._Total_Fees = value;
					this.SendPropertyChanged("Total_Fees");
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
					this.SendPropertyChanging();
					this._Preferd_Batch_Time = value;
					this.SendPropertyChanged("Preferd_Batch_Time");
				}
			}
		}

		/// <summary>
		/// Non-null key to Enquiry_Source; after an Enquiry_Source object is loaded or assigned,
		/// change it through the Enquiry_Source property instead.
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
					if (this._Enquiry_Source.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Source_Id = value;
					this.SendPropertyChanged("Source_Id");
				}
			}
		}

		/// <summary>
		/// Plain decimal column with no association in this class, so any value is written without
		/// checks against another entity.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Emp_Id = value;
					this.SendPropertyChanged("Emp_Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(MAX)")]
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
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}

		/// <summary>
		/// Int column, unlike the decimal keys elsewhere in this class; the setter only compares
		/// and stores it.
		/// </summary>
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
					this.SendPropertyChanging();
					this._IsFollowUpRequired = value;
					this.SendPropertyChanged("IsFollowUpRequired");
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
					this.SendPropertyChanging();
					this._MotherName = value;
					this.SendPropertyChanged("MotherName");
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
					if (this._Cast.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cast_Id = value;
					this.SendPropertyChanged("Cast_Id");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves the image out of optimistic concurrency checks, so updates and
		/// deletes do not compare this column against its original value.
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
					this.SendPropertyChanging();
					this._StudentImage = value;
					this.SendPropertyChanged("StudentImage");
				}
			}
		}

		/// <summary>
		/// Separate text column of up to 1000 characters; nothing in this class derives it from or
		/// syncs it with the Enquiry_Courses collection.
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
					this.SendPropertyChanging();
					this._EnquiryCourses = value;
					this.SendPropertyChanged("EnquiryCourses");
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
					this.SendPropertyChanging();
					this._FatherName = value;
					this.SendPropertyChanged("FatherName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> AreaId
		{
			get
			{
				return this._AreaId;
			}
			set
			{
				if ((this._AreaId != value))
				{
					if (this._Area.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AreaId = value;
					this.SendPropertyChanged("AreaId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aadhaar_Card_No", DbType="VarChar(100)")]
		public string Aadhaar_Card_No
		{
			get
			{
				return this._Aadhaar_Card_No;
			}
			set
			{
				if ((this._Aadhaar_Card_No != value))
				{
					this.SendPropertyChanging();
					this._Aadhaar_Card_No = value;
					this.SendPropertyChanged("Aadhaar_Card_No");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastFollowUpRemark", DbType="VarChar(MAX)")]
		public string LastFollowUpRemark
		{
			get
			{
				return this._LastFollowUpRemark;
			}
			set
			{
				if ((this._LastFollowUpRemark != value))
				{
					this.SendPropertyChanging();
					this._LastFollowUpRemark = value;
					this.SendPropertyChanged("LastFollowUpRemark");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: follow-up rows whose Enq_Id equals this Enq_Id; this side is not the
		/// foreign-key side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_EnquiryFollowUp", Storage="_EnquiryFollowUps", ThisKey="Enq_Id", OtherKey="Enq_Id")]
		public EntitySet<EnquiryFollowUp> EnquiryFollowUps
		{
			get
			{
				return this._EnquiryFollowUps;
			}
			set
			{
				// Assign replaces the set's contents with the given items, and each item added or
				// removed goes through the attach or detach callback.
				this._EnquiryFollowUps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_Addmission", Storage="_Addmissions", ThisKey="Enq_Id", OtherKey="Enq_Id")]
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
		/// Joins this Enq_Id to the child's Enq_ID member, as named on the Enquiry_Course side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_Enquiry_Course", Storage="_Enquiry_Courses", ThisKey="Enq_Id", OtherKey="Enq_ID")]
		public EntitySet<Enquiry_Course> Enquiry_Courses
		{
			get
			{
				return this._Enquiry_Courses;
			}
			set
			{
				this._Enquiry_Courses.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key side of the Area relationship; the setter keeps _Area, _AreaId and the
		/// Area's Enquiries collection consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Area_Enquiry", Storage="_Area", ThisKey="AreaId", OtherKey="AreaId", IsForeignKey=true)]
		public Area Area
		{
			get
			{
				return this._Area.Entity;
			}
			set
			{
				Area previousValue = this._Area.Entity;
				// The second test lets the first assignment through even when the value equals the
				// current one, for example null on a fresh object, so the reference becomes marked
				// as assigned.
				if (((previousValue != value) 
							|| (this._Area.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old parent's collection
						// means that if the removal calls back into this setter with null, the
						// setter finds nothing to change and returns.
						this._Area.Entity = null;
						previousValue.Enquiries.Remove(this);
					}
					this._Area.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection, then copying its key, keeps the
						// pair in step: assigning an Area whose AreaId is 3 leaves _AreaId at 3.
						value.Enquiries.Add(this);
						this._AreaId = value.AreaId;
					}
					else
					{
						// A null Area clears the nullable key to null, so the row is saved without
						// an area.
						this._AreaId = default(Nullable<decimal>);
					}
					// The key field was written directly, so only the Area change is announced and
					// no separate AreaId event is raised.
					this.SendPropertyChanged("Area");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Area, keyed on Cast_Id; assigning null clears the nullable key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cast_Enquiry", Storage="_Cast", ThisKey="Cast_Id", OtherKey="Cast_Id", IsForeignKey=true)]
		public Cast Cast
		{
			get
			{
				return this._Cast.Entity;
			}
			set
			{
				Cast previousValue = this._Cast.Entity;
				if (((previousValue != value) 
							|| (this._Cast.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Cast.Entity = null;
						previousValue.Enquiries.Remove(this);
					}
					this._Cast.Entity = value;
					if ((value != null))
					{
						value.Enquiries.Add(this);
						this._Cast_Id = value.Cast_Id;
					}
					else
					{
						this._Cast_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Cast");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Area, keyed on Edu_Id; assigning an Education with Edu_Id 2 sets _Edu_Id
		/// to 2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Education_Enquiry", Storage="_Education", ThisKey="Edu_Id", OtherKey="Edu_Id", IsForeignKey=true)]
		public Education Education
		{
			get
			{
				return this._Education.Entity;
			}
			set
			{
				Education previousValue = this._Education.Entity;
				if (((previousValue != value) 
							|| (this._Education.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Education.Entity = null;
						previousValue.Enquiries.Remove(this);
					}
					this._Education.Entity = value;
					if ((value != null))
					{
						value.Enquiries.Add(this);
						this._Edu_Id = value.Edu_Id;
					}
					else
					{
						this._Edu_Id = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Education");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Area, but Source_Id is a non-null decimal column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_Source_Enquiry", Storage="_Enquiry_Source", ThisKey="Source_Id", OtherKey="Source_Id", IsForeignKey=true)]
		public Enquiry_Source Enquiry_Source
		{
			get
			{
				return this._Enquiry_Source.Entity;
			}
			set
			{
				Enquiry_Source previousValue = this._Enquiry_Source.Entity;
				if (((previousValue != value) 
							|| (this._Enquiry_Source.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Enquiry_Source.Entity = null;
						previousValue.Enquiries.Remove(this);
					}
					this._Enquiry_Source.Entity = value;
					if ((value != null))
					{
						value.Enquiries.Add(this);
						this._Source_Id = value.Source_Id;
					}
					else
					{
						// With no source the key falls to the decimal default 0, not null, because
						// the field cannot hold null.
						this._Source_Id = default(decimal);
					}
					this.SendPropertyChanged("Enquiry_Source");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Area for the owning centre, keyed on Centre_Id.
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
				Centre previousValue = this._Centre.Entity;
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Enquiries.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Enquiries.Add(this);
						this._Centre_Id = value.Centre_Id;
					}
					else
					{
						// Clearing the centre sets _Centre_Id to 0, since the column is NOT NULL
						// and the field is a plain decimal.
						this._Centre_Id = default(decimal);
					}
					this.SendPropertyChanged("Centre");
				}
			}
		}
		
		/// <summary>
		/// Mapped as its own column; once a State object is loaded or assigned, write State instead
		/// of this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> StateId
		{
			get
			{
				return this._StateId;
			}
			set
			{
				if ((this._StateId != value))
				{
					if (this._State.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Area for State; assigning null sets _StateId to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="State_Enquiry", Storage="_State", ThisKey="StateId", OtherKey="StateId", IsForeignKey=true)]
		public State State
		{
			get
			{
				return this._State.Entity;
			}
			set
			{
				State previousValue = this._State.Entity;
				if (((previousValue != value) 
							|| (this._State.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._State.Entity = null;
						previousValue.Enquiries.Remove(this);
					}
					this._State.Entity = value;
					if ((value != null))
					{
						value.Enquiries.Add(this);
						this._StateId = value.StateId;
					}
					else
					{
						this._StateId = default(System.Nullable<decimal>);
					}
					this.SendPropertyChanged("State");
				}
			}
		}
		
		/// <summary>
		/// A DataContext listens to PropertyChanging to record an entity's original values before
		/// the first change, so every write to a mapped field must raise it first.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field changes, with the shared empty-name argument; it is virtual so a
		/// derived class can add its own handling.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after a field changes, with a new argument carrying the property name, so
		/// data-binding listeners can refresh that one property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an EnquiryFollowUp is added to EnquiryFollowUps; this entity is marked as
		/// changing, then the child's Enquiry is pointed here, which through the child's own setter
		/// links its key.
		/// </summary>
		private void attach_EnquiryFollowUps(EnquiryFollowUp entity)
		{
			this.SendPropertyChanging();
			entity.Enquiry = this;
		}
		
		/// <summary>
		/// Runs on removal from the set and clears the child's Enquiry reference, which breaks the
		/// link from the child's side.
		/// </summary>
		private void detach_EnquiryFollowUps(EnquiryFollowUp entity)
		{
			this.SendPropertyChanging();
			entity.Enquiry = null;
		}
		
		/// <summary>
		/// Same attach step for Addmissions, run when an Addmission joins the set.
		/// </summary>
		private void attach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Enquiry = this;
		}
		
		/// <summary>
		/// Same detach step for Addmissions, run when an Addmission leaves the set.
		/// </summary>
		private void detach_Addmissions(Addmission entity)
		{
			this.SendPropertyChanging();
			entity.Enquiry = null;
		}
		
		/// <summary>
		/// Same attach step for Enquiry_Courses; the child's Enquiry property links it to this
		/// enquiry.
		/// </summary>
		private void attach_Enquiry_Courses(Enquiry_Course entity)
		{
			this.SendPropertyChanging();
			entity.Enquiry = this;
		}
		
		/// <summary>
		/// Same detach step for Enquiry_Courses, clearing the child's Enquiry reference.
		/// </summary>
		private void detach_Enquiry_Courses(Enquiry_Course entity)
		{
			this.SendPropertyChanging();
			entity.Enquiry = null;
		}
	}
}
