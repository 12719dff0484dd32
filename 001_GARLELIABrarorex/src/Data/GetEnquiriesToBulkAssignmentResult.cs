/*
 * Holds one row of an enquiry listing: enquiry id and date, student name, mobile, email, source
 * name, course text and employee name. The class has no table mapping and no change notification.
 * LINQ to SQL writes each column into the backing field named by its Storage as the rows are read.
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
	
	public partial class GetEnquiriesToBulkAssignmentResult
	{
		
		/// <summary>
		/// Enq_Id and Enq_Date are the only value-typed members, matching their NOT NULL columns;
		/// every other member is a string that may be null.
		/// </summary>
		private decimal _Enq_Id;
		
		private System.DateTime _Enq_Date;
		
		private string _Student_Name;
		
		private string _Mob;
		
		private string _E_Mail;
		
		private string _SourceName;
		
		private string _EnquiryCourses;
		
		private string _EmployeeName;
		
		public GetEnquiriesToBulkAssignmentResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enq_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Enq_Id
		{
			get
			{
				return this._Enq_Id;
			}
			set
			{
				// The setters only skip assigning an equal value; nothing is validated and no
				// event is raised.
				if ((this._Enq_Id != value))
				{
					this._Enq_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enq_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Enq_Date
		{
			get
			{
				return this._Enq_Date;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so the same instant marked
				// with a different Kind counts as equal and is not stored.
				if ((this._Enq_Date != value))
				{
					this._Enq_Date = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mob", DbType="VarChar(50)")]
		public string Mob
		{
			get
			{
				return this._Mob;
			}
			set
			{
				if ((this._Mob != value))
				{
					this._Mob = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Mail", DbType="VarChar(50)")]
		public string E_Mail
		{
			get
			{
				return this._E_Mail;
			}
			set
			{
				if ((this._E_Mail != value))
				{
					this._E_Mail = value;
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
					this._SourceName = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) lets EnquiryCourses hold far longer text than the 50 and 100 character
		/// columns beside it, and nothing here trims it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnquiryCourses", DbType="VarChar(MAX)")]
		public string EnquiryCourses
		{
			get
			{
				return this._EnquiryCourses;
			}
			set
			{
				if ((this._EnquiryCourses != value))
				{
					this._EnquiryCourses = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", DbType="VarChar(100)")]
		public string EmployeeName
		{
			get
			{
				return this._EmployeeName;
			}
			set
			{
				if ((this._EmployeeName != value))
				{
					this._EmployeeName = value;
				}
			}
		}
	}
}
