/*
 * Integration tests for the report screens, run against a shared UIDatabase fixture. Each test
 * inserts its own centres, students, fees and other rows through the small insert helpers, dated
 * either In (15 March) or Out (15 January) of the current year. It then sets the static Utility
 * login state for one centre. Show opens a report, sets the date pickers to 1–31 March, presses
 * Display and flattens the resulting DataTable into sorted "a:b:c" strings for comparison. Dispose
 * resets the login so static state does not carry over into the next test.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex;
using GARLELIA.Brarorex.Reports;
using GARLELIA.Tests;
using Xunit;

namespace UI.Tests
{
    /// <summary>
    /// The report screens of the Reports, Examination, Library, Tickets and Placement menus, one test per
    /// submenu: each opens its reports as the menu handlers do (new Reports.frmX(Tag)) for a user of centre A,
    /// picks March of this year and shows exactly the inserted rows of centre A in March, not those of
    /// January or of centre B.
    /// </summary>
    public class ReportTests : IClassFixture<UIDatabase>, IDisposable
    {
        /// <summary>
        /// Shared by every test in the class through IClassFixture, so rows from earlier tests stay
        /// in the same database; each test makes centres with its own short codes and filters on
        /// them.
        /// </summary>
        private readonly UIDatabase db;
        /// <summary>
        /// Current year, so the inserted dates fall inside the March range that Show picks in the
        /// pickers.
        /// </summary>
        private static readonly int Y = DateTime.Today.Year;
        /// <summary>
        /// In lies inside the picked range of 1–31 March and Out lies outside it; rows dated Out
        /// are the ones each report is expected to leave out.
        /// </summary>
        private static readonly DateTime In = new DateTime(Y, 3, 15), Out = new DateTime(Y, 1, 15);
        /// <summary>
        /// Defaults used by Enq and Adm when no source, course or employee is passed.
        /// </summary>
        private readonly decimal source, course, emp;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own fresh "Walk-in"
        /// source, "Basics" course and "Staff" employee rows.
        /// </summary>
        public ReportTests(UIDatabase db)
        {
            this.db = db;
            source = S("Enquiry_Source", "SourceName", "Walk-in");
            course = Course("Basics");
            // This employee has no Centre_Id; it is the default enquirer, admission taker and
            // faculty.
            emp = S("Employee", "Name, Designation_Id, Salary", "Staff", 1, 0);
        }

        /// <summary>
        /// Clears the centre and admin flags set by the test, because Utility holds them in static
        /// fields that outlive the instance.
        /// </summary>
        public void Dispose()
        {
            Login(0);
        }

        #region Inserts

        /// <summary>Inserts a row with the given columns (values @p0, @p1 ...) and returns its identity.</summary>
        private decimal Ins(string table, string columns, params object[] values)
        {
            // Builds one placeholder per value, so three values give "@p0, @p1, @p2"; the columns
            // list must name the same number of columns in the same order.
            return db.Insert("INSERT INTO " + table + " (" + columns + ") VALUES (" + string.Join(", ", values.Select((v, i) => "@p" + i)) + ")", values);
        }

        /// <summary>Ins with LastUpdated_By and Last_Updated_Date.</summary>
        private decimal S(string table, string columns, params object[] values)
        {
            // Appends the audit values (user 1 and the current time) after the caller's values,
            // matching the two audit columns added to the list.
            return Ins(table, columns + ", LastUpdated_By, Last_Updated_Date", values.Concat(new object[] { 1, DateTime.Now }).ToArray());
        }

        private decimal Centre(string code)
        {
            // Cannot use S because this table's date audit column is LastUpdated_Date rather than
            // Last_Updated_Date; the code is also reused as Short_Name, which the summary and
            // sales reports show.
            return Ins("Centre", "Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date", code, code + " Centre", "Pune", 1, DateTime.Now);
        }

        private decimal Course(string name)
        {
            // Substring(0, 3) needs a name of at least three characters; every course starts on In
            // and is open (Closed false).
            return S("Course", "CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed", name, name.Substring(0, 3), "3", In, "N", 1000, false);
        }

        private decimal Emp(decimal centre, string name)
        {
            return S("Employee", "Centre_Id, Name, Designation_Id, Salary", centre, name, 1, 10000);
        }

        private decimal Enq(decimal centre, string name, DateTime date, DateTime? birth = null, decimal? source = null, decimal? emp = null)
        {
            // birth is cast to object so that a missing date falls back to DBNull rather than
            // failing to type-check against DateTime?; source and emp fall back to the per-test
            // defaults.
            return S("Enquiry", "Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Birth_Date, Source_Id, Emp_Id, Mob", centre, date, name, "F", "U", name + " Street",
                (object)birth ?? DBNull.Value, source ?? this.source, emp ?? this.emp, "98220");
        }

        /// <summary>An admission with its enquiry (same name and date) and one course.</summary>
        private decimal Adm(decimal centre, string name, DateTime date, double fees = 1000, decimal? course = null, decimal? emp = null, string status = "A",
            DateTime? birth = null, decimal? source = null)
        {
            // The enquiry is inserted first, as an argument, with the same name, date and
            // employee, so each admission also counts as one enquiry of the centre (the summary
            // test relies on this).
            decimal add = S("Addmission", "Centre_Id, Add_Date, Enq_Id, Student_Name, IdCardNo, Net_Fees, Addmission_Taken_By, Status", centre, date,
                Enq(centre, name, date, birth, source, emp), name, "ID-" + name, fees, emp ?? this.emp, status);
            // The single course row carries the full fees; Student later looks up this row by its
            // admission.
            S("Addmission_Course", "Add_ID, Course_ID, Course_Fees", add, course ?? this.course, fees);
            return add;
        }

        private decimal Receipt(decimal centre, decimal add, DateTime date, double amount, decimal? installment = null, decimal? by = null)
        {
            // Installment and receiver are optional and stored as NULL when not given.
            return S("Receipt", "Centre_Id, Receipt_Date, Add_Id, Amount, InstallmentId, Received_By", centre, date, add, amount, (object)installment ?? DBNull.Value, (object)by ?? DBNull.Value);
        }

        private decimal Schedule(decimal centre, string name, decimal faculty)
        {
            // Each schedule gets its own new batch row at the given centre.
            decimal batch = S("Batches", "Centre_ID, BatchTime, Systems, Max_Students", centre, "9-10", 10, 10);
            return S("Batch_Schedule", "IsBatchEnd, Centre_Id, BatchName, Emp_Id, Batch_Id, IsActive", false, centre, name, faculty, batch, true);
        }

        /// <summary>Puts the admission's course into the batch schedule; returns the Batch_Schedule_Detail_ID.</summary>
        private decimal Student(decimal schedule, decimal add)
        {
            // MIN picks the first course row of the admission; Adm inserts exactly one, so that
            // row is the one used.
            return Ins("Batch_Schedule_Details", "Batch_Schedule_ID, Add_Details_Id, Add_Id", schedule,
                db.Scalar("SELECT MIN(Add_Details_Id) FROM Addmission_Course WHERE Add_ID = @p0", add), add);
        }

        #endregion

        /// <summary>The logged-in user of one centre, as frmLogin leaves it.</summary>
        private static void Login(decimal centre)
        {
            // A centre of 0 is what Dispose and the summary test use for a user not tied to one
            // centre.
            Utility.Centre_Id = (int)centre;
            Utility.IsAdminUser = false;
            // Cleared so the report is not restricted to picked centres; only the summary test
            // sets a list.
            Utility.CentreFilterList = "";
            // Emptying the role list removes any permissions, such as the SMS right added in the
            // SMS test.
            Utility.userRoleList.Clear();
        }

        /// <summary>
        /// Opens the report, picks March of this year (where it has dates) and the given list value, presses
        /// Display and returns the rows it shows, each as its columns' values joined by ":", sorted.
        /// </summary>
        private static string[] Show(TViewReport report, string columns, string list = null, object value = null)
        {
            // Disposing the form at the end keeps each report from lingering among open forms.
            using (report)
            {
                report.Show();
                // Searches nested controls too; reports without dtpFrom keep their own dates, so
                // their expectations can include Out rows.
                Control[] from = report.Controls.Find("dtpFrom", true);
                if (from.Length > 0)
                {
                    ((DateTimePicker)from[0]).Value = new DateTime(Y, 3, 1);
                    ((DateTimePicker)report.Controls.Find("dtpTo", true)[0]).Value = new DateTime(Y, 3, 31);
                }
                // Selects the filter value (course, source, employee, ...) in the named combo
                // before Display.
                if (list != null)
                    ((ComboBox)report.Controls.Find(list, true)[0]).SelectedValue = value;
                // Any dialog raised by Display is recorded and answered; only "No Record Found" is
                // accepted, so an empty result passes here and is then caught by the row
                // comparison.
                using (Dialogs dialogs = Dialogs.Answer())
                {
                    ((Button)report.Controls.Find("btnDisplay", true)[0]).PerformClick();
                    // Fails the test on any other message box, such as a database error shown to
                    // the user.
                    Assert.All(dialogs.Seen, s => Assert.Contains("No Record Found", s));
                }
                // A report that never filled DT counts as no rows; invariant culture keeps
                // decimals as "4000" rather than culture-formatted text, and sorting makes the
                // order independent of the query.
                return report.DT == null ? new string[0] : report.DT.Rows.Cast<DataRow>()
                    .Select(r => string.Join(":", columns.Split(',').Select(c => Convert.ToString(r[c.Trim()], CultureInfo.InvariantCulture)))).OrderBy(s => s).ToArray();
            }
        }

        /// <summary>
        /// Centre A has Asha (March), Bina (January) and Deepa (March, source Press); Chitra is the
        /// March enquiry of centre B.
        /// </summary>
        [Fact]
        public void EnquiryReportsShowTheEnquiriesOfTheCentreInTheChosenDates()
        {
            decimal a = Centre("ENQ-A"), b = Centre("ENQ-B"), press = S("Enquiry_Source", "SourceName", "Press"), java = Course("Java");
            // Birth dates matter only to the birthday report: Bina and Deepa are born in March,
            // Asha is not.
            decimal asha = Enq(a, "Asha", In, new DateTime(2000, 6, 1));
            decimal bina = Enq(a, "Bina", Out, new DateTime(2001, 3, 10));
            decimal chitra = Enq(b, "Chitra", In, new DateTime(2000, 3, 20));
            decimal deepa = Enq(a, "Deepa", In, new DateTime(2002, 3, 25), press);
            foreach (decimal enq in new[] { asha, bina, chitra })
                S("Enquiry_Course", "Enq_ID, Cource_ID", enq, java);
            // Deepa's course is the default one, so only Asha, Bina and Chitra are Java enquiries.
            S("Enquiry_Course", "Enq_ID, Cource_ID", deepa, course);
            S("EnquiryFollowUp", "Centre_Id, Enq_Id, FollowupDueDate, FollowUpDate, Remarks", a, asha, In, In, "Call back");
            S("EnquiryFollowUp", "Centre_Id, Enq_Id, FollowupDueDate, FollowUpDate, Remarks", a, bina, Out, Out, "Busy");
            S("EnquiryFollowUp", "Centre_Id, Enq_Id, FollowupDueDate, FollowUpDate, Remarks", b, chitra, In, In, "Visit");
            // The constructor argument passed to each report below is its menu tag, as the menu
            // handlers pass it.
            Login(a);

            // Excludes Bina (January) and Chitra (centre B).
            Assert.Equal(new[] { "Asha", "Deepa" }, Show(new frmEnquiryAddress(36), "Student_Name"));
            // Picks by birth month, not enquiry date: Bina's January enquiry is kept for her March
            // birthday, and Asha (born June) is left out.
            Assert.Equal(new[] { "Bina", "Deepa" }, Show(new frmEnquiryBirthday(37), "Student_Name"));
            Assert.Equal(new[] { "Asha", "Deepa" }, Show(new frmEnquiryRemark(38), "Student_Name"));
            // Bina is also Java but dated January, and Chitra belongs to centre B.
            Assert.Equal(new[] { "Asha:Java" }, Show(new frmEnquiryCourse(39), "Student_Name, CourseName", "cmbCourse_Id", java));
            Assert.Equal(new[] { "Deepa:Press" }, Show(new GARLELIA.Brarorex.Reports.frmEnquirySource(40), "Student_Name, SourceName", "cmbSource_Id", press));
            // Only Asha's follow-up is at centre A in March; Bina's is dated January.
            Assert.Equal(new[] { "Asha:Call back" }, Show(new frmEnquiryFollowup(81), "Student_Name, Remarks"));
        }

        /// <summary>
        /// Ravi and Uma are staff of centre A; Hema is the dropped-out (status "D") Java admission
        /// from source Press, taken by Uma.
        /// </summary>
        [Fact]
        public void AdmissionReportsShowTheAdmissionsOfTheCentreInTheChosenDates()
        {
            decimal a = Centre("ADM-A"), b = Centre("ADM-B"), press = S("Enquiry_Source", "SourceName", "Press"), java = Course("Java");
            decimal ravi = Emp(a, "Ravi"), uma = Emp(a, "Uma");
            decimal esha = Adm(a, "Esha", In, 1000, emp: ravi, birth: new DateTime(2000, 3, 10));
            Adm(a, "Farah", Out, 2000, emp: ravi, birth: new DateTime(2001, 3, 12));
            Adm(b, "Gita", In, 500, emp: ravi, birth: new DateTime(2000, 3, 10));
            Adm(a, "Hema", In, 3000, java, uma, "D", new DateTime(2002, 6, 1), press);
            // Isha is an enquiry without an admission, which the admission-enquiry report marks as
            // not admitted.
            Enq(a, "Isha", In);
            Receipt(a, esha, In, 400);
            Login(a);

            // Hema is shown despite status "D"; Farah is January and Gita is centre B.
            Assert.Equal(new[] { "Esha", "Hema" }, Show(new frmAdmissionAddress(41), "Student_Name"));
            // Esha and Farah are born in March, Hema in June; Farah's January admission is still
            // kept.
            Assert.Equal(new[] { "Esha", "Farah" }, Show(new frmAdmissionBirthday(42), "Student_Name"));
            Assert.Equal(new[] { "Hema:Java" }, Show(new frmAdmissionCourse(43), "Student_Name, CourseName", "cmbCourse_Id", java));
            // Esha's and Hema's enquiries come from Adm, so three March enquiries of centre A are
            // listed.
            Assert.Equal(new[] { "Esha:Admitted", "Hema:Admitted", "Isha:Not admitted" }, Show(new frmAdmissionEnquiry(44), "Student_Name, AdmissionStatus"));
            Assert.Equal(new[] { "Hema:Press" }, Show(new frmAdmissionSource(116), "Student_Name, SourceName", "cmbSource_Id", press));
            // Hema was taken by Uma, so only Esha remains for Ravi in March at centre A.
            Assert.Equal(new[] { "Esha:Ravi" }, Show(new frmHR(80), "Student_Name, EmployeeName", "cmbEmp_Id", ravi));
            // Two March admissions at centre A (Esha and Hema) give sales of 1000 + 3000 = 4000.
            Assert.Equal(new[] { "ADM-A:2:4000" }, Show(new frmSalesChart(102), "Short_Name, Admissions, Sales"));
            // Balance is fees minus received: Esha 1000 − 400 = 600, Hema 3000 − 0 = 3000.
            Assert.Equal(new[] { "Esha:400:600", "Hema:0:3000" }, Show(new frmAdmissionSales(104), "Student_Name, Received, Balance"));
            Assert.Equal(new[] { "Hema:Drop Out" }, Show(new frmStudentStatus(108), "Student_Name, StatusName", "cmbStatus", "D"));
        }

        /// <summary>
        /// Jay and Kiran work at centre A and Lata at centre B; each gets the same salary structure
        /// dated In.
        /// </summary>
        [Fact]
        public void EmployeeReportsShowTheStaffOfTheCentreInTheChosenDates()
        {
            decimal a = Centre("EMP-A"), b = Centre("EMP-B");
            decimal jay = Emp(a, "Jay"), kiran = Emp(a, "Kiran"), lata = Emp(b, "Lata");
            // Gross is 8000 + 1000 + 500 + 0 + 0 + 500 + 0 = 10000; profession tax 200 and income
            // tax 0 are not part of the gross column checked below.
            foreach (decimal e in new[] { jay, kiran, lata })
                S("Salery_Details", "Applicable_Date, Emp_Id, Basic_Salery, HRA, Special_Allowance, Medical_Allowance, Other_Allowance, Conveyance, Incentive, ProfessionTax, IncomeTax",
                    In, e, 8000, 1000, 500, 0, 0, 500, 0, 200, 0);
            // One paid slip per employee: Kiran's is dated January and Lata's belongs to centre B.
            foreach (var slip in new[] { Tuple.Create(a, In, jay), Tuple.Create(a, Out, kiran), Tuple.Create(b, In, lata) })
                Ins("Employee_Salary_Details", "Emp_Salary_Id, Emp_Id", S("Employee_Salary", "Centre_Id, SalaryDate, MonthYear, WokingDays, Total_Paid_Salary",
                    slip.Item1, slip.Item2, "March", 26, 9800), slip.Item3);
            // Attendance days use the same dates, so only Jay is present in March at centre A.
            foreach (var day in new[] { Tuple.Create(a, In, jay), Tuple.Create(a, Out, kiran), Tuple.Create(b, In, lata) })
                Ins("EmployeeAttendanceDetails", "Attendance_Id, Emp_Id, Present", S("EmployeeAttendance", "Centre_Id, AttendanceDate", day.Item1, day.Item2), day.Item3, true);
            // Jay takes Mona's enquiry and admission of 5000 and receives 1500 in March and 700 in
            // January.
            decimal add = Adm(a, "Mona", In, 5000, emp: jay);
            Receipt(a, add, In, 1500, by: jay);
            Receipt(a, add, Out, 700, by: jay);
            // Kiran's only enquiry is in January, so Kiran has no row in the performance report.
            Enq(a, "Nita", Out, emp: kiran);
            Adm(b, "Ojas", In, 900, emp: lata);
            Login(a);

            // The staff list keeps Kiran despite the January rows, so it is filtered by centre
            // only.
            Assert.Equal(new[] { "Jay", "Kiran" }, Show(new GARLELIA.Brarorex.Reports.frmEmployee(45), "Name"));
            Assert.Equal(new[] { "Kiran:10000" }, Show(new frmEmpSalaryBreakUp(46), "Name, Gross_Salery", "cmbEmp_Id", kiran));
            // Only Jay's slip of 9800 is in March at centre A.
            Assert.Equal(new[] { "Jay:9800" }, Show(new frmEmpSalarySlip(47), "Name, Total_Paid_Salary"));
            // One enquiry and one admission (Mona), sales 5000, and a collection of 1500 that
            // excludes the January receipt of 700.
            Assert.Equal(new[] { "Jay:1:1:5000:1500" }, Show(new frmStaffPerformance(82), "EmployeeName, Enquiries, Admissions, Sales, Collection"));
            Assert.Equal(new[] { "Jay" }, Show(new frmEmpAttendance(87), "Name"));
        }

        /// <summary>
        /// Nina is put into the Morning batch; Mona is admitted but in no batch.
        /// </summary>
        [Fact]
        public void BatchScheduleReportsShowTheCentresPendingStudentsAndBatches()
        {
            decimal a = Centre("BAT-A"), b = Centre("BAT-B");
            decimal jay = Emp(a, "Jay"), kiran = Emp(a, "Kiran");
            decimal morning = Schedule(a, "Morning", jay);
            Schedule(a, "Evening", kiran);
            Schedule(b, "Other", jay);
            Adm(a, "Mona", In);
            Student(morning, Adm(a, "Nina", In));
            // Ojas is a January admission, Pari has dropped out and Puja belongs to centre B, so
            // none of them is pending.
            Adm(a, "Ojas", Out);
            Adm(a, "Pari", In, status: "D");
            Adm(b, "Puja", In);
            Login(a);

            Assert.Equal(new[] { "Mona" }, Show(new frmPendingBatchSchedule(79), "Student_Name"));
            // Jay is also faculty of centre B's "Other" batch, which is left out; Students counts
            // Nina.
            Assert.Equal(new[] { "Morning:Jay:1" }, Show(new GARLELIA.Brarorex.Reports.frmBatch(48), "BatchName, Faculty, Students", "cmbEmp_Id", jay));
        }

        /// <summary>
        /// Ravi pays in two installments of 600 and 400; Sara has one of 2000 due in January; Tara
        /// belongs to centre B.
        /// </summary>
        [Fact]
        public void CollectionReportsShowTheFeesOfTheCentreInTheChosenDates()
        {
            decimal a = Centre("COL-A"), b = Centre("COL-B");
            decimal ravi = Adm(a, "Ravi", In, 1000), sara = Adm(a, "Sara", In, 2000), tara = Adm(b, "Tara", In, 800);
            decimal first = Ins("Installment", "InstallmentNo, Add_Id, InstallmentDueDate, Amount", 1, ravi, In, 600);
            decimal second = Ins("Installment", "InstallmentNo, Add_Id, InstallmentDueDate, Amount", 2, ravi, In.AddDays(5), 400);
            decimal saras = Ins("Installment", "InstallmentNo, Add_Id, InstallmentDueDate, Amount", 1, sara, Out, 2000);
            decimal taras = Ins("Installment", "InstallmentNo, Add_Id, InstallmentDueDate, Amount", 1, tara, In, 800);
            // Only Ravi's receipt names its installment, so the first installment counts as paid.
            Receipt(a, ravi, In, 600, first);
            Receipt(a, sara, Out, 500);
            Receipt(b, tara, In, 500);
            // Follow-ups on Ravi's unpaid second installment (March), Sara's installment (January)
            // and Tara's (centre B).
            foreach (var f in new[] { Tuple.Create(a, second, In), Tuple.Create(a, saras, Out), Tuple.Create(b, taras, In) })
                S("Fees_Followup", "Centre_Id, InstallmentId, FollowupDueDate, Remark", f.Item1, f.Item2, f.Item3, "Pay soon");
            Login(a);

            // Only the March follow-up of centre A remains, on installment 2.
            Assert.Equal(new[] { "Ravi:2" }, Show(new frmFeesFollowupReport(117), "Student_Name, InstallmentNo"));
            // Ravi 1000 − 600 = 400 and Sara 2000 − 500 = 1500, so Sara's January receipt is still
            // subtracted.
            Assert.Equal(new[] { "Ravi:400", "Sara:1500" }, Show(new frmFeesReceivable(49), "Student_Name, Balance"));
            // Sara's receipt is dated January and Tara's is at centre B.
            Assert.Equal(new[] { "Ravi:600" }, Show(new frmFeesReceived(50), "Student_Name, Amount"));
            Assert.Equal(new[] { "Ravi:2" }, Show(new frmFeesInstallmentReceivable(63), "Student_Name, InstallmentNo"));
            // Sara's single receipt of 500 is expected although it is dated January.
            Assert.Equal(new[] { "Sara:500" }, Show(new frmFeesHistory(77), "Student_Name, Amount", "cmbAdd_Id", sara));
        }

        /// <summary>
        /// Vina (March), Wasim (January) and Xena (centre B) are all Tally admissions; Excel has
        /// none.
        /// </summary>
        [Fact]
        public void OtherReportsShowTheCentresAccountsCoursesMaterialsTaxesAttendanceLeavesAndHardware()
        {
            decimal a = Centre("OTH-A"), b = Centre("OTH-B"), tally = Course("Tally");
            Course("Excel");
            decimal vina = Adm(a, "Vina", In, 1180, tally), wasim = Adm(a, "Wasim", Out, 500, tally), xena = Adm(b, "Xena", In, 800, tally);
            // One expense sub-group holds a Rent and a Power account.
            decimal sub = S("AccountSubGroup", "AccountSubGroup_Name, AccountGroup_Id", "Office", S("AccountGroup", "AccountGroup_Name, AccountGroup_Nature", "Indirect", "Expense"));
            decimal rent = S("Account", "Account_Name, AccountSubGroup_Id, Balance_Date", "Rent", sub, In), power = S("Account", "Account_Name, AccountSubGroup_Id, Balance_Date", "Power", sub, In);
            decimal pen = S("Material", "MaterialName, Opening_balance, Centre_Id", "Pen", 10, a), ink = S("Material", "MaterialName, Opening_balance, Centre_Id", "Ink", 10, b);
            decimal printers = S("Hardware_Category", "Centre_Id, Category_Name", a, "Printers"), vendor = S("Vendor", "Name, Mob, Centre_Id", "Tech", "98220", a);
            // Vina and Wasim go into centre A's Morning schedule, Xena into centre B's Other.
            decimal morning = Schedule(a, "Morning", emp), other = Schedule(b, "Other", emp);
            // Inserted with an explicit Tax_Id of 58 so that the Tax_Receipt rows below can name
            // that tax.
            db.Execute("INSERT INTO Tax (Tax_Id, TaxName, Taxrate, Status, LastUpdated_By, Last_Updated_Date) VALUES (58, 'GST', 18, 'A', 1, GETDATE())");
            // Each tuple is centre, date, admission, material, hardware name and schedule for one
            // student.
            foreach (var r in new[] { Tuple.Create(a, In, vina, pen, "Laser", morning), Tuple.Create(a, Out, wasim, pen, "Inkjet", morning), Tuple.Create(b, In, xena, ink, "Scanner", other) })
            {
                S("OtherIncome", "Centre_Id, Income_Date, Account_Id, Income_Amt, Emp_Id", r.Item1, r.Item2, rent, 300, emp);
                S("Voucher", "Centre_Id, Voucher_Date, Account_Id, Voucher_Amt, Emp_Id", r.Item1, r.Item2, power, 200, emp);
                // Vina's receipt is 1180, which is the income the account report shows as Fees;
                // each receipt carries 180 of tax at rate 18.
                S("Tax_Receipt", "Receipt_Id, Amount, Tax_Id, TaxRate", Receipt(r.Item1, r.Item3, r.Item2, r.Item3 == vina ? 1180 : 500), 180, 58, 18);
                // Purchases of 5 in March and 2 in January; issues below are 3 and 1.
                S("MaterialPurchase", "Centre_Id, Purchse_Date, Supplier_Name, Material_Id, Quantity", r.Item1, r.Item2, "Stationers", r.Item4, r.Item2 == In ? 5 : 2);
                S("MaterialIssue", "Centre_Id, Issue_Date, Material_Id, Add_Id, Quantity", r.Item1, r.Item2, r.Item4, r.Item3, r.Item2 == In ? 3 : 1);
                // Enrols the student in that centre's schedule and marks them present for the day.
                Ins("StudentAttendanceDetails", "AttendanceId, Batch_Schedule_Detail_ID, Present", S("StudentAttendance", "Centre_Id, Attendance_Date", r.Item1, r.Item2), Student(r.Item6, r.Item3), 1);
                S("Hardware_Purchase", "Centre_Id, Hardware_Category_Id, Hardware_Name, DateOfPurchase, Vendor_Id, Amount, IsDestroyed", r.Item1, printers, r.Item5, r.Item2, vendor, 9000, false);
            }
            // Leave rows carry no date; Vina's leave is on the Morning batch and Xena's on the
            // other centre's.
            Ins("Leave_Batch", "Batch_Schedule_ID, Leave_Id", morning, Ins("LeaveManagement", "Add_Id", vina));
            Ins("Leave_Batch", "Batch_Schedule_ID, Leave_Id", other, Ins("LeaveManagement", "Add_Id", xena));
            Login(a);

            // Centre A in March has Rent 300 and Power 200, plus Vina's receipt of 1180 as fees.
            Assert.Equal(new[] { "Expense:Power:200", "Income:Fees:1180", "Income:Rent:300" }, Show(new GARLELIA.Brarorex.Reports.frmAccount(62), "Type, Account_Name, Amount"));
            // Filtered to the two new courses because the shared database holds courses from other
            // tests; "Tally:3" counts all three Tally admissions, including Wasim's January one
            // and Xena's at centre B.
            Assert.Equal(new[] { "Excel:0", "Tally:3" }, Show(new GARLELIA.Brarorex.Reports.frmCourse(51), "CourseName, Admissions").Where(r => r.StartsWith("Tally") || r.StartsWith("Excel")));
            // Stock is 10 opening + 5 + 2 purchased − 3 − 1 issued = 13, with both dates counted;
            // Ink belongs to centre B.
            Assert.Equal(new[] { "Pen:13" }, Show(new frmMaterialStock(52), "MaterialName, Balance"));
            // Only the March issue of 3 is shown; purchases and issues are filtered by date.
            Assert.Equal(new[] { "Vina:Pen:3" }, Show(new GARLELIA.Brarorex.Reports.frmMaterialIssue(53), "Student_Name, MaterialName, Quantity"));
            Assert.Equal(new[] { "Pen:5" }, Show(new GARLELIA.Brarorex.Reports.frmMaterialPurchase(54), "MaterialName, Quantity"));
            Assert.Equal(new[] { "Vina" }, Show(new frmIdentityCard(56), "Student_Name"));
            Assert.Equal(new[] { "Vina:GST:180" }, Show(new GARLELIA.Brarorex.Reports.frmTax(58), "Student_Name, TaxName, Amount"));
            Assert.Equal(new[] { "Vina:Morning" }, Show(new frmStudentAttendace(59), "Student_Name, BatchName"));
            // Wasim has no leave, and Xena's is on centre B's batch.
            Assert.Equal(new[] { "Vina:Morning" }, Show(new frmLeavemangement(105), "Student_Name, BatchName"));
            Assert.Equal(new[] { "Laser:Printers" }, Show(new frmHardwareReport(127), "Hardware_Name, Category_Name"));
        }

        /// <summary>
        /// Three centres; only A and B are picked below, so SUM-C's rows are left out entirely.
        /// </summary>
        [Fact]
        public void SummaryReportsTotalTheEnquiriesAdmissionsAndFeesOfThePickedCentresInTheChosenDates()
        {
            decimal a = Centre("SUM-A"), b = Centre("SUM-B"), c = Centre("SUM-C");
            Enq(a, "Esha", In);
            Enq(a, "Farah", Out);
            // Each Adm also inserts an enquiry, so centre A has three March enquiries: Esha, Gita
            // and Hema.
            decimal gita = Adm(a, "Gita", In, 1000), hema = Adm(a, "Hema", In, 2500), isha = Adm(b, "Isha", In, 800), jaya = Adm(c, "Jaya", In, 900);
            Adm(a, "Kavya", Out, 700);
            Receipt(a, gita, In, 700);
            Receipt(a, hema, In, 300);
            // This January receipt of 50 is excluded from the fees received below.
            Receipt(a, hema, Out, 50);
            Receipt(b, isha, In, 800);
            Receipt(c, jaya, In, 900);
            // An administrator of the head office who picked centres A and B.
            Login(0);
            Utility.IsAdminUser = true;
            // The picked centres are passed as a comma-separated list of their ids.
            Utility.CentreFilterList = a + "," + b;

            // The four tags open four variants of the same summary form.
            Assert.Equal(new[] { "SUM-A:3", "SUM-B:1" }, Show(new frmSummaryReport(89), "Short_Name, Enquiries"));
            // Centre A: Gita 1000 + Hema 2500 = 3500; Kavya's January admission is excluded.
            Assert.Equal(new[] { "SUM-A:2:3500", "SUM-B:1:800" }, Show(new frmSummaryReport(90), "Short_Name, Admissions, AdmissionFees"));
            // Centre A: 700 + 300 = 1000 received in March.
            Assert.Equal(new[] { "SUM-A:1000", "SUM-B:800" }, Show(new frmSummaryReport(91), "Short_Name, FeesReceived"));
            Assert.Equal(new[] { "SUM-A:3:2:3500:1000", "SUM-B:1:1:800:800" }, Show(new frmSummaryReport(92), "Short_Name, Enquiries, Admissions, AdmissionFees, FeesReceived"));
        }

        /// <summary>
        /// Each tuple is centre, date, student and marks out of 100; the paper's pass mark is 40,
        /// so Usha passes and Xavi fails.
        /// </summary>
        [Fact]
        public void ExaminationLibraryTicketAndPlacementReportsShowTheCentresRowsInTheChosenDates()
        {
            decimal a = Centre("EXM-A"), b = Centre("EXM-B");
            decimal paper = S("Questions", "QuestionPaper_Name, Total_Questions, Total_Marks, PassingMarks, ETimeMin, MarksPerQuestion", "Basics Paper", 10, 100, 40, 60, 10);
            decimal exam = S("Examination", "ExamDate, ExamName", In, "Spring");
            decimal book = S("Books", "Book_Name, Book_Code, Qty, Rack_No, Centre_Id", "C# Primer", "B1", 5, "R1", a);
            decimal type = S("Ticket_Type", "Ticket_Type", "Fees"), status = S("Ticket_Status", "Ticket_Status", "Open");
            decimal company = Ins("Company", "CompanyName, Centre_Id", "Infy", a), designation = S("JobDesignation", "Centre_Id, JobDesignationName", a, "Developer");
            // Tickets link to a student's batch entry, so each centre needs its own schedule.
            decimal sa = Schedule(a, "Morning", emp), sb = Schedule(b, "Other", emp);
            foreach (var r in new[] { Tuple.Create(a, In, "Usha", 60), Tuple.Create(a, Out, "Varun", 70), Tuple.Create(b, In, "Wendy", 70), Tuple.Create(a, In, "Xavi", 20) })
            {
                decimal add = Adm(r.Item1, r.Item3, r.Item2);
                // One hall ticket, answer sheet, book issue, ticket, job opening and interview per
                // student, all on that student's date and centre.
                decimal ticket = S("HallTicket", "Centre_Id, Hall_Ticket_No, Add_ID, Question_Paper_ID, Examination_Id, Ex_Tm_from, Ex_Tm_To, ExamDate", r.Item1, "HT-" + r.Item3, add, paper, exam, "10:00", "11:00", r.Item2);
                S("AnswerSheet", "Centre_Id, Exam_Date, Question_Paper_Id, Total_Marks, OutOfMarks, Hall_Ticket_Id, Estimate_Time, Exam_Ended, Add_Id", r.Item1, r.Item2, paper, r.Item4, 100, ticket, 60, true, add);
                Ins("Books_Issue_Details", "BooksIssue_Id, Book_Id, ExpiryDate", S("Books_Issue", "IssueTo, Add_Id, Centre_Id, IssueDate", 1, add, r.Item1, r.Item2), book, r.Item2.AddDays(7));
                // Puts the admission into the schedule of its own centre and raises the ticket on
                // that entry.
                Ins("Tickets", "Ticket_Type_Id, Ticket_Date, Batch_Schedule_Detail_ID, Complaint, Ticket_Status_Id, Centre_Id", type, r.Item2, Student(r.Item1 == a ? sa : sb, add), "Fan broken", status, r.Item1);
                decimal job = S("JobOpening", "Centre_Id, JobTitle, CompanyId, JobDesignationId, Requiredskills, JobOpeningDate, MinExperience, MaxExperience", r.Item1, "Job for " + r.Item3, company, designation, "C#", r.Item2, "0", "2");
                Ins("InterviewScheduleStudentDetails", "InterviewScheduleId, Add_Id", S("InterviewSchedule", "Centre_Id, JobOpeningId, InterviewDate", r.Item1, job, r.Item2), add);
            }
            Login(a);

            Assert.Equal(new[] { "Usha:Spring", "Xavi:Spring" }, Show(new GARLELIA.Brarorex.Reports.frmHallTicket(55), "Student_Name, ExamName", "cmbExamination_Id", exam));
            // Usha's 60 is at or above the 40 pass mark; Xavi's 20 is below it.
            Assert.Equal(new[] { "Usha:Pass", "Xavi:Fail" }, Show(new frmAnswersheetDetails(85), "Student_Name, Result"));
            // Only the passing student gets a certificate.
            Assert.Equal(new[] { "Usha" }, Show(new frmCertificate(57), "Student_Name"));
            Assert.Equal(new[] { "Usha" }, Show(new frmCertificateOfParentCopy(78), "Student_Name"));
            Assert.Equal(new[] { "Usha:C# Primer", "Xavi:C# Primer" }, Show(new frmBooksIssueReport(113), "Student_Name, Book_Name"));
            Assert.Equal(new[] { "Usha:Open", "Xavi:Open" }, Show(new frmTicketGenerationReport(130), "Student_Name, Ticket_Status"));
            Assert.Equal(new[] { "Job for Usha:Infy", "Job for Xavi:Infy" }, Show(new frmJobOpeningReport(126), "JobTitle, CompanyName"));
            Assert.Equal(new[] { "Usha:Job for Usha", "Xavi:Job for Xavi" }, Show(new frmInterviewScheduleReport(84), "Student_Name, JobTitle"));
        }

        /// <summary>
        /// Two March enquiries of centre A are displayed, and the January one is left out.
        /// </summary>
        [Fact]
        public void SmsButtonHandsTheShownRowsToFrmSMS()
        {
            decimal a = Centre("SMS-A");
            Enq(a, "Asha", In);
            Enq(a, "Bina", In);
            Enq(a, "Chitra", Out);
            Login(a);
            // Grants SMS permission for the document tagged 36, the same tag the report is opened
            // with.
            Utility.userRoleList.Add(36, new GARLELIA.Brarorex.Data.vw_StartupRolePermision { Document_ID = 36, SMS_Permission = true });

            // The SMS dialog is answered with "Close" so the test does not block.
            using (frmEnquiryAddress report = new frmEnquiryAddress(36))
            using (Dialogs dialogs = Dialogs.Answer("Close"))
            {
                report.Show();
                ((DateTimePicker)report.Controls.Find("dtpFrom", true)[0]).Value = new DateTime(Y, 3, 1);
                ((DateTimePicker)report.Controls.Find("dtpTo", true)[0]).Value = new DateTime(Y, 3, 31);
                ((Button)report.Controls.Find("btnDisplay", true)[0]).PerformClick();
                ((Button)report.Controls.Find("btnSMS", true)[0]).PerformClick();
                // Exactly one dialog is expected, and it names the two displayed rows as
                // recipients.
                Assert.Contains("Recipients : 2", dialogs.Seen.Single());
            }
        }

        /// <summary>
        /// Each centre gets a poll, a form and one "Yes" answer by its own admitted student.
        /// </summary>
        [Fact]
        public void FeedbackReportShowsTheAnswersOfTheCentresFeedbackForms()
        {
            decimal a = Centre("FBK-A"), b = Centre("FBK-B");
            foreach (var r in new[] { Tuple.Create(a, "Yash"), Tuple.Create(b, "Zoya") })
            {
                decimal poll = S("Polls", "Question, Marks, Active, Centre_Id", "Was the class useful?", 5, true, r.Item1);
                decimal form = S("Feedback", "FeedbackForm_Name, Centre_Id, ActiveDate, IsActive", "Term 1", r.Item1, In, true);
                Ins("PollAnswer", "FeedBackDetails_Id, PK_OptionId, Add_Id, Last_Updated_Date", Ins("FeedbackDetails", "FeedbackForm_Id, PK_PollId", form, poll),
                    Ins("PollOptions", "FK_PollId, Answer", poll, "Yes"), Adm(r.Item1, r.Item2, In), DateTime.Now);
            }
            Login(a);

            // The dates are not set here; only the centre decides which answers are shown.
            using (frmFeedBack report = new frmFeedBack(75))
            using (Dialogs dialogs = Dialogs.Answer())
            {
                report.Show();
                ((Button)report.Controls.Find("btnDisplay", true)[0]).PerformClick();
                // Unlike Show, no dialog at all is allowed, not even "No Record Found".
                Assert.Empty(dialogs.Seen);
                // Zoya's answer belongs to centre B and is left out.
                Assert.Equal(new[] { "Yash:Yes" }, report.DT.Rows.Cast<DataRow>().Select(r => r["Student_Name"] + ":" + r["Answer"]));
            }
        }
    }
}
