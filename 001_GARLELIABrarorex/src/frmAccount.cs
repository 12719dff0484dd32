/*
 * Provides a Windows Forms screen for creating, editing, finding and deleting Account rows through
 * a GARLELIADataContext, with each operation opening its own short-lived context. txtAccount_Id
 * holds the mode: "0" after ClearForm means a save inserts through Setdata, while an id loaded by
 * Getdata makes a save update through UpdateData. Find opens a ListDetails dialog and reads the
 * chosen id back from the shared Utility.id. When the form is opened from an other-income or
 * voucher form, successful saves and deletes call that form's FillAccountCombo so its account list
 * reflects the change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex {
public partial class frmAccount : TMaster {

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAccount"/> class.
        /// </summary>
        public frmAccount() {
            // The subgroup list is loaded at construction. Authorization(3, "A") is the same call
            // ClearForm makes when the form returns to its new-record state.
            InitializeComponent();
            FillAccountSubGroup();
            Authorization(3, "A");
        }
        /// <summary>
        /// Used when the form is opened from frmOtherIncome. The stored reference is what lets
        /// btnok_Click and btndelete_Click refresh that form's account combo.
        /// </summary>
        public frmAccount(frmOtherIncome objOtherIncome) {
            InitializeComponent();
            FillAccountSubGroup();
            Authorization(3, "A");
            objfrmOtherIncome = objOtherIncome;
        }
        public frmAccount(frmVoucher objVoucher) {
            InitializeComponent();
            FillAccountSubGroup();
            Authorization(3, "A");
            objfrmVoucher = objVoucher;
        }
        /// <summary>
        /// Null unless set by the matching constructor. Both fields are checked for null before
        /// each refresh, so a form built with the parameterless constructor refreshes nothing.
        /// </summary>
        public frmOtherIncome objfrmOtherIncome;
        public frmVoucher objfrmVoucher;




        /// <summary>
        /// Handles the Click event of the btndelete control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btndelete_Click(object sender, EventArgs e) {
            try {
                DialogResult dlgClick;
                dlgClick = Message.UMessageBox.Show("Do you want to delete this Account ?",
                Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question,
                "Account", Message.UMessageBox.AnimateStyle.FadeIn);

                if (dlgClick == DialogResult.Yes) {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext()) {
                        // Convert.ToInt32 runs inside the query, so a non-numeric id throws and
                        // lands in the catch below. With id "0" (no account loaded),
                        // SingleOrDefault returns null and the method ends without any message.
                        var dc = objGARLELIADataContext.Accounts.Where(c => c.Account_Id == Convert.ToInt32(txtAccount_Id.Text)).SingleOrDefault();
                        if (dc != null) {
                            objGARLELIADataContext.Accounts.DeleteOnSubmit(dc);
                            objGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Account deleted Successfully.",
                            Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                            "Account", Message.UMessageBox.AnimateStyle.FadeIn);
                            if (objfrmOtherIncome != null) {
                                objfrmOtherIncome.FillAccountCombo();
                            }
                            if (objfrmVoucher != null) {
                                objfrmVoucher.FillAccountCombo();
                            }
                        }
                       
                    }
                }
            }
            catch {
                // Any exception, including one from SubmitChanges, shows this same message. The
                // form is not cleared, so the loaded account stays on screen.
                Message.UMessageBox.Show("Account cannot be deleted.",
                Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                "Account", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Inserts a new account from the form data.
        /// </summary>
        public void Setdata() {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext()) {
                // A fresh entity; any property whose input is empty keeps its default value.
                var objAccount = new GARLELIA.Brarorex.Data.Account();

                if (!string.IsNullOrEmpty(txtAccount_Id.Text)) {
                    // In new-record mode the id text is "0", so Account_Id is assigned 0 here.
                    objAccount.Account_Id = Convert.ToInt32(txtAccount_Id.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txtAccount_Name.Text)) {
                    objAccount.Account_Name = txtAccount_Name.Text.Trim();
                }
                // The picker is hidden, so this is the value last set by ClearForm (the current
                // time) or by Getdata.
                objAccount.Balance_Date = dtpBalance_Date.Value;
                if (!string.IsNullOrEmpty(txtOpening_Balance.Text)) {
                    // The opening balance is read as a whole number. The KeyPress filter lets only
                    // digits and backspace through, so "1500" becomes 1500. ClearForm empties this
                    // box, so a fresh entry keeps the default.
                    objAccount.Opening_Balance = Convert.ToInt32(txtOpening_Balance.Text.Trim());
                }
                objAccount.LastUpdated_By = Utility.UserId;
                objAccount.Last_Updated_Date = System.DateTime.Now;
                if (!string.IsNullOrEmpty(ddlAccountSubGroup_Id.Text)) {
                    // SelectedValue holds the AccountSubGroup_Id column from the combo's query and
                    // is converted to int.
                    objAccount.AccountSubGroup_Id = Convert.ToInt32(ddlAccountSubGroup_Id.SelectedValue);
                }
                objGARLELIADataContext.Accounts.InsertOnSubmit(objAccount);
                objGARLELIADataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Updates the data.
        /// </summary>
        public void UpdateData() {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext()) {
                // Loads the tracked row for the id shown. If no row matches, the method returns
                // without saving and throws nothing.
                var objAccount = objGARLELIADataContext.Accounts.Where(c => c.Account_Id == Convert.ToInt32(txtAccount_Id.Text)).SingleOrDefault();
                if (objAccount != null) {
                    if (!string.IsNullOrEmpty(txtAccount_Id.Text)) {
                        objAccount.Account_Id = Convert.ToInt32(txtAccount_Id.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtAccount_Name.Text)) {
                        objAccount.Account_Name = txtAccount_Name.Text.Trim();
                    }

                    objAccount.Balance_Date = dtpBalance_Date.Value;
                    if (!string.IsNullOrEmpty(txtOpening_Balance.Text)) {
                        objAccount.Opening_Balance = Convert.ToInt32(txtOpening_Balance.Text.Trim());
                    }

                    objAccount.LastUpdated_By = Utility.UserId;
                    objAccount.Last_Updated_Date = System.DateTime.Now;
                    if (!string.IsNullOrEmpty(ddlAccountSubGroup_Id.Text)) {
                        objAccount.AccountSubGroup_Id = Convert.ToInt32(ddlAccountSubGroup_Id.SelectedValue);
                    }
                    // The entity is tracked by this context, so only its changed properties are
                    // written.
                    objGARLELIADataContext.SubmitChanges();
                }
            }
        }
        protected void Getdata(GARLELIA.Brarorex.Data.Account objAccount) {
            // Clears first so errors and values from a previously loaded account do not carry
            // over, then switches the form into edit state.
            ClearForm();
            Authorization(3, "E");
            btnAddSubGroup.Visible = true;
            btndelete.Enabled = true;
            // Once other incomes or vouchers reference the account, its subgroup is locked. For
            // example, an account with one voucher and no other incomes gets a disabled combo.
            if (objAccount.OtherIncomes.Count > 0 || objAccount.Vouchers.Count>0) {
                ddlAccountSubGroup_Id.Enabled = false;
            }
            else {
                ddlAccountSubGroup_Id.Enabled = true;
            }
            txtAccount_Id.Text = objAccount.Account_Id.ToString();
            if (!string.IsNullOrEmpty(objAccount.Account_Name.ToString())) {
                txtAccount_Name.Text = objAccount.Account_Name.Trim();
            }
            // A default DateTime is skipped, leaving the picker at the time ClearForm set.
            if (objAccount.Balance_Date != default(DateTime)) {
                dtpBalance_Date.Value = Convert.ToDateTime(objAccount.Balance_Date);
            }
            txtOpening_Balance.Text = objAccount.Opening_Balance.ToString();
            // Selects by value, matching the id column of the combo's query.
            // objAccount.AccountSubGroup is dereferenced, so the account is expected to have a
            // subgroup.
            ddlAccountSubGroup_Id.SelectedValue = objAccount.AccountSubGroup.AccountSubGroup_Id;
        }
        public void FillAccountSubGroup() {
            // The query returns the id and then the name, sorted by name. Getdata and both save
            // methods treat SelectedValue as the id.
            Utility.LoadCombo(ddlAccountSubGroup_Id, "Select AccountSubGroup_Id,AccountSubGroup_Name from AccountSubGroup Order by AccountSubGroup_Name");
        }
        private void btnok_Click(object sender, EventArgs e) {
            try {
                if (ValidateData()) {
                    // "0" is the new-record marker written by ClearForm; any other id comes from
                    // Getdata.
                    if (txtAccount_Id.Text == "0") {
                        Setdata();
                    }
                    else {
                        UpdateData();
                    }
                    Message.UMessageBox.Show("Data has been Saved Successfully.",
                    Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                    "Account", Message.UMessageBox.AnimateStyle.FadeIn);
                    // Clearing returns the form to new-record mode before the calling form's combo
                    // is refreshed.
                    ClearForm();
                    if (objfrmOtherIncome != null) {
                        objfrmOtherIncome.FillAccountCombo();
                    }
                    if (objfrmVoucher != null) {
                        objfrmVoucher.FillAccountCombo();
                    }
                }
            }
            catch (Exception ex) {
                // Exceptions from either save path, such as a failed conversion or a database
                // error, are shown with their own text, and the form keeps its values.
                Message.UMessageBox.Show(ex.Message,
                Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                "Account", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Clears the form.
        /// </summary>
        private void ClearForm() {
            // Resets permissions, buttons and fields to the new-record state. Delete is disabled
            // because no account is loaded.
            Authorization(3, "A");
            btnAddSubGroup.Visible = true;
            errorProvider1.Clear();
            ddlAccountSubGroup_Id.Enabled = true;
            btndelete.Enabled = false;

            txtAccount_Id.Text = "0";
            ddlAccountSubGroup_Id.SelectedIndex = -1;
            txtAccount_Name.Text = "";
            txtOpening_Balance.Text = "";
            dtpBalance_Date.Value = System.DateTime.Now;

            ddlAccountSubGroup_Id.SelectedIndex = -1;
        }

        /// <summary>
        /// Handles the Click event of the btnfind control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnfind_Click(object sender, EventArgs e) {
            try {
                ListDetails nf = new ListDetails(3, String.Empty);
                nf.ShowDialog();
                // After the modal dialog closes, a nonzero Utility.id is taken as the selected
                // account id. It is reset to 0 only when that account is found and loaded.
                if (Utility.id != 0) {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext()) {
                        var dc = objGARLELIADataContext.Accounts.Where(c => c.Account_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (dc != null) {
                            Getdata(dc);
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex) {
                Message.UMessageBox.Show(ex.Message,
                Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                "Account", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnrefresh control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnrefresh_Click(object sender, EventArgs e) {
            try {
                // ClearForm is also what every successful save and delete ends with, so refresh
                // gives the same starting state.
                ClearForm();
            }
            catch (Exception ex) {
                Message.UMessageBox.Show(ex.Message,
                Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                "Account", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Validates the data.
        /// </summary>
        /// <returns></returns>
        protected bool ValidateData() {
            errorProvider1.Clear();
            bool flag = false;

            // Checks the typed name against the Account table, passing the current Account_Id
            // along with it.
            if (Utility.IsDucplicateRecord("Account", "Account_Name", txtAccount_Name.Text, "Account_Id", txtAccount_Id.Text)) {
                errorProvider1.SetError(txtAccount_Name, txtAccount_Name.Text + " already exist.Duplicate entry not allowed.");
                flag = true;
            }
            if (ddlAccountSubGroup_Id.SelectedIndex == -1) {
                errorProvider1.SetError(ddlAccountSubGroup_Id, "Please select SubGroup Of Account.");
                flag = true;
            }

            // ErrorProvider keeps one message per control, so an empty name replaces any duplicate
            // message set above on the same box.
            if (string.IsNullOrEmpty(txtAccount_Name.Text)) {
                errorProvider1.SetError(txtAccount_Name, "Please enter Account Name.");
                flag = true;
            }
            // Every check runs before returning, so all failing fields show their errors at once.
            if (flag) return false; else return true;
        }

        /// <summary>
        /// Handles the KeyPress event of the txtOpening_Balance control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void txtOpening_Balance_KeyPress(object sender, KeyPressEventArgs e) {
            // "\b" is backspace, kept so the user can still erase. All other characters, including
            // a minus sign or decimal point, are swallowed by setting Handled.
            string numbers = "1234567890\b";
            if (numbers.Contains(e.KeyChar.ToString()))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Handles the Click event of the btnAddSubGroup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnAddSubGroup_Click(object sender, EventArgs e) {
            try {
                // Passes this form to the subgroup dialog. ShowDialog is modal, so this form waits
                // until the dialog closes.
                frmAccountSubGroup frmAccountSubGroup = new frmAccountSubGroup(this);
                frmAccountSubGroup.ShowDialog();
            }
            catch (Exception ex) {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK,
                Message.UMessageBox.Icon.Info,
                "Account", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Handles the Load event of the frmAccount control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmAccount_Load(object sender, EventArgs e) {
            Utility.SetSelectedFocus(pnBody);
        }
}
}
