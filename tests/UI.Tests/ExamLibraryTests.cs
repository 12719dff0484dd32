/*
 * Exercises the library, question bank, examination, hall ticket, marksheet and feedback screens
 * through their controls, then checks the rows they leave in the shared database. ExamArea gives
 * each test the same start. Login grants rights on many documents, marks the user as administrator
 * and makes a new centre the working centre. Student adds an enquiry and an active admission at
 * that centre. Each test runs a Dialogs helper around its screens so that success messages are
 * answered and counted. Refusals are read from a form's error provider or a grid row's ErrorText,
 * and every test passes Login its own centre short name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex;
using GARLELIA.Brarorex.Data;
using GARLELIA.Tests;
using Xunit;

namespace UI.Tests
{
    /// <summary>What the examination, library, feedback, ticket and placement tests share.</summary>
    internal static class ExamArea
    {
        /// <summary>Logs in as an administrator with every right, working at a new centre; returns the centre.</summary>
        public static decimal Login(UIDatabase db, string shortName)
        {
            // The static rights are cleared first, then add and edit are granted on documents 1 to
            // 199; numbers outside that range get no rights.
            Utility.userRoleList.Clear();
            for (int doc = 1; doc < 200; doc++)
                Utility.userRoleList.Add(doc, new vw_StartupRolePermision { Document_ID = doc, Add_Permission = true, Edit_Permission = true });
            Utility.UserId = 1;
            // UserId and IsAdminUser are static and stay set for the later tests in the run.
            Utility.IsAdminUser = true;
            // The new centre's id comes back as a decimal and is narrowed to int for
            // Utility.Centre_Id; the decimal is what callers use in their SQL.
            decimal centre = db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES (@p0, @p0, 'Pune', 1, GETDATE())", shortName);
            Utility.Centre_Id = (int)centre;
            return centre;
        }

        /// <summary>An active student of the centre; returns the admission id.</summary>
        public static decimal Student(UIDatabase db, decimal centre, string name)
        {
            // The source row has no name; it only gives the enquiry a Source_Id.
            decimal source = db.Insert("INSERT INTO Enquiry_Source (LastUpdated_By, Last_Updated_Date) VALUES (1, GETDATE())");
            // @p1 is the student name; gender, marital status and address are fixed values.
            decimal enq = db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, 'M', 'U', 'Pune', @p2, 1, 1, GETDATE())", centre, name, source);
            // @p1 fills both IdCardNo and Student_Name, and Status 'A' marks the admission active.
            // The admission id is returned, not the enquiry id, because the screens' student
            // combos are set by that value.
            return db.Insert("INSERT INTO Addmission (Centre_Id, IdCardNo, Add_Date, Student_Name, Enq_Id, Net_Fees, Addmission_Taken_By, Status, Password, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, GETDATE(), @p1, @p2, 9000, 1, 'A', '1234', 1, GETDATE())", centre, name, enq);
        }

        /// <summary>
        /// Searches the whole control tree for exactly one control of the name; Single throws on
        /// none or several. It takes any Control, not only a Form.
        /// </summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// PerformClick runs the Click handler before returning. Any modal message it opens must be
        /// answered by a Dialogs helper that is already running.
        /// </summary>
        public static void Click(Control form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Reads the private errorProvider1 by reflection and returns its text for the named
        /// control, or an empty string when that control carries no error.
        /// </summary>
        public static string Error(Form form, string control)
        {
            ErrorProvider errors = (ErrorProvider)form.GetType().GetField("errorProvider1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            return errors.GetError(form.Controls.Find(control, true).Single());
        }
    }

    public class ExamLibraryTests : IClassFixture<UIDatabase>
    {
        /// <summary>
        /// The class fixture, shared by all tests of this class.
        /// </summary>
        private readonly UIDatabase db;

        public ExamLibraryTests(UIDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Copies on the shelf as the view gives them: quantity minus issued plus returned. With 2
        /// copies, one issue and one return: 2 - 1 + 1 = 2.
        /// </summary>
        private int Available(decimal book)
        {
            return Convert.ToInt32(db.Scalar("SELECT Qty - IssueQty + ReturnQty FROM vw_BooksAvalibleQty WHERE Book_Id = @p0", book));
        }

        [Fact]
        public void ABookSavedIssuedToAStudentAndReturnedChangesTheCopiesOnTheShelf()
        {
            decimal centre = ExamArea.Login(db, "LIB");
            decimal student = ExamArea.Student(db, centre, "Meera");
            // The book type is inserted directly so the Books screen can choose it by text.
            db.Insert("INSERT INTO Book_Type (Book_Type_Name, LastUpdated_By, Last_Updated_Date) VALUES ('Accounts', 1, GETDATE())");

            // One helper covers all three screens, so Seen collects the messages of the book save,
            // the issue and the return together.
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmBooks books = new frmBooks())
                {
                    books.Show();
                    // The type is chosen by setting the combo's text to the name inserted above.
                    ExamArea.Find<ComboBox>(books, "cmbBookType").Text = "Accounts";
                    ExamArea.Find<TextBox>(books, "txtBookName").Text = "Tally Basics";
                    ExamArea.Find<TextBox>(books, "txtBookCode").Text = "TB-1";
                    // Two copies let the count drop to 1 on issue and rise back to 2 on return.
                    ExamArea.Find<TextBox>(books, "txtQty").Text = "2";
                    ExamArea.Find<TextBox>(books, "txtRackNo").Text = "R1";
                    ExamArea.Click(books, "btnok");
                }
                // The book is found by its code and this centre, because other tests add books
                // too.
                decimal book = Convert.ToDecimal(db.Scalar("SELECT Book_Id FROM Books WHERE Book_Code = 'TB-1' AND Centre_Id = @p0", centre));
                Assert.Equal(2, Available(book));

                using (frmBooksIssue issue = new frmBooksIssue())
                {
                    issue.Show();
                    // SelectedValue takes the admission id that Student returned.
                    ExamArea.Find<ComboBox>(issue, "cmbStudent").SelectedValue = student;
                    DataGridView grid = ExamArea.Find<DataGridView>(issue, "gdBooks");
                    // The row is found by book name, and only its Select cell is ticked.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Book_Name"].Value.ToString() == "Tally Basics").Cells["Select"].Value = true;
                    ExamArea.Click(issue, "btnok");
                }
                Assert.Equal(1, Available(book));

                using (frmBooksReturn giveBack = new frmBooksReturn())
                {
                    giveBack.Show();
                    ExamArea.Find<ComboBox>(giveBack, "cmbIsseTo").Text = "Student";
                    ExamArea.Find<ComboBox>(giveBack, "cmbSelectEmpStu").SelectedValue = student;
                    DataGridView grid = ExamArea.Find<DataGridView>(giveBack, "gdBooksReturn");
                    // Exactly one row: the single copy issued above is the only book this student
                    // holds.
                    Assert.Equal(1, grid.Rows.Count);
                    grid.Rows[0].Cells["Select"].Value = true;
                    ExamArea.Click(giveBack, "btnok");
                }
                Assert.Equal(2, Available(book));
                // Three success messages: the book save, the issue and the return.
                Assert.Equal(3, dialogs.Seen.Count(s => s.Contains("Saved Successfully")));
            }
        }

        [Fact]
        public void LibraryScreensRefuseAnIssueWithoutBooksAndABookCodeTwice()
        {
            decimal centre = ExamArea.Login(db, "LB2");
            decimal student = ExamArea.Student(db, centre, "Kiran");
            // The book is inserted directly with code CP-1, so the Books screen meets that code as
            // a duplicate.
            db.Insert("INSERT INTO Books (Book_Name, Book_Code, Qty, Rack_No, Centre_Id, LastUpdated_By, Last_Updated_Date) VALUES ('C Primer', 'CP-1', 1, 'R2', @p0, 1, GETDATE())", centre);
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmBooksIssue issue = new frmBooksIssue())
                {
                    issue.Show();
                    // A student is chosen but no book is ticked, so the refusal tested is the one
                    // about books.
                    ExamArea.Find<ComboBox>(issue, "cmbStudent").SelectedValue = student;
                    ExamArea.Click(issue, "btnok");
                    // The refusal is an error mark on the grid, not a message box.
                    Assert.Equal("Please Select Books.", ExamArea.Error(issue, "gdBooks"));
                }
                using (frmBooks books = new frmBooks())
                {
                    books.Show();
                    // Only the code is typed, and the mark expected is the duplicate-code one on
                    // txtBookCode.
                    ExamArea.Find<TextBox>(books, "txtBookCode").Text = "CP-1";
                    ExamArea.Click(books, "btnok");
                    Assert.Equal("CP-1 already exist.Duplicate entry not allowed.", ExamArea.Error(books, "txtBookCode"));
                }
                // No dialog opened: both refusals stayed on their forms.
                Assert.Empty(dialogs.Seen);
            }
            // Nothing was issued at this centre.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Books_Issue WHERE Centre_Id = @p0", centre)));
        }
        [Fact]
        public void QuestionsSavedSinglyAndInBulkMakeAQuestionPaperOfTheirModule()
        {
            ExamArea.Login(db, "QB1");
            // The module is inserted directly; both question screens pick it by id through
            // SelectedValue.
            decimal module = db.Insert("INSERT INTO Module (ModuleName, Duration, LastUpdated_By, Last_Updated_Date) VALUES ('Tally ERP', 30, 1, GETDATE())");
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmQuestionBank single = new frmQuestionBank())
                {
                    single.Show();
                    ExamArea.Find<ComboBox>(single, "cmbModule").SelectedValue = module;
                    ExamArea.Find<TextBox>(single, "txtQuestion").Text = "Which key saves a voucher?";
                    ExamArea.Find<TextBox>(single, "txtA").Text = "Ctrl+A";
                    ExamArea.Find<TextBox>(single, "txtB").Text = "Ctrl+S";
                    ExamArea.Find<TextBox>(single, "txtC").Text = "Alt+F4";
                    ExamArea.Find<TextBox>(single, "txtD").Text = "Esc";
                    // The answer combo's items are plain strings, so SelectedItem takes the
                    // letter.
                    ExamArea.Find<ComboBox>(single, "cmbAnswer").SelectedItem = "A";
                    // Two marks for this question; the three bulk questions below add one mark
                    // each.
                    ExamArea.Find<TextBox>(single, "txtMarks").Text = "2";
                    ExamArea.Click(single, "btnok");
                }
                using (frmBulkQuestionBank bulk = new frmBulkQuestionBank())
                {
                    bulk.Show();
                    ExamArea.Find<ComboBox>(bulk, "cmbModule").SelectedValue = module;
                    DataGridView grid = ExamArea.Find<DataGridView>(bulk, "gdQuestions");
                    // Picking the module loads its saved questions into the bulk grid, so the
                    // question saved singly sits in row 0.
                    Assert.Equal("Which key saves a voucher?", grid.Rows[0].Cells["Question"].Value);
                    for (int i = 1; i <= 3; i++)
                        grid.Rows.Add(null, "Question " + i, "a", "b", "c", "d", "c", "1");
                    ExamArea.Click(bulk, "btnok");
                    // Four real rows; IsNewRow leaves out the grid's empty row for new entries.
                    Assert.Equal(4, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                }
                // The database holds the same four questions for the module.
                Assert.Equal(4, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM QuestionsBank WHERE ModuleId = @p0", module)));

                using (frmQuestionPaper paper = new frmQuestionPaper())
                {
                    paper.Show();
                    ExamArea.Find<TextBox>(paper, "txtQuestionPaperName").Text = "Tally Final";
                    ExamArea.Find<TextBox>(paper, "txtTotalQuestions").Text = "4";
                    ExamArea.Find<TextBox>(paper, "txtMarksPerQuestion").Text = "1";
                    ExamArea.Find<TextBox>(paper, "txtTotalMarks").Text = "5";
                    ExamArea.Find<TextBox>(paper, "txtPassingMarks").Text = "2";
                    ExamArea.Find<TextBox>(paper, "txtETimeMin").Text = "30";
                    DataGridViewRow row = ExamArea.Find<DataGridView>(paper, "gdModules").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ModuleName"].Value.ToString() == "Tally ERP");
                    // BankMarks is the module's total in the bank: 2 + 1 + 1 + 1 = 5.
                    Assert.Equal(5, Convert.ToInt32(row.Cells["BankMarks"].Value));
                    row.Cells["Select"].Value = true;
                    // A weightage equal to the bank marks is accepted; the next test shows a
                    // weightage above them refused.
                    row.Cells["MarksWightage"].Value = "5";
                    ExamArea.Click(paper, "btnok");
                }
                // Success messages from the single save, the bulk save and the paper.
                Assert.Equal(3, dialogs.Seen.Count(s => s.Contains("Saved Successfully")));
            }
            // The stored weightage is found through the paper's name and compared as the decimal
            // 5.
            Assert.Equal(5m, db.Scalar("SELECT m.MarksWightage FROM QuestionPaperModule m INNER JOIN Questions q ON q.Question_Paper_ID = m.Question_Paper_ID WHERE q.QuestionPaper_Name = 'Tally Final' AND m.ModuleId = @p0", module));
        }

        [Fact]
        public void AnExamIsScheduledAStudentGetsAHallTicketAndPracticalMarksAreUpdated()
        {
            decimal centre = ExamArea.Login(db, "HT1");
            // The hall ticket number asserted below begins with this centre name.
            Utility.Centre_Name = "HT1";
            decimal student = ExamArea.Student(db, centre, "Sagar");
            // PracticalMarks 50 is the paper's practical maximum; the next test shows 51 refused.
            decimal paper = db.Insert("INSERT INTO Questions (QuestionPaper_Name, Total_Questions, Total_Marks, PassingMarks, ETimeMin, MarksPerQuestion, PracticalMarks, LastUpdated_By, Last_Updated_Date) VALUES ('Excel Paper', 10, 20, 8, 30, 2, 50, 1, GETDATE())");
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmExamSchedule schedule = new frmExamSchedule())
                {
                    schedule.Show();
                    // The exam name is typed into the combo, not picked from its list.
                    ExamArea.Find<ComboBox>(schedule, "cmbExamName").Text = "December Finals";
                    // The exam runs until three days ahead, so a hall ticket date one day ahead
                    // falls within it.
                    ExamArea.Find<DateTimePicker>(schedule, "dtpExamTill").Value = DateTime.Today.AddDays(3);
                    ExamArea.Click(schedule, "btnok");
                }
                decimal exam = Convert.ToDecimal(db.Scalar("SELECT Examination_Id FROM Examination WHERE ExamName = 'December Finals'"));

                using (frmHallTicket ticket = new frmHallTicket())
                {
                    ticket.Show();
                    ExamArea.Find<ComboBox>(ticket, "cmbStudent").SelectedValue = student;
                    ExamArea.Find<ComboBox>(ticket, "cmbExamination").SelectedValue = exam;
                    ExamArea.Find<ComboBox>(ticket, "cmbQuestionPaper").SelectedValue = paper;
                    ExamArea.Find<DateTimePicker>(ticket, "dtpExamDate").Value = DateTime.Today.AddDays(1);
                    ExamArea.Find<TextBox>(ticket, "txtExTmFrom").Text = "10:00-AM";
                    ExamArea.Find<TextBox>(ticket, "txtExTmTo").Text = "11:00-AM";
                    ExamArea.Click(ticket, "btnok");
                }
                // Expected number: centre name, admission id, exam id and paper id joined by
                // dashes. For ids 7, 3 and 2 that is HT1-7-3-2.
                Assert.Equal("HT1-" + student + "-" + exam + "-" + paper, db.Scalar("SELECT Hall_Ticket_No FROM HallTicket WHERE Add_ID = @p0", student));

                using (frmUploadMarksheet marks = new frmUploadMarksheet())
                {
                    marks.Show();
                    ExamArea.Find<ComboBox>(marks, "cmbQuestionPaper").SelectedValue = paper;
                    DataGridView grid = ExamArea.Find<DataGridView>(marks, "gdStudents");
                    // Single asserts that the paper's list holds only this student.
                    Assert.Equal("Sagar", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Student_Name"].Value);
                    // 42 lies within the 0 to 50 range the next test checks.
                    grid.Rows[0].Cells["ExternalMarks"].Value = "42";
                    ExamArea.Click(marks, "btnok");
                }
                Assert.Equal(3, dialogs.Seen.Count(s => s.Contains("Saved Successfully")));
            }
            // The marks are stored on the answer sheet row linked to the student's hall ticket,
            // and are compared as the decimal 42.
            Assert.Equal(42m, db.Scalar("SELECT s.PracticalMarks FROM AnswerSheet s INNER JOIN HallTicket h ON h.Hall_Ticket_Id = s.Hall_Ticket_Id WHERE h.Add_ID = @p0", student));
        }

        [Fact]
        public void ExaminationScreensRefuseWhatTheyCheck()
        {
            decimal centre = ExamArea.Login(db, "HT2");
            decimal student = ExamArea.Student(db, centre, "Nisha");
            decimal module = db.Insert("INSERT INTO Module (ModuleName, Duration, LastUpdated_By, Last_Updated_Date) VALUES ('Word', 30, 1, GETDATE())");
            // A single 2-mark bank question, so the module's bank holds 2 marks.
            db.Insert("INSERT INTO QuestionsBank (ModuleId, Question, Answer, Marks, IsDisable) VALUES (@p0, 'Bold is?', 'A', 2, 0)", module);
            decimal paper = db.Insert("INSERT INTO Questions (QuestionPaper_Name, Total_Questions, Total_Marks, PassingMarks, ETimeMin, MarksPerQuestion, PracticalMarks, LastUpdated_By, Last_Updated_Date) VALUES ('Word Paper', 10, 20, 8, 30, 2, 50, 1, GETDATE())");
            // The exam lasts one day, today, and the hall ticket below already links this student,
            // paper and exam, which gives the hall ticket screen two things to refuse.
            decimal exam = db.Insert("INSERT INTO Examination (ExamDate, ExamTill, ExamName, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p0, 'One Day', 1, GETDATE())", DateTime.Today);
            db.Insert("INSERT INTO HallTicket (Centre_Id, Hall_Ticket_No, Add_ID, Question_Paper_ID, Examination_Id, Ex_Tm_from, Ex_Tm_To, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'T1', @p1, @p2, @p3, '10', '11', 1, GETDATE())", centre, student, paper, exam);
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmQuestionPaper form = new frmQuestionPaper())
                {
                    form.Show();
                    foreach (string box in new[] { "txtTotalQuestions", "txtMarksPerQuestion", "txtTotalMarks", "txtPassingMarks", "txtETimeMin" })
                        ExamArea.Find<TextBox>(form, box).Text = "3";
                    ExamArea.Find<TextBox>(form, "txtQuestionPaperName").Text = "Word Test";
                    DataGridViewRow row = ExamArea.Find<DataGridView>(form, "gdModules").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ModuleName"].Value.ToString() == "Word");
                    row.Cells["Select"].Value = true;
                    // Weightage 3 exceeds the 2 marks in the bank, so the row carries the error.
                    row.Cells["MarksWightage"].Value = "3";
                    ExamArea.Click(form, "btnok");
                    Assert.Equal("Weightage should be more than 0 and not more than the marks in the bank.", row.ErrorText);
                }
                using (frmExamSchedule form = new frmExamSchedule())
                {
                    form.Show();
                    ExamArea.Find<ComboBox>(form, "cmbExamName").Text = "Backwards";
                    // An end date of yesterday; the mark is expected on dtpExamTill.
                    ExamArea.Find<DateTimePicker>(form, "dtpExamTill").Value = DateTime.Today.AddDays(-1);
                    ExamArea.Click(form, "btnok");
                    Assert.Equal("Exam Till date should not be less than Exam From date.", ExamArea.Error(form, "dtpExamTill"));
                }
                using (frmHallTicket form = new frmHallTicket())
                {
                    form.Show();
                    ExamArea.Find<ComboBox>(form, "cmbStudent").SelectedValue = student;
                    ExamArea.Find<ComboBox>(form, "cmbExamination").SelectedValue = exam;
                    ExamArea.Find<ComboBox>(form, "cmbQuestionPaper").SelectedValue = paper;
                    // Tomorrow lies outside the one-day exam set for today.
                    ExamArea.Find<DateTimePicker>(form, "dtpExamDate").Value = DateTime.Today.AddDays(1);
                    ExamArea.Find<TextBox>(form, "txtExTmFrom").Text = "10";
                    ExamArea.Find<TextBox>(form, "txtExTmTo").Text = "11";
                    ExamArea.Click(form, "btnok");
                    Assert.Equal("Exam Date should be within the Examination's dates.", ExamArea.Error(form, "dtpExamDate"));
                    // Both marks are asserted after one click, so the screen must check every
                    // field instead of stopping at the first error.
                    Assert.Equal("This student already has a Hall Ticket for this Examination and Question Paper.", ExamArea.Error(form, "cmbStudent"));
                }
                using (frmUploadMarksheet form = new frmUploadMarksheet())
                {
                    form.Show();
                    ExamArea.Find<ComboBox>(form, "cmbQuestionPaper").SelectedValue = paper;
                    DataGridViewRow row = ExamArea.Find<DataGridView>(form, "gdStudents").Rows[0];
                    // 51 is one above the paper's practical maximum of 50.
                    row.Cells["ExternalMarks"].Value = "51";
                    ExamArea.Click(form, "btnok");
                    Assert.Equal("Practical Marks should be from 0 to 50.", row.ErrorText);
                }
                // No dialog opened; each of the four refusals stayed on its form.
                Assert.Empty(dialogs.Seen);
            }
            // No marks were saved at this centre.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM AnswerSheet WHERE Centre_Id = @p0", centre)));
        }
        [Fact]
        public void AFeedbackFormForABatchIsOfferedByTheKioskToItsStudents()
        {
            decimal centre = ExamArea.Login(db, "FB1");
            decimal student = ExamArea.Student(db, centre, "Asha");
            // These inserts build the chain the kiosk query walks: a course, the student's
            // admission course, a batch, a running schedule and the student's place in it. detail
            // holds the id of that place.
            decimal course = db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('Tally', 'TLY', '3', GETDATE(), 'N', 9000, 0, 1, GETDATE())");
            decimal addCourse = db.Insert("INSERT INTO Addmission_Course (Add_ID, Course_ID, Course_Fees, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, 9000, 1, GETDATE())", student, course);
            decimal batch = db.Insert("INSERT INTO Batches (Centre_ID, BatchTime, Systems, Max_Students, LastUpdated_By, Last_Updated_Date) VALUES (@p0, '10-11', 10, 10, 1, GETDATE())", centre);
            decimal schedule = db.Insert("INSERT INTO Batch_Schedule (IsBatchEnd, Centre_Id, BatchName, Emp_Id, Batch_Id, IsActive, LastUpdated_By, Last_Updated_Date) VALUES (0, @p0, 'Tally Morning', 1, @p1, 1, 1, GETDATE())", centre, batch);
            decimal detail = db.Insert("INSERT INTO Batch_Schedule_Details (Batch_Schedule_ID, Add_Details_Id, Add_Id) VALUES (@p0, @p1, @p2)", schedule, addCourse, student);
            // The only poll at this new centre, so it is item 0 in the polls list.
            db.Insert("INSERT INTO Polls (Question, Marks, Active, LastUpdated_By, Last_Updated_Date, Centre_Id) VALUES ('Was the faculty clear?', 5, 1, 1, GETDATE(), @p0)", centre);

            using (Dialogs dialogs = Dialogs.Answer())
            using (frmFeedbackForm form = new frmFeedbackForm())
            {
                form.Show();
                ExamArea.Find<TextBox>(form, "txtFeedbackFormName").Text = "Course Review";
                CheckedListBox polls = ExamArea.Find<CheckedListBox>(form, "clbPolls");
                // Only a poll is ticked, so the refusal tested concerns batches.
                polls.SetItemChecked(0, true);
                ExamArea.Click(form, "btnok");
                Assert.Equal("Please select Batches.", ExamArea.Error(form, "clbBatches"));

                CheckedListBox batches = ExamArea.Find<CheckedListBox>(form, "clbBatches");
                // Batch items are GetFeedbackBatchesByFeedbackIdResult objects, and the one with
                // the schedule's name is ticked. FindIndex gives -1 when no item matches, and
                // SetItemChecked throws on that index.
                batches.SetItemChecked(batches.Items.Cast<GetFeedbackBatchesByFeedbackIdResult>().ToList().FindIndex(b => b.BatchName == "Tally Morning"), true);
                ExamArea.Click(form, "btnok");
                // One success message in all, so the refused first click opened none.
                Assert.Equal(1, dialogs.Seen.Count(s => s.Contains("Saved Successfully")));
            }
            // The kiosk (SolraBex UCAttendance.SetFeedbackForm) offers the active form of the student's batch, with its questions.
            object offered = db.Scalar("SELECT Feedback.FeedbackForm_Id FROM Feedback INNER JOIN FeedbackBatches ON Feedback.FeedbackForm_Id = FeedbackBatches.FeedbackForm_Id " +
                "INNER JOIN Batch_Schedule ON FeedbackBatches.Batch_Schedule_ID = Batch_Schedule.Batch_Schedule_ID INNER JOIN Batch_Schedule_Details ON Batch_Schedule.Batch_Schedule_ID = Batch_Schedule_Details.Batch_Schedule_ID " +
                "INNER JOIN FeedbackDetails ON Feedback.FeedbackForm_Id = FeedbackDetails.FeedbackForm_Id WHERE Feedback.IsActive = 1 AND @p0 >= Feedback.ActiveDate and @p0 <= Feedback.ActiveTill and Batch_Schedule_Details.Batch_Schedule_Detail_ID = @p1", DateTime.Now.Date, detail);
            // The form offered for today and for the student's place in the schedule is the one
            // just saved.
            Assert.Equal(db.Scalar("SELECT FeedbackForm_Id FROM Feedback WHERE FeedbackForm_Name = 'Course Review'"), offered);
            // Its question is the poll that was ticked.
            Assert.Equal("Was the faculty clear?", db.Scalar("SELECT p.Question FROM FeedbackDetails d INNER JOIN Polls p ON p.PK_PollId = d.PK_PollId WHERE d.FeedbackForm_Id = @p0", offered));
        }
    }
}
