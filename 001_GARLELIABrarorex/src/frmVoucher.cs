/*
 * Lets a user record, find, edit, delete and print vouchers for the current centre. The
 * constructor fills the lookup lists once, and the hidden txtVoucher_Id holds the voucher being
 * edited, "0" meaning a new one. Save runs ValidateData, loads the voucher by that id or creates
 * one, copies the form into it with Setdata, submits, then reloads it with Getdata. Find opens
 * ListDetails, which passes its choice back through the shared Utility.id. Delete and Print act on
 * whatever id the hidden field holds.
 */
namespace GARLELIA.Brarorex
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using GARLELIA.Brarorex.Data;
    using Message;

    /// <summary>
    /// A payment voucher of the working centre: an amount paid from an expense account, optionally
    /// to a vendor against the vendor's bill, with the taxes ticked in the tax list charged on the
    /// amount (VoucherTaxDetails). After a save the voucher is shown again and can be printed.
    /// </summary>
    public partial class frmVoucher : TMaster
    {
        public frmVoucher()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it fills controls that InitializeComponent
            // creates.
            LoadAllDropDown();
        }

        public void LoadAllDropDown()
        {
            FillAccountCombo();
            // Lists employees linked to no centre as well as those of the current centre.
            Utility.LoadCombo(cmbEmployee, "Select Emp_Id,Name from Employee where Centre_Id IS NULL or Centre_Id=" + Utility.Centre_Id + " Order by Name");
            Utility.LoadCombo(cmbVendor, "Select Vendor_Id,Name from Vendor where Centre_Id=" + Utility.Centre_Id + " Order by Name");
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The Tax entities themselves become the items, so Setdata and Getdata can cast
                // checked items back to Tax; only taxes with Status 'A' appear, ordered by name.
                clbTax.Items.AddRange(objGARLELIADataContext.Taxes.Where(t => t.Status == 'A').OrderBy(t => t.TaxName).ToArray());
            }
            // Without this the list would show each Tax object's ToString instead of its name.
            clbTax.DisplayMember = "TaxName";
            // Same number 15 as in Getdata, ClearForm and the ListDetails call in Find; "A" here
            // and in ClearForm, "E" once a stored voucher is shown.
            Authorization(15, "A");
        }

        /// <summary>
        /// Lists the accounts whose group nature is 'Expense'; frmAccount calls it after it saves
        /// or deletes an account.
        /// </summary>
        public void FillAccountCombo()
        {
            Utility.LoadCombo(ddlAccount_Id, "SELECT Account.Account_Id, Account.Account_Name FROM Account INNER JOIN AccountSubGroup ON Account.AccountSubGroup_Id = AccountSubGroup.AccountSubGroup_Id INNER JOIN AccountGroup ON AccountSubGroup.AccountGroup_Id = AccountGroup.AccountGroup_Id Where AccountGroup.AccountGroup_Nature='Expense' ORDER BY Account.Account_Name");
        }

        /// <summary>
        /// Copies the form onto the voucher and replaces its tax lines by one per ticked tax,
        /// charged at the tax's rate on the voucher amount.
        /// </summary>
        protected void Setdata(GARLELIADataContext objGARLELIADataContext, Voucher objVoucher)
        {
            // The centre is overwritten with the current one on every save, edits included.
            objVoucher.Centre_Id = Utility.Centre_Id;
            objVoucher.Voucher_Date = dtpVoucher_Date.Value;
            objVoucher.VoucherNo = txtVoucherNo.Text.Trim();
            objVoucher.Account_Id = Convert.ToDecimal(ddlAccount_Id.SelectedValue);
            objVoucher.Emp_Id = Convert.ToDecimal(cmbEmployee.SelectedValue);
            objVoucher.Pay_Mode = txtPay_Mode.Text;
            // ValidateData has already checked this text parses as a positive number, so the
            // conversion should not fail when called from Save.
            objVoucher.Voucher_Amt = Convert.ToDouble(txtVoucher_Amt.Text.Trim());
            objVoucher.Bank_Name = txtBank_Name.Text.Trim();
            objVoucher.Chq_No = txtChq_No.Text.Trim();
            // Cash stores no cheque date; any other mode stores the picker value even if the user
            // never changed it.
            objVoucher.Chq_Date = txtPay_Mode.Text == "Cash" ? (DateTime?)null : dtpChq_Date.Value;
            objVoucher.Narretion = txtNarretion.Text.Trim();
            // The vendor is optional: no selection stores null.
            objVoucher.Vendor_Id = cmbVendor.SelectedIndex == -1 ? (decimal?)null : Convert.ToDecimal(cmbVendor.SelectedValue);
            objVoucher.VendorBillNo = txtVendorBillNo.Text.Trim();
            objVoucher.LastUpdated_By = Utility.UserId;
            objVoucher.Last_Updated_Date = DateTime.Now;

            // Queues deletion of every existing tax line before new ones are added, so a save
            // fully replaces them; for a new voucher the collection is empty.
            objGARLELIADataContext.VoucherTaxDetails.DeleteAllOnSubmit(objVoucher.VoucherTaxDetails);
            double taxAmount = 0;
            foreach (Tax objTax in clbTax.CheckedItems)
            {
                VoucherTaxDetail objDetail = new VoucherTaxDetail();
                objDetail.Tax_Id = objTax.Tax_Id;
                objDetail.TaxRate = objTax.Taxrate;
                // Example: amount 1234.56 at rate 5 gives 61.728, stored as 61.73; Math.Round here
                // rounds exact midpoints to the even digit.
                objDetail.Amout = Math.Round(objVoucher.Voucher_Amt.Value * objTax.Taxrate / 100, 2);
                objDetail.Calculate_On = objTax.Calculate_On;
                objDetail.LastUpdatedBy = Utility.UserId;
                objDetail.LastUpdatedDate = DateTime.Now;
                objVoucher.VoucherTaxDetails.Add(objDetail);
                taxAmount += objDetail.Amout;
            }
            // The total is the sum of the rounded line amounts, and 0 when no tax is ticked.
            objVoucher.Voucher_TaxAmount = taxAmount;
        }

        /// <summary>
        /// Shows a stored voucher for editing and printing.
        /// </summary>
        protected void Getdata(Voucher objVoucher)
        {
            // ClearForm resets the buttons and add mode, so the enabling and the "E" call below
            // must come after it.
            ClearForm();
            btndelete.Enabled = true;
            btnPrint.Visible = true;
            Authorization(15, "E");
            txtVoucher_Id.Text = objVoucher.Voucher_Id.ToString();
            dtpVoucher_Date.Value = objVoucher.Voucher_Date;
            txtVoucherNo.Text = objVoucher.VoucherNo;
            ddlAccount_Id.SelectedValue = objVoucher.Account_Id;
            cmbEmployee.SelectedValue = objVoucher.Emp_Id;
            // Setting the mode raises SelectedIndexChanged, which blanks bank and cheque fields
            // for Cash; they are filled after this line so stored values survive.
            txtPay_Mode.Text = (objVoucher.Pay_Mode ?? "").Trim();
            txtVoucher_Amt.Text = Convert.ToString(objVoucher.Voucher_Amt);
            txtBank_Name.Text = objVoucher.Bank_Name;
            txtChq_No.Text = (objVoucher.Chq_No ?? "").Trim();
            // With no stored cheque date the picker keeps the current date that ClearForm set.
            if (objVoucher.Chq_Date != null)
                dtpChq_Date.Value = objVoucher.Chq_Date.Value;
            txtNarretion.Text = objVoucher.Narretion;
            if (objVoucher.Vendor_Id != null)
                cmbVendor.SelectedValue = objVoucher.Vendor_Id.Value;
            txtVendorBillNo.Text = objVoucher.VendorBillNo;
            // Only taxes still in the list can be ticked; a stored line whose tax is not listed is
            // not shown and is dropped by the next save.
            for (int i = 0; i < clbTax.Items.Count; i++)
                clbTax.SetItemChecked(i, objVoucher.VoucherTaxDetails.Any(d => d.Tax_Id == ((Tax)clbTax.Items[i]).Tax_Id));
        }

        public void ClearForm()
        {
            errorProvider.Clear();
            btndelete.Enabled = false;
            btnPrint.Visible = false;
            // "0" makes the next Save insert a new voucher and tells the form nothing is loaded.
            txtVoucher_Id.Text = "0";
            dtpVoucher_Date.Value = DateTime.Now;
            txtVoucherNo.Text = "";
            ddlAccount_Id.SelectedIndex = -1;
            ddlAccount_Id.SelectedIndex = -1;
            cmbEmployee.SelectedIndex = -1;
            cmbEmployee.SelectedIndex = -1;
            // Clearing the mode also re-enables the bank and cheque inputs through its change
            // handler.
            txtPay_Mode.SelectedIndex = -1;
            txtVoucher_Amt.Text = "";
            txtBank_Name.Text = "";
            txtChq_No.Text = "";
            dtpChq_Date.Value = DateTime.Now;
            txtNarretion.Text = "";
            cmbVendor.SelectedIndex = -1;
            cmbVendor.SelectedIndex = -1;
            txtVendorBillNo.Text = "";
            for (int i = 0; i < clbTax.Items.Count; i++)
                clbTax.SetItemChecked(i, false);
            // Returns the form to add mode.
            Authorization(15, "A");
        }

        /// <summary>
        /// Checks every rule before returning, so each invalid control gets its marker at once.
        /// </summary>
        protected bool ValidateData()
        {
            // Removes markers left by an earlier failed attempt.
            errorProvider.Clear();
            // Becomes true when any rule fails and is inverted on return, so true from this method
            // means valid.
            bool returnValue = false;
            double amount;
            // Only the date parts are compared, so any time today passes.
            if (dtpVoucher_Date.Value.Date > DateTime.Now.Date)
            {
                errorProvider.SetError(this.dtpVoucher_Date, "Voucher Date should not be greater than current date.");
                returnValue = true;
            }
            if (cmbEmployee.SelectedIndex == -1)
            {
                errorProvider.SetError(this.cmbEmployee, "Please select Amount Issued By.");
                returnValue = true;
            }
            if (ddlAccount_Id.SelectedIndex == -1)
            {
                errorProvider.SetError(this.ddlAccount_Id, "Please select Account.");
                returnValue = true;
            }
            if (txtPay_Mode.SelectedIndex == -1)
            {
                errorProvider.SetError(this.txtPay_Mode, "Please select Payment Type.");
                returnValue = true;
            }
            // Empty, non-numeric, zero or negative amounts are rejected.
            if (!double.TryParse(txtVoucher_Amt.Text, out amount) || amount <= 0)
            {
                errorProvider.SetError(this.txtVoucher_Amt, "Please enter numeric Voucher Amount.");
                returnValue = true;
            }
            return !returnValue;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // A lookup miss, as with the "0" of a new form, falls through to creating
                        // a voucher.
                        Voucher objVoucher = objGARLELIADataContext.Vouchers.SingleOrDefault(c => c.Voucher_Id == Convert.ToDecimal(txtVoucher_Id.Text));
                        if (objVoucher == null)
                        {
                            objVoucher = new Voucher();
                            // Registered for insertion before Setdata, so the tax lines added to
                            // it are inserted with it.
                            objGARLELIADataContext.Vouchers.InsertOnSubmit(objVoucher);
                        }
                        Setdata(objGARLELIADataContext, objVoucher);
                        // One submit commits the voucher, the removed tax lines and the new ones
                        // together.
                        objGARLELIADataContext.SubmitChanges();
                        UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Voucher", UMessageBox.AnimateStyle.FadeIn);
                        // Shown again so that the next Save updates it and Print is offered.
                        Getdata(objVoucher);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failed submit, is only reported; the form keeps what
                // the user typed.
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Voucher", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = UMessageBox.Show("Do you want to delete this Voucher ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Voucher", UMessageBox.AnimateStyle.FadeIn);
                if (dr == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // Single throws when no voucher has the hidden id, which ends in the
                        // generic failure message below.
                        Voucher objVoucher = objGARLELIADataContext.Vouchers.Single(c => c.Voucher_Id == Convert.ToDecimal(txtVoucher_Id.Text));
                        // The tax lines are removed in the same submit as their voucher.
                        objGARLELIADataContext.VoucherTaxDetails.DeleteAllOnSubmit(objVoucher.VoucherTaxDetails);
                        objGARLELIADataContext.Vouchers.DeleteOnSubmit(objVoucher);
                        objGARLELIADataContext.SubmitChanges();
                        ClearForm();
                        UMessageBox.Show("Voucher deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Voucher", UMessageBox.AnimateStyle.FadeIn);
                    }
                }
            }
            catch
            {
                UMessageBox.Show("Voucher cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Voucher", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is limited to the current centre's vouchers; the dialog is modal, so
                // Utility.id is read only after it closes.
                ListDetails ld = new ListDetails(15, "Voucher.Centre_Id=" + Utility.Centre_Id);
                ld.ShowDialog();
                // 0 means nothing was chosen.
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        Getdata(objGARLELIADataContext.Vouchers.Single(c => c.Voucher_Id == Convert.ToDecimal(Utility.id)));
                        // Reset so a later Find does not reload the same voucher when nothing is
                        // chosen.
                        Utility.id = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Voucher", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Cash clears and disables the bank and cheque inputs; any other mode enables them.
        /// </summary>
        private void txtPay_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same "Cash" text test Setdata uses to store no cheque date.
            bool cash = txtPay_Mode.Text == "Cash";
            if (cash)
            {
                txtBank_Name.Text = "";
                txtChq_No.Text = "";
            }
            txtBank_Name.Enabled = !cash;
            txtChq_No.Enabled = !cash;
            dtpChq_Date.Enabled = !cash;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void btnAddAccount_Click(object sender, EventArgs e)
        {
            // The account form gets this form so it can refresh the account list through
            // FillAccountCombo.
            frmAccount obj = new frmAccount(this);
            obj.ShowDialog();
        }

        private void frmVoucher_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Print is only visible after Getdata, so the hidden id then names a stored voucher.
            Reports.frmVoucher rpt = new Reports.frmVoucher(Convert.ToInt32(txtVoucher_Id.Text));
            rpt.StartPosition = FormStartPosition.Manual;
            // Centred across the primary screen's working area, 56 pixels from the top: a
            // 1366-wide area and an 800-wide report give x = 283.
            rpt.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - rpt.Width) / 2, 56);
            rpt.Show();
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The centre selection dialog is modal and is given this form.
            frmCenterSelection obj = new frmCenterSelection(this);
            obj.ShowDialog();
        }
    }
}
