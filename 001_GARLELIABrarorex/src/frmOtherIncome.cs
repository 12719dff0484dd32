/*
 * Records "other income" receipts in a WinForms screen and saves them through the LINQ to SQL
 * `GARLELIADataContext`. The hidden `txtReceipt_Id` box holds the mode: "0" means the next Save
 * inserts a new row, and any other value means it updates that row. `Getdata` fills the controls
 * from a stored row and switches the screen to edit mode, and `ClearForm` returns it to add mode.
 * The Find, Delete and Print handlers all work from that id. Find receives the chosen row's id
 * through the static `Utility.id`.
 */
namespace GARLELIA.Brarorex
{
    using System;
    using System.Windows.Forms;
    using GARLELIA.Brarorex.Data;
    using System.Linq;
    using Message;
    using System.Data;

    public partial class frmOtherIncome : TMaster
    {
        string oldValues = "";
        public frmOtherIncome()
        {
            InitializeComponent();
            // Called only after `InitializeComponent`, because filling the combos needs the
            // controls to exist.
            LoadAllDropDown();         
        }

        public void LoadAllDropDown()
        {
            FillAccountCombo();
            FillVoucherReceiptConbo();
            // Every `Authorization` call here uses 16, the same value `btnfind_Click` passes to
            // `ListDetails`. "A" is used on a blank form; `Getdata` passes "E" once a record is
            // loaded.
            Authorization(16, "A");


        }


