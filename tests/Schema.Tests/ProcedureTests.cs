/*
 * Builds one database with an admission and a receipt saved through the same stored procedures and
 * packed-string arguments the screens use, then reads them back through procedures, views and
 * data-context methods. Institute is built once per test class and records every key it creates in
 * readonly fields. The tests compare against those keys and against amounts derived from the seed
 * data: a 5000 course fee with 18% tax gives 5900, split as 2900 on Day and 3000 on Due2. Several
 * tests insert extra rows into the same database, and those rows stay for the tests that run after
 * them. Their queries therefore filter by the fixture's centre, admission or enquiry ids.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using GARLELIA.Brarorex.Data;
using Xunit;

namespace Schema.Tests
{
    /// <summary>
    /// One institute on a fresh database: a centre, a course saved by InsertCourse, an enquiry, an admission saved by
    /// Addmission_INSERT and a receipt saved by Receipt_INSERT, each called as its screen calls it (the program's
    /// en-US culture with MM-dd-yyyy dates inside the packed strings).
    /// </summary>
    public sealed class Institute : SchemaDatabase
    {
        /// <summary>
        /// Keys of the seeded rows, in the order the constructor creates them; later steps feed
        /// earlier ones into packed strings (Course into the admission, Installment1 and BreakUp
        /// into the receipt).
        /// </summary>
        public readonly decimal Centre, Module, Course, Source, Area, Enquiry, Fees, AddId, ReceiptNo, Installment1, Installment2, BreakUp;
        /// <summary>
        /// Day is the admission, enquiry and down-payment date, and Due2 is the second installment
        /// and the recurring-fee date; the follow-up tests filter on exactly these two days.
        /// </summary>
        public static readonly DateTime Day = new DateTime(2024, 3, 5), Due2 = new DateTime(2024, 4, 5);
        /// <summary>
        /// With this culture, DateTime.ToString() gives short date plus en-US long time, so Day
        /// becomes "03-05-2024 12:00:00 AM" wherever it is concatenated into a packed string or SQL
        /// literal.
        /// </summary>
        public static readonly CultureInfo Culture = new CultureInfo("en-US") { DateTimeFormat = { ShortDatePattern = "MM-dd-yyyy" } };

        public Institute()
        {
            // Culture belongs to the thread. Every date concatenated or passed with ToString()
            // below depends on it, so it must be set before the first one is built.
            Thread.CurrentThread.CurrentCulture = Culture;

            // IsTaxApplicable and TaxMethod 'E' are set here. HallTicketTNC must be non-null,
            // because vw_HallTicketTNC is queried with HallTicketTNC IS NOT NULL.
            Centre = Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date, IsTaxApplicable, TaxMethod, HallTicketTNC) VALUES ('MAIN', 'Main Centre', '1 Road', 1, @p0, 1, 'E', 'Bring this ticket')", Day);
            Module = Insert("INSERT INTO Module (ModuleName, Duration, LastUpdated_By, Last_Updated_Date) VALUES ('Semester 1', 6, 1, @p0)", Day);
            // The packed centre row "0,<Centre>,5000,500" gives the course a 5000 fee and 500
            // royalty at this centre, which GetCourseswiseCenters reports back. "0,<Module>" links
            // Semester 1, which the batch views later show.
            using (var db = new GARLELIADataContext(ConnectionString))
                Course = db.InsertCourse(0, "Accounts", "ACC", "6M", Day, "No", 5000, false, 500, 1, Day, "0," + Centre + ",5000,500", "", "0," + Module);
            Source = Insert("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES ('Paper', 1, @p0)", Day);
            Area = Insert("INSERT INTO Area (AreaName, Centre_Id, LastUpdated_By, Last_Updated_Date) VALUES ('North', @p0, 1, @p1)", Centre, Day);
            Enquiry = Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Mob, E_Mail, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date, IsFollowUpRequired, EnquiryCourses, AreaId, FatherName) " +
                         "VALUES (@p0, @p1, 'Asha Rao', 'Female', 'Single', '2 Lane', '98450', 'asha@x.in', @p2, 1, 1, @p1, 1, 'Accounts', @p3, 'Ravi Rao')", Centre, Day, Source, Area);
            // Links the enquiry to the course; the enquiry follow-up query keeps only enquiries
            // that have an Enquiry_Course row for this course.
            Insert("INSERT INTO Enquiry_Course (Cource_ID, Enq_ID, LastUpdated_By, Last_Updated_Date, Course_Fees) VALUES (@p0, @p1, 1, @p2, 5000)", Course, Enquiry, Day);
            // Due on Day with '50%', which the follow-up screen query returns as Joining Chances.
            Insert("INSERT INTO EnquiryFollowUp (Centre_Id, Enq_Id, FollowupDueDate, LastUpdated_By, Last_Updated_Date, OpportunityPercentage) VALUES (@p0, @p1, @p2, 1, @p2, '50%')", Centre, Enquiry, Day);
            Fees = Insert("INSERT INTO Fees (Fees_Name, Fees_Entity, LastUpdated_By, Last_Updated_Date) VALUES ('Tuition', 1, 1, @p0)", Day);
            // Tax_Id 1 at rate 18 is the tax referenced by the packed tax breakup "0,1,18,900,"
            // and read back as GST.
            Insert("INSERT INTO Tax (Tax_Id, TaxName, Taxrate, Status, LastUpdated_By, Last_Updated_Date) VALUES (1, 'GST', 18, 'A', 1, @p0)", Day);

            // frmAddmission.SaveAdmission.cs: a new admission (id 0) of 5000 + 18% tax in a down payment and one installment.
            var add = new SqlCommand();
            add.Parameters.AddWithValue("@Add_Id", 0);
            // Output parameter; ProcReturn hands its value back as a string, which is parsed into
            // AddId below.
            add.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.Output;
            add.Parameters.AddWithValue("@Centre_Id", (int)Centre);
            add.Parameters.AddWithValue("@Invoice_No", "INV-1");
            add.Parameters.AddWithValue("@IdCardNo", "ID-1");
            // Passed as a string, so the procedure receives the date in the thread culture's
            // MM-dd-yyyy form.
            add.Parameters.AddWithValue("@Add_Date", Day.ToString());
            add.Parameters.AddWithValue("@Student_Name", "Asha Rao");
            add.Parameters.AddWithValue("@Enq_Id", Enquiry.ToString());
            // 5900 = ExTaxAmount 5000 + 18% tax (900), matching the tax breakup row and the two
            // installments 2900 + 3000.
            add.Parameters.AddWithValue("@Net_Fees", "5900");
            add.Parameters.AddWithValue("@ExTaxAmount", "5000");
            add.Parameters.AddWithValue("@Addmission_Taken_By", 1);
            add.Parameters.AddWithValue("@NoOfInstallment", 1);
            add.Parameters.AddWithValue("@Status", 'A');
            add.Parameters.AddWithValue("@Remarks", "");
            add.Parameters.AddWithValue("@JobRequired", true);
            add.Parameters.AddWithValue("@Password", "4321");
            add.Parameters.AddWithValue("@LastUpdated_By", 1);
            add.Parameters.AddWithValue("@Last_Updated_Date", Day);
            add.Parameters.AddWithValue("@AddmissionCourses", Course.ToString());
            // Royalty and RecurringAmount are both 500; the recurring amount and RecurringDate
            // Due2 are what vw_Recurring is expected to return on Due2.
            add.Parameters.AddWithValue("@Royalty", 500.0);
            add.Parameters.AddWithValue("@TaxApply", true);
            add.Parameters.AddWithValue("@TaxMethod", 'E');
            add.Parameters.AddWithValue("@RecurringAmount", 500.0);
            add.Parameters.AddWithValue("@FeesId", (int)Fees);
            add.Parameters.AddWithValue("@RecurringDate", Due2);
            add.Parameters.AddWithValue("@FeeStructureType", 1);
            add.Parameters.AddWithValue("@Addmission_CourseDetails", "0," + Course + ",5000");
            add.Parameters.AddWithValue("@Addmission_CourseDetailsDeleteId", "");
            add.Parameters.AddWithValue("@Addmission_TaxBreakUpDetails", "0,1,18,900,");
            add.Parameters.AddWithValue("@Addmission_TaxBreakUpDetailsDeleteId", "");
            // A single fee-head row of 5000 for the Tuition fee; its new Fees_BreakUp_ID is read
            // back into BreakUp.
            add.Parameters.AddWithValue("@Addmission_FeesBreakUpDetails", "0," + (int)Fees + ",0,5000,0,5000,0,False");
            add.Parameters.AddWithValue("@Addmission_FeesBreakUpDetailsDeleteIds", "");
            // Rows are separated by '|' and fields by commas: installment 0 due Day for 2900 and
            // installment 1 due Due2 for 3000. The embedded dates follow the thread culture, and
            // the amounts sum to Net_Fees 5900.
            add.Parameters.AddWithValue("@Addmission_InstallmentDetails", "0,0," + Day + ",2900,0|0,1," + Due2 + ",3000,0");
            add.Parameters.AddWithValue("@Addmission_InstallmentDetailsDeleteIds", "");
            AddId = decimal.Parse(ProcReturn("Addmission_INSERT", add));

            // Rows 0 and 1 are taken as the down payment and the second installment, relying on
            // the procedure's row order; the receipt needs both ids.
            DataTable installments = Proc("GetAdmissionwiseInstallment", "@Add_Id", (int)AddId).Tables[0];
            Installment1 = (decimal)installments.Rows[0]["InstallmentId"];
            Installment2 = (decimal)installments.Rows[1]["InstallmentId"];
            // The admission has exactly one fee breakup row, so row 0 is its id.
            BreakUp = (decimal)Query("SELECT Fees_BreakUp_ID FROM FeesBreakUp WHERE Add_Id = @p0", AddId).Rows[0][0];

            // frmFeesReceipt.cs: the down payment, its fee head and its tax.
            var receipt = new SqlCommand();
            receipt.Parameters.AddWithValue("@Receipt_No", 0);
            receipt.Parameters.Add("@return", SqlDbType.Int).Direction = ParameterDirection.Output;
            receipt.Parameters.AddWithValue("@Receipt_Id", "R-1");
            receipt.Parameters.AddWithValue("@Centre_Id", (int)Centre);
            receipt.Parameters.AddWithValue("@Receipt_Date", Day);
            receipt.Parameters.AddWithValue("@Add_Id", (int)AddId);
            // Amount 2900 includes tax. The ex-tax part is 2900 / 1.18 = 2457.627…, rounded to
            // 2457.63, and the tax breakup below carries the rest, 2900 − 2457.63 = 442.37.
            receipt.Parameters.AddWithValue("@Amount", 2900.0);
            receipt.Parameters.AddWithValue("@ExTaxAmount", 2457.63);
            receipt.Parameters.AddWithValue("@Payment_Mode", "Cash");
            receipt.Parameters.AddWithValue("@Cheque_No", "");
            receipt.Parameters.AddWithValue("@Bank_Name", "");
            receipt.Parameters.AddWithValue("@Received_By", 1);
            receipt.Parameters.AddWithValue("@LastUpdated_By", 1);
            receipt.Parameters.AddWithValue("@Last_Updated_Date", Day);
            // Only this installment is the one being paid; the tests expect its Receipt_No to be
            // set and the second installment's to stay NULL.
            receipt.Parameters.AddWithValue("@InstallmentId", (int)Installment1);
            receipt.Parameters.AddWithValue("@TaxApply", true);
            // Both installments are listed with their real ids, as the receipt screen sends them;
            // the trailing empty field ends each row.
            receipt.Parameters.AddWithValue("@Receipt_InstallmentDetails", Installment1 + ",0," + Day + ",2900,|" + Installment2 + ",1," + Due2 + ",3000,");
            // Ties 2457.63 to the admission's fee breakup row, so GetAdmissionwiseFeesreakup later
            // reports TotalReceipt 2457.63 against NetAmount 5000.
            receipt.Parameters.AddWithValue("@Receipt_FeesBreakUpDetails", "0," + BreakUp + "," + Fees + ",2457.63");
            receipt.Parameters.AddWithValue("@Receipt_TaxBreakUpDatails", "0,442.37,1,18,");
            // Receipt_INSERT's output value becomes the receipt key used by GetReceiptById and the
            // receipt views.
            ReceiptNo = decimal.Parse(ProcReturn("Receipt_INSERT", receipt));
        }
    }

    /// <summary>
    /// All tests share one Institute, so every expected count and value below assumes only the
    /// fixture's rows plus rows a test adds under its own new keys.
    /// </summary>
    public class ProcedureTests : IClassFixture<Institute>
    {
        private readonly Institute db;
        /// <summary>
        /// Sets the culture again on the test's thread, since the fixture may have been built on
        /// another one; the follow-up queries concatenate dates that must format the same way.
        /// </summary>
        public ProcedureTests(Institute db) { this.db = db; Thread.CurrentThread.CurrentCulture = Institute.Culture; }

        /// <summary>
        /// Returns the named columns of one row in the given order so that a single Assert.Equal
        /// checks several fields. The boxed types must match exactly, so a float column is compared
        /// with 5000.0, not 5000m.
        /// </summary>
        private static object[] Row(DataTable table, int row, params string[] columns) { return columns.Select(c => table.Rows[row][c]).ToArray(); }

        [Fact]
        public void CourseProceduresSaveAndListTheCourseWithItsCentreAndModules()
        {
            using (var dc = new GARLELIADataContext(db.ConnectionString))
            {
                // GetCourseswiseCenters may list other centres, so the row is picked by the
                // fixture's centre id.
                var centre = dc.GetCourseswiseCenters((int)db.Course).Single(c => c.Centre_Id == db.Centre);
                // Centres combines short name and name as "MAIN - Main Centre"; fee and royalty
                // come from the packed centre row given to InsertCourse.
                Assert.Equal(new object[] { "MAIN - Main Centre", 5000.0, 500.0 }, new object[] { centre.Centres, centre.Course_Fees, centre.Royalty });
                Assert.NotNull(centre.Course_Centre_Id);
                Assert.Equal("Semester 1", dc.GetCourseswiseModule((int)db.Course).Single().ModuleName);
                var course = dc.GetAdmissionwiseCourse((int)db.Centre, (int)db.AddId, null).Single();
                Assert.Equal(new object[] { db.Course, "Accounts", 5000.0 }, new object[] { course.Course_Id, course.CourseName, course.Course_Fees });
                Assert.NotNull(course.Add_Details_Id);
                var fee = dc.GetAdmissionwiseFeesreakup((int)db.AddId).Single();
                // TotalReceipt is the receipt's ex-tax 2457.63, not the 2900 paid, because the
                // receipt's fee breakup carried the ex-tax amount.
                Assert.Equal(new object[] { db.BreakUp, 5000.0, 2457.63 }, new object[] { fee.Fees_BreakUp_ID, fee.NetAmount, fee.TotalReceipt });
                // Installment order is down payment then second installment: the first carries the
                // receipt and the second is still unpaid.
                Assert.Equal(new[] { db.ReceiptNo, (decimal?)null }, dc.GetAdmissionwiseInstallment((int)db.AddId).Select(i => i.Receipt_No).ToArray());
            }
        }

        [Fact]
        public void AdmissionIsReadBackByGetAdmissionByIdAndItsViews()
        {
            // GetAdmissionById returns six result sets in a fixed order: admission, courses, fee
            // breakup, tax breakup, enquiry courses and installments.
            DataSet ds = db.Proc("GetAdmissionById", "@Add_Id", (int)db.AddId);
            Assert.Equal(new object[] { "Asha Rao", 5900.0, 5000.0, "Paper", "ID-1" }, Row(ds.Tables[0], 0, "StudentName", "Net_Fees", "ExTaxAmount", "SourceName", "IdCardNo"));
            Assert.Equal(new object[] { "Accounts", 5000.0 }, Row(ds.Tables[1], 0, "CourseName", "Course_Fees"));
            Assert.Equal(new object[] { "Tuition", 5000.0, false }, Row(ds.Tables[2], 0, "Fees_Name", "NetAmount", "Tax_NotApplicable"));
            // 900 is 18% of the 5000 ex-tax amount.
            Assert.Equal(new object[] { 1m, "GST", 900.0 }, Row(ds.Tables[3], 0, "Tax_Id", "TaxName", "Amount"));
            Assert.Equal(new object[] { db.Course, "Accounts" }, Row(ds.Tables[4], 0, "Cource_ID", "CourseName"));
            Assert.Equal(new object[] { 0m, Institute.Day, 2900.0, db.ReceiptNo }, Row(ds.Tables[5], 0, "InstallmentNo", "InstallmentDueDate", "Amount", "Receipt_No"));
            // An unpaid installment's Receipt_No comes back as DBNull.Value in a DataTable, not as
            // null.
            Assert.Equal(new object[] { 1m, Institute.Due2, 3000.0, DBNull.Value }, Row(ds.Tables[5], 1, "InstallmentNo", "InstallmentDueDate", "Amount", "Receipt_No"));

            Assert.Equal("Accounts", db.Query("select * from vw_AddmissionCourse where Add_Id=" + db.AddId).Rows[0]["CourseName"]);
            Assert.Equal(5000.0, db.Query("select * from vw_Invoice where Add_Id=" + db.AddId).Rows[0]["ExTaxAmount"]);
            Assert.Equal("GST", db.Query("select * from vw_TaxBreakup where Add_Id=" + db.AddId).Rows[0]["TaxName"]);
            Assert.Equal("Tuition", db.Query("select * from vw_FeesBreakup where Add_Id=" + db.AddId).Rows[0]["Fees_Name"]);
            Assert.Equal(2, db.Query("select * from vw_rptInstallmentAll where Add_ID=" + db.AddId).Rows.Count);
            Assert.Equal(1, db.Query("select * from vw_AdmissionDetails where vw_AdmissionDetails.Centre_Id=" + db.Centre).Rows.Count);
            Assert.Equal("Paper", db.Query("select * from vw_rptEnquiry_Details where Enq_Id=" + db.Enquiry).Rows[0]["SourceName"]);
            Assert.Equal("Accounts", db.Query("select * from vw_rptEnquity_FormListOfCourses where Centre_Id=" + db.Centre).Rows[0]["CourseName"]);
            Assert.Equal("Accounts", db.Query("select * from vw_rptEnquiry_CourseDetails where Enq_ID=" + db.Enquiry + " and Centre_Id=" + db.Centre).Rows[0]["CourseName"]);
            Assert.Equal("Ravi Rao", db.Query(" SELECT * From vw_BONAFIDE_CERTIFICATE Where Add_Id=" + db.AddId).Rows[0]["FatherName"]);
            DataTable summary = db.Query("SELECT * FROM vw_FeesHistorySummary WHERE Centre_Id=" + db.Centre + " ORDER BY Student_Name");
            // GrossTotal is the ex-tax 5000, TotalAmount the 2900 received, and TotalBalance the
            // 3000 second installment still due.
            Assert.Equal(new object[] { "Accounts", 5000.0, 2900.0, 3000.0 }, Row(summary, 0, "CourseName", "GrossTotal", "TotalAmount", "TotalBalance"));
            using (var dc = new GARLELIADataContext(db.ConnectionString))
            {
                var installments = dc.vw_rptInstallments.Where(i => i.Add_Id == db.AddId).OrderBy(i => i.InstallmentNo).ToList();
                // Trim allows for padding on the short name; AdmissionStatus is the char 'A' the
                // admission was saved with.
                Assert.Equal(new object[] { "Main Centre", "ACC", db.ReceiptNo, 'A' }, new object[] { installments[0].CentreName, installments[0].Course_Short_Name.Trim(), installments[0].Receipt_No, installments[0].AdmissionStatus });
            }
        }

        [Fact]
        public void ReceiptIsReadBackByGetReceiptByIdAndItsViews()
        {
            // GetReceiptById's five result sets are receipt, fee lines, tax lines, a set that is
            // empty for this receipt, and a row whose Govt value is "No".
            DataSet ds = db.Proc("GetReceiptById", "@Receipt_No", (int)db.ReceiptNo);
            Assert.Equal(new object[] { "Asha Rao", "R-1", 2900.0, 2900.0, "Cash" }, Row(ds.Tables[0], 0, "Student_Name", "Receipt_Id", "Amount", "Installment_Amount", "Payment_Mode"));
            // Amount is the receipt's ex-tax share for the fee head, and NetAmount is the head's
            // full 5000.
            Assert.Equal(new object[] { "Tuition", 2457.63, 5000.0 }, Row(ds.Tables[1], 0, "Fees_Name", "Amount", "NetAmount"));
            Assert.Equal(new object[] { "GST", 442.37 }, Row(ds.Tables[2], 0, "TaxName", "Amount"));
            Assert.Equal(0, ds.Tables[3].Rows.Count);
            Assert.Equal("No", ds.Tables[4].Rows[0]["Govt"].ToString().Trim());

            Assert.Equal(2900.0, db.Query("select * from vw_rptReceipt where Receipt_No=" + db.ReceiptNo).Rows[0]["Amount"]);
            Assert.Equal("Tuition", db.Query("select * from vw_rptReceiptDetails where Receipt_No=" + db.ReceiptNo).Rows[0]["Fees_Name"]);
            Assert.Equal("GST", db.Query("select * from vw_rptTaxReceipt where Receipt_Id=" + db.ReceiptNo).Rows[0]["TaxName"]);
            Assert.Equal(1, db.Query("select * from vw_FeesHistory where Add_Id=" + db.AddId).Rows.Count);
            Assert.Equal("R-1", db.Query("select * from vw_ReceiptSearchConfig where vw_ReceiptSearchConfig.Centre_Id=" + db.Centre).Rows[0]["Receipt_Id"]);
            Assert.Equal("R-1", db.Proc("Receipt_ClearForm", "@Centre_Id", (int)db.Centre).Tables[0].Rows[0]["Receipt_Id"]);
            // The test expects the paid installment's Balance column to read 2900 after the
            // receipt.
            Assert.Equal(2900.0, (double)db.Query("SELECT Balance FROM Installment WHERE InstallmentId=@p0", db.Installment1).Rows[0][0]);
        }

        [Fact]
        public void FollowUpViewsListWhatIsDueAsTheScreensFilterThem()
        {
            // frmFeesFollowup.cs: unpaid installments in the date range; the paid down payment drops out.
            DataTable fees = db.Query("Select Fees_Followup_Id,Add_Id,InstallmentId,CONVERT(VARCHAR(106),InstallmentDueDate,106) AS [Due Date],[Student_Name] AS [Name],[Balance],[Net_Fees],ROUND([TaxAmount],2) AS TaxAmount,[TaxMethod] from vw_FeesFollowup" +
                " Where Receipt_No IS NULL and FollowUpBy IS NULL AND Status ='A' and FollowupDueDate >= '" + Institute.Day + "' and FollowupDueDate <'" + Institute.Due2.AddDays(1) + "' and Centre_Id=" + db.Centre + " Order by [FollowupDueDate]");
            Assert.Equal(1, fees.Rows.Count);
            // TaxAmount 457.63 is the tax inside the 3000 balance: 3000 − 3000 / 1.18 = 3000 −
            // 2542.37, rounded to two places.
            Assert.Equal(new object[] { db.Installment2, "Asha Rao", 3000.0, 457.63 }, Row(fees, 0, "InstallmentId", "Name", "Balance", "TaxAmount"));
            // frmFollowUp.2.cs
            DataTable enquiries = db.Query("Select [FollowUpId],Enq_Id,[Student_Name] AS [Name], Mob As [Mobile No], SourceName AS Source, AreaName AS Area, OpportunityPercentage AS [Joining Chances] from vw_enquiryFollowup" +
                " Where IsFollowUpRequired=1 and FollowUpBy IS NULL and FollowupDueDate >= '" + Institute.Day + "' and Centre_Id=" + db.Centre + " and Enq_Id IN (Select Enq_Id from Enquiry_Course where Cource_ID=" + db.Course + ") Order by [FollowupDueDate]");
            Assert.Equal(new object[] { "Asha Rao", "Paper", "North", "50%" }, Row(enquiries, 0, "Name", "Source", "Area", "Joining Chances"));
            // MDIParent.MenusAndLogin.cs: recurring fees falling due on the day.
            DataTable recurring = db.Query("Select Add_Id,RecurringDate,Student_Name,RecurringAmount,IdCardNo,Mob,Fees_Id,AddmissionCourses from vw_Recurring Where CAST(RecurringDate AS DATE) = '" + Institute.Due2.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "' and Centre_Id=" + db.Centre + " Order by [RecurringDate]");
            Assert.Equal(new object[] { db.AddId, 500.0, "98450" }, Row(recurring, 0, "Add_Id", "RecurringAmount", "Mob"));
        }

        [Fact]
        public void EnquiriesWithoutAdmissionAreListedAndHandedToAnotherEmployee()
        {
            // A second enquiry with no admission, owned like the first by employee 1, and the only
            // one expected in the bulk-assignment list.
            decimal other = db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date, EnquiryCourses) VALUES (@p0, @p1, 'Binu K', 'Male', 'Single', '3 Lane', @p2, 1, 1, @p1, 'Accounts')", db.Centre, Institute.Day, db.Source);
            decimal employee = db.Insert("INSERT INTO Employee (Centre_Id, Name, Designation_Id, Salary, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Meera', 1, 0, 1, @p1)", db.Centre, Institute.Day);
            // Asha's enquiry already has an admission and is expected to be left out, so the list
            // holds only Binu. EmployeeName "Administrator" is expected for employee 1.
            DataTable list = db.Proc("GetEnquiriesToBulkAssignment", "@dtpFrom", Institute.Day, "@dtpTo", Institute.Day, "@CentreId", (int)db.Centre, "@EmployeeId", 1, "@StudentName", "").Tables[0];
            Assert.Equal(new object[] { other, "Binu K", "Paper", "Administrator" }, Row(list, 0, "Enq_Id", "Student_Name", "SourceName", "EmployeeName"));
            Assert.Equal(1, list.Rows.Count);
            using (var dc = new GARLELIADataContext(db.ConnectionString))
                dc.sp_BulkEnquiryAssignmentSave((int)db.Centre, 1, (int)employee, other.ToString());
            Assert.Equal(employee, db.Query("SELECT Emp_Id FROM Enquiry WHERE Enq_Id=@p0", other).Rows[0][0]);
            // The admitted enquiry keeps employee 1, showing that only the listed id was
            // reassigned.
            Assert.Equal(1m, db.Query("SELECT Emp_Id FROM Enquiry WHERE Enq_Id=@p0", db.Enquiry).Rows[0][0]);
        }

        [Fact]
        public void BatchStudentsAreListedAndTheirAttendanceSaved()
        {
            decimal batch = db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '9-11 AM', 10, 20, 1, @p1)", db.Centre, Institute.Day);
            decimal schedule = db.Insert("INSERT INTO Batch_Schedule (IsBatchEnd, Centre_Id, BatchName, Emp_Id, Batch_Id, IsActive, LastUpdated_By, Last_Updated_Date, Course_Id) VALUES (0, @p0, 'Morning', 1, @p1, 1, 1, @p2, @p3)", db.Centre, batch, Institute.Day, db.Course);
            // Copies the admission's course rows into the batch; with one course this inserts one
            // detail, whose identity is returned.
            decimal detail = db.Insert("INSERT INTO Batch_Schedule_Details (Batch_Schedule_ID, Add_Details_Id, Add_Id) SELECT @p0, Add_Details_Id, Add_ID FROM Addmission_Course WHERE Add_ID = @p1", schedule, db.AddId);
            using (var dc = new GARLELIADataContext(db.ConnectionString))
            {
                var student = dc.GetBatchSchedulewiseBatchDetails((int)schedule).Single();
                Assert.Equal(new object[] { detail, "Asha Rao", "ACC" }, new object[] { student.Batch_Schedule_Detail_ID, student.Student_Name, student.Course_Short_Name.Trim() });
                // Before any attendance is saved, Present is expected to be null rather than 0.
                Assert.Null(dc.GetAllBatchStudent(Institute.Day, (int)db.Centre, schedule.ToString()).Single().Present);
                // Packed attendance row for the batch detail with 1 in its third field, dated Day;
                // the next read is expected to report Present = 1 and an AttendanceDetailId.
                dc.InsertStudentAttendance(0, (int)db.Centre, Institute.Day, 1, Institute.Day, "0," + detail + ",1," + Institute.Day + "," + Institute.Day);
                var marked = dc.GetAllBatchStudent(Institute.Day, (int)db.Centre, schedule.ToString()).Single();
                Assert.Equal(new object[] { 1, "9-11 AM", "ID-1" }, new object[] { marked.Present, marked.BatchTime, marked.IdCardNo });
                Assert.NotNull(marked.AttendanceDetailId);
            }
        }

        [Fact]
        public void HallTicketsPlacementAndFeeOptionsAnswerForTheAdmission()
        {
            decimal exam = db.Insert("INSERT INTO Examination (ExamDate, LastUpdated_By, Last_Updated_Date, ExamName) VALUES (@p0, 1, @p0, 'Final')", Institute.Due2);
            decimal paper = db.Insert("INSERT INTO Questions (QuestionPaper_Name, Total_Questions, Total_Marks, PassingMarks, ETimeMin, MarksPerQuestion, LastUpdated_By, Last_Updated_Date) VALUES ('Paper A', 10, 100, 40, 60, 10, 1, @p0)", Institute.Day);
            using (var dc = new GARLELIADataContext(db.ConnectionString))
                dc.InsertBulkHallTicket("0," + db.Centre + ",MAIN-" + db.AddId + "-" + exam + "-" + paper + "," + db.AddId + "," + paper + "," + exam + ",09:30-AM,11:30-AM,1," + Institute.Day + "," + Institute.Due2);
            // Returns only tickets of centres with a HallTicketTNC, which the fixture's centre
            // has.
            DataTable ticket = db.Query(" SELECT * From vw_HallTicketTNC Where HallTicketTNC IS NOT NULL  and Centre_Id=" + db.Centre);
            Assert.Equal(new object[] { "MAIN-" + db.AddId + "-" + exam + "-" + paper, "Final", "Paper A", Institute.Due2 }, Row(ticket, 0, "Hall_Ticket_No", "ExamName", "QuestionPaper_Name", "ExamDate"));

            decimal company = db.Insert("INSERT INTO Company (CompanyName, Centre_Id) VALUES ('Acme', @p0)", db.Centre);
            decimal title = db.Insert("INSERT INTO JobDesignation (Centre_Id, JobDesignationName, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Clerk', 1, @p1)", db.Centre, Institute.Day);
            decimal opening = db.Insert("INSERT INTO JobOpening (Centre_Id, JobTitle, CompanyId, JobDesignationId, Requiredskills, JobOpeningDate, MinExperience, MaxExperience, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Clerk', @p1, @p2, 'Tally', @p3, '0', '2', 1, @p3)", db.Centre, company, title, Institute.Day);
            db.Insert("INSERT INTO JobOpeningCourse (JobOpeningId, Course_Id) VALUES (@p0, @p1)", opening, db.Course);
            decimal interview = db.Insert("INSERT INTO InterviewSchedule (Centre_Id, JobOpeningId, InterviewDate, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, @p2, 1, @p2)", db.Centre, opening, Institute.Due2);
            using (var dc = new GARLELIADataContext(db.ConnectionString))
            {
                // With status "A" and false the admitted student is listed for the opening; with
                // null and true the same opening is expected to return no one.
                Assert.Equal("Asha Rao", dc.GetPlacementStudentByJobOpening((int)opening, (int)interview, "A", false).Single().Student_Name);
                Assert.Empty(dc.GetPlacementStudentByJobOpening((int)opening, (int)interview, null, true));
            }

            db.Insert("INSERT INTO CourseFeesOption (Centre_Id, Course_Id, PaymentOptionId, Amount, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, 1, 4500, 1, @p2)", db.Centre, db.Course, Institute.Day);
            DataSet options = db.Proc("GetFeesOptionWiseCouse", "@CentreId", (int)db.Centre, "@PaymentOptionId", 1);
            // The test pins Course_Id as the third column of the first result set, so the column
            // order is part of what is checked.
            Assert.Equal("Course_Id", options.Tables[0].Columns[2].ColumnName);
            // The first set carries the option price 4500 with the course name suffixed "(1
            // Installment)"; the second keeps the course's own 5000.
            Assert.Equal(new object[] { db.Course, 4500.0, "Accounts (1 Installment)" }, Row(options.Tables[0], 0, "Course_Id", "Course_Fees", "NewCourseName"));
            Assert.Equal(new object[] { db.Course, 5000.0, false }, Row(options.Tables[1], 0, "Course_Id", "Course_Fees", "Closed"));
        }

        [Fact]
        public void CentrePermissionsLibraryAndOtherReportViewsAnswer()
        {
            using (var dc = new GARLELIADataContext(db.ConnectionString))
            {
                // Returns the new centre's id; IsTaxApplicable 2 and GSTIN are read back from
                // Centres unchanged.
                int centre = dc.InsertCentre(0, "WEST", "West Centre", "4 Road", null, 1, Institute.Day, "", 2, 0, "", "", true, 'I', "Arial", 0, "GST-9");
                Assert.Equal(new object[] { "West Centre", 2, "GST-9" }, new object[] { dc.Centres.Single(c => c.Centre_Id == centre).Name, dc.Centres.Single(c => c.Centre_Id == centre).IsTaxApplicable, dc.Centres.Single(c => c.Centre_Id == centre).GSTIN });
                var admin = dc.vw_StartupRolePermisions.Where(p => p.RoleId == 1).ToList();
                // Role 1 is expected to have over 100 permission rows, already present in the
                // database, including view-all on document 124.
                Assert.True(admin.Count > 100 && admin.Single(p => p.Document_ID == 124).ViewAll_Permission);
            }
            decimal role = db.Insert("INSERT INTO CentreRole (CentreRoleName, LastUpdated_By, Last_Updated_Date) VALUES ('Branch', 1, @p0)", Institute.Day);
            db.Insert("INSERT INTO CentreRolePermission (CentreRoleId, Document_ID) VALUES (@p0, 12)", role);
            decimal book = db.Insert("INSERT INTO Books (Book_Name, Book_Code, Qty, Rack_No, Centre_Id, LastUpdated_By, Last_Updated_Date) VALUES ('Tally', 'B1', 3, 'R1', @p0, 1, @p1)", db.Centre, Institute.Day);
            decimal issue = db.Insert("INSERT INTO Books_Issue (IssueTo, Add_Id, Centre_Id, IssueDate, LastUpdated_By, Last_Updated_Date) VALUES (1, @p0, @p1, @p2, 1, @p2)", db.AddId, db.Centre, Institute.Day);
            db.Insert("INSERT INTO Books_Issue_Details (BooksIssue_Id, Book_Id, ExpiryDate) VALUES (@p0, @p1, @p2)", issue, book, Institute.Due2);
            using (var dc = new GARLELIADataContext(db.ConnectionString))
            {
                Assert.Equal(12m, dc.vw_CentreRolePermissionSettings.Single(p => p.CentreRoleId == role).Document_ID);
                var qty = dc.vw_BooksAvalibleQties.Single(b => b.Book_Id == book);
                // Three copies on the shelf, one issued through Books_Issue_Details, none
                // returned.
                Assert.Equal(new object[] { 3m, 1, 0 }, new object[] { qty.Qty, qty.IssueQty, qty.ReturnQty });
            }

            decimal group = db.Insert("INSERT INTO AccountGroup (AccountGroup_Name, AccountGroup_Nature, LastUpdated_By, Last_Updated_Date) VALUES ('Expenses', 'Expense', 1, @p0)", Institute.Day);
            decimal sub = db.Insert("INSERT INTO AccountSubGroup (AccountSubGroup_Name, AccountGroup_Id, LastUpdated_By, Last_Updated_Date) VALUES ('Office', @p0, 1, @p1)", group, Institute.Day);
            decimal account = db.Insert("INSERT INTO Account (Account_Name, AccountSubGroup_Id, Balance_Date, LastUpdated_By, Last_Updated_Date) VALUES ('Rent', @p0, @p1, 1, @p1)", sub, Institute.Day);
            decimal voucher = db.Insert("INSERT INTO Voucher (Centre_Id, Voucher_Date, Account_Id, Voucher_Amt, Emp_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, @p2, 1200, 1, 1, @p1)", db.Centre, Institute.Day, account);
            Assert.Equal(new object[] { 1200.0, "Rent" }, Row(db.Query("select * from vw_rptVoucher where Voucher_Id=" + voucher), 0, "Voucher_Amt", "Account_Name"));
            decimal form = db.Insert("INSERT INTO Feedback (FeedbackForm_Name, Centre_Id, ActiveDate, IsActive, LastUpdated_By, Last_Updated_Date) VALUES ('Term 1', @p0, @p1, 1, 1, @p1)", db.Centre, Institute.Day);
            decimal poll = db.Insert("INSERT INTO Polls (Question, Marks, Active, LastUpdated_By, Last_Updated_Date, Centre_Id) VALUES ('Pace?', 5, 1, 1, @p0, @p1)", Institute.Day, db.Centre);
            decimal detail = db.Insert("INSERT INTO FeedbackDetails (FeedbackForm_Id, PK_PollId) VALUES (@p0, @p1)", form, poll);
            decimal option = db.Insert("INSERT INTO PollOptions (FK_PollId, Answer, Marks) VALUES (@p0, 'Good', 5)", poll);
            // The answer links the feedback detail (form and poll), the chosen option and the
            // admission, which is how vw_rptFeedback reaches the student's name.
            db.Insert("INSERT INTO PollAnswer (FeedBackDetails_Id, PK_OptionId, Add_Id, Last_Updated_Date) VALUES (@p0, @p1, @p2, @p3)", detail, option, db.AddId, Institute.Day);
            Assert.Equal(new object[] { "Term 1", "Pace?", "Good", "Asha Rao" }, Row(db.Query(" SELECT * From vw_rptFeedback Where 1=1 and Centre_Id=" + db.Centre), 0, "FeedbackForm_Name", "Question", "Answer", "Student_Name"));
            decimal scholarship = db.Insert("INSERT INTO Scholarship_Application (Add_Id, Centre_Id, DISTRICT, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, 'Pune', 1, @p2)", db.AddId, db.Centre, Institute.Day);
            Assert.Equal(new object[] { "Pune", "Asha Rao" }, Row(db.Query("select * from vw_SCHOLARSHIP_APPLICATION where ScholarshipApplication_Id=" + scholarship), 0, "DISTRICT", "Student_Name"));
            decimal batch = db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '5-7 PM', 10, 20, 1, @p1)", db.Centre, Institute.Day);
            decimal schedule = db.Insert("INSERT INTO Batch_Schedule (IsBatchEnd, Centre_Id, BatchName, Emp_Id, Batch_Id, IsActive, LastUpdated_By, Last_Updated_Date) VALUES (0, @p0, 'Evening', 1, @p1, 1, 1, @p2)", db.Centre, batch, Institute.Day);
            // Links the evening batch to the module attached to the course; the enquiry-batch view
            // is then expected to show it for the enquiry's course.
            db.Insert("INSERT INTO BatchSchedule_CourseModule (Batch_Schedule_ID, Module_Id, StartDate, IsBatchEnd) VALUES (@p0, @p1, @p2, 0)", schedule, db.Module, Institute.Day);
            Assert.Equal(new object[] { "Evening", "5-7 PM", "Semester 1" }, Row(db.Query("select * from vw_rptEnquiry_CourseAvailableBatch where Enq_Id=" + db.Enquiry + " and Centre_ID=" + db.Centre), 0, "BatchName", "BatchTime", "ModuleName"));
        }
    }
}
