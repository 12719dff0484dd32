/*
 * Holds one row of a query result that lists students with a batch schedule id, batch time,
 * attendance detail id, a present value, an id card number and in and out times. The class has no
 * table mapping and implements no change notification. LINQ to SQL fills each property through the
 * backing field named in its ColumnAttribute Storage when the rows are read.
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
	
	public partial class GetAllBatchStudentResult
	{
		
		/// <summary>
		/// Nullable to match its nullable column; Batch_Schedule_Detail_ID is the only member held
		/// as a non-nullable value type, so that column is the one that cannot carry NULL into this
		/// object.
		/// </summary>
		private System.Nullable<decimal> _AttendanceDetailId;
		
		private decimal _Batch_Schedule_Detail_ID;
		
		private string _Student_Name;
		
		private string _BatchTime;
		
		/// <summary>
		/// Present is a nullable int rather than a bool, so readers must handle null as well as
		/// whatever numbers the query returns.
		/// </summary>
		private System.Nullable<int> _Present;
		
		private string _IdCardNo;
		
		/// <summary>
		/// The times arrive as strings of up to 20 characters, not DateTime values, so any parsing
		/// or comparison is left to the reader.
		/// </summary>
		private string _InTime;
		
		private string _OutTime;
		
		public GetAllBatchStudentResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceDetailId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> AttendanceDetailId
		{
			get
			{
				return this._AttendanceDetailId;
			}
			set
			{
				// Each setter skips only an equal assignment; no validation, no check against the
				// VarChar lengths and no event follows a write.
				if ((this._AttendanceDetailId != value))
				{
					this._AttendanceDetailId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_Detail_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Batch_Schedule_Detail_ID
		{
			get
			{
				return this._Batch_Schedule_Detail_ID;
			}
			set
			{
				if ((this._Batch_Schedule_Detail_ID != value))
				{
					this._Batch_Schedule_Detail_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Student_Name", DbType="VarChar(50)")]
		public string Student_Name
		{
			get
			{
				return this._Student_Name;
			}
			set
			{
				if ((this._Student_Name != value))
				{
					this._Student_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchTime", DbType="VarChar(50)")]
		public string BatchTime
		{
			get
			{
				return this._BatchTime;
			}
			set
			{
				if ((this._BatchTime != value))
				{
					this._BatchTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Present", DbType="Int")]
		public System.Nullable<int> Present
		{
			get
			{
				return this._Present;
			}
			set
			{
				if ((this._Present != value))
				{
					this._Present = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdCardNo", DbType="VarChar(50)")]
		public string IdCardNo
		{
			get
			{
				return this._IdCardNo;
			}
			set
			{
				if ((this._IdCardNo != value))
				{
					this._IdCardNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InTime", DbType="VarChar(20)")]
		public string InTime
		{
			get
			{
				return this._InTime;
			}
			set
			{
				if ((this._InTime != value))
				{
					this._InTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutTime", DbType="VarChar(20)")]
		public string OutTime
		{
			get
			{
				return this._OutTime;
			}
			set
			{
				if ((this._OutTime != value))
				{
					this._OutTime = value;
				}
			}
		}
	}
}
