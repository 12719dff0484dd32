/*
 * Carries one row of a fee breakdown for an admission: the fee id, name and two flags, the amounts
 * Amount, Discount, CashDis, NetAmount, TotalReceipt and BalanceAmount, and MaxDiscountPerc. Every
 * amount column is a nullable Float, so a row can lack any figure. Adding a null double? to a
 * number gives null rather than zero, so callers must handle null before doing arithmetic. LINQ to
 * SQL creates the object, matches columns to properties by name and fills the Storage fields
 * directly. The setters therefore only matter to code that builds or edits rows itself.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace GARLELIA.Brarorex.Data
{
	public class GetAdmissionwiseFeesreakupResult
	{
		
		/// <summary>
		/// Fees_Id is the only non-nullable numeric column. Decimal(18,0) holds whole numbers of up
		/// to 18 digits.
		/// </summary>
		private decimal _Fees_Id;
		
		private string _Fees_Name;
		
		/// <summary>
		/// Fees_Entity and Tax_NotApplicable are both Bit columns. The first is NOT NULL and maps
		/// to bool. The second can be null, so it has three states: true, false and null.
		/// </summary>
		private bool _Fees_Entity;
		
		private System.Nullable<bool> _Tax_NotApplicable;
		
		private System.Nullable<decimal> _Fees_BreakUp_ID;
		
		private System.Nullable<double> _Amount;
		
		private System.Nullable<double> _Discount;
		
		private System.Nullable<double> _CashDis;
		
		private System.Nullable<double> _NetAmount;
		
		private System.Nullable<double> _TotalReceipt;
		
		private System.Nullable<double> _BalanceAmount;
		
		private System.Nullable<double> _MaxDiscountPerc;
		
		public GetAdmissionwiseFeesreakupResult()
		{
		}
		
		/// <summary>
		/// The properties are declared in a different order from the fields. LINQ to SQL maps by
		/// column name, not by position, so reordering either set changes nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceAmount", DbType="Float")]
		public System.Nullable<double> BalanceAmount
		{
			get
			{
				return this._BalanceAmount;
			}
			set
			{
				// Float maps to double and the comparison uses lifted double equality. An equal
				// value is not reassigned, but NaN is always reassigned because NaN never equals
				// itself.
				if ((this._BalanceAmount != value))
				{
					this._BalanceAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxDiscountPerc", DbType="Float")]
		public System.Nullable<double> MaxDiscountPerc
		{
			get
			{
				return this._MaxDiscountPerc;
			}
			set
			{
				if ((this._MaxDiscountPerc != value))
				{
					this._MaxDiscountPerc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Fees_Id
		{
			get
			{
				return this._Fees_Id;
			}
			set
			{
				if ((this._Fees_Id != value))
				{
					this._Fees_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Name", DbType="VarChar(150) NOT NULL", CanBeNull=false)]
		public string Fees_Name
		{
			get
			{
				return this._Fees_Name;
			}
			set
			{
				if ((this._Fees_Name != value))
				{
					this._Fees_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Entity", DbType="Bit NOT NULL")]
		public bool Fees_Entity
		{
			get
			{
				return this._Fees_Entity;
			}
			set
			{
				if ((this._Fees_Entity != value))
				{
					this._Fees_Entity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax_NotApplicable", DbType="Bit")]
		public System.Nullable<bool> Tax_NotApplicable
		{
			get
			{
				return this._Tax_NotApplicable;
			}
			set
			{
				if ((this._Tax_NotApplicable != value))
				{
					this._Tax_NotApplicable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_BreakUp_ID", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Fees_BreakUp_ID
		{
			get
			{
				return this._Fees_BreakUp_ID;
			}
			set
			{
				if ((this._Fees_BreakUp_ID != value))
				{
					this._Fees_BreakUp_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Float")]
		public System.Nullable<double> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this._Amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Float")]
		public System.Nullable<double> Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				if ((this._Discount != value))
				{
					this._Discount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashDis", DbType="Float")]
		public System.Nullable<double> CashDis
		{
			get
			{
				return this._CashDis;
			}
			set
			{
				if ((this._CashDis != value))
				{
					this._CashDis = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetAmount", DbType="Float")]
		public System.Nullable<double> NetAmount
		{
			get
			{
				return this._NetAmount;
			}
			set
			{
				if ((this._NetAmount != value))
				{
					this._NetAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalReceipt", DbType="Float")]
		public System.Nullable<double> TotalReceipt
		{
			get
			{
				return this._TotalReceipt;
			}
			set
			{
				if ((this._TotalReceipt != value))
				{
					this._TotalReceipt = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
