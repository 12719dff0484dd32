/*
 * Holds one row of the receipt-wise fee break-up result as a plain LINQ to SQL result object, with
 * one private field and one mapped property per column. Each ColumnAttribute names its backing
 * field in Storage, so LINQ to SQL fills the fields directly when it builds rows and does not go
 * through the setters. The setters only copy a value when it differs from the stored one, and
 * nothing else reads or reacts to the change.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The constructor takes no arguments, so LINQ to SQL can create an instance first and then
	/// fill its fields column by column.
	/// </summary>
	public class GetReceiptWiseFeesBreakUpResult
	{
		
		/// <summary>
		/// Decimal(18,0) columns hold whole numbers of up to 18 digits, carried here in
		/// System.Decimal, which can represent them exactly.
		/// </summary>
		private decimal _Fees_Receipt_Id;
		
		private System.DateTime _Receipt_Date;
		
		private decimal _Receipt_No;
		
		private decimal _Fees_BreakUp_Id;
		
		private decimal _Fees_Id;
		
		/// <summary>
		/// A SQL Float column maps to double, so the value is binary floating point and may not
		/// match a decimal amount exactly.
		/// </summary>
		private double _Amount;
		
		private int _LastUpdated_By;
		
		private System.DateTime _Last_Updated_Date;
		
		private string _Fees_Name;
		
		private double _NetAmount;
		
		/// <summary>
		/// Marked NOT NULL, like the other non-nullable fields, so it maps to a plain decimal.
		/// </summary>
		private decimal _Expr1;
		
		/// <summary>
		/// The Bit column allows NULL, so this field has three states: true, false and null.
		/// </summary>
		private System.Nullable<bool> _Tax_NotApplicable;
		
		private System.Nullable<bool> _Fees_Entity;
		
		public GetReceiptWiseFeesBreakUpResult()
		{
		}
		
		/// <summary>
		/// Storage is what LINQ to SQL writes to when it materializes a row; code that sets the
		/// property afterwards goes through the setter below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Receipt_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Fees_Receipt_Id
		{
			get
			{
				return this._Fees_Receipt_Id;
			}
			set
			{
				// The equality check only skips a redundant assignment; the result is the same
				// whether or not it runs.
				if ((this._Fees_Receipt_Id != value))
				{
					this._Fees_Receipt_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receipt_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Receipt_Date
		{
			get
			{
				return this._Receipt_Date;
			}
			set
			{
				if ((this._Receipt_Date != value))
				{
					this._Receipt_Date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receipt_No", DbType="Decimal(18,0) NOT NULL")]
		public decimal Receipt_No
		{
			get
			{
				return this._Receipt_No;
			}
			set
			{
				if ((this._Receipt_No != value))
				{
					this._Receipt_No = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_BreakUp_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Fees_BreakUp_Id
		{
			get
			{
				return this._Fees_BreakUp_Id;
			}
			set
			{
				if ((this._Fees_BreakUp_Id != value))
				{
					this._Fees_BreakUp_Id = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Float NOT NULL")]
		public double Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Double comparison is exact, so 0.1 + 0.2 counts as different from 0.3 and gets
				// stored.
				if ((this._Amount != value))
				{
					this._Amount = value;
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
					this._LastUpdated_By = value;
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
					this._Last_Updated_Date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Name", DbType="VarChar(150)")]
		public string Fees_Name
		{
			get
			{
				return this._Fees_Name;
			}
			set
			{
				// String != compares contents, and null is not equal to an empty string, so
				// setting "" over null stores "".
				if ((this._Fees_Name != value))
				{
					this._Fees_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetAmount", DbType="Float NOT NULL")]
		public double NetAmount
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expr1", DbType="Decimal(18,0) NOT NULL")]
		public decimal Expr1
		{
			get
			{
				return this._Expr1;
			}
			set
			{
				if ((this._Expr1 != value))
				{
					this._Expr1 = value;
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
				// The lifted != treats null as a distinct value: setting null over false counts as
				// a change, while null over null does not.
				if ((this._Tax_NotApplicable != value))
				{
					this._Tax_NotApplicable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fees_Entity", DbType="Bit")]
		public System.Nullable<bool> Fees_Entity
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
	}
}
#pragma warning restore 1591
