/*
 * Drives the kiosk's main form frmHome the way a student would, by setting text boxes, clicking
 * buttons and pumping the message loop, against a database whose connection string is written into
 * the program's static field. Each test first inserts its own rows through NewStudent and extra
 * inserts, then opens a form, verifies a card and password, and checks visible controls, the
 * message texts Dialogs records, and the rows the kiosk writes. A static counter gives every
 * student a distinct card number, so tests sharing the one fixture never find each other's
 * students. Test parallelization is off for the assembly because the form and the connection field
 * are shared process-wide.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GARLELIA.Tests;
using SolraBex;
using SolraBex.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolraBex.Tests
{
    /// <summary>
    /// The kiosk's jobs, driven through frmHome and its controls on the SQL Server stand-in.
    /// </summary>
    public class KioskTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture db;
        /// <summary>
        /// Shared by every test instance of the run and incremented atomically in NewStudent.
        /// </summary>
        private static int next;

        public KioskTests(SqlServerFixture db)
        {
            this.db = db;
            // constring is a static field of SolraBex.Program reached by reflection, so every form
            // opened during the run reads this fixture's database.
            typeof(frmHome).Assembly.GetType("SolraBex.Program").GetField("constring").SetValue(null, db.ConnectionString);
            // With this context installed, work the form posts back to its thread is queued on the
            // test thread's message loop and runs when Application.DoEvents drains it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// ScheduleId and DetailId stay 0 for a student made without a batch.
        /// </summary>
        private class Student { public string Card; public decimal AddId, CentreId, ScheduleId, DetailId; }

        /// <summary>A centre, an admitted student (status A, password 1234) and, if asked, one batch.</summary>
        private Student NewStudent(bool withBatch, DateTime birth)
        {
            // The counter's value ends the card number, so the first student of a run gets suffix
            // 1, the next 2, and so on.
            Student s = new Student { Card = "C/2026/" + Interlocked.Increment(ref next) };
            // Every student gets a centre of her own, so the two students of the log-out test
            // belong to different centres.
            s.CentreId = db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('PUN', 'Pune Centre', 'Pune', 1, GETDATE())");
            decimal source = db.Insert("INSERT INTO Enquiry_Source (LastUpdated_By, Last_Updated_Date) VALUES (1, GETDATE())");
            // The birth date goes on the enquiry, which the admission points to through Enq_Id.
            decimal enq = db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Birth_Date, Gender, Marital, Address, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), 'Asha', @p1, 'F', 'U', 'Pune', @p2, 1, 1, GETDATE())", s.CentreId, birth, source);
            // Status A with password '1234' is what a successful Verify in the tests relies on;
            // the card number is the one typed at the kiosk.
            s.AddId = db.Insert("INSERT INTO Addmission (Centre_Id, IdCardNo, Add_Date, Student_Name, Enq_Id, Net_Fees, Addmission_Taken_By, Status, Password, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, GETDATE(), 'Asha', @p2, 9000, 1, 'A', '1234', 1, GETDATE())", s.CentreId, s.Card, enq);
            // Without a batch the student is admitted but has no Batch_Schedule_Details row, which
            // is the case the first test expects to be refused with its batch message.
            if (withBatch)
            {
                decimal course = db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('Tally', 'TLY', '3', GETDATE(), 'N', 9000, 0, 1, GETDATE())");
                decimal addCourse = db.Insert("INSERT INTO Addmission_Course (Add_ID, Course_ID, Course_Fees, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, 9000, 1, GETDATE())", s.AddId, course);
                decimal batch = db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '10-11', 10, 10, 1, GETDATE())", s.CentreId);
                // The schedule named 'Tally Morning' is what the batch combo box is expected to
                // show after verifying.
                s.ScheduleId = db.Insert("INSERT INTO Batch_Schedule (IsBatchEnd, Centre_Id, BatchName, Emp_Id, Batch_Id, IsActive, LastUpdated_By, Last_Updated_Date) VALUES (0, @p0, 'Tally Morning', 1, @p1, 1, 1, GETDATE())", s.CentreId, batch);
                // The detail row links schedule, admission course and admission; attendance rows
                // are counted through this DetailId.
                s.DetailId = db.Insert("INSERT INTO Batch_Schedule_Details (Batch_Schedule_ID, Add_Details_Id, Add_Id) VALUES (@p0, @p1, @p2)", s.ScheduleId, addCourse, s.AddId);
            }
            return s;
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all nested controls, and returns null when no control of that name and type
            // exists.
            return root.Controls.Find(name, true).OfType<T>().FirstOrDefault();
        }

        private static frmHome Open()
        {
            frmHome home = new frmHome();
            home.Show();
            // Pumping messages once after Show lets the form's start-up work run before the test
            // touches its controls.
            Application.DoEvents();
            return home;
        }

        /// <summary>Types the card number and password and presses Verify, as the student does.</summary>
        private static void Verify(frmHome home, string card, string password)
        {
            Find<TextBox>(home, "txtIdentityCardNo").Text = card;
            Find<TextBox>(home, "txtPassword").Text = password;
            Find<Button>(home, "OK").PerformClick();
            // A visible lblWait is taken as verification still running; messages are pumped every
            // 10 ms until it hides or 20 seconds pass, after which the test goes on anyway.
            for (DateTime end = DateTime.Now.AddSeconds(20); Find<Label>(home, "lblWait").Visible && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
        }

        private int Count(string sql, params object[] values)
        {
            // The scalar is converted so that COUNT(*) results compare with int literals.
            return Convert.ToInt32(db.Scalar(sql, values));
        }

        [Fact]
        public void WrongPasswordAndStudentWithoutBatchGetTheirMessages()
        {
            Student s = NewStudent(false, new DateTime(2000, 1, 1));
            using (frmHome home = Open())
            using (Dialogs dialogs = Dialogs.Answer("OK", "OK"))
            {
                // The wrong password comes first and the right one second, so Seen holds the
                // invalid-login message before the batch message.
                Verify(home, s.Card, "9999");
                Verify(home, s.Card, "1234");
                Assert.Contains("Invalid Identity Card Number or Password", dialogs.Seen[0]);
                Assert.Contains("Batch not assign", dialogs.Seen[1]);
                // With no batch the attendance button stays hidden even though the password was
                // right.
                Assert.False(Find<Button>(home, "btnLog").Visible);
            }
        }

        [Fact]
        public void StudentMarksAttendanceOncePerBatchADayAndSeesGreetingFeesAlertAndNotices()
        {
            // A birth date exactly twenty years before today falls on today's month and day, which
            // triggers the greeting.
            Student s = NewStudent(true, DateTime.Today.AddYears(-20));
            // An installment of 3000 due in five days is what the fees alert is expected to show
            // as 3000.00.
            db.Insert("INSERT INTO Installment (InstallmentNo, Add_Id, InstallmentDueDate, Amount) VALUES (1, @p0, @p1, 3000)", s.AddId, DateTime.Today.AddDays(5));
            db.Insert("INSERT INTO Announcement (Centre_Id, Announcement, AnnouncementDate, IsStudentNotice, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Exam on Monday', @p1, 1, 1, GETDATE())", s.CentreId, DateTime.Now);
            // A head-office notice reaches the student only through the HOAnnouncementCentre row
            // linking it to her centre; it is marked as a student notice, not a centre notice.
            decimal ho = db.Insert("INSERT INTO HOAnnouncement (HOAnnouncement, HOAnnouncementDate, IsCentreNotice, IsStudentNotice, LastUpdated_By, Last_Updated_Date) VALUES ('Holiday on Friday', @p0, 0, 1, 1, GETDATE())", DateTime.Now);
            db.Insert("INSERT INTO HOAnnouncementCentre (HOAnnouncementId, Centre_Id) VALUES (@p0, @p1)", ho, s.CentreId);
            using (frmHome home = Open())
            using (Dialogs dialogs = Dialogs.Answer())
            {
                Verify(home, s.Card, "1234");
                Assert.True(Find<Button>(home, "btnLog").Visible);
                Assert.Equal("Tally Morning", Find<ComboBox>(home, "cmbbatch").Text);
                Find<Button>(home, "btnLog").PerformClick();
                Application.DoEvents();

                Assert.Equal(1, Count("SELECT COUNT(*) FROM StudentAttendanceDetails WHERE Batch_Schedule_Detail_ID = @p0 AND Present = 1", s.DetailId));
                // Exactly four messages appear, in this order: greeting, fees alert, centre
                // notice, head-office notice.
                Assert.Equal(4, dialogs.Seen.Count);
                Assert.Contains("Happy Birthday", dialogs.Seen[0]);
                Assert.Contains("3000.00", dialogs.Seen[1]);
                Assert.Contains("Exam on Monday", dialogs.Seen[2]);
                Assert.Contains("Holiday on Friday", dialogs.Seen[3]);
                // After attendance is marked the attendance button is disabled and the notices
                // button enabled.
                Assert.False(Find<Button>(home, "btnAttendance").Enabled);
                Assert.True(Find<Button>(home, "btnNotices").Enabled);
            }
            // A second session on the same day with a new form must not add a row: this count has
            // no Present filter, so any second row of any kind fails it.
            using (frmHome home = Open())
            using (Dialogs dialogs = Dialogs.Answer())
            {
                Verify(home, s.Card, "1234");
                Find<Button>(home, "btnLog").PerformClick();
                Assert.Equal(1, Count("SELECT COUNT(*) FROM StudentAttendanceDetails WHERE Batch_Schedule_Detail_ID = @p0", s.DetailId));
            }
        }

        [Fact]
        public void AfterLogOutTheNextStudentOfAnotherCentreLogsInAndIsFiledUnderHerCentresSheet()
        {
            Student first = NewStudent(true, new DateTime(2000, 1, 1));
            Student second = NewStudent(true, new DateTime(2000, 1, 1));
            using (frmHome home = Open())
            using (Dialogs dialogs = Dialogs.Answer())
            {
                Verify(home, first.Card, "1234");
                Find<Button>(home, "btnLog").PerformClick();
                Application.DoEvents();
                // Logging out restores the starting button state, so the same form is ready for
                // the second student without reopening.
                Find<Button>(home, "btnLogout").PerformClick();
                Assert.True(Find<Button>(home, "btnAttendance").Enabled);
                Assert.False(Find<Button>(home, "btnNotices").Enabled);

                Verify(home, second.Card, "1234");
                Find<Button>(home, "btnLog").PerformClick();
                Application.DoEvents();
            }
            // Each student's attendance detail must hang under a StudentAttendance sheet of her
            // own centre, not the centre of whoever logged in first.
            foreach (Student s in new[] { first, second })
                Assert.Equal(s.CentreId, Convert.ToDecimal(db.Scalar("SELECT a.Centre_Id FROM StudentAttendance a INNER JOIN StudentAttendanceDetails d ON d.AttendanceId = a.AttendanceId WHERE d.Batch_Schedule_Detail_ID = @p0", s.DetailId)));
        }

        [Fact]
        public void LogOutGivesBackTheTitleTheKioskStartsWith()
        {
            Student s = NewStudent(true, new DateTime(2000, 1, 1));
            using (frmHome home = Open())
            using (Dialogs dialogs = Dialogs.Answer())
            {
                // The title is captured before any student verifies, as the value log-out must
                // bring back.
                string title = home.Text;
                Verify(home, s.Card, "1234");
                // After verifying, the title greets the student by the name stored on her
                // admission.
                Assert.Equal("Welcome Asha", home.Text);
                Find<Button>(home, "btnLog").PerformClick();
                Application.DoEvents();
                Find<Button>(home, "btnLogout").PerformClick();
                Assert.Equal(title, home.Text);
            }
        }

        [Fact]
        public void StudentAnswersPendingFeedbackThenSeesTheNoticesList()
        {
            Student s = NewStudent(true, new DateTime(2000, 1, 1));
            // The form is active from yesterday to tomorrow, so it counts as active today, and
            // FeedbackBatches ties it to the student's schedule.
            decimal form = db.Insert("INSERT INTO Feedback (FeedbackForm_Name, Centre_Id, ActiveDate, ActiveTill, IsActive, LastUpdated_By, Last_Updated_Date) VALUES ('Course Review', @p0, @p1, @p2, 1, 1, GETDATE())", s.CentreId, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            db.Insert("INSERT INTO FeedbackBatches (FeedbackForm_Id, Batch_Schedule_ID) VALUES (@p0, @p1)", form, s.ScheduleId);
            decimal poll = db.Insert("INSERT INTO Polls (Question, Marks, Active, LastUpdated_By, Last_Updated_Date, Centre_Id) VALUES ('Was the faculty clear?', 5, 1, 1, GETDATE(), @p0)", s.CentreId);
            db.Insert("INSERT INTO PollOptions (FK_PollId, Answer) VALUES (@p0, 'Yes')", poll);
            db.Insert("INSERT INTO PollOptions (FK_PollId, Answer) VALUES (@p0, 'Needs upgrade')", poll);
            // The id of the 'No' option is kept to check the saved answer below.
            decimal no = db.Insert("INSERT INTO PollOptions (FK_PollId, Answer) VALUES (@p0, 'No')", poll);
            db.Insert("INSERT INTO FeedbackDetails (FeedbackForm_Id, PK_PollId) VALUES (@p0, @p1)", form, poll);
            // Dated three days back so its formatted date can be checked in the notices grid.
            db.Insert("INSERT INTO Announcement (Centre_Id, Announcement, AnnouncementDate, IsStudentNotice, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Library closed', @p1, 1, 1, GETDATE())", s.CentreId, DateTime.Today.AddDays(-3));
            using (frmHome home = Open())
            using (Dialogs dialogs = Dialogs.Answer())
            {
                Verify(home, s.Card, "1234");
                Find<Button>(home, "btnLog").PerformClick();
                // After marking attendance exactly one feedback control must be hosted in pnlBody,
                // since Single throws on none or several.
                UCFeedback feedback = Find<Panel>(home, "pnlBody").Controls.OfType<UCFeedback>().Single();
                Assert.Equal("Was the faculty clear?", Find<Label>(feedback, "lblQuestion").Text);
                // A radio button whose text measures 60 pixels must be at least 76 pixels wide.
                foreach (RadioButton option in Find<GroupBox>(feedback, "groupBox1").Controls.OfType<RadioButton>())
                    Assert.True(option.Width >= TextRenderer.MeasureText(option.Text, option.Font).Width + 16, option.Text + " is cut off"); // text, round glyph and gap
                Find<Button>(feedback, "btnNext").PerformClick();  // no option chosen: nothing is saved
                Assert.Equal(0, Count("SELECT COUNT(*) FROM PollAnswer WHERE Add_Id = @p0", s.AddId));
                Find<GroupBox>(feedback, "groupBox1").Controls.OfType<RadioButton>().Single(r => r.Text == "No").Checked = true;
                Find<Button>(feedback, "btnNext").PerformClick();
                Application.DoEvents();
                // Exactly one answer is stored for this admission, and it points at the chosen
                // 'No' option.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM PollAnswer WHERE Add_Id = @p0 AND PK_OptionId = @p1", s.AddId, no));

                Find<Button>(home, "btnNotices").PerformClick();
                DataGridView grid = Find<DataGridView>(Find<Panel>(home, "pnlBody"), "gdAnnouncement");
                Assert.Equal("Library closed", grid.Rows[0].Cells["Announcement"].Value);
                // The grid shows the date as text in day, short month name, year form, not as a
                // DateTime value.
                Assert.Equal(DateTime.Today.AddDays(-3).ToString("dd MMM yyyy"), grid.Rows[0].Cells["Announcement Date"].Value);
            }
        }
    }
}
