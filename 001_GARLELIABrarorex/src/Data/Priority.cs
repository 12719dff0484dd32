/*
 * Maps a row of dbo.Priority as a LINQ to SQL entity whose setters raise change notifications for
 * the data context. Its HOTickets set runs callbacks that point each added ticket at this priority
 * and clear that link when a ticket is removed.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace GARLELIA.Brarorex.Data
{
	[Table(Name = "dbo.Priority")]
	public class Priority : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty name is used for every PropertyChanging raise, so
		/// no per-change allocation is made.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private decimal _Priority_Id;

		private string _Priority_Name;

		private EntitySet<HOTicket> _HOTickets;

		#region Constructor

		public Priority()
		{
			// These callbacks fire on every add or remove, including through Assign, and keep each
			// ticket's Priority reference matching the set's contents.
			this._HOTickets = new EntitySet<HOTicket>(new Action<HOTicket>(this.attach_HOTickets), new Action<HOTicket>(this.detach_HOTickets));
		}

		#endregion

		/// <summary>
		/// The key comes from the database identity column and is copied back into this field on
		/// insert.
		/// </summary>
		[Column(Storage = "_Priority_Id", AutoSync = AutoSync.OnInsert, DbType = "Decimal(18,0) NOT NULL IDENTITY",
			IsPrimaryKey = true, IsDbGenerated = true)]
		public decimal Priority_Id
		{
			get { return this._Priority_Id; }
			set
			{
				if ((this._Priority_Id != value))
				{
					this.SendPropertyChanging();
					this._Priority_Id = value;
					this.SendPropertyChanged("Priority_Id");
				}
			}
		}

		[Column(Storage = "_Priority_Name", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string Priority_Name
		{
			get { return this._Priority_Name; }
			set
			{
				// Setting the same name again raises no events, so the row is not marked modified.
				if ((this._Priority_Name != value))
				{
					this.SendPropertyChanging();
					this._Priority_Name = value;
					this.SendPropertyChanged("Priority_Name");
				}
			}
		}

		[Association(Name = "Priority_HOTicket", Storage = "_HOTickets", ThisKey = "Priority_Id", OtherKey = "Priority_Id")]
		public EntitySet<HOTicket> HOTickets
		{
			get { return this._HOTickets; }
			set { this._HOTickets.Assign(value); }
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

		private void attach_HOTickets(HOTicket entity)
		{
			this.SendPropertyChanging();
			// Raising PropertyChanging before the link is set lets the tracker record this
			// priority as changing.
			entity.Priority = this;
		}

		private void detach_HOTickets(HOTicket entity)
		{
			this.SendPropertyChanging();
			entity.Priority = null;
		}
	}
}
