namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class GetCoursewiseAdmissionEnquiryResult
	{
		
		private string _Name;
		
		private string _Short_Name;
		
		private decimal _Cource_ID;
		
		private string _CourseName;
		
		private string _Course_Short_Name;
		
		private int _Enq_Id;
		
		private int _Add_Id;
		
		public GetCoursewiseAdmissionEnquiryResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Short_Name", DbType="VarChar(10)")]
		public string Short_Name
		{
			get
			{
				return this._Short_Name;
			}
			set
			{
				if ((this._Short_Name != value))
				{
					this._Short_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cource_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Cource_ID
		{
			get
			{
				return this._Cource_ID;
			}
			set
			{
				if ((this._Cource_ID != value))
				{
					this._Cource_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string CourseName
		{
			get
			{
				return this._CourseName;
			}
			set
			{
				if ((this._CourseName != value))
				{
					this._CourseName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Course_Short_Name", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Course_Short_Name
		{
			get
			{
				return this._Course_Short_Name;
			}
			set
			{
				if ((this._Course_Short_Name != value))
				{
					this._Course_Short_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enq_Id", DbType="Int NOT NULL")]
		public int Enq_Id
		{
			get
			{
				return this._Enq_Id;
			}
			set
			{
				if ((this._Enq_Id != value))
				{
					this._Enq_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add_Id", DbType="Int NOT NULL")]
		public int Add_Id
		{
			get
			{
				return this._Add_Id;
			}
			set
			{
				if ((this._Add_Id != value))
				{
					this._Add_Id = value;
				}
			}
		}
	}

}

#pragma warning restore 1591
