/*
 * Opens a LINQ to SQL session on the examination database and exposes one queryable table per
 * mapped entity type, covering question papers, hall tickets, answer sheets, admissions, centres,
 * modules, attendance and alerts. Each constructor passes a connection and a mapping source to
 * DataContext. Queries built from the table properties run through that connection, and changes to
 * loaded entities are written back when SubmitChanges is called.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using GARLELIA.Brarorex.Data;
using Module = GARLELIA.Brarorex.Data.Module;
using System.Reflection;

namespace InstituteExamination
{
	/// <summary>
	/// The name in this attribute is the database name that the attribute mapping reports for this
	/// context.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GARLELIA3.2")]
	public class GARLELIA_ExaminationDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One attribute-based mapping source is shared by every instance built without an explicit
		/// one, so column and association metadata come from the attributes on the entity classes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Uses the connection string held in Program.constring, so that value has to be set before
		/// a context is created this way.
		/// </summary>
		public GARLELIA_ExaminationDataContext() : 
				base(Program.constring, mappingSource)
		{
		}
		
		public GARLELIA_ExaminationDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GARLELIA_ExaminationDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// These overloads take a caller's mapping source instead of the shared attribute one, for
		/// example an XML mapping.
		/// </summary>
		public GARLELIA_ExaminationDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public GARLELIA_ExaminationDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property calls GetTable for its entity type and returns a query root; no rows
		/// are read until a query over it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<Question> Questions
		{
			get
			{
				return this.GetTable<Question>();
			}
		}
		
        public Table<HallTicket> HallTickets
    {
        get
        {
            return GetTable<HallTicket>();
        }
    }

    public Table<AnswerSheet> AnswerSheets
    {
        get
        {
            return GetTable<AnswerSheet>();
        }
    }
    
    public Table<Examination> Examinations
    {
        get
        {
            return GetTable<Examination>();
        }
    }
    
    public Table<Addmission> Addmissions
    {
        get
        {
            return GetTable<Addmission>();
        }
    }

    public Table<Enquiry> Enquiries
    {
        get
        {
            return GetTable<Enquiry>();
        }
    }

    public Table<Centre> Centres
    {
        get
        {
            return GetTable<Centre>();
        }
    }
    
    
    public Table<QuestionPaperModule> QuestionPaperModules
    {
        get
        {
            return GetTable<QuestionPaperModule>();
        }
    }

    public Table<AnserSheet_Detail> AnserSheet_Details
    {
        get
        {
            return GetTable<AnserSheet_Detail>();
        }
    }

    /// <summary>
    /// Module here is the alias for GARLELIA.Brarorex.Data.Module, which keeps it apart from
    /// System.Reflection.Module, also in scope through its using directive.
    /// </summary>
    public Table<Module> Modules
    {
        get
        {
            return GetTable<Module>();
        }
    }

    public Table<StudentAttendance> StudentAttendances
    {
        get
        {
            return GetTable<StudentAttendance>();
        }
    }

    public Table<StudentAttendanceDetail> StudentAttendanceDetails
    {
        get
        {
            return GetTable<StudentAttendanceDetail>();
        }
    }

    public Table<Batch_Schedule_Detail> Batch_Schedule_Details
    {
        get
        {
            return GetTable<Batch_Schedule_Detail>();
        }
    }

    public Table<Alert> Alerts
    {
        get
        {
            return GetTable<Alert>();
        }
    }
    


    public Table<QuestionsBank> QuestionsBanks
    {
        get
        {
            return GetTable<QuestionsBank>();
        }
    } 
	}
}

#pragma warning restore 1591
