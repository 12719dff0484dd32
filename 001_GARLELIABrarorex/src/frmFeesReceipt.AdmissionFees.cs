/*
 * Builds a fees receipt for one student's admission. The student comes from the F2 or double-click
 * list, or from the admission passed to the constructor. GetAdmissionDataById then fills the
 * student details, the earliest installment with no receipt and one grid row per fee head of the
 * admission's break-up, and works out balances and taxes. Editing a Received cell makes
 * CalculateFeesAmount total the fees and the chained taxes into the amount fields, after which
 * LoadFeesBalance recomputes the balances. ClearForm resets every control and the three amount
 * fields between receipts, and btndelete_Click removes a receipt with its fee and tax rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARLELIA.Brarorex.Constants;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    public partial class frmFeesReceipt : TTemplate
    {
        /// <summary>
        /// The amount of this receipt with its taxes (sent as @Amount), the fees amount compared
        /// with the fees total, and the amount of the installment being paid.
        /// </summary>
        private double txtReceivedAmount = 0;
        /// <summary>
        /// txtFeesAmount is set by CalculateFeesAmount and txtIntallmentAmount from the installment
        /// loaded by GetAdmissionDataById; ClearForm puts all three back to 0.
        /// </summary>
        private double txtFeesAmount = 0;
        private double txtIntallmentAmount = 0;

        #region Constructor

        /// <summary>
        /// A new receipt (Transaction > Fees Receipt); the student is picked with F2.
        /// </summary>
        public frmFeesReceipt()
        {
            // A failure while loading is shown in a message box instead of stopping the form from
            // opening.
            try
            {
                InitializeComponent();
                // The drop-downs are bound before ClearForm, which selects the current employee in
                // Received By and clears Account.
                LoadAllDropDown();
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// A new receipt for an admission just saved (frmAdmission's save and proceed).
        /// </summary>
        public frmFeesReceipt(Addmission objAddmission) : this()
        {
            // this() has already cleared the form; a null admission leaves it blank.
            if (objAddmission != null)
                GetAdmissionDataById(Convert.ToInt32(objAddmission.Add_Id));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills Received By with the centre's employees and Account with the accounts.
        /// </summary>
        private void LoadAllDropDown()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // Employees with no centre are listed with those of the current centre; ToList
                // reads the rows before the data context is disposed, because the binding outlives
                // it.
                ddlReceived_By.DataSource = objGARLELIADataContext.Employees.Where(c => c.Centre_Id == null || c.Centre_Id == Utility.Centre_Id).OrderBy(c => c.Name).ToList();
                ddlReceived_By.DisplayMember = "Name";
                ddlReceived_By.ValueMember = "Emp_Id";
                cmbAccount.DataSource = objGARLELIADataContext.Accounts.OrderBy(c => c.Account_Name).ToList();
                cmbAccount.DisplayMember = "Account_Name";
                cmbAccount.ValueMember = "Account_Id";
            }
        }

        /// <summary>
        /// Empties the form for a new receipt of the current centre, with the next receipt id.
        /// </summary>
        public void ClearForm()
        {
            txtAdd_Id.Text = "0";
            txtReceipt_No.Text = "0";
            txtInstallmentId.Text = "0";
            // The prompt sits in the name box, which stays enabled so F2 and double-click can
            // reach SelectStudent until an admission is loaded.
            txtname.Text = " Press F2 for Student Selection";
            txtname.Enabled = true;
            txtICardNo.Text = "0";
            txtCourseIsGov.Text = "";
            txttotaFees.Text = "0";
            txtInstallmentAmt.Text = "0";
            lblInstallmentAmount.Text = "0";
            lblinstallmentNo.Text = "0";
            lblExTaxAmt.Text = "0";
            txtFeesTotal.Text = "0";
            txtTaxTotal.Text = "0";
            txtReceived.Text = "0";
            txtbal.Text = "0";
            txtReceivedAmount = 0;
            txtFeesAmount = 0;
            txtIntallmentAmount = 0;
            label5.Text = "Admission Date";
            dtpAddDate.Value = DateTime.Now;
            dtpReceipt_Date.Value = DateTime.Now;
            picStudent.Image = null;
            gdFeesBreakUp.Rows.Clear();
            gdTaxDetails.Rows.Clear();
            gdTaxDetails.Columns["Select"].ReadOnly = false;
            gdFeesBreakUp.Columns["Allowable"].Visible = false;
            chkFeesReceived.Checked = false;
            chkFeesReceived.Visible = true;
            txtFeesReceived.Text = "0";
            txtFeesReceived.Visible = false;
            grpTaxApply.Visible = true;
            rdoApplyInvoiceTaxRate.Visible = false;
            rdoApplyCurrentTaxRate.Checked = true;
            cmbPayment_Mode.SelectedItem = "Cash";
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the handler
            // is called directly to disable the cheque fields for cash.
            cmbPayment_Mode_SelectionChangeCommitted(this, new EventArgs());
            txtCheque_No.Text = "";
            txtBank_Name.Text = "";
            dtpChequeDate.Value = DateTime.Now;
            dtpChequeDate.Checked = false;
            cmbAccount.SelectedIndex = -1;
            // Mono's ComboBox compares SelectedValue with Equals; the employee ids are decimal.
            ddlReceived_By.SelectedValue = Convert.ToDecimal(Utility.EmployeeId);
            Authorization(BTNClick.Receipt, "A");
            // Save and Proceed follows the OK button's visibility, which is read after
            // Authorization has run.
            btnSaveNProceed.Visible = btnok.Visible;
            btndelete.Enabled = false;
            btnPrint.Visible = false;
            lnkViewPayment.Visible = false;
            NewInstallment.AddInstallment = null;
            NewInstallment.SelectedInstallment = -1;
            Receipt_ClearForm();
        }

        /// <summary>
        /// Loads an admission for a new receipt: the student, the first installment without a
        /// receipt, the fee heads with their balances and the taxes.
        /// </summary>
        public void GetAdmissionDataById(int Add_Id)
        {
            try
            {
                // Cleared first so nothing from an earlier student remains; an unknown id returns
                // with the form blank.
                ClearForm();
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Addmission objAddmission = objGARLELIADataContext.Addmissions.SingleOrDefault(c => c.Add_Id == Add_Id);
                    if (objAddmission == null)
                        return;
                    txtAdd_Id.Text = objAddmission.Add_Id.ToString();
                    txtname.Text = objAddmission.Student_Name;
                    txtICardNo.Text = objAddmission.IdCardNo;
                    txttotaFees.Text = objAddmission.Net_Fees.ToString();
                    dtpAddDate.Value = objAddmission.Add_Date;
                    if (objAddmission.StudentImage != null)
                        picStudent.Image = System.Drawing.Image.FromStream(new MemoryStream(objAddmission.StudentImage.ToArray()));
                    // One course with Govt "Yes" is enough; CalculateFeesAmount then puts no tax
                    // on the principle fee heads.
                    if (objAddmission.Addmission_Courses.Any(c => c.Course.Govt != null && c.Course.Govt.Trim() == "Yes"))
                        txtCourseIsGov.Text = "Yes";

                    // When there is an earlier receipt, the date box shows the latest receipt date
                    // instead of the admission date, under a changed label.
                    Receipt objLastReceipt = objGARLELIADataContext.Receipts.Where(c => c.Add_Id == Add_Id).OrderByDescending(c => c.Receipt_Date).FirstOrDefault();
                    if (objLastReceipt != null)
                    {
                        label5.Text = "Last Installment Date";
                        dtpAddDate.Value = objLastReceipt.Receipt_Date;
                    }

                    // The earliest due installment still without a receipt, ties broken by
                    // InstallmentNo; when there is none, the installment fields keep ClearForm's
                    // zeros.
                    Installment objInstallment = objGARLELIADataContext.Installments.Where(c => c.Add_Id == Add_Id && !c.Receipts.Any())
                        .OrderBy(c => c.InstallmentDueDate).ThenBy(c => c.InstallmentNo).FirstOrDefault();
                    if (objInstallment != null)
                    {
                        txtInstallmentId.Text = objInstallment.InstallmentId.ToString();
                        lblinstallmentNo.Text = objInstallment.InstallmentNo.ToString();
                        txtInstallmentAmt.Text = objInstallment.Amount.ToString();
                        lblInstallmentAmount.Text = objInstallment.Amount.ToString();
                        txtIntallmentAmount = objInstallment.Amount;
                    }
                }

                // The break-up comes from a stored procedure rather than the data context; each
                // row's Received and EditReceived start at 0 because the receipt is new.
                SqlCommand _cmd = new SqlCommand();
                _cmd.Parameters.AddWithValue("@AddId", Add_Id);
                DataTable _dt = Utility.RunStoredProcParamsDS("GetAdmissionwiseFeesreakup", _cmd).Tables[0];
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    // Only the fee heads of the admission's break-up are paid.
                    if (_dt.Rows[i]["Fees_BreakUp_ID"] == DBNull.Value)
                        continue;
                    int RowNo = gdFeesBreakUp.Rows.Add();
                    gdFeesBreakUp.Rows[RowNo].Cells["Fees_Receipt_Id"].Value = 0;
                    gdFeesBreakUp.Rows[RowNo].Cells["Fees_Id"].Value = _dt.Rows[i]["Fees_Id"];
                    gdFeesBreakUp.Rows[RowNo].Cells["Fees_Name"].Value = _dt.Rows[i]["Fees_Name"];
                    gdFeesBreakUp.Rows[RowNo].Cells["Amount"].Value = _dt.Rows[i]["NetAmount"];
                    gdFeesBreakUp.Rows[RowNo].Cells["Received"].Value = 0;
                    gdFeesBreakUp.Rows[RowNo].Cells["BreakUp_Id"].Value = _dt.Rows[i]["Fees_BreakUp_ID"];
                    gdFeesBreakUp.Rows[RowNo].Cells["EditReceived"].Value = 0;
                    // A null flag becomes false, which CalculateFeesAmount reads through
                    // Convert.ToInt32 as 0, so the head is taxable.
                    gdFeesBreakUp.Rows[RowNo].Cells["TaxNotApplicable"].Value = _dt.Rows[i]["Tax_NotApplicable"] == DBNull.Value ? false : _dt.Rows[i]["Tax_NotApplicable"];
                    gdFeesBreakUp.Rows[RowNo].Cells["Principle"].Value = _dt.Rows[i]["Fees_Entity"];
                }
                // This needs txtAdd_Id and the grid rows set above. The handler below is then
                // called directly to rebuild the tax grid at today's rates, which also runs
                // CalculateFeesAmount; ClearForm has ticked that radio button, so it does not
                // return early.
                LoadFeesBalance();
                rdoApplyCurrentTaxRate_CheckedChanged(this, new EventArgs());
                // Locks the student in; only ClearForm enables the name box again.
                txtname.Enabled = false;
                lnkViewPayment.Visible = true;
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Puts each fee head's balance (what its break-up still lacks, plus what this receipt
        /// already holds when it is edited) in the Balance column, and the admission's whole
        /// balance less the amounts received now in the balance box.
        /// </summary>
        public void LoadFeesBalance()
        {
            SqlCommand _cmd = new SqlCommand();
            _cmd.Parameters.AddWithValue("@AddId", Convert.ToInt32(txtAdd_Id.Text));
            // Balance starts as the sum of BalanceAmount over every row the procedure returns,
            // including rows without a break-up id, which have no grid row.
            DataTable _dt = Utility.RunStoredProcParamsDS("GetAdmissionwiseFeesreakup", _cmd).Tables[0];
            double Balance = 0;
            foreach (DataRow Row in _dt.Rows)
                Balance = Balance + Convert.ToDouble(Row["BalanceAmount"]);
            for (int i = 0; i < gdFeesBreakUp.Rows.Count; i++)
            {
                // A grid row whose break-up id the procedure does not return keeps its old Balance
                // value.
                DataRow[] Rows = _dt.Select("Fees_BreakUp_ID = " + Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["BreakUp_Id"].Value));
                if (Rows.Length > 0)
                    gdFeesBreakUp.Rows[i].Cells["Balance"].Value = Math.Round(Convert.ToDouble(Rows[0]["BalanceAmount"]) + Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["EditReceived"].Value), 2);
                // Example: a whole balance of 5000 and one row with EditReceived 0 and Received
                // 1200 leave 3800 in the balance box.
                Balance = Balance + Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["EditReceived"].Value) - Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["Received"].Value);
            }
            txtbal.Text = Math.Round(Balance, 2).ToString();
        }

        /// <summary>
        /// Totals the amounts received on the fee heads and the taxes on them: each ticked tax is
        /// its rate on the taxable fees (Calculated_On 0) or on the tax it is calculated on.
        /// Fee heads marked TaxNotApplicable, and the principle of a government course, bear no tax.
        /// Total Fees is without tax, as the installments are; Received Amount adds the taxes.
        /// </summary>
        public void CalculateFeesAmount()
        {
            double Fees = 0;
            double Taxable = 0;
            double TaxTotal = 0;
            for (int i = 0; i < gdFeesBreakUp.Rows.Count; i++)
            {
                double Received = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["Received"].Value);
                Fees = Fees + Received;
                // A row is taxable unless it is the principle (Principle 1) of a government course
                // or its TaxNotApplicable is set.
                if ((txtCourseIsGov.Text.Trim() != "Yes" || Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["Principle"].Value) != 1) &&
                    Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value) == 0)
                    Taxable = Taxable + Received;
            }

            var hash = new Hashtable();
            hash.Add(0, Taxable);
            for (int i = 0; i < gdTaxDetails.Rows.Count; i++)
            {
                double TaxAmount = 0;
                if (Convert.ToInt32(gdTaxDetails.Rows[i].Cells["Select"].Value) == 1)
                    TaxAmount = Math.Round(Convert.ToDouble(hash[Convert.ToInt32(gdTaxDetails.Rows[i].Cells["Calculated_On"].Value)]) * Convert.ToDouble(gdTaxDetails.Rows[i].Cells["Rate"].Value) / 100, 2);
                gdTaxDetails.Rows[i].Cells["Tax_Amount"].Value = TaxAmount;
                // An unticked tax stores 0, so any tax calculated on it is 0 too.
                hash[Convert.ToInt32(gdTaxDetails.Rows[i].Cells["TaxId"].Value)] = TaxAmount;
                TaxTotal = TaxTotal + TaxAmount;
            }

            lblExTaxAmt.Text = Math.Round(Fees, 2).ToString();
            txtTaxTotal.Text = Math.Round(TaxTotal, 2).ToString();
            txtFeesTotal.Text = Math.Round(Fees, 2).ToString();
            txtReceivedAmount = Math.Round(Fees + TaxTotal, 2);
            txtReceived.Text = txtReceivedAmount.ToString();
            txtFeesAmount = Math.Round(Fees, 2);
            // Runs last because it reads the totals set above.
            CalculateAllowableReceiptAmount();
        }

        /// <summary>
        /// Fills the tax grid with the taxes the admission was invoiced with.
        /// </summary>
        public void FillTaxBreakup(Addmission objAddmission)
        {
            foreach (TaxBreakUp objTaxBreakUp in objAddmission.TaxBreakUps)
                AddTaxRow(objTaxBreakUp.Tax_Id, objTaxBreakUp.Tax.TaxName, objTaxBreakUp.TaxRate, objTaxBreakUp.Calculate_On);
        }

        /// <summary>
        /// Rows are added ticked, and a null Calculate_On is stored as "0" so the tax is taken on
        /// the taxable fees.
        /// </summary>
        private void AddTaxRow(decimal TaxId, string TaxName, double Rate, decimal? CalculateOn)
        {
            int RowNo = gdTaxDetails.Rows.Add();
            gdTaxDetails.Rows[RowNo].Cells["Id"].Value = "0";
            gdTaxDetails.Rows[RowNo].Cells["Select"].Value = 1;
            gdTaxDetails.Rows[RowNo].Cells["TaxId"].Value = TaxId.ToString();
            gdTaxDetails.Rows[RowNo].Cells["TaxType"].Value = TaxName;
            gdTaxDetails.Rows[RowNo].Cells["Rate"].Value = Rate.ToString();
            gdTaxDetails.Rows[RowNo].Cells["Tax_Amount"].Value = "0";
            gdTaxDetails.Rows[RowNo].Cells["Calculated_On"].Value = Convert.ToInt32(CalculateOn ?? 0).ToString();
            gdTaxDetails.Rows[RowNo].Cells["Net_Tax"].Value = "0";
        }

        /// <summary>
        /// Checks the receipt before it is saved: a student, a mode of payment and an amount.
        /// </summary>
        private bool ValidateData()
        {
            string strMessage = "";
            // Only the first failing check is reported; txtReceivedAmount includes taxes and is
            // set by CalculateFeesAmount, so a receipt with every Received cell at 0 fails.
            if (Convert.ToInt32(txtAdd_Id.Text) == 0)
                strMessage = "Please select the student (press F2).";
            else if (cmbPayment_Mode.Text.Trim() == "")
                strMessage = "Please select the mode of payment.";
            else if (txtReceivedAmount <= 0)
                strMessage = "Please enter the fees received.";
            if (strMessage == "")
                return true;
            UMessageBox.Show(strMessage, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
            return false;
        }

        /// <summary>
        /// The receipt id that follows the centre's last one (Receipt_ClearForm's row): its
        /// trailing number plus one, keeping any prefix and width; "1" for the first.
        /// </summary>
        private string GetNextReceiptNumber(DataTable TableWithSchemaOnly)
        {
            // Only the first row is read. Example: "RC0099" has trailing digits "0099", giving
            // "RC0100"; "RC99" gives "RC100" because PadLeft never shortens; "ABC" has no digits,
            // so Number is 0 and the result is "ABC1". A digit run too long for a long makes
            // Convert.ToInt64 throw.
            if (TableWithSchemaOnly.Rows.Count == 0 || Convert.ToString(TableWithSchemaOnly.Rows[0]["Receipt_Id"]).Trim() == "")
                return "1";
            string LastId = Convert.ToString(TableWithSchemaOnly.Rows[0]["Receipt_Id"]).Trim();
            int Start = LastId.Length;
            while (Start > 0 && char.IsDigit(LastId[Start - 1]))
                Start--;
            long Number = Start < LastId.Length ? Convert.ToInt64(LastId.Substring(Start)) : 0;
            return LastId.Substring(0, Start) + (Number + 1).ToString().PadLeft(LastId.Length - Start, '0');
        }

        private void SelectStudent()
        {
            ListDetails list = new ListDetails(Utility.AddmissionList, "vw_AdmissionDetails.Centre_Id=" + Utility.Centre_Id);
            list.ShowDialog();
            // A non-zero Utility.id after the dialog is taken as the chosen admission and is reset
            // once loaded.
            if (Utility.id != 0)
            {
                GetAdmissionDataById(Convert.ToInt32(Utility.id));
                Utility.id = 0;
            }
        }

        #endregion

        #region Events

        private void frmFeesReceipt_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void btnSaveNProceed_Click(object sender, EventArgs e)
        {
            SaveReceipt("P");
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = UMessageBox.Show("Do you want to delete this Receipt ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
                if (result == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // The receipt is looked up by the number in txtReceipt_No.
                        Receipt objReceipt = objGARLELIADataContext.Receipts.SingleOrDefault(c => c.Receipt_No == Convert.ToInt32(txtReceipt_No.Text));
                        // When no receipt has that number nothing is deleted, yet the form is
                        // still cleared and the success message shown.
                        if (objReceipt != null)
                        {
                            // The fee and tax rows are queued before the receipt, and all go in
                            // one SubmitChanges.
                            objGARLELIADataContext.Fees_Receipts.DeleteAllOnSubmit(objReceipt.Fees_Receipts);
                            objGARLELIADataContext.Tax_Receipts.DeleteAllOnSubmit(objReceipt.Tax_Receipts);
                            objGARLELIADataContext.Receipts.DeleteOnSubmit(objReceipt);
                            objGARLELIADataContext.SubmitChanges();
                        }
                    }
                    ClearForm();
                    UMessageBox.Show("Receipt deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            Reports.frmReceipt objReceipt = new Reports.frmReceipt(Convert.ToInt32(txtReceipt_No.Text), Convert.ToInt32(txtAdd_Id.Text));
            // The report opens under the same MDI parent as this form and is not modal, so this
            // form stays usable.
            objReceipt.MdiParent = this.MdiParent;
            objReceipt.Show();
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection fc = new frmCenterSelection(this);
            fc.ShowDialog();
        }

        /// <summary>
        /// Lists the admission's installments: due date, amount and the receipt that paid it, or Due.
        /// </summary>
        private void lnkViewPayment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link is shown only once an admission has been loaded.
                SqlCommand _cmd = new SqlCommand();
                _cmd.Parameters.AddWithValue("@Add_Id", Convert.ToInt32(txtAdd_Id.Text));
                DataTable _dt = Utility.RunStoredProcParamsDS("GetAdmissionwiseInstallment", _cmd).Tables[0];
                StringBuilder _str = new StringBuilder();
                foreach (DataRow row in _dt.Rows)
                    _str.AppendLine(Convert.ToDateTime(row["InstallmentDueDate"]).ToString("dd-MMM-yyyy") + "   " + row["Amount"] + "   " + (row["Receipt_No"] == DBNull.Value ? "Due" : "Receipt No. " + row["Receipt_No"]));
                UMessageBox.Show(_str.ToString(), UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Installment History", UMessageBox.AnimateStyle.FadeIn);
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void txtname_DoubleClick(object sender, EventArgs e)
        {
            SelectStudent();
        }

        private void txtname_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 is caught on key release in the name box.
            if (e.KeyCode == Keys.F2)
                SelectStudent();
        }

        /// <summary>
        /// "Allow less fees amount": the amount typed in the box next to it is spread over the fee
        /// heads (Allowable column) instead of the installment's amount.
        /// </summary>
        private void chkFeesReceived_CheckedChanged(object sender, EventArgs e)
        {
            // The amount box goes back to 0 on each toggle, and the recalculation ends in
            // CalculateAllowableReceiptAmount.
            txtFeesReceived.Text = "0";
            txtFeesReceived.Visible = chkFeesReceived.Checked;
            CalculateFeesAmount();
        }

        private void txtFeesReceived_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while the box is empty or before a student is loaded.
                if (txtFeesReceived.Text.Trim() != "" && Convert.ToInt32(txtAdd_Id.Text) != 0)
                    CalculateAllowableReceiptAmount();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void txtFeesReceived_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the decimal point and control keys such as Backspace are typed; text
            // pasted in does not pass through KeyPress.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Cheque number, bank and cheque date apply to every mode but cash.
        /// </summary>
        private void cmbPayment_Mode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // ClearForm selects Cash, so these fields start disabled.
            bool IsCash = cmbPayment_Mode.Text.Trim() == "Cash";
            txtCheque_No.Enabled = !IsCash;
            txtBank_Name.Enabled = !IsCash;
            dtpChequeDate.Enabled = !IsCash;
        }

        /// <summary>
        /// The taxes at today's rates, when the admission is taxed.
        /// </summary>
        private void rdoApplyCurrentTaxRate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The event also fires when the button is unchecked, which does nothing here.
                if (!rdoApplyCurrentTaxRate.Checked)
                    return;
                gdTaxDetails.Rows.Clear();
                gdTaxDetails.ReadOnly = false;
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Addmission objAddmission = objGARLELIADataContext.Addmissions.SingleOrDefault(c => c.Add_Id == Convert.ToInt32(txtAdd_Id.Text));
                    // Without TaxApply the grid stays empty and no tax is added. Active taxes are
                    // listed by Tax_Id, which is the order CalculateFeesAmount chains them in.
                    if (objAddmission != null && objAddmission.TaxApply == true)
                        foreach (Tax objTax in objGARLELIADataContext.Taxes.Where(c => c.Status == 'A').OrderBy(c => c.Tax_Id))
                            AddTaxRow(objTax.Tax_Id, objTax.TaxName, objTax.Taxrate, objTax.Calculate_On);
                }
                CalculateFeesAmount();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void gdFeesBreakUp_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Totals come first, then balances, both from the Received value just edited.
                CalculateFeesAmount();
                LoadFeesBalance();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion
    }
}
