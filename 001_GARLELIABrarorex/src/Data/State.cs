/*
 * Maps the dbo.State table and several query-result row shapes to classes for LINQ to SQL, and
 * turns off the compiler warning for public members that lack XML comments. State tells a change
 * tracker about every column edit, raising PropertyChanging before the field is written and
 * PropertyChanged after. Its two EntitySet collections keep the State reference on each child
 * Enquiry and Centre in step with what is added or removed. The result classes only carry column
 * mappings, with no table attribute and no change events, so rows are filled by matching result
 * columns to their Storage fields and are not tracked.
 */
#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Implementing both notification interfaces lets a DataContext learn of edits from events; the
	/// class has no other way to report a change.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.State")]
	public class State : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is sent on every PropertyChanging,
		/// so no object is allocated per edit; listeners learn that something is about to change,
		/// but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _StateId;
		
		private string _StateName;
		
		private decimal _CountryId;
		
		private int _LastUpdated_By;
		
		private System.DateTime _LastUpdated_Date;
		
		/// <summary>
		/// Holds Enquiry rows whose StateId equals this StateId, as declared on the Enquiries
		/// property.
		/// </summary>
		private EntitySet<Enquiry> _Enquiries;
		
		private EntitySet<Centre> _Centres;
		
		public State()
		{
			// Both sets are built here with attach and detach callbacks, which run whenever an
			// entity is added to or removed from the set; the collection setters call Assign on
			// these fields, so they must exist before any assignment.
			this._Enquiries = new EntitySet<Enquiry>(new Action<Enquiry>(this.attach_Enquiries), new Action<Enquiry>(this.detach_Enquiries));
			this._Centres = new EntitySet<Centre>(new Action<Centre>(this.attach_Centres), new Action<Centre>(this.detach_Centres));
		}
		
		/// <summary>
		/// Identity primary key: IsDbGenerated leaves the value out of the insert, and
		/// AutoSync.OnInsert reads the generated key back afterwards, replacing whatever the caller
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal StateId
		{
			get
			{
				return this._StateId;
			}
			set
			{
				// Assigning the current value raises no events, so the tracker does not see a
				// change; for example, setting StateId from 5 to 5 does nothing.
				if ((this._StateId != value))
				{
					// Changing has to fire before the field is written, so a tracker can still
					// read the old value as the original; firing it after the write would record
					// the new value as the original.
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
				}
			}
		}
		
		/// <summary>
		/// The mapping says the column is not null, so a null name will fail when the row is
		/// written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string StateName
		{
			get
			{
				return this._StateName;
			}
			set
			{
				// String inequality compares by content, so assigning equal text in a different
				// string object raises no events.
				if ((this._StateName != value))
				{
					this.SendPropertyChanging();
					this._StateName = value;
					this.SendPropertyChanged("StateName");
				}
			}
		}
		
		/// <summary>
		/// Plain NOT NULL decimal; no association or check on it is declared in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Decimal(18,0) NOT NULL")]
		public decimal CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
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
		/// This must be set before an insert, because default(DateTime) lies outside the range of
		/// the SQL Server datetime type.
		/// </summary>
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
					this.SendPropertyChanging();
					this._LastUpdated_Date = value;
					this.SendPropertyChanged("LastUpdated_Date");
				}
			}
		}
		
		/// <summary>
		/// Enquiries and State are joined on StateId on both sides, under the association name
		/// State_Enquiry.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="State_Enquiry", Storage="_Enquiries", ThisKey="StateId", OtherKey="StateId")]
		public EntitySet<Enquiry> Enquiries
		{
			get
			{
				return this._Enquiries;
			}
			set
			{
				// Assign swaps the contents of the existing set instead of replacing it, so the
				// attach and detach callbacks stay wired and run for the entities that are added
				// and removed.
				this._Enquiries.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern as Enquiries, for Centre rows that share this StateId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="State_Centre", Storage="_Centres", ThisKey="StateId", OtherKey="StateId")]
		public EntitySet<Centre> Centres
		{
			get
			{
				return this._Centres;
			}
			set
			{
				this._Centres.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notice is given; the null check skips raising when
		/// nothing is subscribed, such as when the entity is not attached to a context.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds new args each time, because it carries the name
		/// of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// First marks this State as about to change, then points the added child back at this
		/// State so both sides of the association agree.
		/// </summary>
		private void attach_Enquiries(Enquiry entity)
		{
			this.SendPropertyChanging();
			entity.State = this;
		}
		
		/// <summary>
		/// Clears the child's back reference when it is removed from Enquiries, after raising
		/// PropertyChanging on this State.
		/// </summary>
		private void detach_Enquiries(Enquiry entity)
		{
			this.SendPropertyChanging();
			entity.State = null;
		}
		
		/// <summary>
		/// Same as attach_Enquiries, for Centre children.
		/// </summary>
		private void attach_Centres(Centre entity)
		{
			this.SendPropertyChanging();
			entity.State = this;
		}
		
		/// <summary>
		/// Same as detach_Enquiries, for Centre children.
		/// </summary>
		private void detach_Centres(Centre entity)
		{
			this.SendPropertyChanging();
			entity.State = null;
		}
	}
	
	/// <summary>
	/// Row shape with three NOT NULL columns; its setters only store the value, and the equality
	/// check only skips a redundant write.
	/// </summary>
	public class GetCoursewiseUniversityResult
	{
		
		private decimal _Course_University_Id;
		
		private decimal _Univesity_Id;
		
		private string _UniversityName;
		
		public GetCoursewiseUniversityResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_University_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Course_University_Id
		{
			get
			{
				return this._Course_University_Id;
			}
			set
			{
				if ((this._Course_University_Id != value))
				{
					this._Course_University_Id = value;
				}
			}
		}
		
		/// <summary>
		/// The property and Storage names must stay spelled as they are, Univesity_Id included, so
		/// the mapping still lines up with the result column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Univesity_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Univesity_Id
		{
			get
			{
				return this._Univesity_Id;
			}
			set
			{
				if ((this._Univesity_Id != value))
				{
					this._Univesity_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniversityName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UniversityName
		{
			get
			{
				return this._UniversityName;
			}
			set
			{
				if ((this._UniversityName != value))
				{
					this._UniversityName = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape with one id and four text columns; every column is mapped NOT NULL, so none of
	/// them is expected to be null.
	/// </summary>
	public class GetMaterialWiseCourseDetailsResult
	{
		
		private decimal _Course_Id;
		
		private string _CourseName;
		
		private string _UniversityName;
		
		private string _ModuleName;
		
		private string _BatchSessionName;
		
		private decimal _Add_ID;
		
		public GetMaterialWiseCourseDetailsResult()
		{
		}
		
		/// <summary>
		/// Course_Id and Add_ID are decimals because the columns are Decimal(18,0), so whole-number
		/// keys come back as decimal, not int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Course_Id
		{
			get
			{
				return this._Course_Id;
			}
			set
			{
				if ((this._Course_Id != value))
				{
					this._Course_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string CourseName
		{
			get
			{
				return this._CourseName;
			}
			set
			{
				if ((this._CourseName != value))
				{
					this._CourseName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniversityName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UniversityName
		{
			get
			{
				return this._UniversityName;
			}
			set
			{
				if ((this._UniversityName != value))
				{
					this._UniversityName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ModuleName
		{
			get
			{
				return this._ModuleName;
			}
			set
			{
				if ((this._ModuleName != value))
				{
					this._ModuleName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchSessionName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string BatchSessionName
		{
			get
			{
				return this._BatchSessionName;
			}
			set
			{
				if ((this._BatchSessionName != value))
				{
					this._BatchSessionName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Add_ID
		{
			get
			{
				return this._Add_ID;
			}
			set
			{
				if ((this._Add_ID != value))
				{
					this._Add_ID = value;
				}
			}
		}
	}
	
	/// <summary>
	/// The last four columns are nullable, so callers should check HasValue before reading them;
	/// the first four are always present.
	/// </summary>
	public class GetCoursewiseMaterialResult
	{
		
		private decimal _Course_Material_Id;
		
		private decimal _Course_Id;
		
		private decimal _Material_Id;
		
		private string _MaterialName;
		
		private System.Nullable<decimal> _Quantity;
		
		private System.Nullable<System.DateTime> _Material_Issue_Date;
		
		private System.Nullable<decimal> _Material_IssueDetail_Id;
		
		private System.Nullable<decimal> _Material_Issue_Id;
		
		public GetCoursewiseMaterialResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Material_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Course_Material_Id
		{
			get
			{
				return this._Course_Material_Id;
			}
			set
			{
				if ((this._Course_Material_Id != value))
				{
					this._Course_Material_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Course_Id
		{
			get
			{
				return this._Course_Id;
			}
			set
			{
				if ((this._Course_Id != value))
				{
					this._Course_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Material_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Material_Id
		{
			get
			{
				return this._Material_Id;
			}
			set
			{
				if ((this._Material_Id != value))
				{
					this._Material_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MaterialName
		{
			get
			{
				return this._MaterialName;
			}
			set
			{
				if ((this._MaterialName != value))
				{
					this._MaterialName = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(38,0) is wider than the 18-digit id columns, and a null is kept as null instead
		/// of becoming 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Decimal(38,0)")]
		public System.Nullable<decimal> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				// Nullable comparison is lifted: two nulls count as equal, and null against any
				// value counts as unequal, so going from null to 0 still stores 0.
				if ((this._Quantity != value))
				{
					this._Quantity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Material_Issue_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Material_Issue_Date
		{
			get
			{
				return this._Material_Issue_Date;
			}
			set
			{
				if ((this._Material_Issue_Date != value))
				{
					this._Material_Issue_Date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Material_IssueDetail_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Material_IssueDetail_Id
		{
			get
			{
				return this._Material_IssueDetail_Id;
			}
			set
			{
				if ((this._Material_IssueDetail_Id != value))
				{
					this._Material_IssueDetail_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Material_Issue_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Material_Issue_Id
		{
			get
			{
				return this._Material_Issue_Id;
			}
			set
			{
				if ((this._Material_Issue_Id != value))
				{
					this._Material_Issue_Id = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Twelve columns: ids, names, a date and three phone fields, with only the name and phone
	/// fields allowed to be null.
	/// </summary>
	public class GetBatchSchedulewiseBatchDetailsResult
	{
		
		private decimal _Batch_Schedule_Detail_ID;
		
		private decimal _Add_Id;
		
		private string _Student_Name;
		
		private string _UniversityName;
		
		private string _Course_Short_Name;
		
		private string _ModuleName;
		
		private System.DateTime _Add_Date;
		
		private string _Mob;
		
		private string _Res_Tel;
		
		private string _Off_Tel;
		
		private decimal _Subject_Id;
		
		private string _SubjectName;
		
		public GetBatchSchedulewiseBatchDetailsResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_Detail_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Batch_Schedule_Detail_ID
		{
			get
			{
				return this._Batch_Schedule_Detail_ID;
			}
			set
			{
				if ((this._Batch_Schedule_Detail_ID != value))
				{
					this._Batch_Schedule_Detail_ID = value;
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
					this._Add_Id = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike the other name columns here, Student_Name may be null.
		/// </summary>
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
					this._Student_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniversityName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UniversityName
		{
			get
			{
				return this._UniversityName;
			}
			set
			{
				if ((this._UniversityName != value))
				{
					this._UniversityName = value;
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed width, so shorter values come back padded with trailing spaces; "BSC"
		/// arrives as "BSC" plus seven spaces, so trim before comparing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Short_Name", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Course_Short_Name
		{
			get
			{
				return this._Course_Short_Name;
			}
			set
			{
				if ((this._Course_Short_Name != value))
				{
					this._Course_Short_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ModuleName
		{
			get
			{
				return this._ModuleName;
			}
			set
			{
				if ((this._ModuleName != value))
				{
					this._ModuleName = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL, so every row carries a real DateTime, not a nullable one.
		/// </summary>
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
					this._Add_Date = value;
				}
			}
		}
		
		/// <summary>
		/// Mob, Res_Tel and Off_Tel are all nullable VarChar(50), so any of them may be null on a
		/// row.
		/// </summary>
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
					this._Mob = value;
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
					this._Res_Tel = value;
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
					this._Off_Tel = value;
				}
			}
		}
		
		/// <summary>
		/// Subject_Id and SubjectName are both NOT NULL, so each row names exactly one subject.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Subject_Id
		{
			get
			{
				return this._Subject_Id;
			}
			set
			{
				if ((this._Subject_Id != value))
				{
					this._Subject_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SubjectName
		{
			get
			{
				return this._SubjectName;
			}
			set
			{
				if ((this._SubjectName != value))
				{
					this._SubjectName = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
