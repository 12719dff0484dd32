/*
 * Drives the role-permission, centre-role, campaign, database utility and student image upload
 * forms through their controls, then checks what each form wrote to the test database. xUnit
 * builds a new instance of the class for every test, but the UIDatabase fixture and Utility's
 * static session outlive it. So the constructor puts the rights list, working centre, user and
 * admin flag back into one known state each time. Tests find controls by name, click buttons with
 * PerformClick, and read refusals from the form's ErrorProvider through Errors. They read the
 * messages shown from the Seen list of the Dialogs scope they open.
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
    /// The Setting and Utility screens (roles, centre roles, campaign), opened as their
    /// menu items open them for an administrator working in a centre.
    /// </summary>
    public class SettingsTests : IClassFixture<UIDatabase>
    {
        private readonly UIDatabase db;
        private readonly decimal centre;

        public SettingsTests(UIDatabase db)
        {
            this.db = db;
            // The fixture's database outlives each test, so the 'ST' centre is looked up first and
            // inserted only when the lookup gives null. Without the ?? every test would add
            // another centre with the same short name.
            centre = Convert.ToDecimal(db.Scalar("SELECT Centre_Id FROM Centre WHERE Short_Name = 'ST'") ?? db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('ST', 'Settings Centre', 'Pune', 1, GETDATE())"));
            // The list is static, so it is emptied first; the seven documents below are then the
            // only rights granted, whatever an earlier test left behind.
            Utility.userRoleList.Clear();
            // Only Add_Permission and Edit_Permission are set on each entry.
            foreach (int doc in new[] { 24, 28, 29, 31, 33, 88, 132 })
                Utility.userRoleList.Add(doc, new vw_StartupRolePermision { Document_ID = doc, Add_Permission = true, Edit_Permission = true });
            // Utility holds the working centre as an int, while the database hands keys back as
            // decimal.
            Utility.Centre_Id = (int)centre;
            Utility.UserId = 1;
            // Every test starts as an administrator.
            // ACentreUsersRoleListShowsTheRolesOfHisCentreOnly turns this off for itself, and the
            // next test's constructor sets it back.
            Utility.IsAdminUser = true;
        }

        /// <summary>
        /// Searches the whole control tree. Single throws when the name matches no control or more
        /// than one, so a renamed or duplicated control fails the test here rather than at a later
        /// assert.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>The error texts the form's ErrorProvider shows, joined in order.</summary>
        private static string Errors(Form form)
        {
            // errorProvider1 is a private instance field of the form, so it is read by reflection.
            ErrorProvider provider = (ErrorProvider)form.GetType().GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            var controls = All(form).ToList();  // Mono's GetError adds an icon control beside each control it is asked about
            // Empty texts are dropped, repeats collapsed and the rest sorted. A form with one
            // refusal yields just that message, and a form with none yields an empty string.
            // Taking the list before this line keeps the controls GetError adds from being
            // visited.
            return string.Join("|", controls.Select(provider.GetError).Where(e => e != "").Distinct().OrderBy(e => e));
        }

        /// <summary>
        /// Walks depth first, yielding each control before its own children, so controls nested in
        /// panels or group boxes are reached too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in All(c))
                    yield return inner;
            }
        }

        private static DataGridViewRow Row(Form form, int documentId)
        {
            // Rows are matched on the Document_ID cell converted to int. Single fails if the grid
            // lists that document twice or not at all.
            return Find<DataGridView>(form, "gdPermission").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Document_ID"].Value) == documentId);
        }

        private decimal Source(string name)
        {
            // Returns the key db.Insert hands back, used as a combo's SelectedValue or as an
            // enquiry's Source_Id.
            return db.Insert("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 1, GETDATE())", name);
        }

        private decimal Employee(string name)
        {
            // The employee belongs to the test's centre and takes the highest Designation_Id
            // present. The SELECT only aggregates, so it yields one row and inserts one employee.
            return db.Insert("INSERT INTO Employee (Centre_Id, Name, Designation_Id, Salary, LastUpdated_By, Last_Updated_Date) SELECT @p0, @p1, MAX(Designation_Id), 0, 1, GETDATE() FROM Designation", centre, name);
        }

        [Fact]
        public void RoleGivenADocumentsRightsHasThemAtLogin()
        {
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmRolePermission form = new frmRolePermission())
            {
                form.Show();
                // Saving with an empty role name must be refused through the ErrorProvider alone.
                // The Seen.Single below proves this refusal raised no message and only the save
                // did.
                Find<Button>(form, "btnok").PerformClick();
                Assert.Equal("Please enter Role Name.", Errors(form));
                Find<TextBox>(form, "txtRoleName").Text = "Counsellor";
                // Document 9 gets add and edit, document 35 only view-all; every other row stays
                // unticked.
                Row(form, 9).Cells["Add"].Value = true;
                Row(form, 9).Cells["Edit"].Value = true;
                Row(form, 35).Cells["ViewAll"].Value = true;
                Find<Button>(form, "btnok").PerformClick();
                Assert.Contains("Data has been Saved Successfully.", dialogs.Seen.Single());
            }
            decimal role = Convert.ToDecimal(db.Scalar("SELECT RoleId FROM Role WHERE RoleName = 'Counsellor' AND Centre_Id = @p0", centre));
            // Two rows, one per document with a ticked right, show that untouched documents are
            // not stored at all.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM RolePermission WHERE RoleId = @p0", role)));
            System.Data.DataRow fees = db.Query("SELECT * FROM vw_StartupRolePermision WHERE RoleId = @p0 AND Document_ID = 9", role).Rows[0];
            // Delete and view-all on document 9 must come back false, so only the ticked boxes
            // reach the view.
            Assert.Equal(new object[] { true, true, false, false }, new[] { fees["Add_Permission"], fees["Edit_Permission"], fees["Delete_Permission"], fees["ViewAll_Permission"] });
            Assert.Equal(true, db.Scalar("SELECT ViewAll_Permission FROM vw_StartupRolePermision WHERE RoleId = @p0 AND Document_ID = 35", role));
        }

        [Fact]
        public void ACentreUsersRoleListShowsTheRolesOfHisCentreOnly()
        {
            // Administrator (head office) and Accounts (another centre) come before Branch Clerk by name.
            decimal other = db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('OT', 'Other Centre', 'Nashik', 1, GETDATE())");
            db.Execute("INSERT INTO Role (RoleName, LastUpdated_By, Last_Updated_Date, Centre_Id) VALUES ('Accounts', 1, GETDATE(), @p0), ('Branch Clerk', 1, GETDATE(), @p1)", other, centre);
            // Turned off so the role list is limited to the working centre; the constructor
            // restores it for the next test.
            Utility.IsAdminUser = false;
            using (Dialogs dialogs = Dialogs.Answer("OK"))
            using (frmRolePermission form = new frmRolePermission())
            {
                form.Show();
                // The OK answer accepts the find list as it opens. Because the other roles sort
                // before 'Branch Clerk', the text box holds it only when those roles are left out
                // of the list.
                Find<Button>(form, "btnfind").PerformClick();
                Assert.Equal("Branch Clerk", Find<TextBox>(form, "txtRoleName").Text);
            }
        }

        [Fact]
        public void CentreRoleRightsAreSaved()
        {
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmCentreRolePermission form = new frmCentreRolePermission())
            {
                form.Show();
                Find<TextBox>(form, "txtRoleName").Text = "Franchise";
                // Only documents 1 and 16 are ticked, and the view must return exactly those two
                // in Document_ID order.
                Row(form, 1).Cells["Allowed"].Value = true;
                Row(form, 16).Cells["Allowed"].Value = true;
                Find<Button>(form, "btnok").PerformClick();
                Assert.Contains("Data has been Saved Successfully.", dialogs.Seen.Single());
            }
            Assert.Equal(new[] { 1, 16 }, db.Query("SELECT Document_ID FROM vw_CentreRolePermissionSettings WHERE CentreRoleName = 'Franchise' ORDER BY Document_ID").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])));
        }

        [Fact]
        public void CampaignIsSavedForTheWorkingCentre()
        {
            decimal course = db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('Web Design', 'WEB', '60', GETDATE(), 'N', 9000, 0, 1, GETDATE())");
            // Ties the course to the working centre at the same fee; the final query matches the
            // campaign on both this course and Centre_Id.
            db.Execute("INSERT INTO Course_Centre (Course_Id, Centre_Id, Course_Fees) VALUES (@p0, @p1, 9000)", course, centre);
            decimal source = Source("Newspaper");
            decimal emp = Employee("Kiran Desai");
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmCampaign form = new frmCampaign())
            {
                form.Show();
                Find<TextBox>(form, "txtCampaignName").Text = "Summer Batch 2026";
                Find<ComboBox>(form, "cmbCourse").SelectedValue = course;
                Find<ComboBox>(form, "cmbSource").SelectedValue = source;
                Find<ComboBox>(form, "cmbEmployee").SelectedValue = emp;
                // Ticking SMS makes SMS content required. The first save is refused with that one
                // error, and the second save, made after the content is filled, succeeds.
                Find<CheckBox>(form, "chkIsSMSApplicable").Checked = true;
                Find<Button>(form, "btnok").PerformClick();
                Assert.Equal("Please enter SMS Content.", Errors(form));
                Find<TextBox>(form, "txtSMSContent").Text = "Join our summer batch";
                Find<Button>(form, "btnok").PerformClick();
                Assert.Contains("Data has been Saved Successfully.", dialogs.Seen.Single());
            }
            // The row must carry every picked value, including EnquiryTakenBy from cmbEmployee,
            // with IsSMSApplicable stored as 1.
            Assert.Equal("Join our summer batch", db.Scalar("SELECT SMSContent FROM Campaign WHERE CampaignName = 'Summer Batch 2026' AND Centre_Id = @p0 AND Course_Id = @p1 AND Source_Id = @p2 AND EnquiryTakenBy = @p3 AND IsSMSApplicable = 1", centre, course, source, emp));
        }
    
        [Fact]
        public void BackupThenRestoreBringsBackARowDeletedInBetween()
        {
            db.Execute("INSERT INTO State (StateName, CountryId, LastUpdated_By, LastUpdated_Date) VALUES ('Goa', 1, 1, GETDATE())");
            // A fresh GUID in "N" form (32 hex digits, no hyphens) keeps backup files from
            // separate runs apart in the temp folder.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "garlelia-" + Guid.NewGuid().ToString("N") + ".bak");
            // Three answers are given for the messages that backup and restore raise; only the
            // last message, the restore's, is checked.
            using (Dialogs dialogs = Dialogs.Answer("OK", "Yes", "OK"))
            using (frmDatabaseUtility form = new frmDatabaseUtility())
            {
                form.Show();
                Find<TextBox>(form, "txtBackupPath").Text = file;
                Find<Button>(form, "btnBackup").PerformClick();
                // The row is deleted between backup and restore, so its return can only come from
                // the restore.
                db.Execute("DELETE FROM State WHERE StateName = 'Goa'");
                Find<TextBox>(form, "txtRestorePath").Text = file;
                Find<Button>(form, "btnRestore").PerformClick();
                Assert.Contains("Database has been restored successfully.", dialogs.Seen.Last());
            }
            System.IO.File.Delete(file);
            // Exactly one 'Goa' row means the restore put the deleted row back without doubling
            // it.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM State WHERE StateName = 'Goa'")));
        }

        [Fact]
        public void PhotoAndSignatureAreUploadedForAStudent()
        {
            decimal emp = Employee("Anil Pawar");
            decimal enquiry = db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), 'Pooja Shinde', 'Female', 'Single', 'Pune', @p1, @p2, 1, GETDATE())", centre, Source("Walk-in"), emp);
            decimal student = db.Insert("INSERT INTO Addmission (Centre_Id, Add_Date, Enq_Id, Student_Name, IdCardNo, Net_Fees, Addmission_Taken_By, Status, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, 'Pooja Shinde', 'ST/1', 0, @p2, 'A', 1, GETDATE())", centre, enquiry, emp);
            // GetTempFileName creates an empty file, and the bitmap then writes a 30 by 40 PNG
            // over it, giving real image bytes to upload.
            string photo = System.IO.Path.GetTempFileName();
            using (var image = new System.Drawing.Bitmap(30, 40))
                image.Save(photo, System.Drawing.Imaging.ImageFormat.Png);
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmStudentImageUpload form = new frmStudentImageUpload())
            {
                form.Show();
                Find<Button>(form, "btnok").PerformClick();
                // With no student picked, the save is refused before any image path is looked at.
                Assert.Equal("Please select Student.", Errors(form));
                Find<ComboBox>(form, "cmbStudent").SelectedValue = student;
                Find<TextBox>(form, "txtPhotoPath").Text = photo;
                // The same file serves as photo and signature, so both columns must hold its exact
                // bytes.
                Find<TextBox>(form, "txtSignPath").Text = photo;
                Find<Button>(form, "btnok").PerformClick();
                Assert.Contains("Data has been Saved Successfully.", dialogs.Seen.Single());
            }
            System.Data.DataRow row = db.Query("SELECT StudentImage, StudentSignature FROM Addmission WHERE Add_Id = @p0", student).Rows[0];
            Assert.Equal(System.IO.File.ReadAllBytes(photo), (byte[])row["StudentImage"]);
            Assert.Equal(System.IO.File.ReadAllBytes(photo), (byte[])row["StudentSignature"]);
            System.IO.File.Delete(photo);
        }
    }
}
