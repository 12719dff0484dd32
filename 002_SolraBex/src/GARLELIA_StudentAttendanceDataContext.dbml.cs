/*
 * Maps the Addmission entity to dbo.Addmission, and warning 1591 about missing XML comments is
 * turned off for the file and restored at its end. Each column setter compares the new value with
 * the stored one and, only on a real change, raises PropertyChanging before writing and
 * PropertyChanged after. The data context relies on these events for change tracking. Child
 * collections held in EntitySet fields and parent references held in EntityRef fields are kept
 * consistent in both directions. The attach and detach callbacks and the Enquiry and Centre
 * setters each update the other side and the raw foreign key.
 */
#pragma warning disable 1591

namespace SolraBex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	#region Entities
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Addmission")]
	public class Addmission : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging handlers learn only
		/// that some property of this entity is about to change, not which.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Add_Id;
		
		private decimal _Centre_Id;
		
		private string _Invoice_No;
		
		private string _IdCardNo;
		
		private System.DateTime _Add_Date;
		
		private string _Student_Name;
		
		private decimal _Enq_Id;
		
		private double _Net_Fees;
		
		private System.Nullable<double> _ExTaxAmount;
		
		private System.Nullable<decimal> _Batch_Id;
		
		private decimal _Addmission_Taken_By;
		
		private string _PhotoUploadPath;
		
		private string _SignatureUploadPath;
		
		private System.Nullable<int> _NoOfInstallment;
		
		private System.Nullable<int> _InstallmentDuration;
		
		private System.Data.Linq.Binary _StudentImage;
		
		private System.Data.Linq.Binary _StudentSignature;
		
		private char _Status;
		
		private string _Remarks;
		
		private System.Nullable<bool> _JobRequired;
		
		private string _Password;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private string _AddmissionCourses;
		
		private System.Nullable<double> _Royalty;
		
		/// <summary>
		/// Child rows related through Add_Id, as declared on the association properties below, and
		/// wired to the attach and detach callbacks in the constructor.
		/// </summary>
		private EntitySet<PollAnswer> _PollAnswers;
		
		private EntitySet<Addmission_Course> _Addmission_Courses;
		
		private EntitySet<Receipt> _Receipts;
		
		private EntitySet<Installment> _Installments;
		
		/// <summary>
		/// Parent references paired with the raw key fields _Enq_Id and _Centre_Id; the setters of
		/// both sides keep each reference and its key in agreement.
		/// </summary>
		private EntityRef<Enquiry> _Enquiry;
		
		private EntityRef<Centre> _Centre;

		/// <summary>
		/// Wiring each EntitySet to its callbacks makes adding or removing a child also set or
		/// clear that child's back reference. The EntityRefs start empty, so
		/// HasLoadedOrAssignedValue stays false until a parent is loaded or assigned.
		/// </summary>
		public Addmission()
		{
			this._PollAnswers = new EntitySet<PollAnswer>(new Action<PollAnswer>(this.attach_PollAnswers), new Action<PollAnswer>(this.detach_PollAnswers));
			this._Addmission_Courses = new EntitySet<Addmission_Course>(new Action<Addmission_Course>(this.attach_Addmission_Courses), new Action<Addmission_Course>(this.detach_Addmission_Courses));
			this._Receipts = new EntitySet<Receipt>(new Action<Receipt>(this.attach_Receipts), new Action<Receipt>(this.detach_Receipts));
			this._Installments = new EntitySet<Installment>(new Action<Installment>(this.attach_Installments), new Action<Installment>(this.detach_Installments));
			this._Enquiry = default(EntityRef<Enquiry>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// The key is an identity column that SQL Server generates, and AutoSync.OnInsert copies
		/// the generated value back into this object after the insert. As Decimal(18,0), it holds
		/// only whole numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Add_Id
		{
			get
			{
				return this._Add_Id;
			}
			set
			{
				// Events fire only when the value really differs, so assigning the current value
				// does not mark the entity as modified.
				if ((this._Add_Id != value))
				{
					this.SendPropertyChanging();
					this._Add_Id = value;
					this.SendPropertyChanged("Add_Id");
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
					// Once a Centre object is loaded or assigned, changing the raw key would make
					// it disagree with that object, so the setter throws. Change the parent
					// through the Centre property instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Invoice_No", DbType="VarChar(50)")]
		public string Invoice_No
		{
			get
			{
				return this._Invoice_No;
			}
			set
			{
				if ((this._Invoice_No != value))
				{
					this.SendPropertyChanging();
					this._Invoice_No = value;
					this.SendPropertyChanged("Invoice_No");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdCardNo", DbType="VarChar(50)")]
		public string IdCardNo
		{
			get
			{
				return this._IdCardNo;
			}
			set
			{
				if ((this._IdCardNo != value))
				{
					this.SendPropertyChanging();
					this._IdCardNo = value;
					this.SendPropertyChanged("IdCardNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Add_Date
		{
			get
			{
				return this._Add_Date;
			}
			set
			{
				if ((this._Add_Date != value))
				{
					this.SendPropertyChanging();
					this._Add_Date = value;
					this.SendPropertyChanged("Add_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Student_Name", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enq_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Enq_Id
		{
			get
			{
				return this._Enq_Id;
			}
			set
			{
				if ((this._Enq_Id != value))
				{
					// Same guard as Centre_Id: after the Enquiry reference is loaded or assigned,
					// the key can change only through the Enquiry property.
					if (this._Enquiry.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Enq_Id = value;
					this.SendPropertyChanged("Enq_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Net_Fees", DbType="Float NOT NULL")]
		public double Net_Fees
		{
			get
			{
				return this._Net_Fees;
			}
			set
			{
				if ((this._Net_Fees != value))
				{
					this.SendPropertyChanging();
					this._Net_Fees = value;
					this.SendPropertyChanged("Net_Fees");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExTaxAmount", DbType="Float")]
		public System.Nullable<double> ExTaxAmount
		{
			get
			{
				return this._ExTaxAmount;
			}
			set
			{
				// With nullable values, null against any number counts as a change, while null
				// replaced by null raises no events.
				if ((this._ExTaxAmount != value))
				{
					this.SendPropertyChanging();
					this._ExTaxAmount = value;
					this.SendPropertyChanged("ExTaxAmount");
				}
			}
		}
		
		/// <summary>
		/// No association guards this key here, so it can be changed freely, unlike Centre_Id and
		/// Enq_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Batch_Id
		{
			get
			{
				return this._Batch_Id;
			}
			set
			{
				if ((this._Batch_Id != value))
				{
					this.SendPropertyChanging();
					this._Batch_Id = value;
					this.SendPropertyChanged("Batch_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Addmission_Taken_By", DbType="Decimal(18,0) NOT NULL")]
		public decimal Addmission_Taken_By
		{
			get
			{
				return this._Addmission_Taken_By;
			}
			set
			{
				if ((this._Addmission_Taken_By != value))
				{
					this.SendPropertyChanging();
					this._Addmission_Taken_By = value;
					this.SendPropertyChanged("Addmission_Taken_By");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotoUploadPath", DbType="NVarChar(500)")]
		public string PhotoUploadPath
		{
			get
			{
				return this._PhotoUploadPath;
			}
			set
			{
				if ((this._PhotoUploadPath != value))
				{
					this.SendPropertyChanging();
					this._PhotoUploadPath = value;
					this.SendPropertyChanged("PhotoUploadPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignatureUploadPath", DbType="NVarChar(500)")]
		public string SignatureUploadPath
		{
			get
			{
				return this._SignatureUploadPath;
			}
			set
			{
				if ((this._SignatureUploadPath != value))
				{
					this.SendPropertyChanging();
					this._SignatureUploadPath = value;
					this.SendPropertyChanged("SignatureUploadPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoOfInstallment", DbType="Int")]
		public System.Nullable<int> NoOfInstallment
		{
			get
			{
				return this._NoOfInstallment;
			}
			set
			{
				if ((this._NoOfInstallment != value))
				{
					this.SendPropertyChanging();
					this._NoOfInstallment = value;
					this.SendPropertyChanged("NoOfInstallment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallmentDuration", DbType="Int")]
		public System.Nullable<int> InstallmentDuration
		{
			get
			{
				return this._InstallmentDuration;
			}
			set
			{
				if ((this._InstallmentDuration != value))
				{
					this.SendPropertyChanging();
					this._InstallmentDuration = value;
					this.SendPropertyChanged("InstallmentDuration");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Image column out of the optimistic concurrency check on
		/// update. Binary's != compares contents, so an equal byte array raises no events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentSignature", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary StudentSignature
		{
			get
			{
				return this._StudentSignature;
			}
			set
			{
				if ((this._StudentSignature != value))
				{
					this.SendPropertyChanging();
					this._StudentSignature = value;
					this.SendPropertyChanged("StudentSignature");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Char(1) NOT NULL")]
		public char Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remarks", DbType="VarChar(1000)")]
		public string Remarks
		{
			get
			{
				return this._Remarks;
			}
			set
			{
				if ((this._Remarks != value))
				{
					this.SendPropertyChanging();
					this._Remarks = value;
					this.SendPropertyChanged("Remarks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRequired", DbType="Bit")]
		public System.Nullable<bool> JobRequired
		{
			get
			{
				return this._JobRequired;
			}
			set
			{
				if ((this._JobRequired != value))
				{
					this.SendPropertyChanging();
					this._JobRequired = value;
					this.SendPropertyChanged("JobRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="VarChar(50)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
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
		
		/// <summary>
		/// As a DateTime NOT NULL column, this must be set before insert: default(DateTime) is year
		/// 1, below the earliest value SQL DateTime accepts, so an unset value fails on insert. The
		/// same applies to Add_Date.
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
					this.SendPropertyChanging();
					this._Last_Updated_Date = value;
					this.SendPropertyChanged("Last_Updated_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddmissionCourses", DbType="VarChar(1000)")]
		public string AddmissionCourses
		{
			get
			{
				return this._AddmissionCourses;
			}
			set
			{
				if ((this._AddmissionCourses != value))
				{
					this.SendPropertyChanging();
					this._AddmissionCourses = value;
					this.SendPropertyChanged("AddmissionCourses");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Royalty", DbType="Float")]
		public System.Nullable<double> Royalty
		{
			get
			{
				return this._Royalty;
			}
			set
			{
				if ((this._Royalty != value))
				{
					this.SendPropertyChanging();
					this._Royalty = value;
					this.SendPropertyChanged("Royalty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_PollAnswer", Storage="_PollAnswers", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<PollAnswer> PollAnswers
		{
			get
			{
				return this._PollAnswers;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks run for the items it adds and removes.
				this._PollAnswers.Assign(value);
			}
		}
		
		/// <summary>
		/// OtherKey names the member on Addmission_Course, spelled Add_ID there; it must match that
		/// exact spelling for the mapping to resolve.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Addmission_Course", Storage="_Addmission_Courses", ThisKey="Add_Id", OtherKey="Add_ID")]
		public EntitySet<Addmission_Course> Addmission_Courses
		{
			get
			{
				return this._Addmission_Courses;
			}
			set
			{
				this._Addmission_Courses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Receipt", Storage="_Receipts", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<Receipt> Receipts
		{
			get
			{
				return this._Receipts;
			}
			set
			{
				this._Receipts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_Installment", Storage="_Installments", ThisKey="Add_Id", OtherKey="Add_Id")]
		public EntitySet<Installment> Installments
		{
			get
			{
				return this._Installments;
			}
			set
			{
				this._Installments.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks Addmission as the side that holds the key: Enq_Id here points at
		/// Enquiry.Enq_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_Addmission", Storage="_Enquiry", ThisKey="Enq_Id", OtherKey="Enq_Id", IsForeignKey=true)]
		public Enquiry Enquiry
		{
			get
			{
				return this._Enquiry.Entity;
			}
			set
			{
				Enquiry previousValue = this._Enquiry.Entity;
				// The condition is also true when nothing has been loaded or assigned. For
				// example, assigning null to a fresh entity still records the reference as
				// assigned and sets Enq_Id to 0.
				if (((previousValue != value) 
							|| (this._Enquiry.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The own side is cleared before removing from the old parent's set. The
						// parent's detach callback then sets Enquiry to null here, finds the
						// reference already null and assigned, and stops without recursing.
						this._Enquiry.Entity = null;
						previousValue.Addmissions.Remove(this);
					}
					this._Enquiry.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's set runs its attach callback, which sets
						// Enquiry to value again. Because _Enquiry.Entity already equals value,
						// that nested call changes nothing, and then the key is copied from the
						// parent.
						value.Addmissions.Add(this);
						this._Enq_Id = value.Enq_Id;
					}
					else
					{
						// A null parent leaves the key at 0, because Enq_Id is a non-nullable
						// decimal and cannot hold NULL.
						this._Enq_Id = default(decimal);
					}
					this.SendPropertyChanged("Enquiry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_Addmission", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// Same two-sided update as Enquiry: detach from the old centre's Addmissions,
				// attach to the new one, then copy Centre_Id or reset it to 0.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Centre.Entity = null;
						previousValue.Addmissions.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.Addmissions.Add(this);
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

		/// <summary>
		/// Raised before a change with the shared empty-name args; virtual, so a subclass can
		/// change how it is announced.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new args on each call so handlers receive the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a PollAnswer is added. It announces a change on this
		/// entity, then hands the back reference to the child's Addmission setter.
		/// </summary>
		private void attach_PollAnswers(PollAnswer entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = this;
		}

		/// <summary>
		/// Called when a PollAnswer is removed from the set; it clears the child's back reference
		/// so the child no longer points at this admission.
		/// </summary>
		private void detach_PollAnswers(PollAnswer entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = null;
		}

		private void attach_Addmission_Courses(Addmission_Course entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = this;
		}

		private void detach_Addmission_Courses(Addmission_Course entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = null;
		}

		/// <summary>
		/// The Receipts callbacks follow the same pattern: announce a change here, then set or
		/// clear the receipt's Addmission reference.
		/// </summary>
		private void attach_Receipts(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = this;
		}

		private void detach_Receipts(Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = null;
		}

		private void attach_Installments(Installment entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = this;
		}

		private void detach_Installments(Installment entity)
		{
			this.SendPropertyChanging();
			entity.Addmission = null;
		}
	}
	#endregion
}
#pragma warning restore 1591
