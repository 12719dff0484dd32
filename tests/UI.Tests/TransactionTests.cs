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
    /// The Transaction screens of issue #15 and the masters they own (batches, employees,
    /// material, hardware category), opened as the MDIParent handlers open them.
    /// </summary>
    public class TransactionTests : IClassFixture<UIDatabase>
    {
        private readonly UIDatabase db;
        private readonly int centre;

        public TransactionTests(UIDatabase db)
        {
            this.db = db;
            if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Centre WHERE Short_Name = 'TX'")) == 0)
                db.Scalar("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('TX', 'Transaction Centre', 'Pune', 1, GETDATE())");
            centre = Convert.ToInt32(db.Scalar("SELECT Centre_Id FROM Centre WHERE Short_Name = 'TX'"));
            // A logged-in administrator of the centre, with every right on every document.
            Utility.UserId = 1;
            Utility.Centre_Id = centre;
            Utility.IsAdminUser = true;
            Utility.userRoleList.Clear();
            for (int id = 1; id <= 160; id++)
                Utility.userRoleList.Add(id, new vw_StartupRolePermision { Document_ID = id, Add_Permission = true, Edit_Permission = true });
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string Error(Form form, string control)
        {
            FieldInfo field = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(f => f.FieldType == typeof(ErrorProvider));
            return ((ErrorProvider)field.GetValue(form)).GetError(Find<Control>(form, control));
        }

        private static void Raise(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private int Designation(string name, bool faculty)
        {
            return (int)db.Insert("INSERT INTO Designation (IsFacultyType, DesignationName) VALUES (@p0, @p1)", faculty, name);
        }

        /// <summary>An active student of the centre (enquiry and admission); returns Add_Id.</summary>
        private int Student(string name)
        {
            decimal source = db.Insert("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES ('Walk-in', 1, GETDATE())");
            decimal employee = Convert.ToDecimal(db.Scalar("SELECT MIN(Emp_Id) FROM Employee"));
            decimal enquiry = db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, 'Male', 'Single', 'Pune', @p2, @p3, 1, GETDATE())", centre, name, source, employee);
            return (int)db.Insert("INSERT INTO Addmission (Centre_Id, Add_Date, Student_Name, Enq_Id, Net_Fees, Addmission_Taken_By, Status, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, @p2, 0, @p3, 'A', 1, GETDATE())", centre, name, enquiry, employee);
        }

        [Fact]
        public void BatchAndEmployeeAreSavedAndFoundAgain()
        {
            int teacher = Designation("Teacher", true);
            using (Dialogs.Answer())
            {
                using (frmBatch form = new frmBatch())
                {
                    form.Show();
                    Find<TextBox>(form, "txtname").Text = "10AM-12PM";
                    Find<TextBox>(form, "txtSystems").Text = "12";
                    Find<TextBox>(form, "txtMaxStudents").Text = "20";
                    Find<Button>(form, "btnok").PerformClick();
                    Assert.Equal(20m, db.Scalar("SELECT Max_Students FROM Batches WHERE BatchTime = '10AM-12PM' AND Centre_ID = @p0", centre));

                    Find<Button>(form, "btnfind").PerformClick();
                    Assert.Equal("20", Find<TextBox>(form, "txtMaxStudents").Text);
                }
                using (frmEmployee form = new frmEmployee())
                {
                    form.Show();
                    Find<TextBox>(form, "txtname").Text = "Ravi Joshi";
                    Find<TextBox>(form, "txtContactNo").Text = "9822011111";
                    Find<ComboBox>(form, "cmbDesignation").SelectedValue = Convert.ToDecimal(teacher);
                    Find<TextBox>(form, "txtSalary").Text = "25000";
                    Find<Button>(form, "btnok").PerformClick();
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
            int material = (int)db.Insert("INSERT INTO Material (MaterialName, Opening_balance, Centre_Id, LastUpdated_By, Last_Updated_Date) VALUES ('Notebook', 5, @p0, 1, GETDATE())", centre);
            int student = Student("Asha Patil");
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmMaterialPurchase form = new frmMaterialPurchase())
                {
                    form.Show();
                    Find<ComboBox>(form, "cmbVendor").Text = "Sai Stationers";
                    Find<ComboBox>(form, "cmbMaterial").SelectedValue = Convert.ToDecimal(material);
                    Find<TextBox>(form, "txtQuantity").Text = "10";
                    Find<Button>(form, "btnok").PerformClick();
                }
                Assert.Equal(15m, db.Scalar("SELECT Qty FROM StockSummary WHERE MaterialId = @p0", material));
                using (frmMaterialIssue form = new frmMaterialIssue())
                {
                    form.Show();
                    Find<ComboBox>(form, "cmbStudent").SelectedValue = Convert.ToDecimal(student);
                    Find<ComboBox>(form, "cmbMaterial").SelectedValue = Convert.ToDecimal(material);
                    Find<TextBox>(form, "txtQuantity").Text = "16";
                    Find<Button>(form, "btnok").PerformClick();
                    Assert.Equal("Quantity not available in stock.", Error(form, "txtQuantity"));

                    Find<TextBox>(form, "txtQuantity").Text = "4";
                    Find<Button>(form, "btnok").PerformClick();
                }
                Assert.Equal(11m, db.Scalar("SELECT Qty FROM StockSummary WHERE MaterialId = @p0", material));
                Assert.Equal(4m, db.Scalar("SELECT Quantity FROM MaterialIssue WHERE Add_Id = @p0 AND Material_Id = @p1", student, material));
                Assert.Equal(2, dialogs.Seen.Count);
            }
        }
    }
}
