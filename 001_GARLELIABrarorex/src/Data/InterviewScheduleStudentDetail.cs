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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InterviewScheduleStudentDetails")]
	public partial class InterviewScheduleStudentDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused on every PropertyChanging
		/// raise, so a listener learns that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _InterviewScheduleStudentId;
		
		private decimal _InterviewScheduleId;
		
		private decimal _Add_Id;
		
		private System.Nullable<int> _IsSelected;
		
		private string _Remark;
		
		private System.Nullable<System.DateTime> _DateOfJoining;
		
		private string _AnnualPackage;
		
		/// <summary>
		/// Holds the related InterviewSchedule once it is loaded or assigned; the key setters check
		/// HasLoadedOrAssignedValue on this field and the one below.
		/// </summary>
		private EntityRef<InterviewSchedule> _InterviewSchedule;
		
		private EntityRef<Addmission> _Addmission;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnInterviewScheduleStudentIdChanging(decimal value);
    partial void OnInterviewScheduleStudentIdChanged();
    partial void OnInterviewScheduleIdChanging(decimal value);
    partial void OnInterviewScheduleIdChanged();
    partial void OnAdd_IdChanging(decimal value);
    partial void OnAdd_IdChanged();
    partial void OnIsSelectedChanging(System.Nullable<int> value);
    partial void OnIsSelectedChanged();
    partial void OnRemarkChanging(string value);
    partial void OnRemarkChanged();
    partial void OnDateOfJoiningChanging(System.Nullable<System.DateTime> value);
    partial void OnDateOfJoiningChanged();
    partial void OnAnnualPackageChanging(string value);
    partial void OnAnnualPackageChanged();
    #endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Both references start out empty. OnCreated runs last and is a partial hook: with no
		/// implementing part, the compiler drops the call.
		/// </summary>
		public InterviewScheduleStudentDetail()
		{
			this._InterviewSchedule = default(EntityRef<InterviewSchedule>);
			this._Addmission = default(EntityRef<Addmission>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key. AutoSync.OnInsert reads it back into the entity
		/// after an insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterviewScheduleStudentId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal InterviewScheduleStudentId
		{
			get
			{
				return this._InterviewScheduleStudentId;
			}
			set
			{
				// The steps only run when the value really differs, so assigning the current value
				// raises no events. The order is hook, PropertyChanging, store, PropertyChanged,
				// hook.
				if ((this._InterviewScheduleStudentId != value))
				{
					this.OnInterviewScheduleStudentIdChanging(value);
					this.SendPropertyChanging();
					this._InterviewScheduleStudentId = value;
					this.SendPropertyChanged("InterviewScheduleStudentId");
					this.OnInterviewScheduleStudentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterviewScheduleId", DbType="Decimal(18,0) NOT NULL")]
		public decimal InterviewScheduleId
		{
			get
			{
				return this._InterviewScheduleId;
			}
			set
			{
				if ((this._InterviewScheduleId != value))
				{
					// Once the InterviewSchedule reference is loaded or assigned, the raw key
					// cannot be changed here, because it could then disagree with the object.
					// Change the link through the InterviewSchedule property instead.
					if (this._InterviewSchedule.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInterviewScheduleIdChanging(value);
					this.SendPropertyChanging();
					this._InterviewScheduleId = value;
					this.SendPropertyChanged("InterviewScheduleId");
					this.OnInterviewScheduleIdChanged();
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
					// This applies the same guard to the Addmission link: after that reference
					// holds a value, Add_Id can only change through the Addmission property.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSelected", DbType="Int")]
		public System.Nullable<int> IsSelected
		{
			get
			{
				return this._IsSelected;
			}
			set
			{
				// This is a lifted nullable comparison: null versus 1 counts as a change, but null
				// versus null does not.
				if ((this._IsSelected != value))
				{
					this.OnIsSelectedChanging(value);
					this.SendPropertyChanging();
					this._IsSelected = value;
					this.SendPropertyChanged("IsSelected");
					this.OnIsSelectedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="NVarChar(MAX)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				// String inequality compares content, so assigning an equal but separate string
				// raises no events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfJoining", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateOfJoining
		{
			get
			{
				return this._DateOfJoining;
			}
			set
			{
				if ((this._DateOfJoining != value))
				{
					this.OnDateOfJoiningChanging(value);
					this.SendPropertyChanging();
					this._DateOfJoining = value;
					this.SendPropertyChanged("DateOfJoining");
					this.OnDateOfJoiningChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnnualPackage", DbType="NVarChar(50)")]
		public string AnnualPackage
		{
			get
			{
				return this._AnnualPackage;
			}
			set
			{
				if ((this._AnnualPackage != value))
				{
					this.OnAnnualPackageChanging(value);
					this.SendPropertyChanging();
					this._AnnualPackage = value;
					this.SendPropertyChanged("AnnualPackage");
					this.OnAnnualPackageChanged();
				}
			}
		}
		
		/// <summary>
		/// Because DeleteOnNull is true, setting this property to null and then submitting deletes
		/// the row instead of leaving it without a schedule. The database also cascades deletes
		/// from the schedule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InterviewSchedule_InterviewScheduleStudentDetail", Storage="_InterviewSchedule", ThisKey="InterviewScheduleId", OtherKey="InterviewScheduleId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public InterviewSchedule InterviewSchedule
		{
			get
			{
				return this._InterviewSchedule.Entity;
			}
			set
			{
				InterviewSchedule previousValue = this._InterviewSchedule.Entity;
				// The body also runs when the reference has never been loaded or assigned. In that
				// case assigning null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._InterviewSchedule.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the row is removed from the old schedule's
						// collection. If that removal calls back into this setter with null, the
						// check above then finds nothing to change.
						this._InterviewSchedule.Entity = null;
						previousValue.InterviewScheduleStudentDetails.Remove(this);
					}
					this._InterviewSchedule.Entity = value;
					if ((value != null))
					{
						value.InterviewScheduleStudentDetails.Add(this);
						// The key is written to the field directly. The InterviewScheduleId setter
						// would throw at this point because the reference now has an assigned
						// value. No change event is raised for the key column.
						this._InterviewScheduleId = value.InterviewScheduleId;
					}
					else
					{
						// Clearing the link resets the key to 0, not to null, because the column
						// is NOT NULL.
						this._InterviewScheduleId = default(decimal);
					}
					this.SendPropertyChanged("InterviewSchedule");
				}
			}
		}
		
		/// <summary>
		/// Unlike the schedule link, this one has no DeleteOnNull. Setting Addmission to null only
		/// resets Add_Id to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Addmission_InterviewScheduleStudentDetail", Storage="_Addmission", ThisKey="Add_Id", OtherKey="Add_Id", IsForeignKey=true)]
		public Addmission Addmission
		{
			get
			{
				return this._Addmission.Entity;
			}
			set
			{
				Addmission previousValue = this._Addmission.Entity;
				if (((previousValue != value) 
							|| (this._Addmission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Addmission.Entity = null;
						previousValue.InterviewScheduleStudentDetails.Remove(this);
					}
					this._Addmission.Entity = value;
					if ((value != null))
					{
						value.InterviewScheduleStudentDetails.Add(this);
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
		
		/// <summary>
		/// This is raised before a field changes. The null check skips the raise when there are no
		/// subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates arguments that carry the property name,
		/// such as "Remark" or "InterviewSchedule".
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
