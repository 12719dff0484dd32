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
            Utility.userRoleList.Clear();
            for (int doc = 1; doc < 200; doc++)
                Utility.userRoleList.Add(doc, new vw_StartupRolePermision { Document_ID = doc, Add_Permission = true, Edit_Permission = true });
            Utility.UserId = 1;
            Utility.IsAdminUser = true;
            decimal centre = db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES (@p0, @p0, 'Pune', 1, GETDATE())", shortName);
            Utility.Centre_Id = (int)centre;
            return centre;
        }

        /// <summary>An active student of the centre; returns the admission id.</summary>
        public static decimal Student(UIDatabase db, decimal centre, string name)
        {
            decimal source = db.Insert("INSERT INTO Enquiry_Source (LastUpdated_By, Last_Updated_Date) VALUES (1, GETDATE())");
            decimal enq = db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, 'M', 'U', 'Pune', @p2, 1, 1, GETDATE())", centre, name, source);
            return db.Insert("INSERT INTO Addmission (Centre_Id, IdCardNo, Add_Date, Student_Name, Enq_Id, Net_Fees, Addmission_Taken_By, Status, Password, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, GETDATE(), @p1, @p2, 9000, 1, 'A', '1234', 1, GETDATE())", centre, name, enq);
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Control form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        public static string Error(Form form, string control)
        {
            ErrorProvider errors = (ErrorProvider)form.GetType().GetField("errorProvider1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            return errors.GetError(form.Controls.Find(control, true).Single());
        }
    }

    public class ExamLibraryTests : IClassFixture<UIDatabase>
    {
        private readonly UIDatabase db;

        public ExamLibraryTests(UIDatabase db)
        {
            this.db = db;
        }

        private int Available(decimal book)
        {
            return Convert.ToInt32(db.Scalar("SELECT Qty - IssueQty + ReturnQty FROM vw_BooksAvalibleQty WHERE Book_Id = @p0", book));
        }

        [Fact]
        public void ABookSavedIssuedToAStudentAndReturnedChangesTheCopiesOnTheShelf()
        {
            decimal centre = ExamArea.Login(db, "LIB");
            decimal student = ExamArea.Student(db, centre, "Meera");
            db.Insert("INSERT INTO Book_Type (Book_Type_Name, LastUpdated_By, Last_Updated_Date) VALUES ('Accounts', 1, GETDATE())");

            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmBooks books = new frmBooks())
                {
                    books.Show();
                    ExamArea.Find<ComboBox>(books, "cmbBookType").Text = "Accounts";
                    ExamArea.Find<TextBox>(books, "txtBookName").Text = "Tally Basics";
                    ExamArea.Find<TextBox>(books, "txtBookCode").Text = "TB-1";
                    ExamArea.Find<TextBox>(books, "txtQty").Text = "2";
                    ExamArea.Find<TextBox>(books, "txtRackNo").Text = "R1";
                    ExamArea.Click(books, "btnok");
                }
                decimal book = Convert.ToDecimal(db.Scalar("SELECT Book_Id FROM Books WHERE Book_Code = 'TB-1' AND Centre_Id = @p0", centre));
                Assert.Equal(2, Available(book));

                using (frmBooksIssue issue = new frmBooksIssue())
                {
                    issue.Show();
                    ExamArea.Find<ComboBox>(issue, "cmbStudent").SelectedValue = student;
                    DataGridView grid = ExamArea.Find<DataGridView>(issue, "gdBooks");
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
                    Assert.Equal(1, grid.Rows.Count);
                    grid.Rows[0].Cells["Select"].Value = true;
                    ExamArea.Click(giveBack, "btnok");
                }
                Assert.Equal(2, Available(book));
                Assert.Equal(3, dialogs.Seen.Count(s => s.Contains("Saved Successfully")));
            }
        }

        [Fact]
        public void LibraryScreensRefuseAnIssueWithoutBooksAndABookCodeTwice()
        {
            decimal centre = ExamArea.Login(db, "LB2");
            decimal student = ExamArea.Student(db, centre, "Kiran");
            db.Insert("INSERT INTO Books (Book_Name, Book_Code, Qty, Rack_No, Centre_Id, LastUpdated_By, Last_Updated_Date) VALUES ('C Primer', 'CP-1', 1, 'R2', @p0, 1, GETDATE())", centre);
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmBooksIssue issue = new frmBooksIssue())
                {
                    issue.Show();
                    ExamArea.Find<ComboBox>(issue, "cmbStudent").SelectedValue = student;
                    ExamArea.Click(issue, "btnok");
                    Assert.Equal("Please Select Books.", ExamArea.Error(issue, "gdBooks"));
                }
                using (frmBooks books = new frmBooks())
                {
                    books.Show();
                    ExamArea.Find<TextBox>(books, "txtBookCode").Text = "CP-1";
                    ExamArea.Click(books, "btnok");
                    Assert.Equal("CP-1 already exist.Duplicate entry not allowed.", ExamArea.Error(books, "txtBookCode"));
                }
                Assert.Empty(dialogs.Seen);
            }
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Books_Issue WHERE Centre_Id = @p0", centre)));
        }
    }
}