        /// <summary>
        /// Builds a new entity from the controls. Empty text boxes leave their properties at the
        /// entity's defaults. The two dates and the audit fields are always set. `ValidateData`
        /// runs first in `btnok_Click`, so the `Convert.ToInt32` calls see digits only. On a new
        /// record the id parses from "0".
        /// </summary>
        public OtherIncome Setdata()
        {
            OtherIncome objOtherIncome = new OtherIncome();
            if (!string.IsNullOrEmpty(txtReceipt_Id.Text))
            {
                objOtherIncome.Income_Id = Convert.ToInt32(txtReceipt_Id.Text.Trim());
            }
            objOtherIncome.Income_Date = dtpReceipt_Date.Value;
            if (!string.IsNullOrEmpty(txtPay_Mode.Text))
            {
                objOtherIncome.Pay_Mode = txtPay_Mode.Text.Trim();
            }
            if (!string.IsNullOrEmpty(txtReceipt_Amt.Text))
            {
                objOtherIncome.Income_Amt = Convert.ToInt32(txtReceipt_Amt.Text.Trim());
            }
            if (!string.IsNullOrEmpty(txtBank_Name.Text))
            {
                objOtherIncome.Bank_Name = txtBank_Name.Text.Trim();
            }
            if (!string.IsNullOrEmpty(txtChq_No.Text))
            {
                objOtherIncome.Chq_No = txtChq_No.Text.Trim();
            }

            objOtherIncome.Chq_Date = dtpChq_Date.Value;

            if (!string.IsNullOrEmpty(txtNarretion.Text))
            {
                objOtherIncome.Narretion = txtNarretion.Text.Trim();
            }
            if (!string.IsNullOrEmpty(txtReceivedFrom.Text))
            {
                objOtherIncome.Amount_Received_From = txtReceivedFrom.Text.Trim();
            }

            objOtherIncome.LastUpdated_By = Utility.UserId;
            objOtherIncome.Last_Updated_Date = DateTime.Now;
            // `Convert.ToInt32` of a null `SelectedValue` gives 0. `btnok_Click` only reaches this
            // after `ValidateData` has required an employee selection.
            objOtherIncome.Emp_Id = Convert.ToInt32(cmbEmployee.SelectedValue);
           
            if (ddlAccount_Id.SelectedIndex != -1)
            {
                objOtherIncome.Account_Id = Convert.ToInt32(ddlAccount_Id.SelectedValue);
            }
            objOtherIncome.Centre_Id = Utility.Centre_Id;
            return objOtherIncome ;
        }
        /// <summary>
        /// Loads the row named by `txtReceipt_Id` and overwrites its fields from the controls. It
        /// submits and confirms, then re-reads the row and shows it through `Getdata`. Only
        /// `btnok_Click` calls it, and only for a non-"0" id.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext db = new GARLELIADataContext())
            {


                var objOtherIncome = db.OtherIncomes.SingleOrDefault(c => c.Income_Id == Convert.ToInt32(txtReceipt_Id.Text));
                if (objOtherIncome != null)
                {
                    // Empty fields are skipped here as in Setdata, so clearing a textbox leaves
                    // the stored value unchanged instead of blanking it; only the bank and cheque
                    // boxes, which Cash empties, clear their stored values.
                    if (!string.IsNullOrEmpty(txtReceipt_Id.Text))
                    {
                        objOtherIncome.Income_Id = Convert.ToInt32(txtReceipt_Id.Text.Trim());
                    }
                    objOtherIncome.Income_Date = dtpReceipt_Date.Value;
                    if (!string.IsNullOrEmpty(txtPay_Mode.Text))
                    {
                        objOtherIncome .Pay_Mode = txtPay_Mode.Text.Trim();
                    }
                    if (!string.IsNullOrEmpty(txtReceipt_Amt.Text))
                    {
                        objOtherIncome .Income_Amt = Convert.ToInt32(txtReceipt_Amt.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtBank_Name.Text))
                    {
                        objOtherIncome.Bank_Name = txtBank_Name.Text.Trim();
                    }
                    else
                    {
                        objOtherIncome.Bank_Name = null;
                    }
                    if (!string.IsNullOrEmpty(txtChq_No.Text))
                    {
                        objOtherIncome.Chq_No = txtChq_No.Text.Trim();
                    }
                    else
                    {
                        objOtherIncome.Chq_No = null;
                    }

                    objOtherIncome.Chq_Date =dtpChq_Date.Value;

                    if (!string.IsNullOrEmpty(txtNarretion.Text))
                    {
                        objOtherIncome.Narretion = txtNarretion.Text.Trim();
                    }
                    if (!string.IsNullOrEmpty(txtReceivedFrom.Text))
                    {
                        objOtherIncome.Amount_Received_From = txtReceivedFrom.Text.Trim();
                    }

                    objOtherIncome.LastUpdated_By = Utility.UserId;
                    objOtherIncome.Last_Updated_Date = DateTime.Now;
                    objOtherIncome.Emp_Id = Convert.ToInt32(cmbEmployee.SelectedValue);
                   
                    if (ddlAccount_Id.SelectedIndex != -1)
                    {
                        objOtherIncome.Account_Id = Convert.ToInt32(ddlAccount_Id.SelectedValue);
                    }
                    objOtherIncome.Centre_Id = Utility.Centre_Id;


                    db.SubmitChanges();
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Voucher", UMessageBox.AnimateStyle.FadeIn);

                }
                // The re-read happens inside the same data context, so `Getdata` can follow the
                // `Account` and `Employee` navigation properties of the saved row.
                var objOtherIncomeUpdated = db.OtherIncomes.SingleOrDefault(c => c.Income_Id == Convert.ToInt32(objOtherIncome.Income_Id));
                Getdata(objOtherIncomeUpdated);

            }
        }


