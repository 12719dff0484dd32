/*
 * Drives the enquiry, follow-up and simple master screens through their controls as a user would,
 * then checks both what the screens show and what the shared database holds. The constructor runs
 * before each test: it makes sure the centre EQ exists and resets the static Utility login and
 * rights. Each enquiry test then calls AtCentreWithCourses with its own short name, so its rows
 * sit at a centre no other test uses. SaveEnquiry fills the enquiry form and returns a Dialogs
 * helper that is already running before the save click, so the message box the save opens is
 * answered and its text recorded.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLELIA.Brarorex;
using GARLELIA.Brarorex.Data;
using GARLELIA.Tests;
using Xunit;

namespace UI.Tests
{
    /// <summary>
    /// Transaction > Enquiry, Transaction > Enquiry Follow-up and the masters the enquiry screen
    /// uses, opened as their menu handlers open them, as the administrator (employee 1) at a centre.
    /// </summary>
    public class EnquiryTests : IClassFixture<UIDatabase>
    {
        /// <summary>
        /// xUnit shares one class fixture across every test of the class, so rows from earlier
        /// tests stay. That is why tests work at their own centre or look rows up by names no other
        /// test uses.
        /// </summary>
        private readonly UIDatabase db;

        /// <summary>
        /// Runs before every test. The EQ centre is inserted only when it is absent, so repeated
        /// runs against the same database add no duplicates.
        /// </summary>
        public EnquiryTests(UIDatabase db)
        {
            this.db = db;
            if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Centre WHERE Short_Name = 'EQ'")) == 0)
                db.Execute("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('EQ', 'Enquiry Centre', 'Pune', 1, GETDATE())");
            Utility.Centre_Id = Convert.ToInt32(db.Scalar("SELECT Centre_Id FROM Centre WHERE Short_Name = 'EQ'"));
            Utility.UserId = 1;
            Utility.EmployeeId = 1;
            // The role id is looked up by name in the database, not assumed.
            Utility.RoleId = Convert.ToInt32(db.Scalar("SELECT RoleId FROM Role WHERE RoleName = 'Administrator'"));
            // Clearing first keeps rights set by other test classes out of these tests. Add, edit,
            // export, SMS and email are then granted only on the listed documents.
            Utility.userRoleList.Clear();
            foreach (int doc in new[] { 5, 6, 10, 11, 22, 64, 65, 69, 115, 118 })
                Utility.userRoleList.Add(doc, new vw_StartupRolePermision { Document_ID = doc, Add_Permission = true, Edit_Permission = true, Export_Permission = true, SMS_Permission = true, Email_Permission = true });
        }

        /// <summary>
        /// Searches the whole control tree, nested containers included. Single throws when the name
        /// matches no control or more than one, so a renamed or duplicated control fails the test
        /// at once.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// FindStringExact returns -1 when no item has exactly that text, and SelectedIndex -1
        /// clears the selection. A missing entry therefore leaves nothing selected instead of
        /// throwing here.
        /// </summary>
        private static void Pick(Form form, string combo, string text)
        {
            ComboBox box = Find<ComboBox>(form, combo);
            box.SelectedIndex = box.FindStringExact(text);
        }

        /// <summary>
        /// Types a new enquiry of the named student with the given courses (course, fees) and saves it.
        /// </summary>
        private Dialogs SaveEnquiry(frmEnquiry form, string student, params string[] courses)
        {
            Find<TextBox>(form, "txtStudentName").Text = student;
            Find<TextBox>(form, "txtMobile").Text = "9822011111";
            Find<TextBox>(form, "txtAddress").Text = "Kothrud, Pune";
            Pick(form, "cmbSource", "Newspaper");
            foreach (string course in courses)
            {
                // Each course is picked and added in turn with fees of 12000. Two courses are what
                // the first test expects to see totalled as 24000.
                Pick(form, "cmbCourse", course);
                Find<TextBox>(form, "txtCourseFees").Text = "12000";
                Find<Button>(form, "btnAddCourse").PerformClick();
            }
            // The helper must be running before the click: PerformClick does not return until the
            // modal message closes, and the helper's timer answers it on this same thread
            // meanwhile. With no answers queued, it presses the first visible button.
            Dialogs dialogs = Dialogs.Answer();
            Find<Button>(form, "btnok").PerformClick();
            // The caller owns the helper and must dispose it to stop its timer.
            return dialogs;
        }

        /// <summary>
        /// Makes the centre of the short name the working centre, with the source Newspaper and
        /// the courses Tally and DTP offered there.
        /// </summary>
        private void AtCentreWithCourses(string centre)
        {
            // Only the first call creates the Newspaper source and the two courses. Later calls
            // find the source and skip both steps.
            if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Enquiry_Source WHERE SourceName = 'Newspaper'")) == 0)
            {
                db.Execute("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES ('Newspaper', 1, GETDATE())");
                // @p0 fills both the course name and its short name.
                foreach (string course in new[] { "Tally", "DTP" })
                    db.Execute("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p0, '90', GETDATE(), 'No', 12000, 0, 1, GETDATE())", course);
            }
            // A new centre is made on every call, so each test passes its own short name and its
            // enquiries stay apart from other tests' enquiries.
            db.Execute("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES (@p0, @p0, 'Pune', 1, GETDATE())", centre);
            Utility.Centre_Id = Convert.ToInt32(db.Scalar("SELECT Centre_Id FROM Centre WHERE Short_Name = @p0", centre));
            // One INSERT ... SELECT links both courses to the new centre with fees of 12000.
            db.Execute("INSERT INTO Course_Centre (Course_Id, Centre_Id, Course_Fees) SELECT Course_Id, @p0, 12000 FROM Course WHERE CourseName IN ('Tally', 'DTP')", Utility.Centre_Id);
        }

        [Fact]
        public void EnquiryTypedInAndSavedIsFoundAgainWithItsCourses()
        {
            AtCentreWithCourses("EQ1");
            using (frmEnquiry form = new frmEnquiry())
            {
                // Show raises the form's Load event before any control is filled.
                form.Show();
                // Single asserts that exactly one dialog opened during the save.
                using (Dialogs dialogs = SaveEnquiry(form, "Asha Patil", "Tally", "DTP"))
                    Assert.Contains("Data has been Saved Successfully.", dialogs.Seen.Single());
                // An empty name box shows the form was cleared after saving.
                Assert.Equal("", Find<TextBox>(form, "txtStudentName").Text);

                // The find list of the centre's enquiries holds this one only; OK picks it.
                using (Dialogs dialogs = Dialogs.Answer("OK"))
                    Find<Button>(form, "btnfind").PerformClick();
                Assert.Equal("Asha Patil", Find<TextBox>(form, "txtStudentName").Text);
                Assert.Equal("Newspaper", Find<ComboBox>(form, "cmbSource").Text);
                DataGridView courses = Find<DataGridView>(form, "gdCourses");
                // Grid row order is not assumed; the names are sorted before comparing.
                Assert.Equal(new[] { "DTP", "Tally" }, courses.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CourseName"].Value.ToString()).OrderBy(c => c));
                // 12000 for each of the two courses: 12000 + 12000 = 24000.
                Assert.Equal("24000", Find<Label>(form, "lblTotalFees").Text);
            }
            // Checked in the database too: one Enquiry_Course row for each course added.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Enquiry_Course ec INNER JOIN Enquiry e ON e.Enq_Id = ec.Enq_ID WHERE e.Student_Name = 'Asha Patil'")));
        }

        [Fact]
        public void EnquiryWithoutNameGetsTheScreensMessage()
        {
            AtCentreWithCourses("EQ2");
            using (frmEnquiry form = new frmEnquiry())
            {
                form.Show();
                // The name is the only field left empty, so the one dialog seen must carry the
                // name message.
                using (Dialogs dialogs = SaveEnquiry(form, "", "Tally"))
                    Assert.Contains("Please enter Student Name.", dialogs.Seen.Single());
            }
            // No row with an empty name shows the refused save wrote nothing.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Enquiry WHERE Student_Name = ''")));
        }

        [Fact]
        public void FollowupAddedToAnEnquiryShowsInTheDueList()
        {
            AtCentreWithCourses("EQ3");
            using (frmEnquiry form = new frmEnquiry())
            {
                form.Show();
                // A new enquiry gets its first follow-up now.
                SaveEnquiry(form, "Ravi Joshi", "DTP").Dispose();
            }
            using (frmFollowup followup = new frmFollowup(0))
            {
                followup.Show();
                DataGridView due = Find<DataGridView>(followup, "gdDueFollowup");
                // Single requires exactly one due row for this student.
                DataGridViewRow first = due.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == "Ravi Joshi");
                // The first follow-up's id is kept to show later that a new follow-up took its
                // place in the due list.
                int firstId = Convert.ToInt32(first.Cells["FollowUpId"].Value);

                // The follow-up screen is handed to the add form, and the test expects that
                // screen's due grid to refresh after the save without being reopened.
                using (frmAddNewFollowup add = new frmAddNewFollowup(firstId, followup))
                using (Dialogs dialogs = Dialogs.Answer())
                {
                    add.Show();
                    Find<TextBox>(add, "txtRemarks").Text = "Will visit with father";
                    // Thirty minutes ahead keeps the next follow-up in the future, and the
                    // assertions below expect it still in the due list.
                    Find<DateTimePicker>(add, "dtpNextFollowupDate").Value = DateTime.Now.AddMinutes(30);
                    Find<Button>(add, "btnSave").PerformClick();
                    Assert.Contains("Followup has been Saved Successfully.", dialogs.Seen.Single());
                }
                DataGridViewRow next = due.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == "Ravi Joshi");
                Assert.NotEqual(firstId, Convert.ToInt32(next.Cells["FollowUpId"].Value));
                Assert.Equal("Will visit with father", next.Cells["Remark"].Value);
            }
            // 1m matches the decimal value returned; 1 is the id the constructor logs in as.
            Assert.Equal(1m, db.Scalar("SELECT FollowUpBy FROM EnquiryFollowUp f INNER JOIN Enquiry e ON e.Enq_Id = f.Enq_Id WHERE e.Student_Name = 'Ravi Joshi' AND f.Remarks = 'Will visit with father'"));
        }

        /// <summary>
        /// Each master saves a typed row, then refuses the same name again and an empty name with
        /// its error mark on the name box, adding no row.
        /// </summary>
        [Theory]
        [InlineData("frmArea", "txtAreaName", "Area", "AreaName")]
        [InlineData("frmBatchSession", "txtSessionName", "BatchSession", "BatchSessionName")]
        [InlineData("frmCourse", "txtCourseName", "Course", "CourseName")]
        [InlineData("frmEducation", "txtEduName", "Education", "EduName")]
        [InlineData("frmEnquirySource", "txtSourceName", "Enquiry_Source", "SourceName")]
        [InlineData("frmModule", "txtModuleName", "Module", "ModuleName")]
        [InlineData("frmCast", "txtCastName", "Cast", "CastName")]
        [InlineData("frmDesignation", "txtDesignationName", "Designation", "DesignationName")]
        public void MasterSavesATypedRowAndRefusesADuplicateOrEmptyName(string formName, string nameBox, string table, string column)
        {
            // The table name is part of the typed name, so each case's name differs from the
            // others'. The attempts are the name, the same name again, then an empty name.
            string name = "New " + table;
            string[] typed = { name, name, "" };
            for (int i = 0; i < typed.Length; i++)
            {
                // Each attempt gets a fresh form, created by name from the application's assembly,
                // so no attempt starts from the previous save's state.
                using (Form form = (Form)Activator.CreateInstance(typeof(Utility).Assembly.GetType("GARLELIA.Brarorex." + formName)))
                using (Dialogs dialogs = Dialogs.Answer())
                {
                    form.Show();
                    Find<TextBox>(form, nameBox).Text = typed[i];
                    // Forms without these boxes yield empty arrays, so only forms that have them
                    // get the numeric value 30.
                    foreach (TextBox extra in form.Controls.Find("txtCourse_Short_Name", true).Concat(form.Controls.Find("txtDuration", true)))
                        extra.Text = "30";
                    Find<Button>(form, "btnok").PerformClick();
                    // The error provider is read by reflection from the private field
                    // errorProvider1. A form without that field gives a null FieldInfo, and the
                    // GetValue call then fails.
                    ErrorProvider errors = (ErrorProvider)form.GetType().GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    if (i == 0)
                        Assert.Contains("Data has been Saved Successfully.", dialogs.Seen.Single());
                    else
                        Assert.NotEqual("", errors.GetError(Find<TextBox>(form, nameBox)));
                }
            }
            // A count of 1 shows the first save wrote its row and both refusals added nothing. The
            // table and column come from the test data and are joined into the SQL text.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM " + table + " WHERE " + column + " = @p0", name)));
        }
    }
}
