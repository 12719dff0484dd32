/*
 * Drives the program's Windows Forms screens against a test database to check fee and enquiry
 * follow-ups, bulk SMS and e-mail, template-driven automatic SMS, head-office notices and the CSV
 * enquiry import. For each test the constructor starts the SmsGateway process on a free loopback
 * port and points the program's static gateway URL and mail pickup folder at it and at a new temp
 * folder. Tests then assert on the lines the gateway writes to smsFile and on the files in that
 * folder. The constructor also seeds a centre and an employee and resets the static Utility
 * session that the screens read. A Modal timer must exist before the click that opens a dialog,
 * because that click blocks until the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using GARLELIA.Brarorex;
using GARLELIA.Brarorex.Data;
using GARLELIA.Tests;
using Xunit;

namespace UI.Tests
{
    /// <summary>
    /// Fee follow-ups, SMS and e-mail to the rows of a list, the automatic SMS of a trigger point,
    /// the SMS configuration, head-office notices and the enquiry import. SMS go to the gateway
    /// stand-in (stubs/SmsGateway) started on a free port; e-mail to a pickup folder.
    /// </summary>
    public class MessagingTests : IClassFixture<UIDatabase>, IDisposable
    {
        /// <summary>
        /// The class fixture's database is shared by every test of the class, so rows pile up;
        /// tests keep apart by filtering on the centre made for them.
        /// </summary>
        private readonly UIDatabase db;
        private readonly Process gateway;
        /// <summary>
        /// Passed to the gateway process on its command line. Each line splits on tabs as [0]
        /// unused here, [1] mobile, [2] sender id, [3] text. For example, the part after the first
        /// tab reads "9822011111\tGARLEL\tWelcome ...".
        /// </summary>
        private readonly string smsFile = Path.Combine(Path.GetTempPath(), "sms-" + Guid.NewGuid().ToString("N") + ".txt");
        private readonly string mailFolder = Path.Combine(Path.GetTempPath(), "mail-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Ids come back from db.Insert as decimal; Utility.Centre_Id needs the int cast seen
        /// below.
        /// </summary>
        private readonly decimal centre;
        private readonly decimal employee;

        public MessagingTests(UIDatabase db)
        {
            this.db = db;
            // The port is only reserved for the moment FreePort holds it; the gateway binds it
            // afterwards.
            int port = FreePort();
            string dll = Path.Combine(SqlServerFixture.RepoRoot(), "stubs", "SmsGateway", "bin", "Release", "net10.0", "SmsGateway.dll");
            // Needs the Release build of the SmsGateway project. Standard output is redirected
            // only so that the ready line below can be read.
            gateway = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port + " \"" + smsFile + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Its first line tells that it listens; a connection made while HttpListener.Start runs would end it.
            string line = gateway.StandardOutput.ReadLine();
            Assert.True(line != null && line.StartsWith("SMS gateway stand-in on"), "the SMS gateway stand-in did not start");
            // The program's settings (App.config's SmsGatewayUrl, mail pickup folder and sender), pointed at the stand-in and a folder of this test.
            GARLELIA.Brarorex.Controls.AutoSMSHelper.GatewayUrl = "http://127.0.0.1:" + port + "/";
            GARLELIA.Brarorex.Controls.frmEmail.PickupDirectory = mailFolder;
            GARLELIA.Brarorex.Controls.frmEmail.From = "office@garlelia.local";

            // Eight hex characters of a new GUID keep centre names apart across tests and runs on
            // the same database.
            string name = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
            centre = db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES (@p0, @p1, 'Pune', 1, GETDATE())", name, name + " Centre");
            // The inner insert runs first and supplies the Designation id as @p1.
            employee = db.Insert("INSERT INTO Employee (Centre_Id, Name, Designation_Id, Salary, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Kiran Joshi', @p1, 0, 1, GETDATE())", centre,
                db.Insert("INSERT INTO Designation (IsFacultyType) VALUES (0)"));
            Utility.Centre_Id = (int)centre;
            Utility.UserId = 1;
            Utility.RoleId = 1;
            // Reset to 0 here because the fee follow-up test sets it to the employee, and that
            // would otherwise carry into later tests.
            Utility.EmployeeId = 0;
            // Cached SMS configuration from an earlier test would otherwise carry over into this
            // one.
            Utility.SMSConfigTable.Clear();
            Utility.HOSMSConfigTable.Clear();
            Utility.userRoleList.Clear();
            // Gives the user add, edit, export, SMS, e-mail and view-all rights on each of these
            // documents, so no screen refuses an action.
            foreach (int document in new[] { 48, 64, 75, 86, 93, 107, 125 })
                Utility.userRoleList.Add(document, new vw_StartupRolePermision { Document_ID = document, Add_Permission = true, Edit_Permission = true, Export_Permission = true, SMS_Permission = true, Email_Permission = true, ViewAll_Permission = true });
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited; that case
            // is ignored so the cleanup below still runs.
            try { gateway.Kill(); gateway.WaitForExit(5000); } catch (InvalidOperationException) { }
            // File.Delete does not throw when no SMS was sent and the file was never written.
            File.Delete(smsFile);
            if (Directory.Exists(mailFolder)) Directory.Delete(mailFolder, true);
            Utility.userRoleList.Clear();
        }

        private static int FreePort()
        {
            // Port 0 lets the operating system choose a free port, which is read back and then
            // released by Stop.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // A search through all nested controls; Single fails the test if the name is missing
            // or appears twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        private string[] SmsSent()
        {
            // An empty array when the gateway wrote nothing, so Assert.Empty works for tests that
            // expect no SMS.
            return File.Exists(smsFile) ? File.ReadAllLines(smsFile) : new string[0];
        }

        /// <summary>
        /// While the code runs: a modal form of a type in fill gets its fields filled (and its
        /// button pressed) by that action; any other dialog (a message) has its text kept in Seen
        /// and its first button pressed.
        /// </summary>
        private sealed class Modal : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread. A dialog's own message loop keeps it
            /// ticking while the click that opened the dialog is still blocked. It ticks every 30
            /// ms.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };
            /// <summary>
            /// One entry per dialog the timer answered: its label texts joined by "\n". Tests
            /// compare only the first line, which is the message.
            /// </summary>
            public readonly List<string> Seen = new List<string>();

            public Modal(Dictionary<Type, Action<Form>> fill)
            {
                // The forms already handed to their fill action. Seeing one again on a later tick
                // means the action left it open, so it is closed and noted in Seen.
                var done = new HashSet<Form>();
                timer.Tick += (s, e) =>
                {
                    // OpenForms lists forms in the order they opened, so the last visible modal
                    // form is the innermost dialog.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null)
                        return;
                    if (fill.ContainsKey(dialog.GetType()))
                    {
                        if (!done.Add(dialog))
                        {
                            Seen.Add(dialog.GetType().Name + " left open");
                            dialog.Close();
                            return;
                        }
                        // Run after this tick, so that the messages it opens get ticks of their own.
                        dialog.BeginInvoke(new Action(() => fill[dialog.GetType()](dialog)));
                        return;
                    }
                    // A form with no fill action is treated as a message. Empty labels are
                    // dropped, so the first line is the first label that has text.
                    Seen.Add(string.Join("\n", All(dialog).OfType<Label>().Select(l => l.Text).Where(t => !string.IsNullOrEmpty(t))));
                    Button button = All(dialog).OfType<Button>().FirstOrDefault(b => b.Visible);
                    // The first visible button in control order is pressed. A dialog with no
                    // button is closed instead.
                    if (button != null) button.PerformClick(); else dialog.Close();
                };
                timer.Start();
            }

            private static IEnumerable<Control> All(Control parent)
            {
                // Walks depth-first, giving each control before its children.
                foreach (Control child in parent.Controls)
                {
                    yield return child;
                    foreach (Control inner in All(child))
                        yield return inner;
                }
            }

            /// <summary>
            /// The tests' using blocks dispose the form first and this timer last, so dialogs
            /// raised while the form closes are still answered.
            /// </summary>
            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>An admission of the test centre with one installment and its follow-up due now.</summary>
        private decimal[] StudentWithFollowup(string name, string mobile, string email)
        {
            // Every call adds its own 'Walk-in' source, so several sources of that name can exist
            // in the shared database.
            decimal source = db.Insert("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES ('Walk-in', 1, GETDATE())");
            decimal enquiry = db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Mob, E_Mail, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, 'Male', 'Single', 'Pune', @p2, @p3, @p4, 0, 1, GETDATE())", centre, name, mobile, email, source);
            // The card number is "ID-" followed by the name; the trigger-point test expects
            // exactly that text in its SMS.
            decimal admission = db.Insert("INSERT INTO Addmission (Centre_Id, Add_Date, Enq_Id, Student_Name, IdCardNo, Net_Fees, Addmission_Taken_By, Status, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, @p2, @p3, 10000, @p4, 'A', 1, GETDATE())", centre, enquiry, name, "ID-" + name, employee);
            decimal installment = db.Insert("INSERT INTO Installment (InstallmentNo, Add_Id, InstallmentDueDate, Amount) VALUES (1, @p0, GETDATE(), 2500)", admission);
            // Due today at 09:00, so the row falls in today's due list of the fee follow-up
            // screen.
            decimal followup = db.Insert("INSERT INTO Fees_Followup (Centre_Id, InstallmentId, FollowupDueDate, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, @p2, 1, GETDATE())", centre, installment, DateTime.Now.Date.AddHours(9));
            // Callers index this array: [0] admission, [1] installment, [2] follow-up.
            return new[] { admission, installment, followup };
        }

        private void GatewayLogin()
        {
            // Stores the gateway login values for the test centre. Every test that expects an SMS
            // inserts this row before sending.
            db.Execute("INSERT INTO HOSettings (Username, Password, SiteId, AuthKey, Route, Centre_Id) VALUES ('garlelia', 'secret', 'site1', 'key1', NULL, @p0)", centre);
        }

        /// <summary>Shows the report's rows and sends the text to them with its SMS button.</summary>
        private void SendReportSms(Form report, string text)
        {
            GatewayLogin();
            // The Modal is made before the report, so the SMS dialog opened by btnSMS gets the
            // text typed and its OK pressed.
            using (new Modal(new Dictionary<Type, Action<Form>> { { typeof(GARLELIA.Brarorex.Controls.frmSMS), f => { Find<TextBox>(f, "txtMessage").Text = text; Find<Button>(f, "btnok").PerformClick(); } } }))
            using (report)
            {
                report.Show();
                // The rows are loaded first; the SMS button sends to the rows on display.
                Find<Button>(report, "btnDisplay").PerformClick();
                Find<Button>(report, "btnSMS").PerformClick();
            }
        }

        [Fact]
        public void TheSmsOfABatchReportReachesNoStudent()
        {
            // A batch without students whose id is that of an admission.
            decimal admission = StudentWithFollowup("Asha Patil", "9822011111", "asha@example.com")[0];
            // Batch_Schedule_ID is set explicitly to the admission id. The assertion below shows
            // that this shared number alone puts no student on the report.
            db.Execute("INSERT INTO Batch_Schedule (Batch_Schedule_ID, IsBatchEnd, Centre_Id, BatchName, Emp_Id, Batch_Id, IsActive, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 0, @p1, 'Tally Morning', @p2, @p3, 1, 1, GETDATE())", admission, centre, employee,
                db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '9-11', 10, 10, 1, GETDATE())", centre));
            SendReportSms(new GARLELIA.Brarorex.Reports.frmBatch(48), "Classes start on Monday.");
            Assert.Empty(SmsSent());
        }

        [Fact]
        public void TheSmsOfTheFeedbackReportReachesTheStudentsWhoAnswered()
        {
            // This student has an admission but gives no poll answer, so they must not get the
            // SMS.
            StudentWithFollowup("Zoya Khan", "9822066666", "zoya@example.com");
            decimal yash = StudentWithFollowup("Yash Mehta", "9822055555", "yash@example.com")[0];
            decimal poll = db.Insert("INSERT INTO Polls (Question, Marks, Active, Centre_Id, LastUpdated_By, Last_Updated_Date) VALUES ('Was the class useful?', 5, 1, @p0, 1, GETDATE())", centre);
            decimal form = db.Insert("INSERT INTO Feedback (FeedbackForm_Name, Centre_Id, ActiveDate, IsActive, LastUpdated_By, Last_Updated_Date) VALUES ('Term 1', @p0, GETDATE(), 1, 1, GETDATE())", centre);
            // The inner inserts run first: the feedback-form line for the poll, then a 'Yes'
            // option. The answer links them to the second student's admission.
            db.Execute("INSERT INTO PollAnswer (FeedBackDetails_Id, PK_OptionId, Add_Id, Last_Updated_Date) VALUES (@p0, @p1, @p2, GETDATE())", db.Insert("INSERT INTO FeedbackDetails (FeedbackForm_Id, PK_PollId) VALUES (@p0, @p1)", form, poll),
                db.Insert("INSERT INTO PollOptions (FK_PollId, Answer) VALUES (@p0, 'Yes')", poll), yash);
            SendReportSms(new GARLELIA.Brarorex.Reports.frmFeedBack(75), "Thank you for your feedback.");
            // Field 1 of each gateway line is the mobile number. Only the student who answered
            // appears.
            Assert.Equal(new[] { "9822055555" }, SmsSent().Select(l => l.Split('\t')[1]));
        }

        [Fact]
        public void ATemplatePickedInTheSmsDialogGivesEachRecipientTheirOwnName()
        {
            StudentWithFollowup("Asha Patil", "9822011111", "asha@example.com");
            StudentWithFollowup("Rahul More", "9822022222", "rahul@example.com");
            GatewayLogin();
            // #Name# is replaced row by row, so each recipient gets their own name in the text.
            db.Execute("INSERT INTO SMSTemplate (Template_Name, Document_ID, Sender_Id, Route, TemplateContent, Centre_Id) VALUES ('Fees due', 107, 'GARLEL', '', 'Dear #Name#, your fees are due.', @p0)", centre);
            using (new Modal(new Dictionary<Type, Action<Form>> { { typeof(GARLELIA.Brarorex.Controls.frmSMS), f =>
                {
                    ComboBox template = Find<ComboBox>(f, "cmbTemplate");
                    template.SelectedIndex = template.FindStringExact("Fees due");
                    // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so
                    // the protected raiser is invoked by reflection to load the template text.
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(template, new object[] { EventArgs.Empty });
                    Find<Button>(f, "btnok").PerformClick();
                } } }))
            using (frmFeeCollectionFollow form = new frmFeeCollectionFollow())
            {
                form.Show();
                Find<Button>(form, "btnPrint").PerformClick();
            }
            // Sorted, because the order of sends is not part of what is checked.
            Assert.Equal(new[] { "9822011111\tDear Asha Patil, your fees are due.", "9822022222\tDear Rahul More, your fees are due." },
                SmsSent().Select(l => l.Split('\t')).Select(f => f[1] + "\t" + f[3]).OrderBy(s => s));
        }

        [Fact]
        public void ATemplatePickedOnEnquiryFollowupIsFilledFromTheScreensSmsView()
        {
            // The list names its columns [Name] and [Course]; the template uses the view's names.
            decimal source = db.Insert("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES ('Walk-in', 1, GETDATE())");
            foreach (string[] person in new[] { new[] { "Neha Kale", "9822033333" }, new[] { "Meera Rao", "9822044444" } })
                db.Execute("INSERT INTO EnquiryFollowUp (Centre_Id, Enq_Id, FollowupDueDate, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, GETDATE(), 1, GETDATE())", centre,
                    db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Mob, Source_Id, Emp_Id, IsFollowUpRequired, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, 'Female', 'Single', 'Pune', @p2, @p3, 0, 1, 1, GETDATE())", centre, person[0], person[1], source));
            GatewayLogin();
            // The template uses #Student_Name#, not the list's [Name], so it can only be filled
            // from the screen's SMS view.
            db.Execute("INSERT INTO SMSTemplate (Template_Name, Document_ID, Sender_Id, Route, TemplateContent, Centre_Id) VALUES ('Visit', 64, 'GARLEL', '', 'Dear #Student_Name#, please visit us this week.', @p0)", centre);
            using (new Modal(new Dictionary<Type, Action<Form>> { { typeof(GARLELIA.Brarorex.Controls.frmSMS), f =>
                {
                    ComboBox template = Find<ComboBox>(f, "cmbTemplate");
                    template.SelectedIndex = template.FindStringExact("Visit");
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(template, new object[] { EventArgs.Empty });
                    Find<Button>(f, "btnok").PerformClick();
                } } }))
            using (frmFollowup form = new frmFollowup(0))
            {
                form.Show();
                Find<Button>(form, "btnPrint").PerformClick();
            }
            Assert.Equal(new[] { "9822033333\tDear Neha Kale, please visit us this week.", "9822044444\tDear Meera Rao, please visit us this week." },
                SmsSent().Select(l => l.Split('\t')).Select(f => f[1] + "\t" + f[3]).OrderBy(s => s));
        }

        /// <summary>
        /// A student's admission, the gateway login, and the admission screen's template 'Admitted' with its
        /// automatic SMS on Insertion; returns the admission id.
        /// </summary>
        private decimal AdmittedTemplateWithItsAutomaticSms()
        {
            decimal admission = StudentWithFollowup("Asha Patil", "9822011111", "asha@example.com")[0];
            GatewayLogin();
            db.Execute("INSERT INTO SMSTemplate (Template_Name, Document_ID, Sender_Id, Route, TemplateContent, Centre_Id) VALUES ('Admitted', 12, 'GARLEL', '', 'Hello #Student_Name#, you are admitted.', @p0)", centre);
            // The saved-template test shows that EventId 1 is what choosing "Insertion" stores.
            // This row is the automatic SMS that the deletion must remove.
            db.Execute("INSERT INTO COMAlertConfiguration (SMSSettingId, EventId, StudentSMSConfiguration, ReportSMSConfiguration, EventType, SendToStudent, SentToOther, Centre_Id, SenderId) VALUES (1, 1, 'Hello #Student_Name#, you are admitted.', 'Hello #Student_Name#, you are admitted.', 'S', 1, 0, @p0, 'GARLEL')", centre);
            return admission;
        }

        /// <summary>Answers the dialogs; the Find list of Auto SMS Configuration picks the template 'Admitted'.</summary>
        private static Modal FindListPicksAdmitted()
        {
            // Typing the name into the search box narrows the Find list before OK picks the entry.
            return new Modal(new Dictionary<Type, Action<Form>> { { typeof(ListDetails), f => { Find<TextBox>(f, "txtSearch").Text = "Admitted"; Find<Button>(f, "btnok").PerformClick(); } } });
        }

        [Fact]
        public void AfterDeletingATemplateOnAutoSmsConfigurationItsAutomaticSmsIsNoLongerSent()
        {
            decimal admission = AdmittedTemplateWithItsAutomaticSms();
            using (var modal = FindListPicksAdmitted())
            using (frmSMSConfig form = new frmSMSConfig())
            {
                form.Show();
                Find<Button>(form, "btnfind").PerformClick();
                // Shows that Find loaded the saved trigger point along with the template.
                Assert.Equal("Insertion", Find<ComboBox>(form, "cmbEvent").Text);
                Find<Button>(form, "btndelete").PerformClick();
                // The first line of each message in the order they appeared: the delete
                // confirmation, then the success notice.
                Assert.Equal(new[] { "Do you want to delete this Template ?", "Template deleted Successfully." }, modal.Seen.Select(m => m.Split('\n')[0]));
            }
            // Building the helper is what sends the automatic SMS for screen 12, Insertion and
            // this admission. An empty gateway file proves the configuration row went with the
            // template.
            new GARLELIA.Brarorex.Controls.AutoSMSHelper(12, (int)GARLELIA.Brarorex.Controls.AutoSMSHelper.TriggerPoint.Insertion, (int)admission, false);
            Assert.Empty(SmsSent());
        }

        [Fact]
        public void ATemplateWhoseTextIsChangedWithNoEventKeepsItsAutomaticSmsForDelete()
        {
            decimal admission = AdmittedTemplateWithItsAutomaticSms();
            using (var modal = FindListPicksAdmitted())
            using (frmSMSConfig form = new frmSMSConfig())
            {
                form.Show();
                Find<Button>(form, "btnfind").PerformClick();
                // The text is changed and the trigger point cleared before saving. The later
                // delete must still remove the automatic SMS row.
                Find<TextBox>(form, "txtTemplateContent").Text = "Welcome #Student_Name#.";
                ComboBox trigger = Find<ComboBox>(form, "cmbEvent");
                trigger.SelectedIndex = -1;
                trigger.SelectedIndex = -1;
                Find<Button>(form, "btnok").PerformClick();
                // Find is pressed again, so the delete works on the template as saved.
                Find<Button>(form, "btnfind").PerformClick();
                Find<Button>(form, "btndelete").PerformClick();
                Assert.Equal(new[] { "Data has been Saved Successfully.", "Do you want to delete this Template ?", "Template deleted Successfully." }, modal.Seen.Select(m => m.Split('\n')[0]));
            }
            new GARLELIA.Brarorex.Controls.AutoSMSHelper(12, (int)GARLELIA.Brarorex.Controls.AutoSMSHelper.TriggerPoint.Insertion, (int)admission, false);
            Assert.Empty(SmsSent());
        }

        [Fact]
        public void AFeeFollowupRecordedForAnInstallmentShowsItsNextDateInTheDueList()
        {
            decimal[] student = StudentWithFollowup("Asha Patil", "9822011111", "asha@example.com");
            // The new follow-up records this value as FollowUpBy, which is checked against the
            // employee below.
            Utility.EmployeeId = (int)employee;
            DateTime next = DateTime.Now.Date.AddHours(18);

            using (var modal = new Modal(new Dictionary<Type, Action<Form>> { { typeof(frmAddNewFeeFollowup), f =>
                {
                    Find<TextBox>(f, "txtRemark").Text = "Will pay on Friday";
                    Find<DateTimePicker>(f, "dtpNextFollowup").Value = next;
                    Find<Button>(f, "btnok").PerformClick();
                } } }))
            using (frmFeeCollectionFollow form = new frmFeeCollectionFollow())
            {
                form.Show();
                DataGridView due = Find<DataGridView>(form, "gdDueFollowup");
                // Only the follow-up made by StudentWithFollowup is due.
                Assert.Equal(1, due.Rows.Count);
                // The row must be selected, because the button acts on the selected follow-up.
                due.Rows[0].Selected = true;
                Find<Button>(form, "btnAddNewFeeFollowup").PerformClick();

                Assert.Equal(new[] { "Data has been Saved Successfully." }, modal.Seen.Select(m => m.Split('\n')[0]));
                Assert.Equal(1, due.Rows.Count);
                // Still one row, but with a different follow-up id: the old one is closed and the
                // new one takes its place.
                Assert.NotEqual(student[2], Convert.ToDecimal(due.Rows[0].Cells[0].Value));
            }
            // Ordered by id, row 0 is the original follow-up, now carrying the remark, and row 1
            // is the new one due at the chosen time.
            var rows = db.Query("SELECT Remark, FollowUpBy, FollowupDueDate FROM Fees_Followup WHERE InstallmentId = @p0 ORDER BY Fees_Followup_Id", student[1]);
            Assert.Equal("Will pay on Friday", rows.Rows[0]["Remark"]);
            Assert.Equal(employee, rows.Rows[0]["FollowUpBy"]);
            Assert.Equal(next, rows.Rows[1]["FollowupDueDate"]);
        }

        [Fact]
        public void TheSmsAndEmailButtonsOfTheFollowupListSendOneMessagePerRow()
        {
            StudentWithFollowup("Asha Patil", "9822011111", "asha@example.com");
            StudentWithFollowup("Rahul More", "9822022222", "rahul@example.com");
            GatewayLogin();

            using (var modal = new Modal(new Dictionary<Type, Action<Form>>
            {
                { typeof(GARLELIA.Brarorex.Controls.frmSMS), f => { Find<TextBox>(f, "txtMessage").Text = "Your fees are due today."; Find<Button>(f, "btnok").PerformClick(); } },
                { typeof(GARLELIA.Brarorex.Controls.frmEmail), f => { Find<TextBox>(f, "txtSubject").Text = "Fees due"; Find<TextBox>(f, "txtMessage").Text = "Your fees are due today."; Find<Button>(f, "btnok").PerformClick(); } }
            }))
            using (frmFeeCollectionFollow form = new frmFeeCollectionFollow())
            {
                form.Show();
                // Both students' follow-ups are due today, so the list has two rows.
                Assert.Equal(2, Find<DataGridView>(form, "gdDueFollowup").Rows.Count);
                Find<Button>(form, "btnPrint").PerformClick();
                Find<Button>(form, "btnok").PerformClick();
                // One summary per channel in the order sent, SMS then e-mail, each counting both
                // rows.
                Assert.Equal(new[] { "SMS sent to 2 mobile number(s).", "E-mail sent to 2 address(es)." }, modal.Seen.Select(m => m.Split('\n')[0]));
            }
            Assert.Equal(new[] { "9822011111\tYour fees are due today.", "9822022222\tYour fees are due today." },
                SmsSent().Select(l => l.Split('\t')).Select(f => f[1] + "\t" + f[3]).OrderBy(s => s));
            // Each e-mail lands as one file in the pickup folder, so two files mean one message
            // per row.
            string[] mails = Directory.GetFiles(mailFolder).Select(File.ReadAllText).ToArray();
            Assert.Equal(2, mails.Length);
            // Address and subject are checked together for one file; for the other only the
            // address is checked.
            Assert.Single(mails, m => m.Contains("asha@example.com") && m.Contains("Fees due"));
            Assert.Single(mails, m => m.Contains("rahul@example.com"));
        }

        [Fact]
        public void AnSmsTemplateSavedBecomesTheAutomaticSmsOfItsTriggerPoint()
        {
            // An empty fill map makes every dialog a message, answered with its first button.
            using (var modal = new Modal(new Dictionary<Type, Action<Form>>()))
            using (frmSMSConfig form = new frmSMSConfig())
            {
                form.Show();
                ComboBox screen = Find<ComboBox>(form, "cmbScreen");
                screen.SelectedIndex = screen.FindStringExact("Admission");
                Find<TextBox>(form, "txtTemplateContent").Text = "Welcome #Student_Name#, your id card is #IdCardNo#.";
                // The first save has no template name, so it is refused with the message asserted
                // below and nothing is stored.
                Find<Button>(form, "btnok").PerformClick();
                Find<TextBox>(form, "txtTemplateName").Text = "Welcome";
                Find<TextBox>(form, "txtSenderId").Text = "GARLEL";
                ComboBox trigger = Find<ComboBox>(form, "cmbEvent");
                trigger.SelectedIndex = trigger.FindStringExact("Insertion");
                Find<CheckBox>(form, "chkSendToStudent").Checked = true;
                Find<Button>(form, "btnok").PerformClick();
                // Exactly two messages: the refusal, then the success of the second save.
                Assert.Equal(new[] { "Please enter Template Name.", "Data has been Saved Successfully." }, modal.Seen.Select(m => m.Split('\n')[0]));
            }
            var template = db.Query("SELECT Template_Name, Document_ID, Sender_Id, Centre_Id FROM SMSTemplate WHERE TemplateContent LIKE 'Welcome #Student_Name#%'").Rows.Cast<System.Data.DataRow>().Single();
            // Picking the "Admission" screen stores Document_ID 12. Centre_Id comes from
            // Utility.Centre_Id set in the constructor.
            Assert.Equal(new object[] { "Welcome", 12m, "GARLEL", centre }, template.ItemArray);
            var trigger2 = db.Query("SELECT EventId, SendToStudent, StudentSMSConfiguration FROM COMAlertConfiguration WHERE SMSSettingId = 1 AND Centre_Id = @p0", centre).Rows.Cast<System.Data.DataRow>().Single();
            // "Insertion" is stored as EventId 1, and the template text becomes the student's
            // automatic SMS.
            Assert.Equal(new object[] { 1m, true, "Welcome #Student_Name#, your id card is #IdCardNo#." }, trigger2.ItemArray);
        }

        [Fact]
        public void AnAdmissionTriggerPointWithAnEnabledMessageSendsItsTextToTheStudent()
        {
            decimal admission = StudentWithFollowup("Asha Patil", "9822011111", "asha@example.com")[0];
            GatewayLogin();
            // Only the trigger-point row is added here; no SMSTemplate row exists.
            db.Execute("INSERT INTO COMAlertConfiguration (SMSSettingId, EventId, StudentSMSConfiguration, EventType, SendToStudent, SentToOther, Centre_Id, SenderId) VALUES (1, 1, 'Welcome #Student_Name#, your id card is #IdCardNo#.', 'S', 1, 0, @p0, 'GARLEL')", centre);

            new GARLELIA.Brarorex.Controls.AutoSMSHelper(12, (int)GARLELIA.Brarorex.Controls.AutoSMSHelper.TriggerPoint.Insertion, (int)admission, false);
            // The helper is called once with false and once with true, yet exactly one gateway
            // line is expected below.
            new GARLELIA.Brarorex.Controls.AutoSMSHelper(12, (int)GARLELIA.Brarorex.Controls.AutoSMSHelper.TriggerPoint.Insertion, (int)admission, true);

            // #Student_Name# becomes the admission's name, and #IdCardNo# its "ID-" prefixed card
            // number. The part after the first tab is mobile, sender id and text.
            Assert.Equal(new[] { "9822011111\tGARLEL\tWelcome Asha Patil, your id card is ID-Asha Patil." }, SmsSent().Select(l => l.Substring(l.IndexOf('\t') + 1)));
        }

        [Fact]
        public void AHeadOfficeNoticeIsKeptForTheTickedCentreOnly()
        {
            // A second centre in the grid, left unticked, which must not get the notice.
            db.Execute("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('OT', 'Other Centre', 'Nashik', 1, GETDATE())");
            using (var modal = new Modal(new Dictionary<Type, Action<Form>>()))
            using (frmHOAnnouncement form = new frmHOAnnouncement())
            {
                form.Show();
                Find<TextBox>(form, "txtNotes").Text = "Centres close on 26 January.";
                // Saving with no centre ticked is refused with the first message asserted below.
                Find<Button>(form, "btnok").PerformClick();
                DataGridView centres = Find<DataGridView>(form, "gdCentres");
                // Ticks the Select cell of the grid row whose Centre_Id is this test's centre.
                centres.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToDecimal(r.Cells["Centre_Id"].Value) == centre).Cells["Select"].Value = true;
                Find<Button>(form, "btnok").PerformClick();
                Assert.Equal(new[] { "Please select atleast one Centre.", "Data has been Saved Successfully." }, modal.Seen.Select(m => m.Split('\n')[0]));
            }
            var notice = db.Query("SELECT n.IsCentreNotice, c.Centre_Id FROM HOAnnouncement n INNER JOIN HOAnnouncementCentre c ON c.HOAnnouncementId = n.HOAnnouncementId WHERE n.HOAnnouncement = 'Centres close on 26 January.'");
            // A single joined row shows that only the ticked centre received the notice, marked as
            // a centre notice.
            Assert.Equal(new object[] { true, centre }, notice.Rows.Cast<System.Data.DataRow>().Single().ItemArray);
        }

        [Fact]
        public void ACsvOfThreeEnquiriesWithOneBadRowImportsTwoAndNamesTheRefusedRow()
        {
            db.Execute("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES ('Walk-in', 1, GETDATE())");
            string csv = Path.Combine(Path.GetTempPath(), "enquiries-" + Guid.NewGuid().ToString("N") + ".csv");
            // Counting the header as row 1, the line with the empty mobile is row 3. The line with
            // the empty e-mail is still accepted.
            File.WriteAllText(csv, "Name,Mobile No,E-Mail ID,Course\r\nNeha Kale,9822033333,neha@example.com,Tally\r\nAmit Shah,,amit@example.com,Tally\r\nPriya Rao,9822044444,,DTP\r\n", System.Text.Encoding.UTF8);
            using (var modal = new Modal(new Dictionary<Type, Action<Form>>()))
            using (frmDataImport form = new frmDataImport())
            {
                form.Show();
                Find<TextBox>(form, "txtFile").Text = csv;
                ComboBox source = Find<ComboBox>(form, "cmbEnquirySource");
                source.SelectedIndex = source.FindStringExact("Walk-in");
                Find<Button>(form, "btnok").PerformClick();
                // One summary dialog only. Two rows are imported, and the refused one is named by
                // its file row and student name.
                Assert.Contains("2 enquiries imported.\n1 rows refused:\nRow 3 (Amit Shah): no mobile number", modal.Seen.Single());
            }
            File.Delete(csv);
            // The missing e-mail was stored as NULL, which ISNULL turns into an empty string.
            // Enquiries go to the working centre.
            Assert.Equal(new object[] { "Neha Kale|9822033333|neha@example.com", "Priya Rao|9822044444|" },
                db.Query("SELECT Student_Name + '|' + Mob + '|' + ISNULL(E_Mail, '') FROM Enquiry WHERE Centre_Id = @p0 ORDER BY Student_Name", centre).Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void AnImportedEnquiryIsListedOnEnquiryFollowup()
        {
            db.Execute("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES ('Walk-in', 1, GETDATE())");
            string csv = Path.Combine(Path.GetTempPath(), "enquiries-" + Guid.NewGuid().ToString("N") + ".csv");
            // A file with only the Name and Mobile No columns.
            File.WriteAllText(csv, "Name,Mobile No\r\nNeha Kale,9822033333\r\n");
            using (new Modal(new Dictionary<Type, Action<Form>>()))
            {
                using (frmDataImport form = new frmDataImport())
                {
                    form.Show();
                    Find<TextBox>(form, "txtFile").Text = csv;
                    // Picks the first source in the list, since earlier tests may have added
                    // several sources with the same name.
                    Find<ComboBox>(form, "cmbEnquirySource").SelectedIndex = 0;
                    Find<Button>(form, "btnok").PerformClick();
                }
                using (frmFollowup followup = new frmFollowup(0))
                {
                    followup.Show();
                    // The imported enquiry shows up in the follow-up list's Name column with no
                    // further step.
                    Assert.Equal(new object[] { "Neha Kale" }, Find<DataGridView>(followup, "gdDueFollowup").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value));
                }
            }
            File.Delete(csv);
        }
    }
}