        /// <summary>
        /// Returns the first table of a salary-detail query for the selected employee. The employee
        /// id is converted to an integer before it is concatenated into the SQL, and no selection
        /// yields `Emp_Id=0`.
        /// </summary>
        protected DataTable GetData()
        {
            DataTable dt = new DataTable();
            DataSet ds = Utility.GetDataSet("Select Salery_details_Id [Id],Applicable_Date [Applicable Date],Basic_Salery [Basic Salary],HRA,Special_Allowance [Special Allowance],Medical_Allowance[Medical Allowance],Other_Allowance[Other Allowance],Conveyance [Conveyance] from Salery_Details where Emp_Id=" + Convert.ToInt32(cmbEmployee.SelectedValue));
            return (dt = ds.Tables[0]);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // `ValidateData` returns true only when every check passes; otherwise its error
                // icons stay visible and nothing is saved.
                if (ValidateData())
                {

                    if (txtReceipt_Id.Text == "0")
                    {
                        using (GARLELIADataContext db = new GARLELIADataContext())
                        {
                                OtherIncome objOtherIncome = new OtherIncome();
                               // The object created on the line above is replaced by the one
                               // `Setdata` returns.
                               objOtherIncome=Setdata();
                                db.OtherIncomes.InsertOnSubmit(objOtherIncome);
                                db.SubmitChanges();

                                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Other Income", UMessageBox.AnimateStyle.FadeIn);
                                // After `SubmitChanges`, the row is re-read by the entity's
                                // `Income_Id` and passed to `Getdata`. This puts the real id into
                                // `txtReceipt_Id`, so pressing Save again updates the row rather
                                // than inserting a second one.
                                var objOtherIncomeinserted = db.OtherIncomes.SingleOrDefault(c => c.Income_Id == Convert.ToInt32(objOtherIncome.Income_Id));
                                Getdata(objOtherIncomeinserted);
                        }
                    }
                    else
                    {
                        UpdateData();
                    }

                }
            }
            catch (Exception ex)
            {

                // Any exception from validation, parsing, insert or update lands here and is shown
                // as its message text.
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Other Income", UMessageBox.AnimateStyle.FadeIn);
            }
        }


        
        protected void FillVoucherReceiptConbo()
        {
            // Lists employees of the current centre plus those with a null `Centre_Id`, ordered by
            // name. `Getdata` later selects one of them by `Emp_Id`.
            Utility.LoadCombo(cmbEmployee, "Select Emp_Id,Name from Employee where Centre_Id IS NULL or Centre_Id=" + Utility.Centre_Id + " Order by Name");
        }
        public void FillAccountCombo()
        {
            // Limits the account list to accounts whose group, reached through the sub-group join,
            // has nature 'Income'. `Getdata` later sets `SelectedValue` to an `Account_Id`.
            Utility.LoadCombo(ddlAccount_Id, "SELECT Account.Account_Id, Account.Account_Name, AccountGroup.AccountGroup_Nature FROM Account INNER JOIN AccountSubGroup ON Account.AccountSubGroup_Id = AccountSubGroup.AccountSubGroup_Id INNER JOIN AccountGroup ON AccountSubGroup.AccountGroup_Id = AccountGroup.AccountGroup_Id Where AccountGroup.AccountGroup_Nature='Income' ORDER BY Account.Account_Name");
        }


        protected void Getdata(OtherIncome objOtherIncome)
        {
            ClearForm();
            btndelete.Enabled = true;
            btnPrint.Visible = true;
            Authorization(16, "E");
            btnAddAccount.Visible = false;
            txtReceipt_Id.Text = objOtherIncome.Income_Id.ToString();
            // A `DateTimePicker` rejects dates below its `MinDate`, so `DateTime.MinValue` is
            // skipped. The picker then keeps the current time set by `ClearForm`.
            if (objOtherIncome.Income_Date != null && objOtherIncome.Income_Date != DateTime.MinValue)
            {
                dtpReceipt_Date.Value = objOtherIncome.Income_Date;
            }
            if (!string.IsNullOrEmpty(objOtherIncome.Pay_Mode.ToString ()))
            {
                txtPay_Mode.Text = objOtherIncome.Pay_Mode.Trim();
            }

            if (!string.IsNullOrEmpty(objOtherIncome.Income_Amt.ToString()))
            {
                txtReceipt_Amt.Text = objOtherIncome.Income_Amt.ToString();
            }

            if (!string.IsNullOrEmpty(objOtherIncome.Bank_Name ))
            {
                txtBank_Name.Text = objOtherIncome.Bank_Name.Trim();
            }
            if (!string.IsNullOrEmpty(objOtherIncome.Chq_No))
            {
                txtChq_No.Text = objOtherIncome.Chq_No.Trim();
            }

            if (objOtherIncome.Chq_Date != null && objOtherIncome.Chq_Date != DateTime.MinValue)
            {
                dtpChq_Date.Value = Convert.ToDateTime(objOtherIncome.Chq_Date);
            }

            if (!string.IsNullOrEmpty(objOtherIncome.Narretion))
            {
                txtNarretion.Text = objOtherIncome.Narretion.Trim();
            }
            if (!string.IsNullOrEmpty(objOtherIncome.Amount_Received_From))
            {
                txtReceivedFrom.Text = objOtherIncome.Amount_Received_From.Trim();
            }
          
          
            // Uses the navigation properties of the row, so the row must still be attached to an
            // open data context at this point.
            ddlAccount_Id.SelectedValue = objOtherIncome.Account.Account_Id ;


            cmbEmployee.SelectedValue = objOtherIncome.Employee .Emp_Id;

        }

        /// <summary>
        /// Returns the screen to add mode: the id goes back to "0", Delete is disabled and Add
        /// Account shows. It also re-enables the bank and cheque controls in case a Cash selection
        /// disabled them. Both dates reset to now.
        /// </summary>
        public void ClearForm()
        {
            errorProvider.Clear();
            btndelete.Enabled = false;
            btnAddAccount.Visible = true;
            txtReceipt_Id.Text ="0"; 
            txtBank_Name.Text = "";
            txtChq_No.Text = "";
            dtpChq_Date.Enabled = true;
            txtChq_No.Enabled = true; ;
            txtBank_Name.Enabled = true;
            txtNarretion.Text = "";
            cmbEmployee.SelectedIndex = -1;
            cmbEmployee.SelectedIndex = -1;
            txtPay_Mode.SelectedIndex = -1;
            dtpChq_Date.Value = DateTime .Now;
            dtpReceipt_Date.Value =DateTime .Now;
            txtReceipt_Amt.Text ="";
            ddlAccount_Id.SelectedIndex = -1;
            ddlAccount_Id.SelectedIndex = -1;
            txtReceivedFrom.Text = "";
            Authorization(16, "A");
        }

        /// <summary>
        /// Delete is enabled only by `Getdata`, so `txtReceipt_Id` then holds a stored id.
        /// `ClearForm` runs only after `SubmitChanges` succeeds. On any exception the generic
        /// message is shown and the form keeps its contents.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = UMessageBox.Show("Do you want to delete this Other Income ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Other Income", UMessageBox.AnimateStyle.FadeIn);
                if (dr == DialogResult.Yes)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        var objOtherIncome = db.OtherIncomes.SingleOrDefault(c => c.Income_Id ==
                         Convert.ToInt32(txtReceipt_Id.Text));
                        db.OtherIncomes.DeleteOnSubmit(objOtherIncome);
                        db.SubmitChanges();
                        ClearForm();
                        UMessageBox.Show("Other Income deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Other Income", UMessageBox.AnimateStyle.FadeIn);

                    }
                }
            }
            catch
            {
                UMessageBox.Show("Other Income cannot be deleted.?", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Other Income", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The list dialog is limited to income rows of the current centre. After it
                // closes, a non-zero `Utility.id` means a row was picked.
                ListDetails ld = new ListDetails(16, "OtherIncome.Centre_Id=" + Utility.Centre_Id);
                ld.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        var objOtherIncome = db.OtherIncomes.SingleOrDefault(c => c.Income_Id ==
                            Convert.ToInt32(Utility.id));
                        Getdata(objOtherIncome);
                        // `Utility.id` is static and shared, so it is reset to 0 here. Otherwise a
                        // later Find that is cancelled would reload this same row.
                        Utility.id = 0;
                    }
                }

            }
            catch (Exception ex)
            {

                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Other Income", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Wired to both `SelectionChangeCommitted` and `SelectedValueChanged`. Typed text that
        /// matches no item leaves `SelectedIndex` at -1 and changes nothing. Choosing "Cash"
        /// empties and disables the bank and cheque controls, and `UpdateData` then stores null for
        /// bank name and cheque number. Any other mode only re-enables them and does not restore
        /// the text.
        /// </summary>
        private void txtPay_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPay_Mode.SelectedIndex != -1)
            {
                if (txtPay_Mode.SelectedItem != null)
                {
                    if (txtPay_Mode.SelectedItem.ToString() == "Cash")
                    {
                        txtBank_Name.Enabled = false;
                        txtChq_No.Text = "";
                        txtBank_Name.Text = "";
                        txtChq_No.Enabled = false;
                        dtpChq_Date.Enabled = false;
                    }
                    else
                    {
                        txtBank_Name.Enabled = true;
                        txtChq_No.Enabled = true;
                        dtpChq_Date.Enabled = true;
                    }
                }
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// `returnValue` is true when an error was found, and the result is inverted at the end.
        /// Every check runs, so each failing control gets its own icon at once. Example: an empty
        /// amount first gets "Please enter Receipt Amount." Then `ISNumeric("")` fails and
        /// `SetError` replaces it with the numeric message.
        /// </summary>
        protected bool ValidateData()
        {
            errorProvider.Clear();
            bool returnValue = false;
            // Only the date parts are compared, so a receipt dated today passes at any time of
            // day; tomorrow fails.
            if (dtpReceipt_Date.Value.Date > DateTime.Now.Date)
            {
                errorProvider.SetError(this.dtpReceipt_Date, "Receipt Date should not be greater than current date.");
                returnValue = true;
            }
            if (cmbEmployee.SelectedIndex == -1)
            {
                errorProvider.SetError(this.cmbEmployee, "Please select Amount Issued By.");
                returnValue = true;
            }
            if (ddlAccount_Id.SelectedIndex==-1)
            {
                errorProvider.SetError(this.ddlAccount_Id , "Please select Account.");
                returnValue = true;
            }
            if (txtPay_Mode.SelectedIndex == -1)
            {
                errorProvider.SetError(this.txtPay_Mode, "Please select Receipt Type.");
                returnValue = true;
            }
            if (string.IsNullOrEmpty(txtReceipt_Amt.Text))
            {
                errorProvider.SetError(this.txtReceipt_Amt, "Please enter Receipt Amount.");
                returnValue = true;
            }
            if (!ISNumeric(txtReceipt_Amt.Text))
            {
                errorProvider.SetError(this.txtReceipt_Amt, "Please enter numeric Receipt Amount.");
                returnValue = true;
            }
            if (returnValue)
                return false;
            else
                return true;
        }

        /// <summary>
        /// `int.Parse` with its default style accepts surrounding whitespace and a leading sign,
        /// and fails on empty text, decimals or values beyond the `int` range. The amount box's
        /// `MaxLength` of 8 caps it at 99999999, which fits in an `int`.
        /// </summary>
        protected bool ISNumeric(string value)
        {
            try
            {
                int.Parse(value);
            }
            catch
            {
                return false;
            }
            return true;
        }
        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The digits plus `(char)8`, the backspace character, so the user can still delete.
            string s = "1234567890" + (char)8;
            // Keys outside this set are marked handled and never reach the box. The handler is
            // attached to both the amount and cheque-number boxes, and `ValidateData` re-checks
            // the amount anyway.
            if (s.Contains(e.KeyChar.ToString()))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void btnAddAccount_Click(object sender, EventArgs e)
        {
            // Opens the account form modally, passing this form to its constructor.
            frmAccount obj = new frmAccount(this);
            obj.ShowDialog();
        }

        private void frmOtherIncome_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report is built for the id currently in `txtReceipt_Id`. `Getdata` makes Print
            // visible once a record is loaded.
            Reports.frmOtherIncome rpt = new Reports.frmOtherIncome (Convert.ToInt32(txtReceipt_Id.Text));
            rpt.StartPosition = FormStartPosition.Manual;
            // Centres the report horizontally on the primary screen's working area, 56 pixels from
            // the top. Example: a width of 1366 and a report 800 wide gives x = (1366 - 800) / 2 =
            // 283.
            rpt.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - rpt.Width) / 2, 56);
            rpt.Show();
        }

        private void lnkCentre_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Opens the centre selection dialog modally with this form as its argument.
            frmCenterSelection obj = new frmCenterSelection(this);
            obj.ShowDialog();
        }

    }
}
