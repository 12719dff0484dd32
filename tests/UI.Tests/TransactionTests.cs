/*
 * Drives the Transaction forms the way a user would and checks what they write to the database and
 * what they report. The UIDatabase class fixture is shared by every test in the class, but xUnit
 * builds a new instance of this class for each test. The constructor therefore creates a fresh
 * centre and rewrites the static Utility login, so each test's rows and Find lists stay apart from
 * the others. Private helpers seed rows directly through db. Find, Error and Raise reach into a
 * form's controls, its ErrorProvider and its private handlers. Dialogs.Answer scopes the replies
 * to message boxes, and its Seen list records the boxes that were shown.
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
    /// The Transaction screens and the masters they own (batches, employees,
    /// material, hardware category), opened as the MDIParent handlers open them.
    /// </summary>
    public class TransactionTests : IClassFixture<UIDatabase>
    {
        /// <summary>
        /// Shared by every test in the class, so rows from earlier tests stay in the tables; that
        /// is why each query here filters by centre or by an id created in the same test.
        /// </summary>
        private readonly UIDatabase db;
        /// <summary>
        /// Id of the centre created for the current test instance; every seeded row and every form
        /// save is tied to it.
        /// </summary>
        private readonly int centre;

        /// <summary>
        /// Runs before each test, since xUnit constructs the class once per test.
        /// </summary>
        public TransactionTests(UIDatabase db)
        {
            this.db = db;
            // Each test works in a centre of its own, so the Find lists show only its rows.
            centre = (int)db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('TX', 'Transaction Centre', 'Pune', 1, GETDATE())");
            // A logged-in administrator of the centre, with every right on every document.
            Utility.UserId = 1;
            // Utility's members are static and outlive a single test, so all of them are set again
            // here rather than once for the class.
            Utility.Centre_Id = centre;
            Utility.IsAdminUser = true;
            // Cleared first so that the 160 Add calls start from an empty list and no entry left
            // by a previous test survives.
            Utility.userRoleList.Clear();
            for (int id = 1; id <= 160; id++)
                Utility.userRoleList.Add(id, new vw_StartupRolePermision { Document_ID = id, Add_Permission = true, Edit_Permission = true });
        }

        /// <summary>
        /// Searches every nested container, because searchAllChildren is true. Single throws when a
        /// name matches no control or several, and the cast throws when the control is of another
        /// type, so a renamed or duplicated control fails right here.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string Error(Form form, string control)
        {
            // Reads the form's private ErrorProvider field, taking the first non-public instance
            // field of that type. First throws if the form has none; if it had several, which one
            // is read would depend on reflection order.
            FieldInfo field = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(f => f.FieldType == typeof(ErrorProvider));
            // GetError gives an empty string for a control with no error set, so a passing
            // validation makes an assertion on a message fail rather than throw.
            return ((ErrorProvider)field.GetValue(form)).GetError(Find<Control>(form, control));
        }

        private static void Raise(Form form, string handler)
        {
            // Setting SelectedValue from code doesn't fire SelectionChangeCommitted, which
            // WinForms raises only for user changes, so the private handler is called directly
            // with the form as sender. A misspelled name makes GetMethod return null and Invoke
            // throw; an exception thrown inside the handler arrives wrapped in a
            // TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private int Designation(string name, bool faculty)
        {
            // Inserts a new row on every call, even for a repeated name, and returns its id;
            // db.Insert returns a decimal, hence the cast.
            return (int)db.Insert("INSERT INTO Designation (IsFacultyType, DesignationName) VALUES (@p0, @p1)", faculty, name);
        }

        /// <summary>An active student of the centre (enquiry and admission); returns Add_Id.</summary>
        private int Student(string name)
        {
            // A new enquiry source on every call; only its id is used, for the enquiry below.
            decimal source = db.Insert("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES ('Walk-in', 1, GETDATE())");
            // Takes the lowest Emp_Id in the whole Employee table, from any centre, so the table
            // must already hold at least one employee.
            decimal employee = Convert.ToDecimal(db.Scalar("SELECT MIN(Emp_Id) FROM Employee"));
            decimal enquiry = db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, 'Male', 'Single', 'Pune', @p2, @p3, 1, GETDATE())", centre, name, source, employee);
            // Status 'A' and Net_Fees 0 make up the active admission, which is linked back to the
            // enquiry just inserted.
            return (int)db.Insert("INSERT INTO Addmission (Centre_Id, Add_Date, Student_Name, Enq_Id, Net_Fees, Addmission_Taken_By, Status, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, @p2, 0, @p3, 'A', 1, GETDATE())", centre, name, enquiry, employee);
        }

        /// <summary>
        /// A running class schedule of the centre, every day from yesterday to tomorrow, with the
        /// student in it; returns Batch_Schedule_ID.
        /// </summary>
        private int Schedule(int student)
        {
            // Batch, schedule, course, module and admission course are all new rows, so calling
            // this twice gives two separate schedules.
            int batch = (int)db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '5PM-7PM', 10, 10, 1, GETDATE())", centre);
            // All seven day flags are set and IsActive is 1, so the schedule counts whatever
            // weekday the test runs on. Employee creates a new faculty employee, with a
            // designation of its own, for each schedule.
            int schedule = (int)db.Insert("INSERT INTO Batch_Schedule (BatchScheduleName, IsBatchEnd, Centre_Id, BatchName, Emp_Id, Batch_Id, Mon, Tue, Wed, Thu, Fri, Sat, Sun, IsActive, LastUpdated_By, Last_Updated_Date) VALUES ('Evening Tally', 0, @p0, 'Evening Tally', @p1, @p2, 1, 1, 1, 1, 1, 1, 1, 1, 1, GETDATE())", centre, Employee("Anil Rao", true), batch);
            int course = (int)db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('Tally Prime', 'TP', '90', GETDATE(), 'N', 5000, 0, 1, GETDATE())");
            int module = (int)db.Insert("INSERT INTO Module (ModuleName, Duration, LastUpdated_By, Last_Updated_Date) VALUES ('Basics', 30, 1, GETDATE())");
            // The module runs from yesterday to tomorrow, so today always lies inside it.
            db.Execute("INSERT INTO BatchSchedule_CourseModule (Batch_Schedule_ID, Module_Id, StartDate, EndDate, IsBatchEnd) VALUES (@p0, @p1, @p2, @p3, 0)", schedule, module, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            int admissionCourse = (int)db.Insert("INSERT INTO Addmission_Course (Add_ID, Course_ID, Course_Fees, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, 5000, 1, GETDATE())", student, course);
            // Links the student to the schedule through the admission course row, the link the
            // attendance and leave screens read.
            db.Execute("INSERT INTO Batch_Schedule_Details (Batch_Schedule_ID, Add_Details_Id, Add_Id) VALUES (@p0, @p1, @p2)", schedule, admissionCourse, student);
            return schedule;
        }

        [Fact]
        public void BatchAndEmployeeAreSavedAndFoundAgain()
        {
            int teacher = Designation("Teacher", true);
            // No replies are given, so the dialogs raised by the two saves get whatever default
            // Dialogs applies.
            using (Dialogs.Answer())
            {
                using (frmBatch form = new frmBatch())
                {
                    form.Show();
                    Find<TextBox>(form, "txtname").Text = "10AM-12PM";
                    Find<TextBox>(form, "txtSystems").Text = "12";
                    Find<TextBox>(form, "txtMaxStudents").Text = "20";
                    Find<Button>(form, "btnok").PerformClick();
                    // Max_Students comes back as a decimal, so 20m is used; an int 20 would not
                    // pass Assert.Equal on the boxed values.
                    Assert.Equal(20m, db.Scalar("SELECT Max_Students FROM Batches WHERE BatchTime = '10AM-12PM' AND Centre_ID = @p0", centre));

                    // Find reloads the saved batch into the form; the text box showing "20"
                    // afterwards shows the row was read back, not just left on screen.
                    Find<Button>(form, "btnfind").PerformClick();
                    Assert.Equal("20", Find<TextBox>(form, "txtMaxStudents").Text);
                }
                using (frmEmployee form = new frmEmployee())
                {
                    form.Show();
                    Find<TextBox>(form, "txtname").Text = "Ravi Joshi";
                    Find<TextBox>(form, "txtContactNo").Text = "9822011111";
                    // SelectedValue finds the matching item with Equals, so the boxed type
                    // matters; ids are passed as decimal here, as everywhere in these tests.
                    Find<ComboBox>(form, "cmbDesignation").SelectedValue = Convert.ToDecimal(teacher);
                    Find<TextBox>(form, "txtSalary").Text = "25000";
                    Find<Button>(form, "btnok").PerformClick();
                    // Salary is compared as a double, the type the column returns; a decimal 25000
                    // would not be equal to it.
                    Assert.Equal(25000.0, db.Scalar("SELECT Salary FROM Employee WHERE Name = 'Ravi Joshi' AND Designation_Id = @p0 AND Centre_Id = @p1", teacher, centre));

                    Find<Button>(form, "btnfind").PerformClick();
                    Assert.Equal("Ravi Joshi", Find<TextBox>(form, "txtname").Text);
                    Assert.Equal("Teacher", Find<ComboBox>(form, "cmbDesignation").Text);
                }
            }
        }

        [Fact]
        public void PurchaseThenIssueOfAMaterialLeaveTheRightStock()
        {
            // The material starts with an opening balance of 5, in this test's centre.
            int material = (int)db.Insert("INSERT INTO Material (MaterialName, Opening_balance, Centre_Id, LastUpdated_By, Last_Updated_Date) VALUES ('Notebook', 5, @p0, 1, GETDATE())", centre);
            int student = Student("Asha Patil");
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmMaterialPurchase form = new frmMaterialPurchase())
                {
                    form.Show();
                    // The vendor is typed as text rather than picked from the list.
                    Find<ComboBox>(form, "cmbVendor").Text = "Sai Stationers";
                    Find<ComboBox>(form, "cmbMaterial").SelectedValue = Convert.ToDecimal(material);
                    Find<TextBox>(form, "txtQuantity").Text = "10";
                    Find<Button>(form, "btnok").PerformClick();
                }
                // Opening balance 5 plus the purchase of 10 gives a stock of 15.
                Assert.Equal(15m, db.Scalar("SELECT Qty FROM StockSummary WHERE MaterialId = @p0", material));
                using (frmMaterialIssue form = new frmMaterialIssue())
                {
                    form.Show();
                    Find<ComboBox>(form, "cmbStudent").SelectedValue = Convert.ToDecimal(student);
                    Find<ComboBox>(form, "cmbMaterial").SelectedValue = Convert.ToDecimal(material);
                    // 16 is one more than the 15 in stock, so the save is refused and the message
                    // is set on the quantity box.
                    Find<TextBox>(form, "txtQuantity").Text = "16";
                    Find<Button>(form, "btnok").PerformClick();
                    Assert.Equal("Quantity not available in stock.", Error(form, "txtQuantity"));

                    Find<TextBox>(form, "txtQuantity").Text = "4";
                    Find<Button>(form, "btnok").PerformClick();
                }
                // 15 in stock less the 4 issued leaves 11; the refused attempt of 16 changed
                // nothing.
                Assert.Equal(11m, db.Scalar("SELECT Qty FROM StockSummary WHERE MaterialId = @p0", material));
                Assert.Equal(4m, db.Scalar("SELECT Quantity FROM MaterialIssue WHERE Add_Id = @p0 AND Material_Id = @p1", student, material));
                // Counts every dialog shown by both forms together, refused attempt included.
                Assert.Equal(2, dialogs.Seen.Count);
            }
        }

        /// <summary>An employee of the centre with a new designation; returns Emp_Id.</summary>
        private int Employee(string name, bool faculty)
        {
            // Each call creates a new designation named "Faculty" or "Office", so two employees
            // never share a designation row. Salary is 0.
            return (int)db.Insert("INSERT INTO Employee (Centre_Id, Name, Designation_Id, Salary, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, @p2, 0, 1, GETDATE())", centre, name, Designation(faculty ? "Faculty" : "Office", faculty));
        }

        /// <summary>
        /// A course whose one semester has one subject, with the students admitted to that semester;
        /// returns the course, semester and subject ids.
        /// </summary>
        private int[] Semester(params int[] students)
        {
            // A new course on every call, with the same name each time; tests that call this twice
            // get two distinct courses.
            int course = (int)db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('Tally ERP', 'TALLY', '90', GETDATE(), 'N', 5000, 0, 1, GETDATE())");
            int module = (int)db.Insert("INSERT INTO Module (ModuleName, Duration, LastUpdated_By, Last_Updated_Date) VALUES ('Semester 1', 90, 1, GETDATE())");
            db.Execute("INSERT INTO CourseModules (Course_Id, ModuleId) VALUES (@p0, @p1)", course, module);
            int university = (int)db.Insert("INSERT INTO University (UniversityName, LastUpdated_By, Last_Updated_Date) VALUES ('Pune Board', 1, GETDATE())");
            int subject = (int)db.Insert("INSERT INTO Subject (SubjectName, LastUpdated_By, Last_Updated_Date) VALUES ('Accounts', 1, GETDATE())");
            int matrix = (int)db.Insert("INSERT INTO CourseSemesterSubjectMatrix (Course_Id, ModuleId, UniversityId) VALUES (@p0, @p1, @p2)", course, module, university);
            db.Execute("INSERT INTO CourseSubject (Subject_Id, CourseSemesterSubjectMatrix_Id) VALUES (@p0, @p1)", subject, matrix);
            // Each student gets an admission course row that carries the university and module.
            // This row puts the student in the semester the schedule screen offers.
            foreach (int student in students)
                db.Execute("INSERT INTO Addmission_Course (Add_ID, Course_ID, Course_Fees, LastUpdated_By, Last_Updated_Date, University_Id, Module_Id) VALUES (@p0, @p1, 5000, 1, GETDATE(), @p2, @p3)", student, course, university, module);
            // The order course, semester (module), subject is the one SaveSchedule reads as
            // indices 0, 1 and 2.
            return new[] { course, module, subject };
        }

        /// <summary>Fills Class Schedule with the class, faculty and semester, adds every student offered and saves.</summary>
        private static void SaveSchedule(frmBatchScheduling form, int batch, int faculty, int[] semester)
        {
            // The boxes are filled top-down, and each handler is raised right after its value,
            // because a change made from code fires no SelectionChangeCommitted. The paper box
            // gets no handler. Callers reply "Select All" once for each call, followed by the "OK"
            // replies.
            form.Show();
            Find<ComboBox>(form, "cmbbatches").SelectedValue = Convert.ToDecimal(batch);
            Raise(form, "cmbbatches_SelectionChangeCommitted");
            Find<ComboBox>(form, "cmbfaculty").SelectedValue = Convert.ToDecimal(faculty);
            Raise(form, "cmbfaculty_SelectionChangeCommitted");
            Find<ComboBox>(form, "cmbCourse").SelectedValue = Convert.ToDecimal(semester[0]);
            Raise(form, "cmbCourse_SelectionChangeCommitted");
            Find<ComboBox>(form, "cmbSemester").SelectedValue = Convert.ToDecimal(semester[1]);
            Raise(form, "cmbSemester_SelectionChangeCommitted");
            // semester[2] is the subject id, chosen as the paper.
            Find<ComboBox>(form, "cmbPaper").SelectedValue = Convert.ToDecimal(semester[2]);
            Find<Button>(form, "btnAdd").PerformClick();
            Find<Button>(form, "btnok").PerformClick();
        }

        [Fact]
        public void BatchIsScheduledForAFacultyAndFoundAgain()
        {
            int faculty = Employee("Meena Kulkarni", true);
            int batch = (int)db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '7AM-9AM', 10, 10, 1, GETDATE())", centre);
            int student = Student("Kiran More");
            int[] semester = Semester(student);

            using (Dialogs dialogs = Dialogs.Answer("Select All", "OK", "OK", "OK"))
            using (frmBatchScheduling form = new frmBatchScheduling())
            {
                SaveSchedule(form, batch, faculty, semester);
                // Exactly one detail row must join the faculty, batch and subject to the student;
                // the schedule stores Subject_Id itself.
                Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Batch_Schedule s INNER JOIN Batch_Schedule_Details d ON d.Batch_Schedule_ID = s.Batch_Schedule_ID WHERE s.Emp_Id = @p0 AND s.Batch_Id = @p1 AND s.Subject_Id = @p2 AND d.Add_Id = @p3", faculty, batch, semester[2], student)));

                // Find reloads the saved schedule; the faculty name and the first student row show
                // it was read back from the database.
                Find<Button>(form, "btnfind").PerformClick();
                Assert.Equal("Meena Kulkarni", Find<ComboBox>(form, "cmbfaculty").Text);
                Assert.Equal("Kiran More", Find<DataGridView>(form, "gdBatch_Schedule").Rows[0].Cells["StudentName"].Value);
                // StartsWith is used, so only the start of the message is checked.
                Assert.Contains(dialogs.Seen, s => s.StartsWith("Data has been Saved Successfully."));
            }
        }

        [Fact]
        public void AFacultyWithoutARunningScheduleGetsANewOneAndLeavesTheOtherFacultysAlone()
        {
            int first = Employee("Asha Joshi", true);
            int second = Employee("Vikas Rao", true);
            int batch = (int)db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '9AM-11AM', 10, 10, 1, GETDATE())", centre);
            int[] firstSemester = Semester(Student("Pooja Shinde")), secondSemester = Semester(Student("Rohit Jadhav"));

            using (Dialogs.Answer("Select All", "OK", "OK", "Select All", "OK", "OK"))
            using (frmBatchScheduling form = new frmBatchScheduling())
            {
                // The first save creates the first faculty's schedule on this batch.
                SaveSchedule(form, batch, first, firstSemester);
                // The first faculty's running schedule is loaded, then the second faculty is chosen.
                Find<ComboBox>(form, "cmbfaculty").SelectedValue = Convert.ToDecimal(first);
                // Reselecting the first faculty loads its schedule into the form before the second
                // faculty is picked; the second save must not then overwrite that loaded schedule.
                Raise(form, "cmbfaculty_SelectionChangeCommitted");
                SaveSchedule(form, batch, second, secondSemester);
            }
            // One schedule per faculty on the same batch: the second save made a new row instead
            // of changing the first faculty's.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Batch_Schedule WHERE Batch_Id = @p0 AND Emp_Id = @p1", batch, first)));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Batch_Schedule WHERE Batch_Id = @p0 AND Emp_Id = @p1", batch, second)));
        }

        [Fact]
        public void EmployeeAttendanceAndSalarySlipAreSaved()
        {
            // The clerk gets salary details below; the newcomer gets none, which drives the
            // refusal further down.
            int clerk = Employee("Sunil Pawar", false);
            int newcomer = Employee("Nilesh Shah", false);
            // Gross is 10000 + 2000 + 500 = 12500; deductions are 200 + 300 = 500.
            db.Execute("INSERT INTO Salery_Details (Applicable_Date, Emp_Id, Basic_Salery, HRA, Special_Allowance, Medical_Allowance, Other_Allowance, Conveyance, Incentive, ProfessionTax, IncomeTax, PFDeduction, LastUpdated_By, Last_Updated_Date) VALUES ('2020-01-01', @p0, 10000, 2000, 0, 0, 0, 500, 0, 200, 0, 300, 1, GETDATE())", clerk);
            using (Dialogs.Answer())
            {
                using (frmEmployeeAttendance form = new frmEmployeeAttendance())
                {
                    form.Show();
                    // The grid lists this centre's employees by name; Single fails if the clerk is
                    // missing or appears twice.
                    DataGridViewRow row = Find<DataGridView>(form, "gdAttendance").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["EmployeeName"].Value.ToString() == "Sunil Pawar");
                    // Only the clerk is unticked; the newcomer's row is left as the form filled
                    // it.
                    row.Cells["Present"].Value = false;
                    Find<Button>(form, "btnok").PerformClick();
                }
                // Absent is compared with the int 1, the type the column returns.
                Assert.Equal(1, db.Scalar("SELECT d.Absent FROM EmployeeAttendanceDetails d INNER JOIN EmployeeAttendance a ON a.Attendance_Id = d.Attendance_Id WHERE d.Emp_Id = @p0 AND a.Centre_Id = @p1", clerk, centre));
                // The row left untouched is saved as present.
                Assert.Equal(1, db.Scalar("SELECT Present FROM EmployeeAttendanceDetails WHERE Emp_Id = @p0", newcomer));

                using (frmEmployeeSalary form = new frmEmployeeSalary())
                {
                    form.Show();
                    ComboBox employee = Find<ComboBox>(form, "cmbEmployee");
                    // No handler is raised here; the save's own check reports the missing salary
                    // details.
                    employee.SelectedValue = Convert.ToDecimal(newcomer);
                    Find<TextBox>(form, "txtWorkingDays").Text = "26";
                    Find<Button>(form, "btnok").PerformClick();
                    Assert.Equal("Salary Details not found for this Employee.", Error(form, "cmbEmployee"));

                    employee.SelectedValue = Convert.ToDecimal(clerk);
                    // The handler loads the clerk's salary details; without it the net box would
                    // not be filled.
                    Raise(form, "cmbEmployee_SelectionChangeCommitted");
                    // 12500 gross less 500 deductions gives a net of 12000.
                    Assert.Equal("12000", Find<TextBox>(form, "txtNet").Text);
                    // Working days are entered again after the handler has run.
                    Find<TextBox>(form, "txtWorkingDays").Text = "26";
                    Find<Button>(form, "btnok").PerformClick();
                }
                // MonthYear is matched against the current month, formatted as "MMM-yyyy" in the
                // current culture, because the form's month was left at its default.
                Assert.Equal(12000.0, db.Scalar("SELECT s.Total_Paid_Salary FROM Employee_Salary s INNER JOIN Employee_Salary_Details d ON d.Emp_Salary_Id = s.Emp_Salary_Id WHERE d.Emp_Id = @p0 AND s.MonthYear = @p1 AND s.WokingDays = 26", clerk, DateTime.Now.ToString("MMM-yyyy")));
            }
        }

        /// <summary>
        /// Gross 34350 less deductions 3500 less a day of the month's gross for each of the month's own
        /// absences: December 30850 - 34350/31 x 2 rounded to 28633.87; November 30850 - 34350/30, the
        /// absence of 31 October being October's.
        /// </summary>
        [Theory]
        [InlineData(12, "28633.87", "2025-12-10", "2025-12-12")]
        [InlineData(11, "29705", "2025-10-31", "2025-11-30")]
        public void SalarySlipDeductsTheAbsentDays(int month, string net, params string[] absences)
        {
            // Each theory case runs in a new instance, so the clerk and the centre are new for
            // each month.
            int clerk = Employee("Ravi Kale", false);
            // Turns on absence deductions for this employee only.
            db.Execute("UPDATE Employee SET DeductionApplicable = 1 WHERE Emp_Id = @p0", clerk);
            db.Execute("INSERT INTO Salery_Details (Applicable_Date, Emp_Id, Basic_Salery, HRA, Special_Allowance, Medical_Allowance, Other_Allowance, Conveyance, Incentive, ProfessionTax, IncomeTax, PFDeduction, LastUpdated_By, Last_Updated_Date) VALUES ('2020-01-01', @p0, 25000, 6000, 3350, 0, 0, 0, 0, 200, 2500, 800, 1, GETDATE())", clerk);
            foreach (string day in absences)
            {
                // Each absence gets an attendance row of its own for that date, with the clerk
                // marked absent.
                int attendance = (int)db.Insert("INSERT INTO EmployeeAttendance (Centre_Id, AttendanceDate, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, 1, GETDATE())", centre, DateTime.ParseExact(day, "yyyy-MM-dd", null));
                db.Execute("INSERT INTO EmployeeAttendanceDetails (Attendance_Id, Emp_Id, Present, Absent) VALUES (@p0, @p1, 0, 1)", attendance, clerk);
            }
            using (Dialogs.Answer())
            using (frmEmployeeSalary form = new frmEmployeeSalary())
            {
                form.Show();
                // The picker is set to the first day of the month of the slip.
                Find<DateTimePicker>(form, "dtpMonth").Value = new DateTime(2025, month, 1);
                Find<ComboBox>(form, "cmbEmployee").SelectedValue = Convert.ToDecimal(clerk);
                Raise(form, "cmbEmployee_SelectionChangeCommitted");
                // Working days are the month's days less its own absences: December 31 - 2 = 29,
                // and November 30 - 1 = 29, since the 31 October absence falls outside November.
                Assert.Equal(new[] { net, "29" }, new[] { Find<TextBox>(form, "txtNet").Text, Find<TextBox>(form, "txtWorkingDays").Text });
                Find<Button>(form, "btnok").PerformClick();
            }
            // The slip is found through this case's centre and its 29 working days; since the
            // centre is new, only one slip can match.
            Assert.Equal(Convert.ToDouble(net), db.Scalar("SELECT Total_Paid_Salary FROM Employee_Salary WHERE Centre_Id = @p0 AND WokingDays = 29", centre));
        }

        [Fact]
        public void BatchScheduleClearsCourseSemesterAndPaperAfterSave()
        {
            // A new batch and a new faculty employee for this test.
            int batch = (int)db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '2PM-4PM', 10, 10, 1, GETDATE())", centre), faculty = Employee("Rohit Jain", true);
            int student = Student("Neha Gokhale");
            int[] first = Semester(student);
            // A course listed before it, and a second semester of the course, with a second paper, to which the student is moved.
            db.Execute("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('Advanced Excel', 'EXCEL', '30', GETDATE(), 'N', 2000, 0, 1, GETDATE())");
            int module = (int)db.Insert("INSERT INTO Module (ModuleName, Duration, LastUpdated_By, Last_Updated_Date) VALUES ('Semester 2', 90, 1, GETDATE())");
            // Semester 2 is added to the same course, which then has two semesters.
            db.Execute("INSERT INTO CourseModules (Course_Id, ModuleId) VALUES (@p0, @p1)", first[0], module);
            // Copies the first course's matrix row, with its university, for the new module. The
            // course has one matrix row, so exactly one row is inserted and its id is returned.
            int matrix = (int)db.Insert("INSERT INTO CourseSemesterSubjectMatrix (Course_Id, ModuleId, UniversityId) SELECT Course_Id, @p1, UniversityId FROM CourseSemesterSubjectMatrix WHERE Course_Id = @p0", first[0], module);
            int subject = (int)db.Insert("INSERT INTO Subject (SubjectName, LastUpdated_By, Last_Updated_Date) VALUES ('Costing', 1, GETDATE())");
            // The new semester offers two papers: the first semester's subject and 'Costing'.
            db.Execute("INSERT INTO CourseSubject (Subject_Id, CourseSemesterSubjectMatrix_Id) VALUES (@p0, @p1), (@p2, @p1)", first[2], matrix, subject);
            // Moves the student's admission to semester 2, so the schedule screen offers them
            // under that semester.
            db.Execute("UPDATE Addmission_Course SET Module_Id = @p0 WHERE Add_ID = @p1", module, student);
            using (Dialogs.Answer("Select All", "OK", "OK"))
            using (frmBatchScheduling form = new frmBatchScheduling())
            {
                // Saves with the course, semester 2 and the new paper rather than the ids Semester
                // returned.
                SaveSchedule(form, batch, faculty, new[] { first[0], module, subject });
                // The stored subject must be the chosen paper, not the first semester's subject
                // that the new semester also offers.
                Assert.Equal(subject, Convert.ToInt32(db.Scalar("SELECT Subject_Id FROM Batch_Schedule WHERE Batch_Id = @p0", batch)));
                // After the save, the course, semester and paper boxes are all cleared, each with
                // SelectedIndex -1.
                Assert.Equal(new[] { -1, -1, -1 }, new[] { "cmbCourse", "cmbSemester", "cmbPaper" }.Select(c => Find<ComboBox>(form, c).SelectedIndex));
            }
        }

        [Fact]
        public void AClassScheduledOnScreenIsListedForAttendance()
        {
            int batch = (int)db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '11AM-1PM', 10, 10, 1, GETDATE())", centre), faculty = Employee("Vaishali Naik", true);
            // Both students are admitted to the same semester and added to the one schedule.
            int[] semester = Semester(Student("Sagar Patil"), Student("Tanvi Joshi"));
            using (Dialogs.Answer("Select All", "OK", "OK"))
            {
                using (frmBatchScheduling form = new frmBatchScheduling())
                    SaveSchedule(form, batch, faculty, semester);
                using (frmStudentAttendance form = new frmStudentAttendance())
                {
                    form.Show();
                    DataGridView grid = Find<DataGridView>(form, "gdStudentAttendance");
                    // Column 2 holds the student name; both scheduled students are listed, in this
                    // order.
                    Assert.Equal(new object[] { "Sagar Patil", "Tanvi Joshi" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                    // Column 4 is the present tick; only the first student is ticked.
                    grid.Rows[0].Cells[4].Value = true;
                    Find<Button>(form, "btnok").PerformClick();
                }
            }
            // Both students get a detail row, ticked or not.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM StudentAttendanceDetails d INNER JOIN StudentAttendance a ON a.AttendanceId = d.AttendanceId WHERE a.Centre_Id = @p0", centre)));
        }

        [Fact]
        public void StudentLeaveIsSavedWithTheBatchesItCovers()
        {
            int student = Student("Pooja Desai");
            // Schedule gives a class running today with the student in it, so the leave form
            // offers it.
            int schedule = Schedule(student);
            using (Dialogs.Answer())
            using (frmLeaveManagement form = new frmLeaveManagement())
            {
                form.Show();
                Find<ComboBox>(form, "cmbStudent").SelectedValue = Convert.ToDecimal(student);
                // The handler fills gdBatch with the student's schedules; without it the grid
                // would stay empty.
                Raise(form, "cmbStudent_SelectionChangeCommitted");
                Find<Button>(form, "btnok").PerformClick();
                // The first save is refused because no schedule row is ticked.
                Assert.Equal("Please select Class Schedule for Leave.", Error(form, "gdBatch"));

                Find<DataGridView>(form, "gdBatch").Rows[0].Cells["Select"].Value = true;
                Find<Button>(form, "btnok").PerformClick();
            }
            // The saved leave is linked to the schedule created above; the id comes back as a
            // decimal.
            Assert.Equal(Convert.ToDecimal(schedule), db.Scalar("SELECT b.Batch_Schedule_ID FROM Leave_Batch b INNER JOIN LeaveManagement l ON l.Leave_Id = b.Leave_Id WHERE l.Add_Id = @p0", student));
        }

        [Fact]
        public void HardwarePurchaseIsSaved()
        {
            // The category and vendor both belong to this test's centre.
            int category = (int)db.Insert("INSERT INTO Hardware_Category (Centre_Id, Category_Name, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Printer', 1, GETDATE())", centre);
            int vendor = (int)db.Insert("INSERT INTO Vendor (Name, Mob, Centre_Id, LastUpdated_By, Last_Updated_Date) VALUES ('Om Computers', '9822022222', @p0, 1, GETDATE())", centre);
            using (Dialogs.Answer())
            using (frmHardwarePurchase form = new frmHardwarePurchase())
            {
                form.Show();
                Find<ComboBox>(form, "cmbCategory").SelectedValue = Convert.ToDecimal(category);
                Find<ComboBox>(form, "cmbVendor").SelectedValue = Convert.ToDecimal(vendor);
                Find<TextBox>(form, "txtAmount").Text = "14500";
                Find<Button>(form, "btnok").PerformClick();
                // The first save is refused because the hardware name is empty; amount, category
                // and vendor are already set.
                Assert.Equal("Please enter Hardware Name.", Error(form, "txtname"));

                Find<TextBox>(form, "txtname").Text = "LaserJet 1020";
                Find<TextBox>(form, "txtSerialNumber").Text = "CN12345";
                Find<Button>(form, "btnok").PerformClick();
            }
            // Amount comes back as a double, and the row must carry every value entered plus the
            // centre.
            Assert.Equal(14500.0, db.Scalar("SELECT Amount FROM Hardware_Purchase WHERE Hardware_Name = 'LaserJet 1020' AND SerialNumber = 'CN12345' AND Hardware_Category_Id = @p0 AND Vendor_Id = @p1 AND Centre_Id = @p2", category, vendor, centre));
        }

        [Fact]
        public void StudentAttendanceIsSavedForTheScheduledStudents()
        {
            int student = Student("Rahul Jadhav");
            // The schedule id isn't needed here; the attendance grid finds the student through the
            // running schedule.
            Schedule(student);
            using (Dialogs.Answer())
            using (frmStudentAttendance form = new frmStudentAttendance())
            {
                form.Show();
                // The new centre has exactly one scheduled student, so Single expects one row.
                DataGridViewRow row = Find<DataGridView>(form, "gdStudentAttendance").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("Rahul Jadhav", row.Cells[2].Value);
                row.Cells[4].Value = true;
                Find<Button>(form, "btnok").PerformClick();
            }
            // Column 4 ticked is stored as Present 1.
            Assert.Equal(1, db.Scalar("SELECT d.Present FROM StudentAttendanceDetails d INNER JOIN StudentAttendance a ON a.AttendanceId = d.AttendanceId WHERE a.Centre_Id = @p0", centre));
        }

        [Fact]
        public void MastersScheduleAndAttendanceRefuseIncompleteEntries()
        {
            // Seeds the batch time the frmBatch save below repeats, in the same centre.
            db.Execute("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '9AM-11AM', 10, 10, 1, GETDATE())", centre);
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmBatch form = new frmBatch())
                {
                    form.Show();
                    Find<TextBox>(form, "txtname").Text = "9AM-11AM";
                    Find<TextBox>(form, "txtMaxStudents").Text = "10";
                    Find<Button>(form, "btnok").PerformClick();
                    // The message is built from the entered batch time.
                    Assert.Equal("9AM-11AM already exist.Duplicate entry not allowed.", Error(form, "txtname"));
                }
                using (frmEmployee form = new frmEmployee())
                {
                    form.Show();
                    Find<TextBox>(form, "txtname").Text = "Vijay Gore";
                    // Only a name is given; the designation is checked and refused.
                    Find<Button>(form, "btnok").PerformClick();
                    Assert.Equal("Please select Designation.", Error(form, "cmbDesignation"));
                }
                using (frmBatchScheduling form = new frmBatchScheduling())
                {
                    form.Show();
                    // Index 0 picks the only batch of this centre, the one seeded above; no
                    // student is added before saving.
                    Find<ComboBox>(form, "cmbbatches").SelectedIndex = 0;
                    Find<Button>(form, "btnok").PerformClick();
                    Assert.Equal("Please add Student for Class Schedule", Error(form, "gdBatch_Schedule"));
                }
                using (frmEmployeeAttendance form = new frmEmployeeAttendance())
                {
                    form.Show();
                    // The centre has no employees, so the grid is empty and the save is refused.
                    Find<Button>(form, "btnok").PerformClick();
                    Assert.Equal("No Employee found for Attendance.", Error(form, "gdAttendance"));
                }
                // None of the four refusals opened a dialog; each one showed its error on its
                // control only.
                Assert.Empty(dialogs.Seen);
            }
            // The check counts across every centre: no employee of that name was saved anywhere.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Employee WHERE Name = 'Vijay Gore'")));
        }

        [Fact]
        public void MaterialAndHardwareCategoryAreSavedAndFoundAgain()
        {
            using (Dialogs.Answer())
            {
                using (frmStationary form = new frmStationary())
                {
                    form.Show();
                    Find<TextBox>(form, "txtname").Text = "Pen Drive";
                    // The stock entered here is saved as the material's opening balance.
                    Find<TextBox>(form, "txtstock").Text = "7";
                    Find<Button>(form, "btnok").PerformClick();
                    Assert.Equal(7m, db.Scalar("SELECT Opening_balance FROM Material WHERE MaterialName = 'Pen Drive' AND Centre_Id = @p0", centre));
                    // Find reloads the saved material into the form, and the name shows it was
                    // read back.
                    Find<Button>(form, "btnfind").PerformClick();
                    Assert.Equal("Pen Drive", Find<TextBox>(form, "txtname").Text);
                }
                using (frmHardwareCategory form = new frmHardwareCategory())
                {
                    form.Show();
                    Find<TextBox>(form, "txtCategory_Name").Text = "Router";
                    Find<Button>(form, "btnok").PerformClick();
                    // Exactly one category of that name exists in this centre after the save.
                    Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Hardware_Category WHERE Category_Name = 'Router' AND Centre_Id = @p0", centre)));
                    // Find reloads the saved category into the name box.
                    Find<Button>(form, "btnfind").PerformClick();
                    Assert.Equal("Router", Find<TextBox>(form, "txtCategory_Name").Text);
                }
            }
        }
    }
}
