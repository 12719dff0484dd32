/*
 * Maps the dbo.Tax table for LINQ to SQL as a change-tracked entity that links one tax row to its
 * TaxBreakUp, Tax_Receipt and VoucherTaxDetail child rows. Each scalar property setter reports a
 * change in a fixed order: the optional Changing hook, then PropertyChanging, then the new value
 * is stored, then PropertyChanged, then the optional Changed hook. The three child collections are
 * EntitySets built in the constructor with attach and detach callbacks. Those callbacks set or
 * clear each child's Tax reference, so the parent side and the child side of a link stay in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tax")]
	public partial class Tax : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// raising that event allocates nothing; listeners learn that the object is about to change
		/// but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Tax_Id;
		
		private string _TaxName;
		
		private double _Taxrate;
		
		private char _Status;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private System.Nullable<decimal> _Calculate_On;
		
		private System.Nullable<bool> _IsDefaultActive;
		
		/// <summary>
		/// Each of the three sets holds the rows whose Tax_Id equals this row's Tax_Id, as declared
		/// on the matching association property.
		/// </summary>
		private EntitySet<TaxBreakUp> _TaxBreakUps;
		
		private EntitySet<Tax_Receipt> _Tax_Receipts;
		
		private EntitySet<VoucherTaxDetail> _VoucherTaxDetails;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// These partial hooks have no body here; the language drops any call to a partial method
		/// that no other part of the class implements, so they cost nothing unless defined
		/// elsewhere.
		/// </summary>
		partial void OnLoaded();
		
		partial void OnValidate(ChangeAction action);
		
		partial void OnCreated();
		
		partial void OnTax_IdChanging(decimal value);
		
		partial void OnTax_IdChanged();
		
		partial void OnTaxNameChanging(string value);
		
		partial void OnTaxNameChanged();
		
		partial void OnTaxrateChanging(double value);
		
		partial void OnTaxrateChanged();
		
		partial void OnStatusChanging(char value);
		
		partial void OnStatusChanged();
		
		partial void OnLastUpdated_ByChanging(int value);
		
		partial void OnLastUpdated_ByChanged();
		
		partial void OnLast_Updated_DateChanging(System.DateTime value);
		
		partial void OnLast_Updated_DateChanged();
		
		partial void OnCalculate_OnChanging(decimal? value);
		
		partial void OnCalculate_OnChanged();
		
		partial void OnIsDefaultActiveChanging(Nullable<bool> value);
		
		partial void OnIsDefaultActiveChanged();

		public Tax()
		{
			// Passing attach_ and detach_ callbacks makes every Add or Remove on a set also update
			// the child's back reference; without them, adding a child would leave its Tax
			// property pointing at nothing or at an old parent.
			this._TaxBreakUps = new EntitySet<TaxBreakUp>(new Action<TaxBreakUp>(this.attach_TaxBreakUps), new Action<TaxBreakUp>(this.detach_TaxBreakUps));
			this._Tax_Receipts = new EntitySet<Tax_Receipt>(new Action<Tax_Receipt>(this.attach_Tax_Receipts), new Action<Tax_Receipt>(this.detach_Tax_Receipts));
			this._VoucherTaxDetails = new EntitySet<VoucherTaxDetail>(new Action<VoucherTaxDetail>(this.attach_VoucherTaxDetails), new Action<VoucherTaxDetail>(this.detach_VoucherTaxDetails));
			// OnCreated runs last, so any implementation of it can already use the three sets.
			OnCreated();
		}

		/// <summary>
		/// Tax_Id is the only primary key column, and the three associations join on it;
		/// Decimal(18,0) allows whole numbers only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax_Id", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Tax_Id
		{
			get
			{
				return this._Tax_Id;
			}
			set
			{
				// Assigning the value the property already holds does nothing: no hook runs and no
				// event fires, so the row is not marked as changed.
				if ((this._Tax_Id != value))
				{
					this.OnTax_IdChanging(value);
					// PropertyChanging fires before the field is overwritten, so a listener can
					// still read the old value, for example to keep it for change tracking.
					this.SendPropertyChanging();
					this._Tax_Id = value;
					this.SendPropertyChanged("Tax_Id");
					this.OnTax_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column; a null name held in memory would only be
		/// rejected when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TaxName
		{
			get
			{
				return this._TaxName;
			}
			set
			{
				if ((this._TaxName != value))
				{
					this.OnTaxNameChanging(value);
					this.SendPropertyChanging();
					this._TaxName = value;
					this.SendPropertyChanged("TaxName");
					this.OnTaxNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Taxrate is a binary double mapped to a SQL Float, so a rate such as 0.18 is stored as an
		/// approximation rather than as an exact decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Taxrate", DbType="Float NOT NULL")]
		public double Taxrate
		{
			get
			{
				return this._Taxrate;
			}
			set
			{
				if ((this._Taxrate != value))
				{
					this.OnTaxrateChanging(value);
					this.SendPropertyChanging();
					this._Taxrate = value;
					this.SendPropertyChanged("Taxrate");
					this.OnTaxrateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Char(1) NOT NULL")]
		public char Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Calculate_On", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Calculate_On
		{
			get
			{
				return this._Calculate_On;
			}
			set
			{
				// The != test on Nullable<decimal> is lifted: null compared with null counts as
				// equal, and null compared with 5 counts as different, so clearing an already null
				// value raises no events.
				if ((this._Calculate_On != value))
				{
					this.OnCalculate_OnChanging(value);
					this.SendPropertyChanging();
					this._Calculate_On = value;
					this.SendPropertyChanged("Calculate_On");
					this.OnCalculate_OnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefaultActive", DbType="Bit")]
		public System.Nullable<bool> IsDefaultActive
		{
			get
			{
				return this._IsDefaultActive;
			}
			set
			{
				if ((this._IsDefaultActive != value))
				{
					this.OnIsDefaultActiveChanging(value);
					this.SendPropertyChanging();
					this._IsDefaultActive = value;
					this.SendPropertyChanged("IsDefaultActive");
					this.OnIsDefaultActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tax_TaxBreakUp", Storage="_TaxBreakUps", ThisKey="Tax_Id", OtherKey="Tax_Id")]
		public EntitySet<TaxBreakUp> TaxBreakUps
		{
			get
			{
				return this._TaxBreakUps;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping in a new
				// one, so the attach and detach callbacks run for every row that is added or
				// removed.
				this._TaxBreakUps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tax_Tax_Receipt", Storage="_Tax_Receipts", ThisKey="Tax_Id", OtherKey="Tax_Id")]
		public EntitySet<Tax_Receipt> Tax_Receipts
		{
			get
			{
				return this._Tax_Receipts;
			}
			set
			{
				this._Tax_Receipts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tax_VoucherTaxDetail", Storage="_VoucherTaxDetails", ThisKey="Tax_Id", OtherKey="Tax_Id")]
		public EntitySet<VoucherTaxDetail> VoucherTaxDetails
		{
			get
			{
				return this._VoucherTaxDetails;
			}
			set
			{
				this._VoucherTaxDetails.Assign(value);
			}
		}

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The event field is checked for null because raising an event that has no
				// subscribers would throw a NullReferenceException.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike PropertyChanging, PropertyChanged receives a new args object that carries
				// the property name each time.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_TaxBreakUps(TaxBreakUp entity)
		{
			// The parent reports a change before the child's reference is set, so a listener sees
			// this Tax as modified when it gains a child.
			this.SendPropertyChanging();
			entity.Tax = this;
		}
		
		private void detach_TaxBreakUps(TaxBreakUp entity)
		{
			this.SendPropertyChanging();
			// Detaching clears the child's Tax reference, leaving that child with no parent object
			// in memory.
			entity.Tax = null;
		}
		
		private void attach_Tax_Receipts(Tax_Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Tax = this;
		}
		
		private void detach_Tax_Receipts(Tax_Receipt entity)
		{
			this.SendPropertyChanging();
			entity.Tax = null;
		}
		
		private void attach_VoucherTaxDetails(VoucherTaxDetail entity)
		{
			this.SendPropertyChanging();
			entity.Tax = this;
		}
		
		private void detach_VoucherTaxDetails(VoucherTaxDetail entity)
		{
			this.SendPropertyChanging();
			entity.Tax = null;
		}
	}
}
#pragma warning restore 1591
