/*
 * Drives the fee-receipt screen against the shared test database. Each test builds a new centre,
 * an admission with a fee breakup and installments, and a static Utility session as that centre's
 * administrator. It opens the screen with the student picked by F2, types received amounts into
 * the breakup grid, and saves. It then checks the screen's fields and the Receipt, Fees_Receipt
 * and Installment rows. Raise and TypeCell reach protected event methods and grid editing the way
 * a user's key, click or edit would. In taxed cases CGST and SGST at 9% each make an amount with
 * tax 1.18 times the amount without.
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
    public class ReceiptTests : IClassFixture<UIDatabase>
    {
        private readonly UIDatabase db;

        public ReceiptTests(UIDatabase db)
        {
            this.db = db;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Raises a protected On* event method of a control (a key, a click).</summary>
        internal static void Raise(Control control, string method, EventArgs e)
        {
            // The method is looked up by name and by the runtime type of e, so a KeyEventArgs
            // picks OnKeyUp(KeyEventArgs).
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Types a value into a cell of a grid, as a user ends an edit.</summary>
        internal static void TypeCell(DataGridView grid, int row, string column, string text)
        {
            // The current cell must be set first, so that BeginEdit opens an editor on this cell.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Ending the edit commits the text as leaving the cell does, so the screen recomputes
            // its totals.
            grid.EndEdit();
        }

        /// <summary>
        /// A centre (the working one) with an admission of 10000 tuition fees in two installments of
        /// 5000, logged in as an administrator of it; returns the admission id.
        /// </summary>
        private int Admission(string student)
        {
            // Every test makes its own centre; the name is unique per student, while Short_Name is
            // shared.
            int centre = (int)db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('RC', @p0, 'Pune', 1, GETDATE())", student + " Centre");
            int designation = (int)db.Insert("INSERT INTO Designation (IsFacultyType) VALUES (0)");
            int employee = (int)db.Insert("INSERT INTO Employee (Centre_Id, Name, Designation_Id, Salary, LastUpdated_By, Last_Updated_Date) VALUES (@p0, 'Meera Joshi', @p1, 1000, 1, GETDATE())", centre, designation);
            int source = (int)db.Insert("INSERT INTO Enquiry_Source (SourceName, LastUpdated_By, Last_Updated_Date) VALUES ('Walk-in', 1, GETDATE())");
            int enquiry = (int)db.Insert("INSERT INTO Enquiry (Centre_Id, Enq_Date, Student_Name, Gender, Marital, Address, Source_Id, Emp_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, GETDATE(), @p1, 'Male', 'Single', 'Pune', @p2, @p3, 1, GETDATE())", centre, student, source, employee);
            // An untaxed admission of 10000 in two installments: TaxApply 0, and ExTaxAmount equal
            // to Net_Fees.
            int addId = (int)db.Insert("INSERT INTO Addmission (Centre_Id, IdCardNo, Add_Date, Student_Name, Enq_Id, Net_Fees, ExTaxAmount, Addmission_Taken_By, NoOfInstallment, Status, LastUpdated_By, Last_Updated_Date, TaxApply) VALUES (@p0, 'RC/1', GETDATE(), @p1, @p2, 10000, 10000, @p3, 2, 'A', 1, GETDATE(), 0)", centre, student, enquiry, employee);
            int fees = (int)db.Insert("INSERT INTO Fees (Fees_Name, Fees_Entity, LastUpdated_By, Last_Updated_Date, Tax_NotApplicable) VALUES ('Tuition', 1, 1, GETDATE(), 0)");
            db.Insert("INSERT INTO FeesBreakUp (BreakUp_Date, Add_Id, Fees_Id, Map_Id, Amount, Discount, NetAmount, LastUpdated_By, Last_Updated_Date, CashDis, Tax_NotApplicable) VALUES (GETDATE(), @p0, @p1, 0, 10000, 0, 10000, 1, GETDATE(), 0, 0)", addId, fees);
            // Balance equals Amount because no tax applies. The first installment is due today and
            // the second two months later.
            db.Insert("INSERT INTO Installment (InstallmentNo, Add_Id, InstallmentDueDate, Amount, Balance) VALUES (1, @p0, @p1, 5000, 5000)", addId, DateTime.Today);
            db.Insert("INSERT INTO Installment (InstallmentNo, Add_Id, InstallmentDueDate, Amount, Balance) VALUES (2, @p0, @p1, 5000, 5000)", addId, DateTime.Today.AddMonths(2));

            Utility.UserId = 1;
            Utility.IsAdminUser = true;
            Utility.Centre_Id = centre;
            Utility.EmployeeId = employee;
            // Pins the screen's notion of today to the date used for the due dates.
            Utility.ServerDateTime = DateTime.Today;
            Utility.userRoleList.Clear();
            // The list is cleared and only document 13 is granted add and edit.
            Utility.userRoleList.Add(13, new vw_StartupRolePermision { Document_ID = 13, Add_Permission = true, Edit_Permission = true });
            return addId;
        }

        /// <summary>Opens the receipt screen as the menu does and picks the student with F2.</summary>
        internal static frmFeesReceipt Open()
        {
            frmFeesReceipt form = new frmFeesReceipt();
            form.Show();
            // F2 in the name box picks the student, which is the centre's only admission.
            Raise(Find<TextBox>(form, "txtname"), "OnKeyUp", new KeyEventArgs(Keys.F2));
            return form;
        }

        private object Installment(int addId, int no, string column)
        {
            // The column name is spliced into the SQL text; only the installment values go in as
            // parameters.
            return db.Scalar("SELECT " + column + " FROM Installment WHERE Add_Id = @p0 AND InstallmentNo = @p1", addId, no);
        }

        [Fact]
        public void AReceiptPaysTheFirstInstallmentAndItsPrintOpensOnItsRow()
        {
            int addId = Admission("Kiran Patil");
            using (Dialogs dialogs = Dialogs.Answer("OK", "OK"))
            using (frmFeesReceipt form = Open())
            {
                Assert.Equal("Kiran Patil", Find<TextBox>(form, "txtname").Text);
                // The first installment's amount is shown.
                Assert.Equal("5000", Find<TextBox>(form, "txtInstallmentAmt").Text);
                TypeCell(Find<DataGridView>(form, "gdFeesBreakUp"), 0, "Received", "5000");
                // The total follows the amount typed into the breakup grid.
                Assert.Equal("5000", Find<TextBox>(form, "txtFeesTotal").Text);
                Find<Button>(form, "btnok").PerformClick();

                Assert.Contains(dialogs.Seen, s => s.Contains("Saved Successfully"));
                // Single: exactly one receipt was written for the admission.
                var receipt = db.Query("SELECT Receipt_No, Receipt_Id, Amount, Payment_Mode, InstallmentId FROM Receipt WHERE Add_Id = @p0", addId).Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(5000.0, Convert.ToDouble(receipt["Amount"]));
                Assert.Equal("Cash", receipt["Payment_Mode"]);
                Assert.Equal(Installment(addId, 1, "InstallmentId"), receipt["InstallmentId"]);
                // The fee-head lines of the receipt, joined by Receipt_No, add up to the amount
                // paid.
                Assert.Equal(5000.0, Convert.ToDouble(db.Scalar("SELECT SUM(Amount) FROM Fees_Receipt WHERE Receipt_No = @p0", receipt["Receipt_No"])));
                // The saved receipt is shown again; the fee head has 5000 left.
                Assert.Equal(receipt["Receipt_No"].ToString(), Find<TextBox>(form, "txtReceipt_No").Text);
                // 10000 less 5000 paid leaves 5000 on the fee head.
                Assert.Equal("5000", Find<TextBox>(form, "txtbal").Text);

                Find<Button>(form, "btnPrint").PerformClick();
                // The print form is not inside a using block, so it is fetched from OpenForms and
                // closed by hand.
                GARLELIA.Brarorex.Reports.frmReceipt print = Application.OpenForms.OfType<GARLELIA.Brarorex.Reports.frmReceipt>().Single();
                // ReceiptID carries the receipt number, not the Receipt_Id key.
                Assert.Equal(Convert.ToInt32(receipt["Receipt_No"]), print.ReceiptID);
                Assert.Equal(addId, print.AddId);
                print.Close();
            }
        }

        /// <summary>CGST 9% and SGST 9%, made once for a test class's database.</summary>
        internal static void Taxes(UIDatabase db)
        {
            // Skipped when any tax exists, so a second call in the same database does not insert
            // ids 1 and 2 again.
            if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Tax")) == 0)
                db.Execute("INSERT INTO Tax (Tax_Id, TaxName, Taxrate, Status, LastUpdated_By, Last_Updated_Date) VALUES (1, 'CGST', 9, 'A', 1, GETDATE()), (2, 'SGST', 9, 'A', 1, GETDATE())");
        }

        [Fact]
        public void APartPaymentIsMeasuredWithoutTaxAndTheRestGoesToANewInstallment()
        {
            int addId = Admission("Sana Shaikh");
            db.Execute("UPDATE Addmission SET TaxApply = 1 WHERE Add_Id = @p0", addId);
            Taxes(db);
            // 22000 with 18% tax exclusive, as the admission screen saves it: a paid D.P. of 6000 and two installments of 8000.
            db.Execute("UPDATE FeesBreakUp SET Amount = 22000, NetAmount = 22000 WHERE Add_Id = @p0", addId);
            // Each 8000 installment carries a balance of 9440 with tax (8000 × 1.18).
            db.Execute("UPDATE Installment SET Amount = 8000, Balance = 9440 WHERE Add_Id = @p0", addId);
            DateTime dpDue = DateTime.Today.AddDays(-7);
            // Installment 0 is the D.P. of 6000, or 7080 with tax, due a week ago and paid by the
            // first receipt.
            db.Insert("INSERT INTO Installment (InstallmentNo, Add_Id, InstallmentDueDate, Amount, Balance) VALUES (0, @p0, @p1, 6000, 7080)", addId, dpDue);
            using (Dialogs.Answer("OK", "OK"))
            using (frmFeesReceipt form = Open())
            {
                TypeCell(Find<DataGridView>(form, "gdFeesBreakUp"), 0, "Received", "6000");
                Find<Button>(form, "btnok").PerformClick();
            }
            // The static setting is turned on for the second receipt only and turned off after it.
            Utility.Receipt_InstallmentAdjustment = true;
            using (Dialogs dialogs = Dialogs.Answer("OK", "Create New Installment", "OK"))
            using (frmFeesReceipt form = Open())
            {
                // 3540 with tax is typed; its 3000 without tax is offered on the fee head and taken.
                CheckBox allowLess = Find<CheckBox>(form, "chkFeesReceived");
                // Raised through OnClick, as a user's click would, so that the screen's click
                // handler runs.
                Raise(allowLess, "OnClick", EventArgs.Empty);
                Find<TextBox>(form, "txtFeesReceived").Text = "3540";
                DataGridView fees = Find<DataGridView>(form, "gdFeesBreakUp");
                // 3540 typed with tax is 3000 without it (3540 / 1.18), and that is offered on the
                // fee head.
                Assert.Equal(3000.0, Convert.ToDouble(fees.Rows[0].Cells["Allowable"].Value));
                // Clicking the Allowable cell takes the offered 3000 into the receipt.
                Raise(fees, "OnCellClick", new DataGridViewCellEventArgs(fees.Columns["Allowable"].Index, 0));
                Assert.Equal("3000", Find<TextBox>(form, "txtFeesTotal").Text);
                Assert.Equal("3540", Find<TextBox>(form, "txtReceived").Text);
                Assert.False(fees.Columns["Allowable"].Visible);
                Find<Button>(form, "btnok").PerformClick();

                // The dialog offers installment 2 alone, not the paid D.P.
                string adjustment = dialogs.Seen.Single(s => s.StartsWith("Installment Adjustment"));
                Assert.Contains(DateTime.Today.AddMonths(2).ToString("dd-MMM-yyyy"), adjustment);
                Assert.DoesNotContain(dpDue.ToString("dd-MMM-yyyy"), adjustment);
            }
            Utility.Receipt_InstallmentAdjustment = false;
            // Sorted by due date: the paid D.P., then 3000 paid and 5000 left (together the first
            // 8000 installment), then the installment due in two months. Each balance is 1.18
            // times its amount.
            Assert.Equal(new[] { "6000|7080", "3000|3540", "5000|5900", "8000|9440" }, db.Query("SELECT Amount, Balance FROM Installment WHERE Add_Id = @p0 ORDER BY InstallmentDueDate", addId)
                .Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r[0]) + "|" + Convert.ToDouble(r[1])));
        }

        [Fact]
        public void TaxedReceiptsShowTheAdmissionsWholeBalanceWithoutTax()
        {
            int addId = Admission("Asha More");
            db.Execute("UPDATE Addmission SET TaxApply = 1 WHERE Add_Id = @p0", addId);
            Taxes(db);
            // A second fee head of 2000 brings the admission's breakup to 12000 without tax.
            int exam = (int)db.Insert("INSERT INTO Fees (Fees_Name, Fees_Entity, LastUpdated_By, Last_Updated_Date, Tax_NotApplicable) VALUES ('Exam', 0, 1, GETDATE(), 0)");
            db.Insert("INSERT INTO FeesBreakUp (BreakUp_Date, Add_Id, Fees_Id, Map_Id, Amount, Discount, NetAmount, LastUpdated_By, Last_Updated_Date, CashDis, Tax_NotApplicable) VALUES (GETDATE(), @p0, @p1, 0, 2000, 0, 2000, 1, GETDATE(), 0, 0)", addId, exam);
            using (Dialogs.Answer("OK", "OK", "OK", "OK"))
            using (frmFeesReceipt form = Open())
            {
                TypeCell(Find<DataGridView>(form, "gdFeesBreakUp"), 0, "Received", "5000");
                Assert.Equal("5000", Find<TextBox>(form, "txtFeesTotal").Text);
                // 5000 without tax is received as 5900 with it (5000 × 1.18).
                Assert.Equal("5900", Find<TextBox>(form, "txtReceived").Text);
                Find<Button>(form, "btnok").PerformClick();
                // The balance covers the whole admission without tax: 10000 + 2000 − 5000 = 7000.
                Assert.Equal("7000", Find<TextBox>(form, "txtbal").Text);

                // The screen is reset and the student picked again, so a second receipt is taken.
                Find<Button>(form, "btnrefresh").PerformClick();
                Raise(Find<TextBox>(form, "txtname"), "OnKeyUp", new KeyEventArgs(Keys.F2));
                TypeCell(Find<DataGridView>(form, "gdFeesBreakUp"), 0, "Received", "3000");
                Find<Button>(form, "btnok").PerformClick();
                // 7000 − 3000 leaves 4000.
                Assert.Equal("4000", Find<TextBox>(form, "txtbal").Text);
            }
        }

        [Fact]
        public void SavingWithoutAStudentGetsTheScreensMessage()
        {
            // An admission exists but is never picked, so the save has no student.
            Admission("Nobody Picked");
            using (Dialogs dialogs = Dialogs.Answer("OK"))
            using (frmFeesReceipt form = new frmFeesReceipt())
            {
                form.Show();
                Find<Button>(form, "btnok").PerformClick();
                Assert.Contains(dialogs.Seen, s => s.Contains("Please select the student"));
            }
            // Joined by student name, this confirms that no receipt was written for this
            // admission.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Receipt r INNER JOIN Addmission a ON a.Add_Id = r.Add_Id WHERE a.Student_Name = 'Nobody Picked'")));
        }
    }
}
