/*
 * Drives the accounting screens of GARLELIA.Brarorex through their controls against a UIDatabase
 * fixture shared by the whole class, then checks both what the screens show and what they store.
 * Each test fills controls found by name and presses btnok through Save. It then reads the outcome
 * from three places: ErrorProvider texts gathered by reflection in Errors, modal dialog texts kept
 * by Dialogs, and direct SQL against the fixture. xUnit builds a new instance for every test while
 * the database and its rows persist, so the constructor resets the static Utility session each
 * time. The Employee and Account helpers seed the rows the screens pick from.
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
    /// The centre, accounting, vendor, tax, fees type, salary and course fees option masters and the
    /// voucher and other income transactions, opened as their menu items open them
    /// for an administrator working in a centre.
    /// </summary>
    public class AccountsTests : IClassFixture<UIDatabase>
    {
        /// <summary>
        /// Shared by every test in the class, so rows one test adds stay visible to the others;
        /// tests keep apart by using distinct names.
        /// </summary>
        private readonly UIDatabase db;
        /// <summary>
        /// Identity of the 'AC' centre, used as the working centre and compared against the
        /// Centre_Id the screens store.
        /// </summary>
        private readonly decimal centre;

        public AccountsTests(UIDatabase db)
        {
            this.db = db;
            // Scalar gives null when no 'AC' row exists yet, so only the first instance inserts it
            // and later instances reuse it instead of adding another centre with the same short
            // name. Convert.ToDecimal accepts either the identity from Insert or whatever type the
            // column returns.
            centre = Convert.ToDecimal(db.Scalar("SELECT Centre_Id FROM Centre WHERE Short_Name = 'AC'") ?? db.Insert("INSERT INTO Centre (Short_Name, Name, Address, LastUpdated_By, LastUpdated_Date) VALUES ('AC', 'Accounts Centre', 'Pune', 1, GETDATE())"));
            // userRoleList is static and outlives each test instance, so it is emptied before
            // being refilled with exactly the entries below.
            Utility.userRoleList.Clear();
            // Each listed document id gets an entry with add and edit permission set and no other
            // permission fields given.
            foreach (int doc in new[] { 1, 2, 3, 4, 9, 15, 16, 25, 35, 112, 127, 131 })
                Utility.userRoleList.Add(doc, new vw_StartupRolePermision { Document_ID = doc, Add_Permission = true, Edit_Permission = true });
            // The decimal identity is narrowed to int here; Utility keeps the centre as an int.
            Utility.Centre_Id = (int)centre;
            Utility.UserId = 1;
            // CourseFeesOptionIsSavedForTheWorkingCentreWhenItsInstallmentsMakeAHundredPercent
            // sets this to false, and the next constructor restores it.
            Utility.IsAdminUser = true;
        }

        /// <summary>
        /// Controls.Find with true searches every nested container by Name, and Single throws when
        /// the name is missing or appears twice, so a renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>The error texts the form's ErrorProviders show, joined.</summary>
        private static string Errors(Form form)
        {
            // GetFields on the form's runtime type with NonPublic returns the private
            // ErrorProvider fields declared on that form class, not those of its base classes.
            var providers = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(ErrorProvider)).Select(f => (ErrorProvider)f.GetValue(form));
            // The list is taken before any GetError call so the icon controls added during the
            // calls do not change the sequence being walked.
            var controls = All(form).ToList();  // Mono's GetError adds an icon control beside each control it is asked about
            // Empty texts are dropped, duplicates removed and the rest sorted, so the expected
            // string does not depend on control order. For example, two errors come back as
            // "Please enter Account Group.|Please select Nature of Group.", and a form with no
            // errors gives "".
            return string.Join("|", providers.SelectMany(p => controls.Select(p.GetError)).Where(e => e != "").Distinct().OrderBy(e => e));
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each control before its children.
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

        /// <summary>Picks a value in a combo as a user does (the pick raises SelectionChangeCommitted).</summary>
        private static void Pick(ComboBox combo, object value)
        {
            // Setting SelectedValue alone does not raise SelectionChangeCommitted, which a
            // ComboBox raises only for a user's pick. The protected OnSelectionChangeCommitted is
            // therefore invoked by reflection so that handlers attached to that event run.
            combo.SelectedValue = value;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        private static void Save(Form form)
        {
            // PerformClick runs the button's Click handlers synchronously; DoEvents then handles
            // messages queued during the save before the test asserts anything.
            Find<Button>(form, "btnok").PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The aggregate MAX makes the SELECT yield exactly one row, so exactly one employee is
        /// inserted, with Salary 0 and the highest Designation_Id. The new Emp_Id is returned.
        /// </summary>
        private decimal Employee(string name)
        {
            return db.Insert("INSERT INTO Employee (Centre_Id, Name, Designation_Id, Salary, DOJ, LastUpdated_By, Last_Updated_Date) SELECT @p0, @p1, MAX(Designation_Id), 0, '2020-01-01', 1, GETDATE() FROM Designation", centre, name);
        }

        /// <summary>
        /// Builds the group, sub-group and account chain, naming each level after the account.
        /// Account("Rent", "Expense") gives the group "Rent group", the sub-group "Rent sub" and
        /// the account "Rent", and MastersRefuseAnEmptyOrDuplicateName relies on the last two.
        /// </summary>
        private decimal Account(string name, string nature)
        {
            decimal group = db.Insert("INSERT INTO AccountGroup (AccountGroup_Name, AccountGroup_Nature, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, 1, GETDATE())", name + " group", nature);
            decimal sub = db.Insert("INSERT INTO AccountSubGroup (AccountSubGroup_Name, AccountGroup_Id, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, 1, GETDATE())", name + " sub", group);
            return db.Insert("INSERT INTO Account (Account_Name, AccountSubGroup_Id, Balance_Date, Opening_Balance, LastUpdated_By, Last_Updated_Date) VALUES (@p0, @p1, GETDATE(), 0, 1, GETDATE())", name, sub);
        }

        [Fact]
        public void NewCentreIsRefusedByTheLicenceCheckWithoutAValidKey()
        {
            // Gives cmbCentreRole at least one item, so SelectedIndex = 0 below has something to
            // select.
            db.Execute("INSERT INTO CentreRole (CentreRoleName, LastUpdated_By, Last_Updated_Date) VALUES ('Branch', 1, GETDATE())");
            // With no answers queued, Dialogs presses the first visible button of any dialog that
            // opens.
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmCentreCourse form = new frmCentreCourse())
            {
                form.Show();
                Find<TextBox>(form, "txtName").Text = "Nashik Centre";
                Find<TextBox>(form, "txtShort_Name").Text = "NK";
                ComboBox role = Find<ComboBox>(form, "cmbCentreRole");
                role.SelectedIndex = 0;
                Save(form);
                // The first save, with no licence key, is refused through the ErrorProvider.
                Assert.Equal("Please enter License Key.", Errors(form));
                // A key the licence check rejects, so the second save is refused with a different
                // error.
                Find<TextBox>(form, "txtLicenseKey").Text = "NK-2030";
                Save(form);
                Assert.Equal("Invalid License key. Contact Examplesoft Solutions.", Errors(form));
            }
            // Neither refused save left a centre with the short name NK.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Centre WHERE Short_Name = 'NK'")));
        }

        [Fact]
        public void AccountGroupSubGroupAndAccountAreSavedFromTheirScreens()
        {
            using (Dialogs dialogs = Dialogs.Answer())
            {
                // Each screen is saved and disposed before the next query reads the id it stored,
                // because the next screen needs that id.
                using (frmAccountGroup form = new frmAccountGroup())
                {
                    form.Show();
                    Find<TextBox>(form, "txtAccountGroup_Name").Text = "Direct Expenses";
                    // SelectedItem takes effect only when the string equals one of the combo's
                    // items.
                    Find<ComboBox>(form, "cmbAccountGroup_Nature").SelectedItem = "Expense";
                    Save(form);
                }
                // Reads the new group's id back by name and nature; Convert.ToDecimal makes it
                // match the combo's SelectedValue whatever type the column returns.
                decimal group = Convert.ToDecimal(db.Scalar("SELECT AccountGroup_Id FROM AccountGroup WHERE AccountGroup_Name = 'Direct Expenses' AND AccountGroup_Nature = 'Expense'"));
                using (frmAccountSubGroup form = new frmAccountSubGroup())
                {
                    form.Show();
                    Find<TextBox>(form, "txtAccountSubGroup_Name").Text = "Office Expenses";
                    Find<ComboBox>(form, "txtAccountGroup_Id").SelectedValue = group;
                    Save(form);
                }
                decimal sub = Convert.ToDecimal(db.Scalar("SELECT AccountSubGroup_Id FROM AccountSubGroup WHERE AccountSubGroup_Name = 'Office Expenses' AND AccountGroup_Id = @p0", group));
                using (frmAccount form = new frmAccount())
                {
                    form.Show();
                    Find<TextBox>(form, "txtAccount_Name").Text = "Electricity";
                    Find<TextBox>(form, "txtOpening_Balance").Text = "500";
                    Find<ComboBox>(form, "ddlAccountSubGroup_Id").SelectedValue = sub;
                    Save(form);
                }
                // Dialogs records one text per dialog, so three successful saves give three
                // success messages.
                Assert.Equal(3, dialogs.Seen.Count(s => s.Contains("Data has been Saved Successfully.")));
            }
            // Assert.Equal compares the boxed values here, so it also requires Opening_Balance to
            // come back as a decimal equal to 500.
            Assert.Equal(500m, db.Scalar("SELECT Opening_Balance FROM Account WHERE Account_Name = 'Electricity' AND AccountSubGroup_Id = (SELECT AccountSubGroup_Id FROM AccountSubGroup WHERE AccountSubGroup_Name = 'Office Expenses')"));
        }

        [Fact]
        public void MastersRefuseAnEmptyOrDuplicateName()
        {
            // Seeds the account "Rent" with its sub-group "Rent sub", and the fee "Library Fees",
            // so the duplicate-name checks below have existing names to hit.
            Account("Rent", "Expense");
            db.Execute("INSERT INTO Fees (Fees_Name, Fees_Entity, LastUpdated_By, Last_Updated_Date) VALUES ('Library Fees', 0, 1, GETDATE())");
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmAccountGroup form = new frmAccountGroup())
                {
                    form.Show();
                    // Saves with nothing filled in, so both required fields are reported.
                    Save(form);
                    Assert.Equal("Please enter Account Group.|Please select Nature of Group.", Errors(form));
                }
                using (frmAccountSubGroup form = new frmAccountSubGroup())
                {
                    form.Show();
                    Find<TextBox>(form, "txtAccountSubGroup_Name").Text = "Rent sub";
                    Save(form);
                    // The missing group and the duplicate name are reported together, in the
                    // sorted order that Errors produces.
                    Assert.Equal("Please select Account Group.|Rent sub already exist.Duplicate entry not allowed.", Errors(form));
                    // A sub-group with accounts keeps its group locked through a refused save.
                    using (GARLELIADataContext dc = new GARLELIADataContext())
                        typeof(frmAccountSubGroup).GetMethod("Getdata", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { dc.AccountSubGroups.Single(s => s.AccountSubGroup_Name == "Rent sub") });
                    // With the existing sub-group loaded by Getdata, the name is cleared so the
                    // next save is refused only for the empty name.
                    Find<TextBox>(form, "txtAccountSubGroup_Name").Text = "";
                    Save(form);
                    Assert.Equal("Please enter Account Sub Group.", Errors(form));
                    Assert.False(Find<ComboBox>(form, "txtAccountGroup_Id").Enabled);
                }
                using (frmAccount form = new frmAccount())
                {
                    form.Show();
                    Find<TextBox>(form, "txtAccount_Name").Text = "Rent";
                    Save(form);
                    Assert.Equal("Please select SubGroup Of Account.|Rent already exist.Duplicate entry not allowed.", Errors(form));
                }
                using (frmFee form = new frmFee())
                {
                    form.Show();
                    Find<TextBox>(form, "txtFees_Name").Text = "Library Fees";
                    Save(form);
                    Assert.Equal("Library Fees already exist.Duplicate entry not allowed.", Errors(form));
                }
                using (frmVendor form = new frmVendor())
                {
                    form.Show();
                    Find<TextBox>(form, "txtName").Text = "Om Stationers";
                    Save(form);
                    Assert.Equal("Please enter Mobile No.", Errors(form));
                }
                // Every refusal above came through an ErrorProvider, and no modal dialog opened.
                Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void VendorFeesTypeAndTaxAreSavedFromTheirScreens()
        {
            // Puts one tax in the table before the screens run; the empty-table case is covered by
            // FirstTaxIsSavedOnAnEmptyTaxTable.
            db.Execute("INSERT INTO Tax (Tax_Id, TaxName, Taxrate, Status, LastUpdated_By, Last_Updated_Date) VALUES (1, 'VAT', 5, 'A', 1, GETDATE())");
            using (Dialogs dialogs = Dialogs.Answer())
            {
                using (frmVendor form = new frmVendor())
                {
                    form.Show();
                    Find<TextBox>(form, "txtName").Text = "Shree Traders";
                    Find<TextBox>(form, "txtAddress").Text = "Kothrud, Pune";
                    Find<TextBox>(form, "txtMob").Text = "9822012345";
                    Save(form);
                }
                using (frmFee form = new frmFee())
                {
                    form.Show();
                    Find<TextBox>(form, "txtFees_Name").Text = "Exam Fees";
                    Save(form);
                }
                using (frmTax form = new frmTax())
                {
                    form.Show();
                    Find<TextBox>(form, "txtTaxType").Text = "GST";
                    Find<TextBox>(form, "txtTaxPercent").Text = "18";
                    Find<ComboBox>(form, "cmbTaxEnable").SelectedItem = "Yes";
                    Save(form);
                    Find<TextBox>(form, "txtTaxType").Text = "Cess";
                    Find<TextBox>(form, "txtTaxPercent").Text = "120";
                    Save(form);
                    Assert.Equal("Please enter Valid Service Tax.", Errors(form));
                }
                // One dialog each for the vendor, fee and GST saves; the refused Cess save adds
                // none.
                Assert.Equal(3, dialogs.Seen.Count);
            }
            // The vendor is stored with the working centre taken from Utility.Centre_Id.
            Assert.Equal(centre, db.Scalar("SELECT Centre_Id FROM Vendor WHERE Name = 'Shree Traders' AND Mob = '9822012345' AND Address = 'Kothrud, Pune'"));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Fees WHERE Fees_Name = 'Exam Fees'")));
            // Compared as a boxed double, so Taxrate must come back as a double.
            Assert.Equal(18.0, db.Scalar("SELECT Taxrate FROM Tax WHERE TaxName = 'GST' AND Status = 'A'"));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Tax WHERE TaxName = 'Cess'")));
        }

        [Fact]
        public void FirstTaxIsSavedOnAnEmptyTaxTable()
        {
            // Removes every tax, and the voucher tax details, so the form saves onto an empty
            // table. Because the fixture is shared, this also removes taxes that earlier tests
            // inserted.
            db.Execute("DELETE FROM VoucherTaxDetails; DELETE FROM Tax");  // the first tax of a new database
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmTax form = new frmTax())
            {
                form.Show();
                Find<TextBox>(form, "txtTaxType").Text = "GST";
                Find<TextBox>(form, "txtTaxPercent").Text = "18";
                Find<ComboBox>(form, "cmbTaxEnable").SelectedItem = "Yes";
                Save(form);
                // Single means exactly one dialog opened, and the message is written in lower case
                // here, unlike the other screens.
                Assert.Contains("Data has been saved successfully.", dialogs.Seen.Single());
            }
            // On the empty table the first tax gets Tax_Id 1.
            Assert.Equal(1m, db.Scalar("SELECT Tax_Id FROM Tax WHERE TaxName = 'GST'"));
            // Leaves Tax empty again, so the GST row stored with Tax_Id 1 does not meet the
            // explicit Tax_Id 1 that VendorFeesTypeAndTaxAreSavedFromTheirScreens inserts.
            db.Execute("DELETE FROM Tax");
        }

        [Fact]
        public void SalaryDetailsAreSavedOnlyWhenTheBreakupMakesTheGrossSalary()
        {
            decimal emp = Employee("Sunita Patil");
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmSaleryDetails form = new frmSaleryDetails())
            {
                form.Show();
                Find<TextBox>(form, "txtsalary").Text = "30000";
                Find<TextBox>(form, "txtBasic_Salery").Text = "20000";
                Find<TextBox>(form, "txtHRA").Text = "10000";
                // No employee is picked yet, so this first save opens a dialog instead of setting
                // an error.
                Save(form);
                Assert.Contains("Please select Employee.", dialogs.Seen.Last());
                Pick(Find<ComboBox>(form, "ddlEmployee"), emp);
                Find<TextBox>(form, "txtsalary").Text = "30000";
                Find<TextBox>(form, "txtBasic_Salery").Text = "20000";
                // A basic of 20000 plus an HRA of 5000 makes 25000, short of the 30000 gross, so
                // the save is refused.
                Find<TextBox>(form, "txtHRA").Text = "5000";
                Save(form);
                Assert.Contains("Total Salary Should be equal to Current Salary Breakup.", dialogs.Seen.Last());
                // A basic of 20000 plus an HRA of 10000 makes exactly 30000, so this save is
                // accepted.
                Find<TextBox>(form, "txtHRA").Text = "10000";
                Save(form);
                Assert.Contains("Data has been Saved Successfully.", dialogs.Seen.Last());
            }
            Assert.Equal(10000.0, db.Scalar("SELECT HRA FROM Salery_Details WHERE Emp_Id = @p0 AND Basic_Salery = 20000", emp));
            // The employee's Salary, inserted as 0 by Employee, now holds the gross of 30000.
            Assert.Equal(30000.0, db.Scalar("SELECT Salary FROM Employee WHERE Emp_Id = @p0", emp));
        }

        [Fact]
        public void CourseFeesOptionIsSavedForTheWorkingCentreWhenItsInstallmentsMakeAHundredPercent()
        {
            decimal course = db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('Tally ERP', 'TALLY', '90', GETDATE(), 'N', 12000, 0, 1, GETDATE())");
            // This centre's fee for the course (10000) differs from the course's own fee (12000).
            db.Execute("INSERT INTO Course_Centre (Course_Id, Centre_Id, Course_Fees) VALUES (@p0, @p1, 10000)", course, centre);
            // Turned off so that the form works for the working centre; the next test's
            // constructor turns it back on.
            Utility.IsAdminUser = false;
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmCourseFeesOption form = new frmCourseFeesOption())
            {
                form.Show();
                Pick(Find<ComboBox>(form, "cmbCourse"), course);
                // Picking payment option 1 for this course fills the installment grid, which must
                // then show two rows.
                Pick(Find<ComboBox>(form, "cmbPaymentOption"), 1);
                DataGridView grid = Find<DataGridView>(form, "gdInstallments");
                Assert.Equal(2, grid.Rows.Count);
                // 40 plus 50 makes 90, so the first save is refused, while 40 plus 60 makes 100
                // and the second save is accepted.
                grid.Rows[0].Cells["PercentAmount"].Value = "40";
                grid.Rows[1].Cells["PercentAmount"].Value = "50";
                Save(form);
                Assert.Equal("Installment Amount in Percentage Should be Equal to 100", Errors(form));
                grid.Rows[1].Cells["PercentAmount"].Value = "60";
                Save(form);
                Assert.Contains("Data has been Saved Successfully.", dialogs.Seen.Single());
            }
            // The option is stored under the working centre and the payment option that was
            // picked.
            decimal option = Convert.ToDecimal(db.Scalar("SELECT CourseFeesOptionId FROM CourseFeesOption WHERE Course_Id = @p0 AND Centre_Id = @p1 AND PaymentOptionId = 1", course, centre));
            // Both percentages are read back ordered by PercentAmount and compared as doubles.
            Assert.Equal(new[] { 40.0, 60.0 }, db.Query("SELECT PercentAmount FROM CourseFeesOptionInstallments WHERE CourseFeesOptionId = @p0 ORDER BY PercentAmount", option).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r[0])));
        }

        [Fact]
        public void VoucherIsSavedWithItsTaxAndPrinted()
        {
            decimal emp = Employee("Rahul Joshi");
            decimal account = Account("Printing", "Expense");
            decimal vendor = db.Insert("INSERT INTO Vendor (Name, Mob, Centre_Id, LastUpdated_By, Last_Updated_Date) VALUES ('Print Point', '9800000001', @p0, 1, GETDATE())", centre);
            db.Execute("INSERT INTO Tax (Tax_Id, TaxName, Taxrate, Status, LastUpdated_By, Last_Updated_Date) VALUES (50, 'Service Tax', 10, 'A', 1, GETDATE())");
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmVoucher form = new frmVoucher())
            {
                form.Show();
                // The empty form reports several errors, so only one of them is checked with
                // Contains.
                Save(form);
                Assert.Contains("Please enter numeric Voucher Amount.", Errors(form));
                Find<TextBox>(form, "txtVoucherNo").Text = "V-001";
                Find<ComboBox>(form, "cmbEmployee").SelectedValue = emp;
                Find<ComboBox>(form, "ddlAccount_Id").SelectedValue = account;
                Find<ComboBox>(form, "txtPay_Mode").SelectedItem = "Cash";
                Find<ComboBox>(form, "cmbVendor").SelectedValue = vendor;
                Find<TextBox>(form, "txtVoucher_Amt").Text = "2000";
                CheckedListBox taxes = Find<CheckedListBox>(form, "clbTax");
                // The list's items are Tax objects, so the one named Service Tax is found by its
                // index and checked.
                taxes.SetItemChecked(taxes.Items.Cast<Tax>().ToList().FindIndex(t => t.TaxName == "Service Tax"), true);
                Save(form);
                Assert.Contains("Data has been Saved Successfully.", dialogs.Seen.Single());

                // A 2000 voucher with the 10 percent tax gives a Voucher_TaxAmount of 200, and
                // this row also ties the voucher to its account, employee, vendor and centre.
                decimal voucher = Convert.ToDecimal(db.Scalar("SELECT Voucher_Id FROM Voucher WHERE VoucherNo = 'V-001' AND Account_Id = @p0 AND Emp_Id = @p1 AND Vendor_Id = @p2 AND Voucher_Amt = 2000 AND Voucher_TaxAmount = 200 AND Centre_Id = @p3", account, emp, vendor, centre));
                // The per-tax detail row holds the same 200 in the column named Amout.
                Assert.Equal(200.0, db.Scalar("SELECT Amout FROM VoucherTaxDetails WHERE Voucher_Id = @p0 AND Tax_Id = 50", voucher));

                Find<Button>(form, "btnPrint").PerformClick();
                // The print button opens the report form without closing the voucher screen, so
                // the report is found among the open forms.
                GARLELIA.Brarorex.Reports.frmVoucher report = Application.OpenForms.OfType<GARLELIA.Brarorex.Reports.frmVoucher>().Single();
                Assert.Equal(voucher, report.VoucherId);
                // The report's only data source is a DataTable, which must hold exactly the
                // voucher just saved.
                var rows = (System.Data.DataTable)Find<Microsoft.Reporting.WinForms.ReportViewer>(report, "reportViewer1").LocalReport.DataSources.Single().Value;
                Assert.Equal("V-001", rows.Rows.Cast<System.Data.DataRow>().Single()["VoucherNo"]);
                // Closes the report so that no report form stays open after the test ends.
                report.Close();
            }
        }

        [Fact]
        public void AgentIsSavedWithACommissionInPercentageOnEveryCourse()
        {
            decimal course = db.Insert("INSERT INTO Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date) VALUES ('Web Design', 'WEB', '90', GETDATE(), 'N', 9000, 0, 1, GETDATE())");
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmAgent form = new frmAgent())
            {
                form.Show();
                Find<TextBox>(form, "txtName").Text = "Sanjay Deshmukh";
                ComboBox type = Find<ComboBox>(form, "cmbCommission");
                type.SelectedItem = "In percentage";
                // Raises SelectionChangeCommitted after choosing the item, as Pick does for
                // values, so the form reacts to the commission type.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(type, new object[] { EventArgs.Empty });
                Find<TextBox>(form, "txtCommission").Text = "12.5";
                Save(form);
                Assert.Contains("Data has been Saved Successfully.", dialogs.Seen.Single());
            }
            decimal agent = Convert.ToDecimal(db.Scalar("SELECT Agent_Id FROM Agent WHERE Agent_Name = 'Sanjay Deshmukh'"));
            // ItemArray is joined with "|", and the trailing empty part shows that ComissionInRs
            // came back empty or DBNull.
            Assert.Equal("12.5|", string.Join("|", db.Query("SELECT ComissionInPercentage, ComissionInRs FROM Agent WHERE Agent_Id = @p0", agent).Rows[0].ItemArray));
            // The test's course gets a commission row holding the same type and the 12.5 rate.
            Assert.Equal("In percentage|12.5", string.Join("|", db.Query("SELECT Commission_Type, Commission FROM AgentCommission WHERE Agent_Id = @p0 AND Course_Id = @p1", agent, course).Rows[0].ItemArray));
        }

        [Fact]
        public void OtherIncomeReceiptIsSavedAndPrinted()
        {
            decimal emp = Employee("Meena Kale");
            decimal account = Account("Hall Rent Received", "Income");
            using (Dialogs dialogs = Dialogs.Answer())
            using (frmOtherIncome form = new frmOtherIncome())
            {
                form.Show();
                Find<ComboBox>(form, "cmbEmployee").SelectedValue = emp;
                Find<ComboBox>(form, "ddlAccount_Id").SelectedValue = account;
                Find<ComboBox>(form, "txtPay_Mode").SelectedItem = "Cheque";
                Find<TextBox>(form, "txtBank_Name").Text = "State Bank";
                Find<TextBox>(form, "txtChq_No").Text = "445566";
                // A non-numeric amount is refused through the ErrorProvider before anything is
                // stored.
                Find<TextBox>(form, "txtReceipt_Amt").Text = "abc";
                Save(form);
                Assert.Equal("Please enter numeric Receipt Amount.", Errors(form));
                Find<TextBox>(form, "txtReceipt_Amt").Text = "1500";
                Find<TextBox>(form, "txtReceivedFrom").Text = "Rotary Club";
                Save(form);
                Assert.Contains("Data has been Saved Successfully.", dialogs.Seen.Single());

                decimal income = Convert.ToDecimal(db.Scalar("SELECT Income_Id FROM OtherIncome WHERE Amount_Received_From = 'Rotary Club' AND Income_Amt = 1500 AND Account_Id = @p0 AND Emp_Id = @p1 AND Centre_Id = @p2", account, emp, centre));
                Find<Button>(form, "btnPrint").PerformClick();
                GARLELIA.Brarorex.Reports.frmOtherIncome report = Application.OpenForms.OfType<GARLELIA.Brarorex.Reports.frmOtherIncome>().Single();
                Assert.Equal(income, report.ReceiptId);
                var rows = (System.Data.DataTable)Find<Microsoft.Reporting.WinForms.ReportViewer>(report, "reportViewer1").LocalReport.DataSources.Single().Value;
                System.Data.DataRow row = rows.Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal("Hall Rent Received", row["Account_Name"]);
                // The centre name is that of the 'AC' centre created in the constructor, which
                // shows the receipt is tied to the working centre.
                Assert.Equal("Accounts Centre", row["CentreName"]);
                report.Close();

                // Paid in cash after all: the stored entry loses its bank and cheque.
                Find<ComboBox>(form, "txtPay_Mode").SelectedItem = "Cash";
                // Saving again on the same form updates the row read above by its Income_Id. The
                // query below finds that same row with Bank_Name and Chq_No empty, so string.Join
                // yields "Cash||", and RTRIM drops any trailing spaces the stored pay mode has.
                Save(form);
                Assert.Equal("Cash||", string.Join("|", db.Query("SELECT RTRIM(Pay_Mode), Bank_Name, Chq_No FROM OtherIncome WHERE Income_Id = @p0", income).Rows[0].ItemArray));
            }
        }
    }
}
