/*
 * Maps dbo.Ticket_Status rows for LINQ to SQL: a named status with an optional one-character type
 * and a last-update stamp, together with the Ticket rows that refer to it by Ticket_Status_Id.
 * Column setters ignore an equal value; otherwise they raise PropertyChanging, store the field and
 * raise PropertyChanged. The Tickets collection keeps each ticket's Ticket_Status reference in
 * step through the attach and detach callbacks handed to it in the constructor.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ticket_Status")]
	public class Ticket_Status : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Ticket_Status_Id;

		private string _Ticket_Status1;

		private System.Nullable<char> _Type;

		private int _LastUpdated_By;

		private System.DateTime _Last_Updated_Date;

		private EntitySet<Ticket> _Tickets;

		public Ticket_Status()
		{
			// Wiring the callbacks here means adding a Ticket to Tickets points it at this status,
			// and removing one clears its reference.
			this._Tickets = new EntitySet<Ticket>(new Action<Ticket>(this.attach_Tickets), new Action<Ticket>(this.detach_Tickets));
		}

		/// <summary>
		/// Identity key, 0 until insert; AutoSync.OnInsert copies back the generated value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket_Status_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Ticket_Status_Id
		{
			get
			{
				return this._Ticket_Status_Id;
			}
			set
			{
				if ((this._Ticket_Status_Id != value))
				{
					this.SendPropertyChanging();
					this._Ticket_Status_Id = value;
					this.SendPropertyChanged("Ticket_Status_Id");
				}
			}
		}

		/// <summary>
		/// The member is named Ticket_Status1 because C# forbids a member with the same name as its
		/// class; Name maps it back to the Ticket_Status column, which may not be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ticket_Status", Storage="_Ticket_Status1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Ticket_Status1
		{
			get
			{
				return this._Ticket_Status1;
			}
			set
			{
				if ((this._Ticket_Status1 != value))
				{
					this.SendPropertyChanging();
					this._Ticket_Status1 = value;
					this.SendPropertyChanged("Ticket_Status1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Char(1)")]
		public System.Nullable<char> Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ticket_Status_Ticket", Storage="_Tickets", ThisKey="Ticket_Status_Id", OtherKey="Ticket_Status_Id")]
		public EntitySet<Ticket> Tickets
		{
			get
			{
				return this._Tickets;
			}
			set
			{
				// Assign copies the given tickets into the existing set rather than replacing the
				// set object, so the callbacks wired in the constructor stay in place.
				this._Tickets.Assign(value);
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

		private void attach_Tickets(Ticket entity)
		{
			this.SendPropertyChanging();
			// Sets the ticket's side of the link; PropertyChanging is raised first so this status
			// is also marked as changing.
			entity.Ticket_Status = this;
		}

		private void detach_Tickets(Ticket entity)
		{
			this.SendPropertyChanging();
			entity.Ticket_Status = null;
		}
	}

}
