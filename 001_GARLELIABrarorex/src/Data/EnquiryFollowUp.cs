/*
 * Maps one row of dbo.EnquiryFollowUp for LINQ to SQL: a follow-up on an enquiry at a centre, with
 * due and actual dates, remarks, an opportunity value held as text, and audit fields. Scalar
 * setters raise PropertyChanging before and PropertyChanged after a real change so a DataContext
 * can track edits. Three foreign keys pair with object references: Enq_Id with Enquiry, Centre_Id
 * with Centre, and the nullable FollowUpBy with Employee. Assigning a reference copies its key
 * into the matching column and adds this follow-up to that object's EnquiryFollowUps collection,
 * after which the raw key can no longer be set directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EnquiryFollowUp")]
	public class EnquiryFollowUp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every changing notification because no property name is passed with it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _FollowUpId;
		
		private decimal _Centre_Id;
		
		private decimal _Enq_Id;
		
		private System.DateTime _FollowupDueDate;
		
		private System.Nullable<System.DateTime> _FollowUpDate;
		
		/// <summary>
		/// Nullable, unlike the other keys, so a follow-up can exist with no employee; it is the
		/// key behind the Employee reference, matched to Employee.Emp_Id.
		/// </summary>
		private System.Nullable<decimal> _FollowUpBy;
		
		private string _Remarks;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;

		/// <summary>
		/// Stored as text of up to 50 characters, so any numeric meaning is left to callers.
		/// </summary>
		private string _OpportunityPercentage;

		private EntityRef<Employee> _Employee;
		
		private EntityRef<Enquiry> _Enquiry;

		private EntityRef<Centre> _Centre;
		
		/// <summary>
		/// All three references start unloaded, which is what lets the key setters accept direct
		/// key edits on a fresh object.
		/// </summary>
		public EnquiryFollowUp()
		{
			this._Employee = default(EntityRef<Employee>);
			this._Enquiry = default(EntityRef<Enquiry>);
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// Database-generated identity; AutoSync.OnInsert copies the new value back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FollowUpId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal FollowUpId
		{
			get
			{
				return this._FollowUpId;
			}
			set
			{
				if ((this._FollowUpId != value))
				{
					this.SendPropertyChanging();
					this._FollowUpId = value;
					this.SendPropertyChanged("FollowUpId");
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
					// Direct edits to Centre_Id are refused once Centre is loaded or assigned,
					// since the object and the column would otherwise disagree.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FollowupDueDate", DbType="DateTime NOT NULL")]
		public System.DateTime FollowupDueDate
		{
			get
			{
				return this._FollowupDueDate;
			}
			set
			{
				if ((this._FollowupDueDate != value))
				{
					this.SendPropertyChanging();
					this._FollowupDueDate = value;
					this.SendPropertyChanged("FollowupDueDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable, unlike FollowupDueDate; assigning null over null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FollowUpDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FollowUpDate
		{
			get
			{
				return this._FollowUpDate;
			}
			set
			{
				if ((this._FollowUpDate != value))
				{
					this.SendPropertyChanging();
					this._FollowUpDate = value;
					this.SendPropertyChanged("FollowUpDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FollowUpBy", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> FollowUpBy
		{
			get
			{
				return this._FollowUpBy;
			}
			set
			{
				if ((this._FollowUpBy != value))
				{
					// The guard tests the Employee reference because the association's ThisKey is
					// FollowUpBy.
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FollowUpBy = value;
					this.SendPropertyChanged("FollowUpBy");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpportunityPercentage", DbType="VarChar(50)")]
		public string OpportunityPercentage
		{
			get
			{
				return this._OpportunityPercentage;
			}
			set
			{
				if ((this._OpportunityPercentage != value))
				{
					this.SendPropertyChanging();
					this._OpportunityPercentage = value;
					this.SendPropertyChanged("OpportunityPercentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_EnquiryFollowUp", Storage="_Employee", ThisKey="FollowUpBy", OtherKey="Emp_Id", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				// Proceeds on a real change, or on any first assignment while the reference is
				// still unloaded, even one of null.
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so that, if removal from the old employee's collection
						// calls back into this setter, nothing is left to change.
						this._Employee.Entity = null;
						previousValue.EnquiryFollowUps.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.EnquiryFollowUps.Add(this);
						// Emp_Id converts implicitly into the nullable column, e.g. an employee
						// with Emp_Id 7 leaves FollowUpBy at 7.
						this._FollowUpBy = value.Emp_Id;
					}
					else
					{
						// Unlike the other keys, removing the employee leaves FollowUpBy null, not
						// 0.
						this._FollowUpBy = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		/// <summary>
		/// CASCADE and DeleteOnNull bind the follow-up to its enquiry: setting Enquiry to null
		/// schedules this row for deletion on SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_EnquiryFollowUp", Storage="_Enquiry", ThisKey="Enq_Id", OtherKey="Enq_Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Enquiry Enquiry
		{
			get
			{
				return this._Enquiry.Entity;
			}
			set
			{
				Enquiry previousValue = this._Enquiry.Entity;
				if (((previousValue != value) 
							|| (this._Enquiry.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Enquiry.Entity = null;
						previousValue.EnquiryFollowUps.Remove(this);
					}
					this._Enquiry.Entity = value;
					if ((value != null))
					{
						value.EnquiryFollowUps.Add(this);
						this._Enq_Id = value.Enq_Id;
					}
					else
					{
						// The key drops to 0 when the enquiry is removed, the same step that
						// DeleteOnNull treats as a delete request.
						this._Enq_Id = default(decimal);
					}
					this.SendPropertyChanged("Enquiry");
				}
			}
		}

		/// <summary>
		/// Has no DeleteOnNull, so clearing Centre keeps the row in the context with Centre_Id set
		/// to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_EnquiryFollowUp", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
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
						previousValue.EnquiryFollowUps.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						// Joins the centre's EnquiryFollowUps collection and copies its Centre_Id
						// before PropertyChanged fires, so listeners see both sides agreeing.
						value.EnquiryFollowUps.Add(this);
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
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised before each change, letting a tracker snapshot the original state.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Named after the property just changed, e.g. "Centre" after a centre assignment.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
