/*
 * Drives the admission screen and the screens opened next to it end to end against one shared
 * database, then checks both the rows written and the values shown. Each test first calls LogIn,
 * which inserts a fresh centre with its own records under a short code and fills the static
 * Utility session fields that the forms read, so it must run before any form is built.
 * SaveAdmission then opens frmAdmission, picks the enquiry, selects university, course, semester
 * and session, captures a photo and presses OK. Dialogs.Answer scripts the message boxes each step
 * raises. Because the database and Utility outlive a test, assertions filter on the test's own
 * centre id.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex;
using GARLELIA.Brarorex.Data;
using GARLELIA.Tests;
using Xunit;

namespace UI.Tests
{
    /// <summary>
    /// IClassFixture makes xUnit create one UIDatabase for the whole class and hand that same
    /// instance to every test's constructor.
    /// </summary>
    public class AdmissionTests : IClassFixture<UIDatabase>
    {
        /// <summary>
        /// Shared by every test in the class, so rows from earlier tests remain; queries narrow to
        /// the current centre's Centre_Id.
        /// </summary>
        private readonly UIDatabase db;

        public AdmissionTests(UIDatabase db)
        {
            this.db = db;
        }

        /// <summary>A centre of its own per test, with an enquiry, a university, course, semester, session and two fees.</summary>
        private class Centre
        {
            /// <summary>
            /// Identities returned by db.Insert for the rows LogIn creates, kept as decimal so they
            /// compare directly with the identity columns read back; Employee is the one recorded
            /// as taking the admission.
            /// </summary>
            public decimal Id, Enquiry, University, Course, Semester, Session, Tuition, Exam, Employee;
        }

        /// <summary>
        /// The code becomes the centre's short name and prefixes the university, course and fee
        /// names, so lookups by name such as "MX Tuition" find only this test's rows. With
        /// withMatrix the semester gets fees of 8000 and 2000 and installments 0 and 1 of 6000 and
        /// 4000, so the net fee is 10000.
        /// </summary>
        private Centre LogIn(string code, bool withMatrix)
        {
            Centre c = new Centre();
            // Insert returns the new row's identity; @p0, @p1 and so on are bound in order from
            // the arguments after the SQL.
            c.Id = db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES (@p0, @p1, 'Pune', 1, GETDATE())", code, code + " Centre");
            decimal source = db.Insert("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES ('Newspaper', 1, GETDATE())");
            decimal designation = db.Insert("INSERT INTO Designation (IsFacultyType) VALUES (0)");
            c.Employee = db.Insert("INSERT INTO Employee (Centre_Id, Name, Designation_Id, Salary, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Meena Joshi', @p1, 0, 1, GETDATE())", c.Id, designation);
            // Dated three days back and tied to this centre and employee; this is the single
            // enquiry PickEnquiry finds and lists.
            c.Enquiry = db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Mob, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, 'Rahul Patil', 'Male', 'Single', 'Kothrud, Pune', '9822011111', @p2, @p3, 1, GETDATE())", c.Id, DateTime.Today.AddDays(-3), source, c.Employee);
            c.University = db.Insert("INSERT INTO University (UniversityName, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 1, GETDATE())", code + " University");
            c.Course = db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'BCA', '365', GETDATE(), 'N', 0, 0, 1, GETDATE())", code + " BCA");
            // Ties the course to the university, which SaveAdmission selects just before the
            // course.
            db.Execute("INSERT INTO Course_University (Course_Id, Univesity_Id) VALUES (@p0, @p1)", c.Course, c.University);
            c.Semester = db.Insert("INSERT INTO Module (ModuleName, Duration, LastUpdated_By, Last_Updated_Date) VALUES ('Semester I', 180, 1, GETDATE())");
            db.Execute("INSERT INTO CourseModules (Course_Id, ModuleId) VALUES (@p0, @p1)", c.Course, c.Semester);
            c.Session = db.Insert("INSERT INTO BatchSession (BatchSessionName, End_Date, Centre_ID, LastUpdated_By, Last_Updated_Date) VALUES ('2026-27', '2027-05-31', @p0, 1, GETDATE())", c.Id);
            c.Tuition = db.Insert("INSERT INTO Fees (Fees_Name, Fees_Entity, Tax_NotApplicable, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 0, 0, 1, GETDATE())", code + " Tuition");
            c.Exam = db.Insert("INSERT INTO Fees (Fees_Name, Fees_Entity, Tax_NotApplicable, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 0, 0, 1, GETDATE())", code + " Exam");
            // Without a matrix, selecting the semester raises a question, as the matrix test shows
            // by answering "No".
            if (withMatrix)
            {
                // Fees 8000 + 2000, a down payment of 6000 and one installment of 4000.
                decimal matrix = db.Insert("INSERT INTO CourseSemesterMatrix (Course_Id, ModuleId, Centre_Id, UniversityId, NoOfInstallment) VALUES (@p0, @p1, @p2, @p3, 1)", c.Course, c.Semester, c.Id, c.University);
                // Both fee lines belong to one matrix: 8000 + 2000 gives the 10000 asserted as
                // Net_Fees.
                db.Execute("INSERT INTO CourseSemester (CourseSemesterId, Fees_Id, Amount, Percentage_Basis) VALUES (@p0, @p1, 8000, 0), (@p0, @p2, 2000, 0)", matrix, c.Tuition, c.Exam);
                // Installment number 0 is the down payment, so two rows exist although
                // NoOfInstallment is 1; 6000 + 4000 again totals 10000.
                db.Execute("INSERT INTO Course_Semester_Installment (CourseSemesterId, CourseSemester_InstallmentNo, Amount) VALUES (@p0, 0, 6000), (@p0, 1, 4000)", matrix);
            }
            // These statics act as the logged-in session; they persist across tests, so each field
            // the forms read is set again here.
            Utility.UserId = 1;
            Utility.Centre_Id = (int)c.Id;
            Utility.Centre_Name = code;
            Utility.EmployeeId = (int)c.Employee;
            // Tax is off, so the installments carry no tax on the 10000; TaxedMatrix turns it on.
            Utility.IsTaxApplicable = 0;
            Utility.IsTaxMethod = "E";
            // Cleared so entries granted by an earlier test, such as 13 from TaxedMatrix, do not
            // carry over; only entry 12 gets add and edit rights here.
            Utility.userRoleList.Clear();
            Utility.userRoleList.Add(12, new vw_StartupRolePermision { Document_ID = 12, Add_Permission = true, Edit_Permission = true });
            return c;
        }

        /// <summary>
        /// Searches all nested controls; Single throws if the name is missing or appears twice, and
        /// the cast throws on the wrong control type, so a renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Double-clicks the student name, as a user does to pick the enquiry, and picks the one listed.</summary>
        private static void PickEnquiry(frmAdmission form)
        {
            // OnDoubleClick is protected on Control, so reflection calls it to raise DoubleClick
            // as a mouse double-click would; "OK" answers the dialog listing the enquiry.
            using (Dialogs.Answer("OK"))
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(Find<TextBox>(form, "txtStudentName"), new object[] { EventArgs.Empty });
        }

        /// <summary>Opens the admission screen as the menu does, picks the enquiry, the course with its matrix fees and installments, a photo from the camera, and saves; beforeSave, if any, runs just before the save.</summary>
        private frmAdmission SaveAdmission(Centre c, Action<frmAdmission> beforeSave = null)
        {
            // Show runs the form's Load, which the later selections depend on.
            frmAdmission form = new frmAdmission();
            form.Show();
            PickEnquiry(form);
            // A filled student name shows the enquiry was picked before any course is selected.
            Assert.Equal("Rahul Patil", Find<TextBox>(form, "txtStudentName").Text);
            // Set in the order a user would pick them: university, then course, semester and
            // session.
            Find<ComboBox>(form, "cmbUniversity").SelectedValue = c.University;
            Find<ComboBox>(form, "cmbCourse").SelectedValue = c.Course;
            Find<ComboBox>(form, "cmbSemester").SelectedValue = c.Semester;
            Find<ComboBox>(form, "cmbSession").SelectedValue = c.Session;
            using (Dialogs.Answer("Capture"))
                Find<Button>(form, "btnCam").PerformClick();
            // Runs once the enquiry, course and installments are in place and before OK, so a test
            // can edit the grids or counts that are then saved.
            beforeSave?.Invoke(form);
            // Seen collects every message shown; joining them lets Contains find the success text
            // in any one of them.
            using (Dialogs dialogs = Dialogs.Answer("OK"))
            {
                Find<Button>(form, "btnok").PerformClick();
                Assert.Contains("Data has been Saved Successfully.", string.Join("|", dialogs.Seen));
            }
            // Returned still open; each caller disposes it through using.
            return form;
        }

        [Fact]
        public void AnAdmissionWithItsCourseFeesAndTwoInstallmentsIsSavedAndFoundAgain()
        {
            Centre c = LogIn("AD", true);
            using (frmAdmission form = SaveAdmission(c))
            {
                DataTable admission = db.Query("SELECT Add_Id, Enq_Id, Net_Fees, Status, Addmission_Taken_By, StudentImage FROM Addmission WHERE Centre_Id = @p0", c.Id);
                Assert.Equal(1, admission.Rows.Count);
                decimal addId = (decimal)admission.Rows[0]["Add_Id"];
                Assert.Equal(c.Enquiry, admission.Rows[0]["Enq_Id"]);
                // Compared as a boxed double, so Net_Fees must come back as a double equal to 8000
                // + 2000.
                Assert.Equal(10000.0, admission.Rows[0]["Net_Fees"]);
                Assert.Equal(c.Employee, admission.Rows[0]["Addmission_Taken_By"]);
                Assert.NotEqual(DBNull.Value, admission.Rows[0]["StudentImage"]);
                Assert.Equal(c.Course, db.Scalar("SELECT Course_ID FROM Addmission_Course WHERE Add_ID = @p0", addId));
                // Ordered by Fees_Id, and tuition was inserted before exam, so 8000 comes before
                // 2000.
                Assert.Equal(new[] { 8000.0, 2000.0 }, db.Query("SELECT NetAmount FROM FeesBreakUp WHERE Add_Id = @p0 ORDER BY Fees_Id", addId).Rows.Cast<DataRow>().Select(r => (double)r[0]));
                Assert.Equal(new[] { 6000.0, 4000.0 }, db.Query("SELECT Amount FROM Installment WHERE Add_Id = @p0 ORDER BY InstallmentNo", addId).Rows.Cast<DataRow>().Select(r => (double)r[0]));

                // A second semester with no matrix, added after the save, is used at the end to
                // check that switching semester clears the saved ticks.
                decimal second = db.Insert("INSERT INTO Module (ModuleName, Duration, LastUpdated_By, Last_Updated_Date) VALUES ('Semester II', 180, 1, GETDATE())");
                db.Execute("INSERT INTO CourseModules (Course_Id, ModuleId) VALUES (@p0, @p1)", c.Course, second);
                // Refresh then find reopens the one admission of this centre; "OK" answers the
                // find's dialog.
                Find<Button>(form, "btnrefresh").PerformClick();
                using (Dialogs.Answer("OK"))
                    Find<Button>(form, "btnfind").PerformClick();
                DataGridView installments = Find<DataGridView>(form, "gdInstallment");
                Assert.Equal(new[] { 6000.0, 4000.0 }, installments.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDouble(r.Cells["Amount"].Value)));
                // A label showing the net fee as "10000", with no decimals.
                Assert.Equal("10000", Find<Label>(form, "txtNetFee").Text);
                Assert.Equal(c.Course, Find<ComboBox>(form, "cmbCourse").SelectedValue);

                // A semester with no matrix, its creation declined: no fee of the saved semester stays ticked.
                using (Dialogs.Answer("No"))
                    Find<ComboBox>(form, "cmbSemester").SelectedValue = second;
                // Column5 holds the tick of each fee row.
                Assert.DoesNotContain(Find<DataGridView>(form, "gdFeesBreakUp").Rows.Cast<DataGridViewRow>(), r => Convert.ToBoolean(r.Cells["Column5"].Value));
            }
        }

        [Fact]
        public void AnInstallmentAddedOnAFixedDayAfterAPartAmountFallsOnThatDayOrTheMonthsLast()
        {
            // The installment row is changed to 3999.5, leaving 10000 − 6000 − 3999.5 = 0.5, which
            // btnAdd adds as a new row.
            Centre c = LogIn("FD", true);
            using (SaveAdmission(c, f =>
            {
                DataGridView grid = Find<DataGridView>(f, "gdInstallment");
                grid.Rows[1].Cells["Amount"].Value = "3999.5";
                grid.Rows[1].Cells["InstallmentDate"].Value = new DateTime(2027, 4, 15);
                // Day 31 is the fixed day; the added row falls a month after the edited row's
                // date, on day 31 since that month has one.
                Find<TextBox>(f, "txtInstllDate").Text = "31";
                using (Dialogs.Answer())
                    Find<Button>(f, "btnAdd").PerformClick();
                Assert.Equal(new DateTime(2027, 5, 31), Convert.ToDateTime(grid.Rows[2].Cells["InstallmentDate"].Value));
            }))
                Assert.Equal(new[] { 6000.0, 3999.5, 0.5 }, db.Query("SELECT Amount FROM Installment WHERE Add_Id = (SELECT Add_Id FROM Addmission WHERE Centre_Id = @p0) ORDER BY InstallmentNo", c.Id).Rows.Cast<DataRow>().Select(r => (double)r[0]));
        }

        [Fact]
        public void ReopeningAnAdmissionAtACentreWithTwoCoursesKeepsItsInvoiceNumberAndInstallments()
        {
            Centre c = LogIn("TW", true);
            decimal other = db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('TW MCA', 'MCA', '730', GETDATE(), 'N', 0, 0, 1, GETDATE())");
            // @p2 is reused for both rows, giving the centre two courses.
            db.Execute("INSERT INTO Course_Centre (Course_Id, Centre_Id, Course_Fees) VALUES (@p0, @p2, 0), (@p1, @p2, 0)", c.Course, other, c.Id);
            string saved = "SELECT a.Invoice_No, i.InstallmentId, i.Amount FROM Addmission a INNER JOIN Installment i ON i.Add_Id = a.Add_Id WHERE a.Centre_Id = @p0 ORDER BY i.InstallmentNo";
            using (frmAdmission form = SaveAdmission(c))
            {
                // Invoice number, installment id and amount per row; equal strings after the
                // second save mean the invoice and the installment rows, ids included, were kept.
                string[] before = db.Query(saved, c.Id).Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + r[2]).ToArray();
                Assert.Equal(2, before.Length);
                Find<Button>(form, "btnrefresh").PerformClick();
                using (Dialogs.Answer("OK"))
                    Find<Button>(form, "btnfind").PerformClick();
                using (Dialogs dialogs = Dialogs.Answer("OK"))
                {
                    Find<Button>(form, "btnok").PerformClick();
                    Assert.Contains("Data has been Saved Successfully.", string.Join("|", dialogs.Seen));
                }
                Assert.Equal(before, db.Query(saved, c.Id).Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + r[2]));
            }
        }

        /// <summary>
        /// Tuition 20000 + Exam 2000 with CGST 9% + SGST 9% on the centre's course matrix, a down payment of 6000
        /// and the installments given (rows of @p0, the matrix), and the right to take receipts.
        /// </summary>
        private void TaxedMatrix(Centre c, string installments, int count)
        {
            // NoOfInstallment is count; the installments text is appended after the down-payment
            // row, so each of its rows must refer to @p0.
            decimal matrix = db.Insert("INSERT INTO CourseSemesterMatrix (Course_Id, ModuleId, Centre_Id, UniversityId, NoOfInstallment) VALUES (@p0, @p1, @p2, @p3, @p4)", c.Course, c.Semester, c.Id, c.University, count);
            db.Execute("INSERT INTO CourseSemester (CourseSemesterId, Fees_Id, Amount, Percentage_Basis) VALUES (@p0, @p1, 20000, 0), (@p0, @p2, 2000, 0)", matrix, c.Tuition, c.Exam);
            db.Execute("INSERT INTO Course_Semester_Installment (CourseSemesterId, CourseSemester_InstallmentNo, Amount) VALUES (@p0, 0, 6000), " + installments, matrix);
            ReceiptTests.Taxes(db);
            // Turns tax on for the forms and grants entry 13, which the summary calls the right to
            // take receipts.
            Utility.IsTaxApplicable = 1;
            Utility.userRoleList.Add(13, new vw_StartupRolePermision { Document_ID = 13, Add_Permission = true, Edit_Permission = true });
        }

        [Fact]
        public void InstallmentsKeepTheirTaxAndTotalAfterReceiptsAndTheNextReceiptIsForTheFirstWithoutOne()
        {
            Centre c = LogIn("RT", false);
            // Exclusive: a down payment of 6000 and two installments of 8000.
            TaxedMatrix(c, "(@p0, 1, 8000), (@p0, 2, 8000)", 2);
            using (frmAdmission form = SaveAdmission(c))
            {
                // The down payment in full, then 3000 of installment 1.
                foreach (string received in new[] { "6000", "3000" })
                    using (Dialogs.Answer("OK", "OK"))
                    using (frmFeesReceipt receipt = ReceiptTests.Open())
                    {
                        // Types the amount in the Received cell of the first fee row.
                        ReceiptTests.TypeCell(Find<DataGridView>(receipt, "gdFeesBreakUp"), 0, "Received", received);
                        Find<Button>(receipt, "btnok").PerformClick();
                    }
                // Both receipts are stored for this centre's admission.
                Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Receipt r INNER JOIN Addmission a ON a.Add_Id = r.Add_Id WHERE a.Centre_Id = @p0", c.Id)));

                Find<Button>(form, "btnrefresh").PerformClick();
                using (Dialogs.Answer("OK"))
                    Find<Button>(form, "btnfind").PerformClick();
                // At 9% + 9%, 6000 carries 1080 tax for 7080 and 8000 carries 1440 for 9440;
                // receipts must not change these.
                Assert.Equal(new[] { "6000|1080|7080", "8000|1440|9440", "8000|1440|9440" }, Find<DataGridView>(form, "gdInstallment").Rows.Cast<DataGridViewRow>()
                    .Select(r => Convert.ToDouble(r.Cells["Amount"].Value) + "|" + Convert.ToDouble(r.Cells["Tax_Amount"].Value) + "|" + Convert.ToDouble(r.Cells["Total_Amount"].Value)));
            }
            // Opened after the admission form is closed: the 3000 receipt gave installment 1 a
            // receipt, so the label shows 2.
            using (Dialogs.Answer("OK"))
            using (frmFeesReceipt receipt = ReceiptTests.Open())
            {
                Assert.Equal("2", Find<Label>(receipt, "lblinstallmentNo").Text);
            }
        }

        [Fact]
        public void AtAnInclusiveCentreTheInstallmentsSplitTheFeesWithTaxAndAFeeHeadsBalanceIsWithoutTax()
        {
            Centre c = LogIn("IT", false);
            // Inclusive: a down payment of 6000 and the rest in one installment.
            TaxedMatrix(c, "(@p0, 1, 16000)", 1);
            // Inclusive method, set after TaxedMatrix and before the form opens.
            Utility.IsTaxMethod = "I";
            using (frmAdmission form = SaveAdmission(c, f =>
            {
                // Two installments are typed after the down payment.
                TextBox count = Find<TextBox>(f, "txtNoOfInstallment");
                count.Text = "2";
                // Setting Text does not raise KeyUp, so the protected OnKeyUp is called to make
                // the form split the 16000 after the down payment into two rows of 8000.
                ReceiptTests.Raise(count, "OnKeyUp", new KeyEventArgs(Keys.D2));
                Assert.Equal(new[] { 6000.0, 8000.0, 8000.0 }, Find<DataGridView>(f, "gdInstallment").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDouble(r.Cells["Amount"].Value)));
            }))
            {
                // The down payment of 6000 with tax, through "Allow less fees amount": 5084.75 on Tuition.
                using (Dialogs.Answer("OK", "OK"))
                using (frmFeesReceipt receipt = ReceiptTests.Open())
                {
                    // Clicks the check box to allow a smaller amount, then 6000 is typed as
                    // received.
                    ReceiptTests.Raise(Find<CheckBox>(receipt, "chkFeesReceived"), "OnClick", EventArgs.Empty);
                    Find<TextBox>(receipt, "txtFeesReceived").Text = "6000";
                    DataGridView fees = Find<DataGridView>(receipt, "gdFeesBreakUp");
                    // A click on the Allowable cell of row 0, the tuition row, spreads the amount
                    // there: 6000 / 1.18 is 5084.75.
                    ReceiptTests.Raise(fees, "OnCellClick", new DataGridViewCellEventArgs(fees.Columns["Allowable"].Index, 0));
                    Find<Button>(receipt, "btnok").PerformClick();
                }
                Find<Button>(form, "btnrefresh").PerformClick();
                using (Dialogs.Answer("OK"))
                    Find<Button>(form, "btnfind").PerformClick();
                // Column1 holds the fee id, so Single picks the tuition row.
                DataGridViewRow tuition = Find<DataGridView>(form, "gdFeesBreakUp").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToDecimal(r.Cells["Column1"].Value) == c.Tuition);
                // Tuition 20000 without 18% tax is 16949.15; less the 5084.75 received leaves
                // 11864.40, shown without tax.
                Assert.Equal(11864.40, Math.Round(Convert.ToDouble(tuition.Cells["BalanceAmount"].Value), 2));
            }
        }

        [Fact]
        public void TheInstallmentsOfASavedAdmissionAreListedOnFeeCollectionFollowup()
        {
            Centre c = LogIn("FF", true);
            using (SaveAdmission(c))
            using (frmFeeCollectionFollow form = new frmFeeCollectionFollow())
            {
                form.Show();
                // The range end is moved a year ahead so the installment dates of the admission
                // fall inside it.
                Find<DateTimePicker>(form, "dtpTo").Value = DateTime.Today.AddYears(1);
                Find<Button>(form, "btnFilter").PerformClick();
                // Two rows: the down payment and the one installment of the saved admission.
                Assert.Equal(2, Find<DataGridView>(form, "gdDueFollowup").Rows.Count);
            }
        }

        [Fact]
        public void AnAdmissionWithoutACourseIsNotSaved()
        {
            // No course is selected; the enquiry alone is picked before OK.
            Centre c = LogIn("NC", true);
            using (frmAdmission form = new frmAdmission())
            {
                form.Show();
                PickEnquiry(form);
                Find<Button>(form, "btnok").PerformClick();
                // errorProvider is a private field of the form, so reflection reads it to check
                // the message set on cmbCourse.
                ErrorProvider errors = (ErrorProvider)typeof(frmAdmission).GetField("errorProvider", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                Assert.Equal("Please select Course.", errors.GetError(Find<ComboBox>(form, "cmbCourse")));
            }
            // Validation stops the save, so no admission row exists for this centre.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Addmission WHERE Centre_Id = @p0", c.Id)));
        }

        [Fact]
        public void ChangingTheCourseStatusKeepsTheChangeAndSetsTheAdmissionsStatus()
        {
            Centre c = LogIn("CS", true);
            // Set before the admission form opens so the form allows the status change.
            Utility.Admission_ChangeCourseStatus = true;
            using (frmAdmission form = SaveAdmission(c))
            {
                decimal addId = (decimal)db.Scalar("SELECT Add_Id FROM Addmission WHERE Centre_Id = @p0", c.Id);
                // Gets the saved admission's id and the open admission form, whose course status
                // combo it updates.
                using (frmChangeCourseStatus status = new frmChangeCourseStatus((int)addId, form))
                {
                    status.Show();
                    Find<ComboBox>(status, "cmbStatus").SelectedValue = "D";
                    Find<TextBox>(status, "txtReason").Text = "Moved to Mumbai";
                    using (Dialogs.Answer("OK"))
                        Find<Button>(status, "btnok").PerformClick();
                    // Two rows: the admission's first status and the new "D".
                    Assert.Equal(2, Find<DataGridView>(status, "gdStatus").Rows.Count);
                }
                Assert.Equal("D", db.Scalar("SELECT Status FROM Addmission WHERE Add_Id = @p0", addId));
                // A null reason concatenates as empty text, so "A|" matches the first status row
                // with no reason.
                Assert.Equal(new[] { "A|", "D|Moved to Mumbai" }, db.Query("SELECT Status, Reason FROM Course_Status_Change WHERE Add_Id = @p0 ORDER BY CourseStatusChange_Id", addId).Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));
                // The status form wrote "D" back to the admission form passed to it.
                Assert.Equal("D", Find<ComboBox>(form, "cmbCourseComplete").SelectedValue);
            }
        }

        [Fact]
        public void ACourseSemesterMatrixMadeFromTheAdmissionGivesItsFeesAndInstallments()
        {
            Centre c = LogIn("MX", false);
            using (frmAdmission form = new frmAdmission())
            {
                form.Show();
                Find<ComboBox>(form, "cmbUniversity").SelectedValue = c.University;
                Find<ComboBox>(form, "cmbCourse").SelectedValue = c.Course;
                // No matrix exists yet, so the question raised is answered "No" and the matrix
                // form is opened directly.
                using (Dialogs.Answer("No"))
                    Find<ComboBox>(form, "cmbSemester").SelectedValue = c.Semester;
                using (frmCourseSemesterMatrix matrix = new frmCourseSemesterMatrix(form, (int)c.Id, (int)c.University, (int)c.Course, (int)c.Semester))
                {
                    matrix.Show();
                    DataGridView fees = Find<DataGridView>(matrix, "gdFees");
                    fees.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Fees_Name"].Value == "MX Tuition").Cells["Amount"].Value = "8000";
                    fees.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Fees_Name"].Value == "MX Exam").Cells["Amount"].Value = "2000";
                    // btnInstallment splits 8000 + 2000 = 10000 into two installments of 5000;
                    // "Save" answers its dialog.
                    Find<TextBox>(matrix, "txtNoOfInstallment").Text = "2";
                    using (Dialogs.Answer("Save"))
                        Find<Button>(matrix, "btnInstallment").PerformClick();
                    using (Dialogs.Answer("OK"))
                        Find<Button>(matrix, "btnok").PerformClick();
                }
                decimal id = (decimal)db.Scalar("SELECT CourseSemesterId FROM CourseSemesterMatrix WHERE Centre_Id = @p0 AND Course_Id = @p1 AND ModuleId = @p2", c.Id, c.Course, c.Semester);
                Assert.Equal(new[] { 8000.0, 2000.0 }, db.Query("SELECT Amount FROM CourseSemester WHERE CourseSemesterId = @p0 ORDER BY Fees_Id", id).Rows.Cast<DataRow>().Select(r => (double)r[0]));
                Assert.Equal(new[] { 5000.0, 5000.0 }, db.Query("SELECT Amount FROM Course_Semester_Installment WHERE CourseSemesterId = @p0 ORDER BY CourseSemester_InstallmentNo", id).Rows.Cast<DataRow>().Select(r => (double)r[0]));
                // The admission form passed to the matrix form shows the new fees and installments
                // without being reopened.
                Assert.Equal("10000", Find<Label>(form, "lblExTaxAmt").Text);
                Assert.Equal(new[] { 5000.0, 5000.0 }, Find<DataGridView>(form, "gdInstallment").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDouble(r.Cells["Amount"].Value)));
            }
        }

        [Fact]
        public void AnUploadedDocumentIsKeptWithTheAdmission()
        {
            Centre c = LogIn("UD", false);
            // An admission row is inserted directly, as only the upload form is under test.
            decimal addId = db.Insert("INSERT INTO Addmission (Centre_Id, Add_Date, Student_Name, Enq_Id, Net_Fees, Addmission_Taken_By, Status, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), 'Rahul Patil', @p1, 0, @p2, 'A', 1, GETDATE())", c.Id, c.Enquiry, c.Employee);
            decimal aadhaar = db.Insert("INSERT INTO Document_Required (Document_Name) VALUES ('Aadhaar Card')");
            using (frmUploadDocument form = new frmUploadDocument((int)addId))
            {
                form.Show();
                Find<ComboBox>(form, "cmbDocument").SelectedValue = aadhaar;
                // The path is typed rather than picked through a file dialog.
                Find<TextBox>(form, "txtPath").Text = "/home/docs/aadhaar.pdf";
                using (Dialogs.Answer("OK"))
                    Find<Button>(form, "btnok").PerformClick();
                Assert.Equal(1, Find<DataGridView>(form, "gdDocument").Rows.Count);
            }
            // The stored document id and path are joined with "|" and match the chosen document
            // and the typed path.
            Assert.Equal(aadhaar + "|/home/docs/aadhaar.pdf", db.Query("SELECT Docu_Req_Id, Document_Path FROM Doucment_Upload WHERE Add_Id = @p0", addId).Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).Single());
        }
    }
}
