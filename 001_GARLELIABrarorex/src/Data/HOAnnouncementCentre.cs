/*
 * Links one HOAnnouncement to one Centre as a row of dbo.HOAnnouncementCentre, so one announcement
 * can reach many centres through many such rows. Each side is held both as a raw key
 * (HOAnnouncementId, Centre_Id) and as an EntityRef. The association setters keep the key, the
 * reference and the other side's HOAnnouncementCentres collection in step. Every setter raises
 * PropertyChanging before and PropertyChanged after its write. Clearing the HOAnnouncement
 * reference makes LINQ to SQL delete the row on submit.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HOAnnouncementCentre")]
	public partial class HOAnnouncementCentre : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _HOAnnouncementCentreId;
		
		private decimal _HOAnnouncementId;
		
		private decimal _Centre_Id;
		
		private EntityRef<Centre> _Centre;
		
		private EntityRef<HOAnnouncement> _HOAnnouncement;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnHOAnnouncementCentreIdChanging(decimal value);
		partial void OnHOAnnouncementCentreIdChanged();
		partial void OnHOAnnouncementIdChanging(decimal value);
		partial void OnHOAnnouncementIdChanged();
		partial void OnCentre_IdChanging(decimal value);
		partial void OnCentre_IdChanged();
		#endregion
		
		/// <summary>
		/// Both references start unloaded and unassigned, so either raw key may be set until its
		/// association is loaded or assigned.
		/// </summary>
		public HOAnnouncementCentre()
		{
			this._Centre = default(EntityRef<Centre>);
			this._HOAnnouncement = default(EntityRef<HOAnnouncement>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key copied back from the database after insert through AutoSync.OnInsert; it
		/// stays 0 before submit unless set by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOAnnouncementCentreId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal HOAnnouncementCentreId
		{
			get
			{
				return this._HOAnnouncementCentreId;
			}
			set
			{
				if ((this._HOAnnouncementCentreId != value))
				{
					this.OnHOAnnouncementCentreIdChanging(value);
					this.SendPropertyChanging();
					this._HOAnnouncementCentreId = value;
					this.SendPropertyChanged("HOAnnouncementCentreId");
					this.OnHOAnnouncementCentreIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOAnnouncementId", DbType="Decimal(18,0) NOT NULL")]
		public decimal HOAnnouncementId
		{
			get
			{
				return this._HOAnnouncementId;
			}
			set
			{
				if ((this._HOAnnouncementId != value))
				{
					// Once the announcement has been loaded or assigned, a new raw key throws
					// before any hook or event runs, so the key cannot drift from the referenced
					// object; change HOAnnouncement instead.
					if (this._HOAnnouncement.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnHOAnnouncementIdChanging(value);
					this.SendPropertyChanging();
					this._HOAnnouncementId = value;
					this.SendPropertyChanged("HOAnnouncementId");
					this.OnHOAnnouncementIdChanged();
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
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCentre_IdChanging(value);
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
					this.OnCentre_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Centre_HOAnnouncementCentre", Storage="_Centre", ThisKey="Centre_Id", OtherKey="Centre_Id", IsForeignKey=true)]
		public Centre Centre
		{
			get
			{
				return this._Centre.Entity;
			}
			set
			{
				Centre previousValue = this._Centre.Entity;
				// The second test lets the first assignment run even when old and new are both
				// null, so the reference becomes assigned and the key is written.
				if (((previousValue != value) 
							|| (this._Centre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference before leaving the old centre's collection means a
						// call back into this setter from that removal finds nothing to change and
						// returns.
						this._Centre.Entity = null;
						previousValue.HOAnnouncementCentres.Remove(this);
					}
					this._Centre.Entity = value;
					if ((value != null))
					{
						value.HOAnnouncementCentres.Add(this);
						// The key goes straight into the field, bypassing the Centre_Id guard and
						// its events; a centre with Centre_Id 12 leaves _Centre_Id at 12 and only
						// "Centre" is announced.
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
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this link row on SubmitChanges when HOAnnouncement
		/// is set to null, so the 0 written below is not saved as a key; DeleteRule only describes
		/// the database rule and this setter does not apply it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HOAnnouncement_HOAnnouncementCentre", Storage="_HOAnnouncement", ThisKey="HOAnnouncementId", OtherKey="HOAnnouncementId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public HOAnnouncement HOAnnouncement
		{
			get
			{
				return this._HOAnnouncement.Entity;
			}
			set
			{
				HOAnnouncement previousValue = this._HOAnnouncement.Entity;
				if (((previousValue != value) 
							|| (this._HOAnnouncement.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HOAnnouncement.Entity = null;
						previousValue.HOAnnouncementCentres.Remove(this);
					}
					this._HOAnnouncement.Entity = value;
					if ((value != null))
					{
						value.HOAnnouncementCentres.Add(this);
						this._HOAnnouncementId = value.HOAnnouncementId;
					}
					else
					{
						this._HOAnnouncementId = default(decimal);
					}
					this.SendPropertyChanged("HOAnnouncement");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Reuses one static args instance, so listeners learn that a change is coming but not
		/// which property.
		/// </summary>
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
	}

}
