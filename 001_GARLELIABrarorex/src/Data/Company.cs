/*
 * Maps one row of dbo.Company and exposes the JobOpening and Placement rows whose CompanyId
 * matches it. Scalar setters return early on equal values and otherwise wrap the store in the
 * Changing hook, PropertyChanging, PropertyChanged and the Changed hook. Both collections are
 * EntitySets whose attach and detach callbacks set or clear the child's Company reference, so
 * adding a child to either set also links it back here. Centre_Id is stored as a plain number with
 * no Centre object mapped beside it.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Company")]
	public partial class Company : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key assigned by the database and synced back after insert; it is 0 on a new
		/// Company, so children linked before saving pick up the real key only once it is known.
		/// </summary>
		private decimal _CompanyId;
		
		private string _CompanyName;
		
		/// <summary>
		/// No Centre reference is mapped in this class, so unlike a foreign key paired with an
		/// object, this setter has no guard and accepts any number.
		/// </summary>
		private decimal _Centre_Id;
		
		private EntitySet<JobOpening> _JobOpenings;
		
		private EntitySet<Placement> _Placements;
		
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnCompanyIdChanging(decimal value);
	partial void OnCompanyIdChanged();
	partial void OnCompanyNameChanging(string value);
	partial void OnCompanyNameChanged();
	partial void OnCentre_IdChanging(decimal value);
	partial void OnCentre_IdChanged();
	#endregion
		
		public Company()
		{
			// Each set gets its own pair of callbacks so that adding or removing a child keeps
			// that child's Company in step.
			this._JobOpenings = new EntitySet<JobOpening>(new Action<JobOpening>(this.attach_JobOpenings), new Action<JobOpening>(this.detach_JobOpenings));
			this._Placements = new EntitySet<Placement>(new Action<Placement>(this.attach_Placements), new Action<Placement>(this.detach_Placements));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					this.OnCompanyIdChanging(value);
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
					this.OnCompanyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				if ((this._CompanyName != value))
				{
					this.OnCompanyNameChanging(value);
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
					this.OnCompanyNameChanged();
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
				// Equal values return early without events or hooks.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Company_JobOpening", Storage="_JobOpenings", ThisKey="CompanyId", OtherKey="CompanyId")]
		public EntitySet<JobOpening> JobOpenings
		{
			get
			{
				return this._JobOpenings;
			}
			set
			{
				// Assign refills the existing set, so the attach and detach callbacks run rather
				// than the caller's collection being adopted.
				this._JobOpenings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Company_Placement", Storage="_Placements", ThisKey="CompanyId", OtherKey="CompanyId")]
		public EntitySet<Placement> Placements
		{
			get
			{
				return this._Placements;
			}
			set
			{
				this._Placements.Assign(value);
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
		
		private void attach_JobOpenings(JobOpening entity)
		{
			this.SendPropertyChanging();
			// Marks this Company as changing, then points the added JobOpening back here.
			entity.Company = this;
		}
		
		private void detach_JobOpenings(JobOpening entity)
		{
			this.SendPropertyChanging();
			// A JobOpening leaving the set has its Company cleared.
			entity.Company = null;
		}
		
		private void attach_Placements(Placement entity)
		{
			this.SendPropertyChanging();
			// Same pattern for Placements: the added Placement's Company is pointed here after the
			// change notice.
			entity.Company = this;
		}
		
		private void detach_Placements(Placement entity)
		{
			this.SendPropertyChanging();
			entity.Company = null;
		}
	}
}
