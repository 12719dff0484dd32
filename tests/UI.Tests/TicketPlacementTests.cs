/*
 * Walks the ticket and placement screens end to end. On the ticket side these are statuses and
 * types, a centre's ticket for a batch student, and the head-office ticket with its assignment. On
 * the placement side they are companies, job designations, job openings and interview schedules.
 * Each test logs in through ExamArea.Login under its own centre short name, so rows other tests
 * leave in the shared fixture database don't match its Centre_Id queries. Forms are driven through
 * ExamArea's Find and Click, and refusals are read with ExamArea.Error. Successful saves are
 * counted from the Seen list of a Dialogs scope held open around several forms.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex;
using GARLELIA.Tests;
using Xunit;

namespace UI.Tests
{
    public class TicketPlacementTests : IClassFixture<UIDatabase>
    {
        private readonly UIDatabase db;

        public TicketPlacementTests(UIDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Opens a form of type T, types the name into the named text box, optionally picks a type
        /// by item, clicks OK and disposes the form. Leaving type null skips cmbType, as the
        /// frmTicketType and frmCompany calls do.
        /// </summary>
        private static void SaveName<T>(string box, string name, string type = null) where T : Form, new()
        {
            using (T form = new T())
            {
                form.Show();
                ExamArea.Find<TextBox>(form, box).Text = name;
                if (type != null)
                    ExamArea.Find<ComboBox>(form, "cmbType").SelectedItem = type;
                ExamArea.Click(form, "btnok");
            }
        }

        [Fact]
        public void ATicketIsRaisedAssignedAndClosed()
        {
            decimal centre = ExamArea.Login(db, "TK1");
            decimal student = ExamArea.Student(db, centre, "Rohit");
            // The ticket form picks students by their Batch_Schedule_Details row. So the student
            // gets a course, a batch, a schedule and a schedule detail in turn, and detail is the
            // key picked below.
            decimal course = db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('Java', 'JV', '3', GETDATE(), 'N', 9000, 0, 1, GETDATE())");
            decimal addCourse = db.Insert("INSERT INTO Addmission_Course (Add_ID, Course_ID, Course_Fees, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, 9000, 1, GETDATE())", student, course);
            decimal batch = db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '10-11', 10, 10, 1, GETDATE())", centre);
            decimal schedule = db.Insert("INSERT INTO Batch_Schedule (IsBatchEnd, Centre_Id, BatchName, Emp_Id, Batch_Id, IsActive, LastUpdated_By, Last_Updated_Date) VALUES (0, @p0, 'Java Evening', 1, @p1, 1, 1, GETDATE())", centre, batch);
            decimal detail = db.Insert("INSERT INTO Batch_Schedule_Details (Batch_Schedule_ID, Add_Details_Id, Add_Id) VALUES (@p0, @p1, @p2)", schedule, addCourse, student);
            // A designation with IsFacultyType 0 gives the employee who is assigned the
            // head-office ticket and who later writes the closing remarks.
            decimal designation = db.Insert("INSERT INTO Designation (IsFacultyType) VALUES (0)");
            decimal employee = db.Insert("INSERT INTO Employee (Centre_Id, Name, Designation_Id, Salary, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Vikas', @p1, 1000, 1, GETDATE())", centre, designation);

            using (Dialogs dialogs = Dialogs.Answer())
            {
                // The third argument is the cmbType item; the assert below shows "Closed" is
                // stored as the type code "C".
                SaveName<frmTicketStatus>("txtTicketStatus", "Open", "Open");
                SaveName<frmTicketStatus>("txtTicketStatus", "Closed", "Closed");
                SaveName<frmTicketType>("txtTicketType", "Faculty");
                Assert.Equal("C", db.Scalar("SELECT Type FROM Ticket_Status WHERE Ticket_Status = 'Closed'").ToString());

                // The centre raises the student's ticket.
                using (frmTicket form = new frmTicket())
                {
                    form.Show();
                    // The student is picked by the schedule detail key, not by the admission key.
                    ExamArea.Find<ComboBox>(form, "cmbStudent").SelectedValue = detail;
                    ExamArea.Find<ComboBox>(form, "cmbTicketType").Text = "Faculty";
                    ExamArea.Find<ComboBox>(form, "cmbTicketStatus").Text = "Open";
                    ExamArea.Find<TextBox>(form, "txtComplaint").Text = "The faculty comes late";
                    ExamArea.Click(form, "btnok");
                }
                // ... and to the head office, which assigns it to an employee.
                using (frmCentreTicketSystem form = new frmCentreTicketSystem())
                {
                    // The head-office ticket is saved for the working centre, and the query below
                    // finds it by a Centre_Id that only this test's centre uses.
                    form.Show();
                    ExamArea.Find<ComboBox>(form, "cmbTicketType").Text = "Faculty";
                    ExamArea.Find<ComboBox>(form, "cmbPriority").Text = "High";
                    ExamArea.Click(form, "btnok");
                }
                decimal hoTicket = Convert.ToDecimal(db.Scalar("SELECT HOTicket_Id FROM HOTicket WHERE Centre_Id = @p0", centre));
                using (frmHOAssignTo form = new frmHOAssignTo())
                {
                    form.Show();
                    ExamArea.Find<ComboBox>(form, "cmbHOTicket").SelectedValue = hoTicket;
                    ExamArea.Find<ComboBox>(form, "cmbEmployee").SelectedValue = employee;
                    ExamArea.Click(form, "btnok");
                }
                // AssignTo must hold the employee key picked in cmbEmployee.
                Assert.Equal(employee, db.Scalar("SELECT AssignTo FROM HOTicket WHERE HOTicket_Id = @p0", hoTicket));
                using (frmHOTicketSystem form = new frmHOTicketSystem())
                {
                    form.Show();
                    DataGridViewRow row = ExamArea.Find<DataGridView>(form, "gdTickets").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToDecimal(r.Cells["HOTicket_Id"].Value) == hoTicket);
                    // The grid shows the centre by short name and the assignee by employee name,
                    // not by their keys.
                    Assert.Equal(new object[] { "TK1", "Faculty", "High", "Vikas" }, new[] { "Centre", "Ticket_Type", "Priority", "AssignTo" }.Select(c => row.Cells[c].Value));
                }

                // The centre finds the student's ticket and closes it with its remarks.
                using (frmTicket form = new frmTicket())
                {
                    form.Show();
                    // A nested scope answers the find's pick list with OK. It is disposed straight
                    // after the click, leaving the outer scope for the save that follows.
                    using (Dialogs pick = Dialogs.Answer("OK"))
                        ExamArea.Click(form, "btnfind");
                    // The complaint reappearing shows that the find loaded the ticket raised
                    // earlier.
                    Assert.Equal("The faculty comes late", ExamArea.Find<TextBox>(form, "txtComplaint").Text);
                    ExamArea.Find<ComboBox>(form, "cmbTicketStatus").Text = "Closed";
                    ExamArea.Find<ComboBox>(form, "cmbRemarksBy").SelectedValue = employee;
                    ExamArea.Find<TextBox>(form, "txtRemarks").Text = "Spoke to the faculty";
                    ExamArea.Click(form, "btnok");
                }
                // Seven saves: three from SaveName, the raised ticket, the head-office ticket, the
                // assignment and the close.
                Assert.Equal(7, dialogs.Seen.Count(s => s.Contains("Saved Successfully")));
            }
            // Single shows the close updated the raised ticket rather than adding a second one for
            // the same detail.
            System.Data.DataRow ticket = db.Query("SELECT s.Ticket_Status, t.Remarks, t.Remarks_by FROM Tickets t INNER JOIN Ticket_Status s ON s.Ticket_Status_Id = t.Ticket_Status_Id WHERE t.Batch_Schedule_Detail_ID = @p0", detail).Rows.Cast<System.Data.DataRow>().Single();
            // Remarks_by must equal the employee key picked in cmbRemarksBy.
            Assert.Equal(new object[] { "Closed", "Spoke to the faculty", employee }, ticket.ItemArray);
        }

        [Fact]
        public void ACentreTicketIsSavedAndASaveWithNothingPickedIsRefused()
        {
            decimal centre = ExamArea.Login(db, "TK2");
            db.Execute("INSERT INTO Ticket_Type (Ticket_Type, LastUpdated_By, Last_Updated_Date) VALUES ('Fees Query', 1, GETDATE()), ('Timetable', 1, GETDATE())");
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmCentreTicketSystem form = new frmCentreTicketSystem())
            {
                form.Show();
                // Not the first entries: a single SelectedIndex = -1 on Mono falls back to the first.
                ExamArea.Find<ComboBox>(form, "cmbTicketType").Text = "Timetable";
                ExamArea.Find<ComboBox>(form, "cmbPriority").Text = "Low";
                // The first click saves the picked values. The second comes after the form has
                // cleared its picks, and it must be refused with the type combo's error and no
                // message.
                ExamArea.Click(form, "btnok");
                ExamArea.Click(form, "btnok");
                Assert.Equal("Please select a value.", ExamArea.Error(form, "cmbTicketType"));
                // One message only, from the first save; the refused click added none.
                Assert.Single(dialogs.Seen);
            }
            // A single row confirms the refused second click stored nothing.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM HOTicket WHERE Centre_Id = @p0", centre)));
        }

        [Fact]
        public void ACompanyAJobOpeningAndAnInterviewScheduleAreSaved()
        {
            // job is declared here so it can still be read after the Dialogs scope ends.
            decimal centre = ExamArea.Login(db, "PL1"), job;
            db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('Python', 'PY', '3', GETDATE(), 'N', 9000, 0, 1, GETDATE())");
            using (Dialogs dialogs = Dialogs.Answer())
            {
                // The company is saved first so "Acme Softech" can be picked by text in both later
                // forms.
                SaveName<frmCompany>("txtCompanyName", "Acme Softech");
                using (frmJobOpening opening = new frmJobOpening())
                {
                    opening.Show();
                    // The "..." button's job designation screen refreshes the opening's list after its save.
                    using (frmJobDesignation designation = new frmJobDesignation(opening))
                    {
                        designation.Show();
                        ExamArea.Find<TextBox>(designation, "txtJobDesignation").Text = "Junior Developer";
                        ExamArea.Click(designation, "btnok");
                    }
                    // Picking by text works only because the designation screen refreshed this
                    // list after its save.
                    ExamArea.Find<ComboBox>(opening, "cmbJobDesignation").Text = "Junior Developer";
                    ExamArea.Find<ComboBox>(opening, "cmbCompany").Text = "Acme Softech";
                    ExamArea.Find<TextBox>(opening, "txtJobTitle").Text = "Python Developer";
                    ExamArea.Find<TextBox>(opening, "txtRequiredSkills").Text = "Python, SQL";
                    ExamArea.Find<TextBox>(opening, "txtMinExperience").Text = "0";
                    ExamArea.Find<TextBox>(opening, "txtMaxExperience").Text = "2";
                    // An ending date 30 days ahead keeps clear of the ending-date check that the
                    // last test trips.
                    ExamArea.Find<DateTimePicker>(opening, "dtpJobEndingDate").Value = DateTime.Today.AddDays(30);
                    CheckedListBox courses = ExamArea.Find<CheckedListBox>(opening, "clbCourse");
                    // The course list holds Course objects. FindIndex gives -1 if Python is
                    // absent, and SetItemChecked then throws.
                    courses.SetItemChecked(courses.Items.Cast<GARLELIA.Brarorex.Data.Course>().ToList().FindIndex(c => c.CourseName == "Python"), true);
                    ExamArea.Click(opening, "btnok");
                }
                // One query checks that the opening was stored with its designation and that its
                // checked course went into JobOpeningCourse.
                Assert.Equal("Python", db.Scalar("SELECT c.CourseName FROM JobOpening j INNER JOIN JobOpeningCourse jc ON jc.JobOpeningId = j.JobOpeningId INNER JOIN Course c ON c.Course_Id = jc.Course_Id INNER JOIN JobDesignation d ON d.JobDesignationId = j.JobDesignationId WHERE j.JobTitle = 'Python Developer' AND d.JobDesignationName = 'Junior Developer'"));
                job = Convert.ToDecimal(db.Scalar("SELECT JobOpeningId FROM JobOpening WHERE JobTitle = 'Python Developer'"));

                using (frmInterviewSchedule schedule = new frmInterviewSchedule())
                {
                    schedule.Show();
                    ExamArea.Find<ComboBox>(schedule, "cmbCompany").Text = "Acme Softech";
                    ExamArea.Find<ComboBox>(schedule, "cmbJobOpening").SelectedValue = job;
                    ExamArea.Find<DateTimePicker>(schedule, "dtpInterviewDate").Value = DateTime.Today.AddDays(7);
                    ExamArea.Click(schedule, "btnok");
                }
                // Four saves: the company, the designation, the job opening and the interview
                // schedule.
                Assert.Equal(4, dialogs.Seen.Count(s => s.Contains("Saved Successfully")));
            }
            // The schedule is stored under the working centre with the job opening picked by key.
            Assert.Equal(job, db.Scalar("SELECT JobOpeningId FROM InterviewSchedule WHERE Centre_Id = @p0", centre));
        }

        [Fact]
        public void AScheduledStudentIsShownByFindAndGetsSelected()
        {
            decimal centre = ExamArea.Login(db, "PL3");
            decimal student = ExamArea.Student(db, centre, "Nikhil");
            // The student is marked as wanting a job and given the Excel course the opening
            // requires through JobOpeningCourse. The filter below is then expected to show him in
            // its first row.
            db.Execute("UPDATE Addmission SET JobRequired = 1 WHERE Add_Id = @p0", student);
            decimal course = db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('Excel', 'EX', '3', GETDATE(), 'N', 9000, 0, 1, GETDATE())");
            db.Insert("INSERT INTO Addmission_Course (Add_ID, Course_ID, Course_Fees, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, 9000, 1, GETDATE())", student, course);
            decimal company = db.Insert("INSERT INTO Company (CompanyName, Centre_Id) VALUES ('Ledger Ltd', @p0)", centre);
            decimal designation = db.Insert("INSERT INTO JobDesignation (Centre_Id, JobDesignationName, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Clerk', 1, GETDATE())", centre);
            decimal job = db.Insert("INSERT INTO JobOpening (Centre_Id, JobTitle, CompanyId, JobDesignationId, Requiredskills, JobOpeningDate, MinExperience, MaxExperience, LastUpdated_By, Last_Updated_Date) "
                + "VALUES (@p0, 'Accounts Clerk', @p1, @p2, 'Excel', @p3, '0', '1', 1, GETDATE())", centre, company, designation, DateTime.Today);
            db.Insert("INSERT INTO JobOpeningCourse (JobOpeningId, Course_Id) VALUES (@p0, @p1)", job, course);
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmInterviewSchedule form = new frmInterviewSchedule())
            {
                form.Show();
                ExamArea.Find<ComboBox>(form, "cmbCompany").SelectedValue = company;
                ExamArea.Find<ComboBox>(form, "cmbJobOpening").SelectedValue = job;
                // Filtering fills gdStudents; ticking the first row and saving schedules that
                // student.
                ExamArea.Click(form, "btnFilterStudent");
                DataGridView grid = ExamArea.Find<DataGridView>(form, "gdStudents");
                grid.Rows[0].Cells["Select"].Value = true;
                ExamArea.Click(form, "btnok");
                using (Dialogs pick = Dialogs.Answer("OK"))
                    ExamArea.Click(form, "btnfind");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("Nikhil", row.Cells["Student_Name"].Value);
                row.Cells["Status"].Value = "Selected";
                row.Cells["DateOfJoining"].Value = DateTime.Today;
                row.Cells["AnnualPackage"].Value = "240000";
                ExamArea.Click(form, "btnok");
                // Two saves: the schedule and the result update.
                Assert.Equal(2, dialogs.Seen.Count(s => s.Contains("Saved Successfully")));
            }
            // The "Selected" status is stored as IsSelected = 1.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT IsSelected FROM InterviewScheduleStudentDetails WHERE Add_Id = @p0", student)));
        }

        [Fact]
        public void TicketAndPlacementScreensRefuseWhatTheyCheck()
        {
            ExamArea.Login(db, "PL2");
            // A status of type 'C' named 'Resolved' is inserted directly. It clashes with the
            // duplicate check below and, on the ticket form, counts as a closing status.
            db.Insert("INSERT INTO Ticket_Status (Ticket_Status, Type, LastUpdated_By, Last_Updated_Date) VALUES ('Resolved', 'C', 1, GETDATE())");
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmTicketStatus form = new frmTicketStatus())
                {
                    form.Show();
                    ExamArea.Find<TextBox>(form, "txtTicketStatus").Text = "Resolved";
                    ExamArea.Click(form, "btnok");
                    // The message text is matched exactly as the form builds it, with the status
                    // name in front.
                    Assert.Equal("Resolved already exist.Duplicate entry not allowed.", ExamArea.Error(form, "txtTicketStatus"));
                }
                using (frmTicket form = new frmTicket())
                {
                    form.Show();
                    ExamArea.Find<ComboBox>(form, "cmbTicketStatus").Text = "Resolved";
                    ExamArea.Click(form, "btnok");
                    // Picking a closing status without remarks is refused on txtRemarks.
                    Assert.Equal("Please enter Remarks to close the Ticket.", ExamArea.Error(form, "txtRemarks"));
                }
                using (frmCompany form = new frmCompany())
                {
                    form.Show();
                    ExamArea.Click(form, "btnok");
                    Assert.Equal("Please enter Company.", ExamArea.Error(form, "txtCompanyName"));
                }
                using (frmJobOpening form = new frmJobOpening())
                {
                    form.Show();
                    // Yesterday falls before the opening date that the ending date is checked
                    // against.
                    ExamArea.Find<DateTimePicker>(form, "dtpJobEndingDate").Value = DateTime.Today.AddDays(-1);
                    ExamArea.Click(form, "btnok");
                    Assert.Equal("Ending Date should not be less than Opening Date.", ExamArea.Error(form, "dtpJobEndingDate"));
                }
                using (frmInterviewSchedule form = new frmInterviewSchedule())
                {
                    form.Show();
                    ExamArea.Click(form, "btnok");
                    Assert.Equal("Please select Job Opening.", ExamArea.Error(form, "cmbJobOpening"));
                }
                // Every refusal here goes through the ErrorProvider only; none of the five forms
                // raised a message.
                Assert.Empty(dialogs.Seen);
            }
        }
    }
}
