/*
 * Drives the main MDI window through real WinForms message handling and checks the results on
 * screen and in the database. Each test builds a Person, whose timer answers modal dialogs, before
 * calling Show, so the login is answered while Show runs. The test then clicks menu items that it
 * reaches through reflection. It asserts which items are enabled, which single child form is open,
 * which dialog texts were seen and which rows were written. The class fixture's database is shared
 * by every test in the class. Tests that change shared rows, such as a centre role or a second
 * centre, undo them in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex;
using Xunit;

namespace UI.Tests
{
    /// <summary>
    /// The main window as a user drives it: the login it opens with, the menus of the role,
    /// LogOut, one screen at a time, and the Alert menu.
    /// </summary>
    public class MainWindowTests : IClassFixture<UIDatabase>
    {
        /// <summary>
        /// Shared by every test of the class; the rows seeded in the constructor stay there for
        /// later instances.
        /// </summary>
        private readonly UIDatabase db;
        /// <summary>
        /// The Pune centre's id. It is read on every construction, so it is set whether or not this
        /// instance seeded the rows.
        /// </summary>
        private readonly decimal centre;

        public MainWindowTests(UIDatabase db)
        {
            // The seeding below runs only while no counsellor user exists, so a new instance for
            // each test does not duplicate rows.
            this.db = db;
            // A centre with a counsellor (a centre user whose role holds every document) and a clerk
            // of the head office whose role holds only the Fees Type master (document 9).
            if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Users WHERE User_Name = 'counsellor'")) == 0)
            {
                // db.Insert returns the new row's identity, which is used here and below as the
                // id.
                decimal c = db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('PUN', 'Pune Centre', 'Pune', 1, GETDATE())");
                // Each pair holds a user name and a role name; the user name is also used as the
                // password.
                foreach (string[] user in new[] { new[] { "counsellor", "Counsellor" }, new[] { "clerk", "Clerk" } })
                {
                    // The clerk's role gets a null Centre_Id and the counsellor's role gets Pune.
                    // The cast to object gives the conditional a single type.
                    decimal role = db.Insert("INSERT INTO Role (RoleName, LastUpdated_By, Last_Updated_Date, Centre_Id) VALUES (@p0, 1, GETDATE(), @p1)", user[1], user[0] == "clerk" ? null : (object)c);
                    // Copies permission rows out of Documents with every flag set to 1. The
                    // counsellor gets every document; the clerk gets only document 9.
                    db.Execute("INSERT INTO RolePermission (RoleId, Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, Email_Permission, SMS_Permission) "
                        + "SELECT @p0, Document_ID, 1, 1, 1, 1, 1, 1, 1, 1 FROM Documents WHERE @p1 = 'counsellor' OR Document_ID = 9", role, user[0]);
                    // Takes EmployeeId and ThemeId from the admin user, so an admin row must
                    // already exist; without one, no user is inserted.
                    db.Execute("INSERT INTO Users (Centre_Id, User_Name, Password, RoleId, EmployeeId, ThemeId, LastUpdated_By, Last_Updated_Date) "
                        + "SELECT @p0, @p1, @p1, @p2, EmployeeId, ThemeId, 1, GETDATE() FROM Users WHERE User_Name = 'admin'", user[0] == "clerk" ? null : (object)c, user[0], role);
                }
                // Admission takes MAX(Source_Id), so at least one enquiry source must exist or the
                // conversion of a null result fails.
                db.Execute("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES ('Newspaper', 1, GETDATE())");
            }
            centre = Convert.ToDecimal(db.Scalar("SELECT Centre_Id FROM Centre WHERE Short_Name = 'PUN'"));
        }

        /// <summary>
        /// Answers the modal dialogs the window opens: the login gets the next user name and
        /// password (none left: Cancel); any other dialog has its text kept in Seen and its first
        /// button named in Press pressed.
        /// </summary>
        private sealed class Person : IDisposable
        {
            /// <summary>
            /// Holds user names and passwords alternately, and each login dequeues two of them, so
            /// they must come in pairs.
            /// </summary>
            private readonly Queue<string> logins;
            /// <summary>
            /// Button texts tried in this order: the first text that matches a visible button wins.
            /// Tests may replace the array between clicks.
            /// </summary>
            public string[] Press = { "OK", "Close" };
            /// <summary>
            /// Runs on each non-login dialog before its text is recorded and a button is pressed,
            /// so a test can change the dialog first.
            /// </summary>
            public Action<Form> Before = dialog => { };
            /// <summary>
            /// Set while a click is queued, so later ticks do not act a second time on the same
            /// dialog before the click has run.
            /// </summary>
            private bool clicking;
            /// <summary>
            /// A WinForms timer ticks on the UI thread, and it also ticks inside a modal dialog's
            /// message loop, which is what lets it answer dialogs.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 30 };
            /// <summary>
            /// One entry for each dialog: its title, then the text of each label, joined by
            /// newlines.
            /// </summary>
            public readonly List<string> Seen = new List<string>();

            public Person(params string[] logins)
            {
                // The timer starts here, so it is already ticking when the test calls Show.
                this.logins = new Queue<string>(logins);
                timer.Tick += Tick;
                timer.Start();
            }

            private void Tick(object sender, EventArgs e)
            {
                // Takes the last open form that is modal and visible, which is the dialog opened
                // most recently.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null || clicking)
                    return;
                if (dialog is frmLogin)
                {
                    // With no logins left the login is cancelled; the tests use this to check that
                    // the menus stay off after LogOut or after a refused password.
                    if (logins.Count == 0)
                    {
                        Click(dialog, Find<Button>(dialog, "btnclose"));
                        return;
                    }
                    Find<TextBox>(dialog, "txtUserName").Text = logins.Dequeue();
                    Find<TextBox>(dialog, "txtPassword").Text = logins.Dequeue();
                    Click(dialog, Find<Button>(dialog, "btnok"));
                    return;
                }
                Before(dialog);
                // Recorded before the button is pressed, so a message is kept even when pressing
                // it closes the dialog.
                Seen.Add(string.Join("\n", new[] { dialog.Text }.Concat(All(dialog).OfType<Label>().Select(l => l.Text))));
                // For each text in Press, in order, looks for a visible button whose text with the
                // '&' mnemonic removed equals it. For example, with Press set to Update then OK, a
                // dialog that has both gets Update and one that has only OK gets OK.
                Button button = Press.Select(text => All(dialog).OfType<Button>().FirstOrDefault(b => b.Visible && b.Text.Replace("&", "") == text)).FirstOrDefault(b => b != null);
                // When no button matches, the dialog is closed instead.
                if (button != null)
                    Click(dialog, button);
                else
                    dialog.Close();
            }

            /// <summary>
            /// Clicks after this tick, as a dialog the click opens waits for the next ticks.
            /// </summary>
            private void Click(Form dialog, Button button)
            {
                // The flag is cleared inside the queued call just before the click. A dialog that
                // the click opens therefore blocks inside PerformClick while later ticks handle
                // it.
                clicking = true;
                dialog.BeginInvoke((Action)(() => { clicking = false; button.PerformClick(); }));
            }

            public void Dispose()
            {
                // After this no dialog is answered. Person is declared before the window, so it is
                // disposed after the window and still answers dialogs while the window closes.
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Depth-first and pre-order over every descendant, so labels and buttons inside panels or
        /// group boxes are found as well.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                    yield return inner;
            }
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Single fails the test when there is no control of that name or more than one, rather
            // than using the wrong control.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static ToolStripItem Item(MDIParent mdi, string name)
        {
            // Menu items are fields of the window, and this reads them by name whether they are
            // public or private.
            return (ToolStripItem)typeof(MDIParent).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(mdi);
        }

        /// <summary>
        /// Adds an enquiry and an admission for Pune, using the latest enquiry source and the
        /// admin's employee. Each admission has net fees of 1000, a recurring amount of 500 and an
        /// id card of "ID-" plus the name. Returns the admission's id.
        /// </summary>
        private decimal Admission(string name, DateTime? birthDate, int feeStructureType, DateTime? recurringDate)
        {
            decimal source = Convert.ToDecimal(db.Scalar("SELECT MAX(Source_Id) FROM Enquiry_Source"));
            decimal emp = Convert.ToDecimal(db.Scalar("SELECT EmployeeId FROM Users WHERE User_Name = 'admin'"));
            decimal enq = db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Birth_Date, Gender, Marital, Address, Mob, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date) "
                + "VALUES (@p0, GETDATE(), @p1, @p2, 'Male', 'Single', 'Pune', '9822000001', @p3, @p4, 1, GETDATE())", centre, name, birthDate, source, emp);
            return db.Insert("INSERT INTO Addmission (Centre_Id, Add_Date, Student_Name, IdCardNo, Enq_Id, Net_Fees, Addmission_Taken_By, Status, FeeStructureType, RecurringAmount, RecurringDate, LastUpdated_By, Last_Updated_Date) "
                + "VALUES (@p0, GETDATE(), @p1, @p2, @p3, 1000, @p4, 'A', @p5, 500, @p6, 1, GETDATE())", centre, name, "ID-" + name, enq, emp, feeStructureType, recurringDate);
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndTheMenusStayOff()
        {
            // Only one pair of logins is given, so after the refusal the login that opens again is
            // cancelled.
            using (Person person = new Person("admin", "wrong"))
            using (MDIParent mdi = new MDIParent())
            {
                mdi.Show();
                // The refusal is a dialog, so Person records it in Seen.
                Assert.Contains(person.Seen, s => s.Contains("Invalid user name or password."));
                Assert.False(Item(mdi, "Master").Enabled);
                Assert.False(Item(mdi, "feesTypeToolStripMenuItem").Enabled);
                // With nobody logged in, LogIn and About stay on while the role's items stay off.
                Assert.True(Item(mdi, "LogIn").Enabled);
                Assert.True(Item(mdi, "aboutUsToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void TheRolesDocumentsTurnTheirItemsOnAndLogOutTurnsThemOff()
        {
            // admin holds every document; after LogOut the clerk, whose role lacks Tax (35), logs in.
            using (Person person = new Person("admin", "admin", "clerk", "clerk"))
            using (MDIParent mdi = new MDIParent())
            {
                mdi.Show();
                // The login sets the static Utility state that the assertions below read.
                Assert.Equal("admin", Utility.UserName);
                Assert.True(Utility.IsAdminUser);
                Assert.True(Item(mdi, "feesTypeToolStripMenuItem").Enabled);
                Assert.True(Item(mdi, "taxToolStripMenuItem").Enabled);
                Assert.False(Item(mdi, "LogIn").Enabled);

                // LogOut opens the login again, and Person answers it with the clerk's pair.
                Item(mdi, "Logout").PerformClick();
                Assert.Equal("clerk", Utility.UserName);
                // The clerk's head-office role holds document 9, so Fees Type stays on while Tax
                // goes off.
                Assert.True(Item(mdi, "feesTypeToolStripMenuItem").Enabled);
                Assert.False(Item(mdi, "taxToolStripMenuItem").Enabled);

                // LogOut with no login after it: the menus stay off.
                Item(mdi, "Logout").PerformClick();
                // The queue is empty now, so the login is cancelled and no user id is left set.
                Assert.Equal(0, Utility.UserId);
                Assert.False(Item(mdi, "feesTypeToolStripMenuItem").Enabled);
                Assert.False(Item(mdi, "Master").Enabled);
                Assert.True(Item(mdi, "LogIn").Enabled);
            }
        }

        [Fact]
        public void ACentreRoleWithoutADocumentTurnsItsItemOffForTheCentresUser()
        {
            // Pune is set to a centre role that holds the Fees Type master (9) but not Tax (35).
            decimal centreRole = db.Insert("INSERT INTO CentreRole (CentreRoleName, LastUpdated_By, Last_Updated_Date) VALUES ('Franchise', 1, GETDATE())");
            db.Execute("INSERT INTO CentreRolePermission (CentreRoleId, Document_ID) VALUES (@p0, 9)", centreRole);
            db.Execute("UPDATE Centre SET CentreRoleId = @p0 WHERE Centre_Id = @p1", centreRole, centre);
            try
            {
                using (Person person = new Person("counsellor", "counsellor"))
                using (MDIParent mdi = new MDIParent())
                {
                    mdi.Show();
                    Assert.True(Item(mdi, "feesTypeToolStripMenuItem").Enabled);
                    Assert.False(Item(mdi, "taxToolStripMenuItem").Enabled);
                }
            }
            finally
            {
                // Clears the link so other tests see Pune without a centre role; the CentreRole
                // rows themselves stay.
                db.Execute("UPDATE Centre SET CentreRoleId = NULL WHERE Centre_Id = @p0", centre);
            }
        }

        [Fact]
        public void HeadOfficeSavesAnAreaAfterChoosingACentreAndAnEmployeeWithNoCentre()
        {
            using (Person person = new Person("admin", "admin"))
            using (MDIParent mdi = new MDIParent())
            {
                mdi.Show();
                Item(mdi, "employeeToolStripMenuItem").PerformClick();
                // Single also checks that exactly one child window is open.
                frmEmployee employee = Assert.IsType<frmEmployee>(mdi.MdiChildren.Single());
                Find<TextBox>(employee, "txtname").Text = "Ravi Kale";
                Find<ComboBox>(employee, "cmbDesignation").SelectedIndex = 0;
                Find<Button>(employee, "btnok").PerformClick();
                // An employee saved by a head-office user gets no centre, which reads back as
                // DBNull.
                Assert.Equal(DBNull.Value, db.Scalar("SELECT Centre_Id FROM Employee WHERE Name = 'Ravi Kale'"));
                // Seeds the search history entry the find is expected to use, then removes it so
                // it does not leak into other tests.
                Utility.htSearchHistory[Utility.EmployeeList] = "Ravi Kale";
                Find<Button>(employee, "btnfind").PerformClick();
                Utility.htSearchHistory.Remove(Utility.EmployeeList);
                Assert.Equal("Ravi Kale", Find<TextBox>(employee, "txtname").Text);

                // The only centre, Pune, is ticked in the centre selection that Area/Location asks for.
                Item(mdi, "toolStripMenuItem6").PerformClick();
                Find<TextBox>(Assert.IsType<frmArea>(mdi.MdiChildren.Single()), "txtAreaName").Text = "Kothrud";
                Find<Button>(mdi.MdiChildren.Single(), "btnok").PerformClick();
            }
            // Checked after the window has closed and the save has run.
            Assert.Equal(centre, Convert.ToDecimal(db.Scalar("SELECT Centre_Id FROM Area WHERE AreaName = 'Kothrud'")));
        }

        [Fact]
        public void HeadOfficeWithTwoCentresTickedIsAskedForOneBeforeArea()
        {
            // A second centre makes the centre selection start with two centres ticked.
            decimal mumbai = db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('MUM', 'Mumbai Centre', 'Mumbai', 1, GETDATE())");
            try
            {
                using (Person person = new Person("admin", "admin"))
                using (MDIParent mdi = new MDIParent())
                {
                    mdi.Show();
                    // Switch to H.O. ticks both centres; once asked for one, Mumbai is unticked.
                    person.Before = dialog =>
                    {
                        if (!(dialog is frmCenterSelection) || !person.Seen.Any(s => s.Contains("Please select one centre.")))
                            return;
                        CheckedListBox centres = Find<CheckedListBox>(dialog, "clbCentre");
                        centres.SetItemChecked(centres.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Mumbai Centre"), false);
                    };
                    Item(mdi, "toolStripMenuItem6").PerformClick();
                    Assert.Contains(person.Seen, s => s.Contains("Please select one centre."));
                    Find<TextBox>(Assert.IsType<frmArea>(mdi.MdiChildren.Single()), "txtAreaName").Text = "Baner";
                    Find<Button>(mdi.MdiChildren.Single(), "btnok").PerformClick();
                }
            }
            finally
            {
                // Only the centre is removed; the Area row saved for Pune stays.
                db.Execute("DELETE FROM Centre WHERE Centre_Id = @p0", mumbai);
            }
            Assert.Equal(centre, Convert.ToDecimal(db.Scalar("SELECT Centre_Id FROM Area WHERE AreaName = 'Baner'")));
        }

        [Fact]
        public void ExitOpensItsItemsAndLeavesTheWindowOpenForLogOut()
        {
            using (Person person = new Person("admin", "admin"))
            using (MDIParent mdi = new MDIParent())
            {
                mdi.Show();
                // Person presses OK or Close on whatever dialog Exit opens; the window must still
                // be visible afterwards.
                Item(mdi, "menuExit").PerformClick();
                Assert.True(mdi.Visible);
                Item(mdi, "Logout").PerformClick();
                Assert.Equal(0, Utility.UserId);
            }
        }

        [Fact]
        public void OpeningASecondScreenClosesTheFirst()
        {
            using (Person person = new Person("admin", "admin"))
            using (MDIParent mdi = new MDIParent())
            {
                mdi.Show();
                Item(mdi, "feesTypeToolStripMenuItem").PerformClick();
                // Single checks that Fees Type is the only child window.
                Assert.IsType<frmFee>(mdi.MdiChildren.Single());
                Item(mdi, "taxToolStripMenuItem").PerformClick();
                // Still a single child: opening Tax closed Fees Type.
                Assert.IsType<frmTax>(mdi.MdiChildren.Single());
            }
        }

        [Fact]
        public void EveryMenuItemOpensItsScreen()
        {
            // A centre user whose role holds every document: each item of the menus opens its screen
            // as a child window (or its own dialog or message), and none shows an error.
            // The window's own items have tests of their own; Batch Scheduling and Recurring Fees Updation
            // show their dialogs only when there are rows (TheAlertItemsShowTheirDialogsOnTheirRows).
            string[] window = { "LogIn", "Logout", "menuExit", "minimizeToolStripMenuItem", "closeToolStripMenuItem1", "SwitchToHO",
                "batchSchedulingToolStripMenuItem", "recurringFeesUpdationToolStripMenuItem" };
            List<string> failed = new List<string>();
            using (Person person = new Person("counsellor", "counsellor"))
            using (MDIParent mdi = new MDIParent())
            {
                mdi.Show();
                // Flattens the menu bar into every menu item at every depth.
                IEnumerable<ToolStripMenuItem> items = Items(mdi.Controls.OfType<MenuStrip>().Single().Items);
                // Only leaf items are clicked, minus those in the list above. ToList fixes the
                // list before any click can change the menus.
                foreach (ToolStripMenuItem item in items.Where(i => i.DropDownItems.Count == 0 && !window.Contains(i.Name)).ToList())
                {
                    // Cleared so that Seen holds only the dialogs opened by this item.
                    person.Seen.Clear();
                    item.PerformClick();
                    // Lets pending messages run, such as a click that Person has queued, before
                    // the item is checked.
                    Application.DoEvents();
                    // An item counts as opened when exactly one child window is open or at least
                    // one dialog was seen.
                    bool opened = mdi.MdiChildren.Length == 1 || person.Seen.Count > 0;
                    // The match is case-sensitive, so "error" catches only the lower-case word.
                    if (!opened || person.Seen.Any(t => t.Contains("Exception") || t.Contains("Object reference") || t.Contains("error")))
                        failed.Add(item.Name + ": " + string.Join(" | ", person.Seen));
                    // Closing every child means the next item starts with none open.
                    foreach (Form child in mdi.MdiChildren)
                        child.Close();
                }
            }
            // All failures are collected first, so a single run reports every broken item.
            Assert.Empty(failed);
        }

        private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            // Only ToolStripMenuItems are visited, so separators and other item types are skipped,
            // together with anything beneath them.
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem inner in Items(item.DropDownItems))
                    yield return inner;
            }
        }

        [Fact]
        public void TodaysAnnouncementsShowAtLoginAndFromTheAlertMenu()
        {
            decimal role = Convert.ToDecimal(db.Scalar("SELECT RoleId FROM Users WHERE User_Name = 'counsellor'"));
            // A centre announcement dated today and addressed to the counsellor's role.
            decimal notice = db.Insert("INSERT INTO Announcement (Centre_Id, Announcement, AnnouncementDate, IsStudentNotice, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Staff meeting at five', GETDATE(), 0, 1, GETDATE())", centre);
            db.Execute("INSERT INTO AnnouncementRoles (AnnouncementId, RoleId) VALUES (@p0, @p1)", notice, role);
            // A head-office announcement marked as a centre notice and linked to Pune.
            decimal hoNotice = db.Insert("INSERT INTO HOAnnouncement (HOAnnouncement, HOAnnouncementDate, IsCentreNotice, IsStudentNotice, LastUpdated_By, Last_Updated_Date) VALUES ('Audit on Monday', GETDATE(), 1, 0, 1, GETDATE())");
            db.Execute("INSERT INTO HOAnnouncementCentre (HOAnnouncementId, Centre_Id) VALUES (@p0, @p1)", hoNotice, centre);

            using (Person person = new Person("counsellor", "counsellor"))
            using (MDIParent mdi = new MDIParent())
            {
                mdi.Show();
                // The centre id comes from the counsellor's user row, and the login stores it as
                // an int.
                Assert.Equal((int)centre, Utility.Centre_Id);
                Assert.Contains(person.Seen, s => s.Contains("Staff meeting at five"));
                Assert.Contains(person.Seen, s => s.Contains("Audit on Monday"));

                person.Seen.Clear();
                Item(mdi, "announcementToolStripMenuItem").PerformClick();
                Item(mdi, "hOAnnouncementToolStripMenuItem").PerformClick();
                // Exactly one dialog for each Alert item, kept in click order.
                Assert.Equal(2, person.Seen.Count);
                Assert.Contains("Staff meeting at five", person.Seen[0]);
                Assert.Contains("Audit on Monday", person.Seen[1]);
            }
        }

        [Fact]
        public void TheAlertItemsShowTheirDialogsOnTheirRows()
        {
            // Born twenty years ago today, so the birthday falls today; fee structure type 0 has
            // no recurring date.
            Admission("Asha", DateTime.Today.AddYears(-20), 0, null);
            // Structure type 1 with its recurring date today; the installment below makes this
            // admission the only one due.
            decimal due = Admission("Vikram", null, 1, DateTime.Today);
            // Structure type 2 with its recurring date ten days past and no installment row
            // seeded.
            decimal pending = Admission("Meera", null, 2, DateTime.Today.AddDays(-10));
            // Installment 1 falls due in two days with its full 750 still owing.
            db.Execute("INSERT INTO Installment (InstallmentNo, Add_Id, InstallmentDueDate, Amount, Balance) VALUES (1, @p0, @p1, 750, 750)", due, DateTime.Today.AddDays(2));
            decimal batch = db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '9 to 11', 10, 20, 1, GETDATE())", centre);
            decimal module = db.Insert("INSERT INTO Module (ModuleName, Duration, LastUpdated_By, Last_Updated_Date) VALUES ('Tally', 30, 1, GETDATE())");
            decimal schedule = db.Insert("INSERT INTO Batch_Schedule (IsBatchEnd, Centre_Id, BatchName, Emp_Id, Batch_Id, IsActive, LastUpdated_By, Last_Updated_Date) "
                + "SELECT 0, @p0, 'Morning', EmployeeId, @p1, 1, 1, GETDATE() FROM Users WHERE User_Name = 'admin'", centre, batch);
            // The module ends tomorrow and is not marked as ended, so a batch is ending.
            db.Execute("INSERT INTO BatchSchedule_CourseModule (Batch_Schedule_ID, Module_Id, StartDate, EndDate, IsBatchEnd) VALUES (@p0, @p1, @p2, @p3, 0)", schedule, module, DateTime.Today.AddDays(-30), DateTime.Today.AddDays(1));

            // The administrator's Centre Statistics list every centre.
            using (Person person = new Person("admin", "admin"))
            using (MDIParent mdi = new MDIParent())
            {
                mdi.Show();
                // The administrator gets the statistics screen for all centres, so the Pune row is
                // picked out by its short name.
                Item(mdi, "centreStatisticsToolStripMenuItem").PerformClick();
                DataGridView grid = Find<DataGridView>(Assert.IsType<frmStatistics>(mdi.MdiChildren.Single()), "gdStatistics");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Centre"].Value == "PUN");
                // Three Admission calls add three enquiries and three admissions; the grid holds
                // the counts as decimals.
                Assert.Equal(3m, row.Cells["Enquiry"].Value);
                Assert.Equal(3m, row.Cells["Admission"].Value);
            }

            // The counsellor's login shows the birthday, the batch ending and the recurring fees
            // (closed), then the Alert items show them again; Update updates the recurring fees.
            using (Person person = new Person("counsellor", "counsellor"))
            using (MDIParent mdi = new MDIParent())
            {
                mdi.Show();
                // The birthday line shows the name followed by the id card in brackets.
                Assert.Contains(person.Seen, s => s.Contains("Asha (ID-Asha)"));
                person.Seen.Clear();

                Item(mdi, "centreStatisticsToolStripMenuItem").PerformClick();
                // A centre user gets the centre statistics screen instead of the one for all
                // centres.
                frmStatisticsCenter statistics = Assert.IsType<frmStatisticsCenter>(mdi.MdiChildren.Single());
                Assert.Equal("PUN", Find<DataGridView>(statistics, "gdStatistics").Rows[0].Cells["Centre"].Value);
                DataGridViewRow month = Find<DataGridView>(statistics, "gdPerformance").Rows.Cast<DataGridViewRow>().Last();
                // The period is the month number with no leading zero, a dash, then the year.
                Assert.Equal(DateTime.Today.Month + "-" + DateTime.Today.Year, month.Cells["Period"].Value);
                Assert.Equal(3, month.Cells["Leads"].Value);
                // Three admissions with net fees of 1000 each give 3000.
                Assert.Equal(3000d, month.Cells["Sales"].Value);

                Item(mdi, "installmentDueReminderToolStripMenuItem").PerformClick();
                DataGridView installments = Find<DataGridView>(Assert.IsType<frmInstallmentDue>(mdi.MdiChildren.Single()), "gdStatistics");
                // Only one admission has an installment row, so it is the only one listed.
                Assert.Equal("Vikram", installments.Rows.Cast<DataGridViewRow>().Single().Cells["Student"].Value);

                Item(mdi, "birthdayAlertToolStripMenuItem").PerformClick();
                Item(mdi, "batchSchedulingToolStripMenuItem").PerformClick();
                // Changed just before the click, so the birthday and batch dialogs got OK while
                // the recurring fees dialog gets Update.
                person.Press = new[] { "Update", "OK" };
                Item(mdi, "recurringFeesUpdationToolStripMenuItem").PerformClick();
                // Seen holds the three Alert dialogs in click order; the confirmation after Update
                // follows them.
                Assert.Contains("Asha (ID-Asha)", person.Seen[0]);
                Assert.Contains("Batch End/Extension", person.Seen[1]);
                Assert.Contains("Recurring Fees Updation", person.Seen[2]);
                Assert.Contains(person.Seen, s => s.Contains("Recurring fees updated"));
            }

            // Update added the next installment of both admissions and moved their recurring dates on.
            Assert.Equal(DateTime.Today.AddMonths(1), Convert.ToDateTime(db.Scalar("SELECT RecurringDate FROM Addmission WHERE Add_Id = @p0", due)));
            // The recurring date for type 2 moved three months on: ten days ago plus three months.
            Assert.Equal(DateTime.Today.AddDays(-10).AddMonths(3), Convert.ToDateTime(db.Scalar("SELECT RecurringDate FROM Addmission WHERE Add_Id = @p0", pending)));
            // Two rows: the seeded installment plus the one that Update added.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Installment WHERE Add_Id = @p0", due)));
            // This admission had no installment before, so number 1 is the new one, carrying the
            // recurring amount of 500.
            Assert.Equal(500d, Convert.ToDouble(db.Scalar("SELECT Amount FROM Installment WHERE Add_Id = @p0 AND InstallmentNo = 1", pending)));
            // Marks every batch module as ended, so this batch's end dialog does not meet later
            // logins.
            db.Execute("UPDATE BatchSchedule_CourseModule SET IsBatchEnd = 1");
        }
    }
}
