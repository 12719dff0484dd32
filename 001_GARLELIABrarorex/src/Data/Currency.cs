/*
 * Maps rows of the dbo.Currency table to objects for LINQ to SQL and reports each property change
 * through INotifyPropertyChanging and INotifyPropertyChanged. Each column setter compares the new
 * value with the stored one, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name. Centres holds the related Centre rows joined on
 * CurrenciesId, and its attach and detach callbacks keep each Centre's Currency reference in step
 * with membership in the set.
 */
namespace GARLELIA.Brarorex.Data {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrenciesId;
		
		private string _Country;
		
		private string _CurrenciesName;
		
		private string _CurrenciesCode;
		
		private string _Symbol;
		
		private string _HexSymbol;
		
		private EntitySet<Centre> _Centres;

		private PropertyChangingEventHandler PropertyChangingEvent;
		
		private PropertyChangedEventHandler PropertyChangedEvent;
    
		public Currency()
		{
			// The callbacks make adding a Centre to Centres run attach_Centres and removing one
			// run detach_Centres.
			this._Centres = new EntitySet<Centre>(new Action<Centre>(this.attach_Centres), new Action<Centre>(this.detach_Centres));
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads the new value back
		/// into the object after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrenciesId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrenciesId
		{
			get
			{
				return this._CurrenciesId;
			}
			set
			{
				// Assigning the value already held raises neither event, so no change is recorded.
				if ((this._CurrenciesId != value))
				{
					this.SendPropertyChanging();
					this._CurrenciesId = value;
					this.SendPropertyChanged("CurrenciesId");
				}
			}
		}
		
		/// <summary>
		/// Country, CurrenciesName and CurrenciesCode are NOT NULL columns; Symbol and HexSymbol
		/// below are nullable Unicode columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Country
		{
			get
			{
				return this._Country;
			}
			set
			{
				if ((this._Country != value))
				{
					this.SendPropertyChanging();
					this._Country = value;
					this.SendPropertyChanged("Country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrenciesName", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CurrenciesName
		{
			get
			{
				return this._CurrenciesName;
			}
			set
			{
				if ((this._CurrenciesName != value))
				{
					this.SendPropertyChanging();
					this._CurrenciesName = value;
					this.SendPropertyChanged("CurrenciesName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrenciesCode", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CurrenciesCode
		{
			get
			{
				return this._CurrenciesCode;
			}
			set
			{
				if ((this._CurrenciesCode != value))
				{
					this.SendPropertyChanging();
					this._CurrenciesCode = value;
					this.SendPropertyChanged("CurrenciesCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbol", DbType="NVarChar(MAX)")]
		public string Symbol
		{
			get
			{
				return this._Symbol;
			}
			set
			{
				if ((this._Symbol != value))
				{
					this.SendPropertyChanging();
					this._Symbol = value;
					this.SendPropertyChanged("Symbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HexSymbol", DbType="NVarChar(MAX)")]
		public string HexSymbol
		{
			get
			{
				return this._HexSymbol;
			}
			set
			{
				if ((this._HexSymbol != value))
				{
					this.SendPropertyChanging();
					this._HexSymbol = value;
					this.SendPropertyChanged("HexSymbol");
				}
			}
		}

		/// <summary>
		/// Links this row's CurrenciesId to the CurrenciesId column of Centre rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_Centre", Storage="_Centres", ThisKey="CurrenciesId", OtherKey="CurrenciesId")]
		public EntitySet<Centre> Centres
		{
			get
			{
				return this._Centres;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach callbacks wired in the constructor stay in
				// force.
				this._Centres.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler h = this.PropertyChangingEvent;
				PropertyChangingEventHandler w;
				// Adds the handler without a lock: combine it with the delegate last read, then
				// store the result only if the field still holds that delegate. If another thread
				// changed the field in between, CompareExchange returns the newer delegate and the
				// loop retries with it.
				do
				{
					w = h;
					PropertyChangingEventHandler tmp = (PropertyChangingEventHandler)System.Delegate.Combine(w, value);
					h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, tmp, w);
				}
				while ((h != w));
			}
			remove
			{
				// Same retry loop as add, using Delegate.Remove instead of Combine.
				PropertyChangingEventHandler h = this.PropertyChangingEvent;
				PropertyChangingEventHandler w;
				do
				{
					w = h;
					PropertyChangingEventHandler tmp = (PropertyChangingEventHandler)System.Delegate.Remove(w, value);
					h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingEvent, tmp, w);
				}
				while ((h != w));
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler h = this.PropertyChangedEvent;
				PropertyChangedEventHandler w;
				do
				{
					w = h;
					PropertyChangedEventHandler tmp = (PropertyChangedEventHandler)System.Delegate.Combine(w, value);
					h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, tmp, w);
				}
				while ((h != w));
			}
			remove
			{
				PropertyChangedEventHandler h = this.PropertyChangedEvent;
				PropertyChangedEventHandler w;
				do
				{
					w = h;
					PropertyChangedEventHandler tmp = (PropertyChangedEventHandler)System.Delegate.Remove(w, value);
					h = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, tmp, w);
				}
				while ((h != w));
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers nothing is raised.
			if ((this.PropertyChangingEvent != null))
			{
				this.PropertyChangingEvent(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChangedEvent != null))
			{
				// Unlike the changing event, each raise builds fresh args carrying the property
				// name.
				this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Centres(Centre entity)
		{
			// The changing notice fires on this Currency before the Centre's back-reference is
			// pointed at it.
			this.SendPropertyChanging();
			entity.Currency = this;
		}
		
		private void detach_Centres(Centre entity)
		{
			this.SendPropertyChanging();
			// Clearing the back-reference detaches the Centre from this Currency.
			entity.Currency = null;
		}
	}
}
#pragma warning restore 1591
