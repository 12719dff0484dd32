/*
 * Maps dbo.Enquiry_Source for LINQ to SQL: a named source that enquiries and campaigns point to
 * through Source_Id. The Enquiries and Campaigns collections run attach and detach callbacks that
 * set or clear each child's Enquiry_Source as items are added or removed. The table also has a
 * one-to-one link to itself on Source_Id, seen through two properties: Enquiry_Source1 is the
 * foreign-key side and Enquiry_Source2 the other side, and each setter updates the partner's
 * opposite property. Setters raise PropertyChanging and PropertyChanged around real changes for
 * DataContext tracking.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Enquiry_Source")]
	public class Enquiry_Source : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Source_Id;
		
		private string _SourceName;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private EntityRef<Enquiry_Source> _Enquiry_Source2;
		
		private EntitySet<Enquiry> _Enquiries;

		private EntitySet<Campaign> _Campaigns;

		private EntityRef<Enquiry_Source> _Enquiry_Source1;
		
		public Enquiry_Source()
		{
			this._Enquiry_Source2 = default(EntityRef<Enquiry_Source>);
			// The callbacks run when a set gains or loses an item, e.g. adding an enquiry to
			// Enquiries calls attach_Enquiries with it.
			this._Enquiries = new EntitySet<Enquiry>(new Action<Enquiry>(this.attach_Enquiries), new Action<Enquiry>(this.detach_Enquiries));
			this._Campaigns = new EntitySet<Campaign>(new Action<Campaign>(this.attach_Campaigns), new Action<Campaign>(this.detach_Campaigns));
			this._Enquiry_Source1 = default(EntityRef<Enquiry_Source>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// Source_Id is also the key of the Enquiry_Source1 link, so once that link is
					// loaded or set the column can't be edited directly.
					if (this._Enquiry_Source1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Source_Id = value;
					this.SendPropertyChanged("Source_Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceName", DbType="VarChar(50)")]
		public string SourceName
		{
			get
			{
				return this._SourceName;
			}
			set
			{
				if ((this._SourceName != value))
				{
					this.SendPropertyChanging();
					this._SourceName = value;
					this.SendPropertyChanged("SourceName");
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

		/// <summary>
		/// Not the foreign-key side: this setter changes no column and only relinks objects, with
		/// IsUnique allowing at most one partner.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_Source_Enquiry_Source", Storage="_Enquiry_Source2", ThisKey="Source_Id", OtherKey="Source_Id", IsUnique=true, IsForeignKey=false)]
		public Enquiry_Source Enquiry_Source2
		{
			get
			{
				return this._Enquiry_Source2.Entity;
			}
			set
			{
				Enquiry_Source previousValue = this._Enquiry_Source2.Entity;
				if (((previousValue != value) 
							|| (this._Enquiry_Source2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Enquiry_Source2.Entity = null;
						previousValue.Enquiry_Source1 = null;
					}
					// The new partner is stored before its Enquiry_Source1 setter runs, which ends
					// the mutual calls: for A.Enquiry_Source2 = B, A stores B, B's setter stores A
					// and calls A.Enquiry_Source2 = B, where the guard sees B already held and
					// stops.
					this._Enquiry_Source2.Entity = value;
					if ((value != null))
					{
						value.Enquiry_Source1 = this;
					}
					this.SendPropertyChanged("Enquiry_Source2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_Source_Enquiry", Storage="_Enquiries", ThisKey="Source_Id", OtherKey="Source_Id")]
		public EntitySet<Enquiry> Enquiries
		{
			get
			{
				return this._Enquiries;
			}
			set
			{
				// Assign replaces the set's contents, so the detach and attach callbacks run for
				// items leaving and entering it.
				this._Enquiries.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_Source_Campaign", Storage="_Campaigns", ThisKey="Source_Id", OtherKey="Source_Id")]
		public EntitySet<Campaign> Campaigns
		{
			get
			{
				return this._Campaigns;
			}
			set
			{
				this._Campaigns.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enquiry_Source_Enquiry_Source", Storage="_Enquiry_Source1", ThisKey="Source_Id", OtherKey="Source_Id", IsForeignKey=true)]
		public Enquiry_Source Enquiry_Source1
		{
			get
			{
				return this._Enquiry_Source1.Entity;
			}
			set
			{
				Enquiry_Source previousValue = this._Enquiry_Source1.Entity;
				if (((previousValue != value) 
							|| (this._Enquiry_Source1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Enquiry_Source1.Entity = null;
						// The old partner loses its reverse link so it no longer points at this
						// object.
						previousValue.Enquiry_Source2 = null;
					}
					this._Enquiry_Source1.Entity = value;
					if ((value != null))
					{
						value.Enquiry_Source2 = this;
						// Copies the partner's Source_Id into this row's own Source_Id, e.g. a
						// partner with Source_Id 5 sets this one to 5; with no partner it becomes
						// 0.
						this._Source_Id = value.Source_Id;
					}
					else
					{
						this._Source_Id = default(decimal);
					}
					this.SendPropertyChanged("Enquiry_Source1");
				}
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
			// Notifies a change on this side as well, then points the added enquiry at this
			// source.
			this.SendPropertyChanging();
			entity.Enquiry_Source = this;
		}
		
		private void detach_Enquiries(Enquiry entity)
		{
			this.SendPropertyChanging();
			// Clears the enquiry's link to this source once it leaves the set.
			entity.Enquiry_Source = null;
		}

		private void attach_Campaigns(Campaign entity)
		{
			this.SendPropertyChanging();
			// Mirrors attach_Enquiries for campaigns added to the Campaigns set.
			entity.Enquiry_Source = this;
		}
		
		private void detach_Campaigns(Campaign entity)
		{
			this.SendPropertyChanging();
			// Mirrors detach_Enquiries for campaigns removed from the Campaigns set.
			entity.Enquiry_Source = null;
		}
	}
}
