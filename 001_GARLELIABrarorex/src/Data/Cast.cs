/*
 * Maps rows of the Cast table to tracked objects and holds the one-to-many link to Enquiry rows.
 * Every column setter skips equal values; otherwise it runs the Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and runs the Changed hook. The
 * constructor builds the Enquiries set with attach and detach callbacks. Adding an Enquiry
 * therefore raises PropertyChanging on this Cast and points that Enquiry's Cast property at this
 * object, and removing one points it at null.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cast")]
	public partial class Cast : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared, nameless argument object serves every PropertyChanging call from every
		/// Cast.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Cast_Id;
		
		private string _CastName;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		/// <summary>
		/// Holds the child Enquiry rows matched on Cast_Id; it is created once in the constructor
		/// and never replaced.
		/// </summary>
		private EntitySet<Enquiry> _Enquiries;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCast_IdChanging(decimal value);
		partial void OnCast_IdChanged();
		partial void OnCastNameChanging(string value);
		partial void OnCastNameChanged();
		partial void OnLastUpdated_ByChanging(int value);
		partial void OnLastUpdated_ByChanged();
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		partial void OnLast_Updated_DateChanged();
		#endregion
		
		public Cast()
		{
			// The set is created before OnCreated, so a hook body can already use Enquiries. The
			// two delegates run on every add and remove.
			this._Enquiries = new EntitySet<Enquiry>(new Action<Enquiry>(this.attach_Enquiries), new Action<Enquiry>(this.detach_Enquiries));
			OnCreated();
		}
		
		/// <summary>
		/// Identity key: it is 0 until the insert is submitted and is then refreshed from the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cast_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Cast_Id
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
		/// The setter does not check null or length; the VarChar(50) NOT NULL column sets those
		/// limits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CastName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CastName
		{
			get
			{
				return this._CastName;
			}
			set
			{
				if ((this._CastName != value))
				{
					this.OnCastNameChanging(value);
					this.SendPropertyChanging();
					this._CastName = value;
					this.SendPropertyChanged("CastName");
					this.OnCastNameChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cast_Enquiry", Storage="_Enquiries", ThisKey="Cast_Id", OtherKey="Cast_Id")]
		public EntitySet<Enquiry> Enquiries
		{
			get
			{
				return this._Enquiries;
			}
			set
			{
				// Assign fills the existing set from value rather than swapping the set object, so
				// the attach and detach callbacks keep running for the items it takes in or drops.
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
		
		/// <summary>
		/// PropertyChanging is raised before the child's reference moves, so a tracker sees this
		/// Cast as about to change.
		/// </summary>
		private void attach_Enquiries(Enquiry entity)
		{
			this.SendPropertyChanging();
			entity.Cast = this;
		}
		
		/// <summary>
		/// Runs when an Enquiry leaves the set and clears its back-reference to this Cast.
		/// </summary>
		private void detach_Enquiries(Enquiry entity)
		{
			this.SendPropertyChanging();
			entity.Cast = null;
		}
	}
}
