/*
 * A LINQ to SQL data context that exposes one queryable table per mapped entity class, each
 * returned by GetTable<T>. Queries built on these tables run only when they are enumerated.
 * Changes to entities tracked by the context are written back when SubmitChanges is called. Every
 * constructor hands the base class a connection and a mapping source, and all but two share the
 * single static attribute-based source.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;
using GARLELIA.Brarorex.Data;

namespace SolraBex
{
	/// <summary>
	/// Maps this context to the GARLELIA database; every table property below resolves through the
	/// attribute mapping on its entity class, so renaming a class does not rename its table.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GARLELIA")]
	public class GARLELIA_StudentAttendanceDataContext : System.Data.Linq.DataContext
	{

		/// <summary>
		/// Static, so every context built without an explicit mapping source reuses this one
		/// instance and reads the entity attributes through it.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// The connection string is read from Program.constring each time this constructor runs, so
		/// that value must be set before the first context is created.
		/// </summary>
		public GARLELIA_StudentAttendanceDataContext() : 
				base(Program.constring, mappingSource)
		{
		}

		public GARLELIA_StudentAttendanceDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The context works over the given connection object instead of opening its own from a
		/// string.
		/// </summary>
		public GARLELIA_StudentAttendanceDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The mappingSource parameter shadows the static field, so base receives the caller's
		/// source and not the shared attribute one.
		/// </summary>
		public GARLELIA_StudentAttendanceDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Same shadowing as the string overload: the caller's mapping source replaces the shared
		/// one.
		/// </summary>
		public GARLELIA_StudentAttendanceDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		#region Properties

		/// <summary>
		/// GetTable&lt;T&gt; returns the context's table for the entity, so repeated reads of this
		/// property give the same table and the same change tracking.
		/// </summary>
		public System.Data.Linq.Table<Addmission> Addmissions
		{
			get
			{
				return this.GetTable<Addmission>();
			}
		}

		public System.Data.Linq.Table<Enquiry> Enquiries
		{
			get
			{
				return this.GetTable<Enquiry>();
			}
		}

		public System.Data.Linq.Table<Centre> Centres
		{
			get
			{
				return this.GetTable<Centre>();
			}
		}

		public System.Data.Linq.Table<HOAnnouncement> HOAnnouncements
		{
			get
			{
				return this.GetTable<HOAnnouncement>();
			}
		}

		public System.Data.Linq.Table<Feedback> Feedbacks
		{
			get
			{
				return this.GetTable<Feedback>();
			}
		}

		public System.Data.Linq.Table<PollOption> PollOptions
		{
			get
			{
				return this.GetTable<PollOption>();
			}
		}

		public System.Data.Linq.Table<PollAnswer> PollAnswers
		{
			get
			{
				return this.GetTable<PollAnswer>();
			}
		}

		public System.Data.Linq.Table<FeedbackDetail> FeedbackDetails
		{
			get
			{
				return this.GetTable<FeedbackDetail>();
			}
		}

		public System.Data.Linq.Table<Poll> Polls
		{
			get
			{
				return this.GetTable<Poll>();
			}
		}

		public System.Data.Linq.Table<Announcement> Announcements
		{
			get
			{
				return this.GetTable<Announcement>();
			}
		}

		public System.Data.Linq.Table<StudentAttendance> StudentAttendances
		{
			get
			{
				return this.GetTable<StudentAttendance>();
			}
		}

		public System.Data.Linq.Table<StudentAttendanceDetail> StudentAttendanceDetails
		{
			get
			{
				return this.GetTable<StudentAttendanceDetail>();
			}
		}

		public System.Data.Linq.Table<Batch_Schedule_Detail> Batch_Schedule_Details
		{
			get
			{
				return this.GetTable<Batch_Schedule_Detail>();
			}
		}

		public System.Data.Linq.Table<HOAnnouncementCentre> HOAnnouncementCentres
		{
			get
			{
				return this.GetTable<HOAnnouncementCentre>();
			}
		}

		public System.Data.Linq.Table<Alert> Alerts
		{
			get
			{
				return this.GetTable<Alert>();
			}
		}

		public System.Data.Linq.Table<Addmission_Course> Addmission_Courses
		{
			get
			{
				return this.GetTable<Addmission_Course>();
			}
		}

		public System.Data.Linq.Table<Batch_Schedule> Batch_Schedules
		{
			get
			{
				return this.GetTable<Batch_Schedule>();
			}
		}

		public System.Data.Linq.Table<Ticket> Tickets
		{
			get
			{
				return this.GetTable<Ticket>();
			}
		}

		public System.Data.Linq.Table<Ticket_Type> Ticket_Types
		{
			get
			{
				return this.GetTable<Ticket_Type>();
			}
		}

		/// <summary>
		/// The property has the same name as its entity type; C# resolves each use of Ticket_Status
		/// in this class by context, as type or as member.
		/// </summary>
		public System.Data.Linq.Table<Ticket_Status> Ticket_Status
		{
			get
			{
				return this.GetTable<Ticket_Status>();
			}
		}

		public System.Data.Linq.Table<Course> Courses
		{
			get
			{
				return this.GetTable<Course>();
			}
		}

		/// <summary>
		/// Property and entity type share the name AddmissionStatus, so the same name-resolution
		/// rule applies here as for Ticket_Status.
		/// </summary>
		public System.Data.Linq.Table<AddmissionStatus> AddmissionStatus
		{
			get
			{
				return this.GetTable<AddmissionStatus>();
			}
		}

		public System.Data.Linq.Table<Receipt> Receipts
		{
			get
			{
				return this.GetTable<Receipt>();
			}
		}

		public System.Data.Linq.Table<Installment> Installments
		{
			get
			{
				return this.GetTable<Installment>();
			}
		}

		#endregion
	}
}
