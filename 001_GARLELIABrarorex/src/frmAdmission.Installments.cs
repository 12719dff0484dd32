/*
 * Manages the installment plan of the admission form. It resets the form for a new admission,
 * keeps a down-payment row at the top of gdInstallment, adds and removes installment rows, splits
 * a fee into equal installments, and decides how much of each installment carries tax. In the
 * grid, cell 0 holds 0 for rows made here, cell 1 holds the number, cell 2 the date and cell 3 the
 * amount. The tax mode radios pick the total the rows must reach: lblExTaxAmt for exclusive,
 * txtNetFee for inclusive. The D.P. row needs a positive amount before any row can be added.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Security.Cryptography;
using System.Net;
using System.Data.Linq;
using GARLELIA.Brarorex.Data;
using GARLELIA.Brarorex;
using GARLELIA.Brarorex.Reports;


namespace GARLELIA.Brarorex
{
    public partial class frmAdmission : TTemplate
    {
        #region Functions
        #region "Form Related"
        /// <summary>
        /// Resets the admission controls for a new entry, refills the course, fee and tax lists,
        /// and takes the next ID and invoice numbers. The installment grid is rebuilt to the single
        /// D.P. row.
        /// </summary>
        public void ClearForm()
        {
            txtTaxMethod.Text = "";
            cmbCourse.SelectedIndex = -1;
            lnkReqDocuments.Visible = false;
            FillAddmisionTekenByConbo("A");
            picStudent.Image = null;
            picStudent.ImageLocation = "";
            errorProvider.Clear();
            btnPrint.Visible = false;
            txtRemark.Text = "";
            lblCourseComplte.Visible = false;
            cmbCourseComplete.Visible = false;
            picStudent.ImageLocation = "";
            grpCourse.Enabled = true;
            grpStudentInfo.Enabled = true;

            // An admission id of "0" marks the record as new. CalculateInstallmentRows only
            // rebuilds the installment rows when this holds.
            txtAdd_Id.Text = "0";
            txtcourse_id.Text = "0";
            btndelete.Enabled = false;
            dtpAdd_Date.Value = DateTime.Now;
            lblICardId.Text = GetNextIDNumber();
            lstTaxDetail.Items.Clear();
            txtCoursefee.Text = "0";
            lblEnqId.Text = "0";
            lblExTaxAmt.Text = "0";
            lblRecdAmt.Text = "0";
            // The name box shows a prompt in place of a name until an enquiry is picked.
            txtStudentName.Text = "Press F2 to select Enquiry ";
            lblEnqDate.Text = "##/##/####";
            lblDOB.Text = "##/##/####";
            lblsource.Text = "#########";
            txtNetFee.Text = "0";
            cmbJobRequired.Text = "No";
            FillCourseDetails("A", null);
            groupBox2.Text = "Installment Setup ";
            FillFeesType(null);
            FillTaxType();
            lblInvoice.Text = GetNextInvoiceID();
            // This leaves one D.P. row with an empty amount, so no installment can be added until
            // a positive down payment is typed.
            AddDefaultInstallment();
            gdFeesBreakUp.ReadOnly = false;
            Authorization(Convert.ToInt32(GARLELIA.Brarorex.Menu.FormToOpen.Admission), "A");
            // Runs after Authorization so that Save and Proceed shows or hides together with
            // btnok.
            btnSaveNProceed.Visible = btnok.Visible;
            lblAddress.Text = "#########";
            lblEmail.Text = "#########";
            lblMobile.Text = "#########";
            lblAadharCardNo.Text = "############";


            txtNoOfInstallment.Enabled = true;
            txtNoOfInstallment.Text = "0";
            txtRoyalty.Text = "0";

            lnkChangeCourseStatus.Visible = false;
            EnableDetails(true);
            // Setting Checked raises CheckedChanged only when the value actually changes, so the
            // fee break-up may be recomputed here. If IsTaxMethod is neither "E" nor "I", both
            // radios keep their current state.
            chkApplyTax.Checked = Convert.ToBoolean(Utility.IsTaxApplicable == 0 ? false : true);
            if (Utility.IsTaxMethod == "E")
            {
                rdoExclusive.Checked = true;//E-Exclusive,I-Inclusive 
            }
            else if (Utility.IsTaxMethod == "I")
            {
                rdoInclusive.Checked = true;
            }


            cmbSemester.SelectedIndex = -1;
            cmbUniversity.SelectedIndex = -1;
            cmbSession.SelectedIndex = -1;
            lblSession.Text = "";


            cmbAgent.SelectedIndex = -1;
            cmbAgent.Enabled = true;
            txtAgentCommssion.Text = "0";
            lblComissionInPercentage.Text = "";
            lblComissionInRs.Text = "";

            cmbUniversity.Enabled = true;
            cmbCourse.Enabled = true;
            cmbSemester.Enabled = true;
            cmbSession.Enabled = true;
            txtNoOfInstall.Text = "";
            txtInstllDate.Text = "";


            cmbBus.SelectedIndex = -1;
            cmbPickupPoint.SelectedIndex = -1;
            txtRegistrationNo.Text = "";
            txtTaxTotal.Text = "0";
            grpTax.Enabled = true;
            cmbCourseComplete.SelectedIndex = 0;

            txtOldUniversity.Text = "0";
            txtOldCourse_Id.Text = "0";
            txtOldSemester.Text = "0";
        }
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception stops the reset at the step where it occurred and is shown in a
                // message box, so controls after that step keep their old values.
                ClearForm();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);

            }
        }
        #endregion
        /// <summary>
        /// Returns true when the value's text parses as a double in the current culture. For
        /// example "12.5" gives true and "" gives false. A null value throws on ToString, which the
        /// catch turns into false.
        /// </summary>
        protected bool IsNumeric(object value)
        { 
            try
            {
                double.Parse(value.ToString());
            }
            catch
            {
                return false;
            }
            return true;
        }
        private void gdFeesBreakUp_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        protected void GetVacantStudent()
        {
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the invoice for the current admission id as a modeless window. A
                // non-numeric id throws and is reported below.
                frmInvoice frm = new frmInvoice(Convert.ToInt32(txtAdd_Id.Text));
                frm.Show();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void txtNoOfInstallment_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string s;
                // Only digits and backspace (char 8) get through, so minus signs and decimal
                // points can't be typed.
                s = "1234567890" + (char)(8);
                if (s.Contains(e.KeyChar.ToString()))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void txtInstallmentDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string s;
                // Uses the same digits-and-backspace rule as the installment count box.
                s = "1234567890" + (char)(8);
                if (s.Contains(e.KeyChar.ToString()))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Adds one installment row, then recomputes how the tax-free part of the fees spreads over
        /// the rows. The recomputation runs even when AddInstallmentRow refused to add a row.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddInstallmentRow();
                // The count leaves out the D.P. row but includes hidden rows.
                txtNoOfInstallment.Text = Convert.ToString(gdInstallment.Rows.Count - 1);
                double netFeesAmountToPay = 0;
                int i;
                double BalanceAmount;
                // The tax-free pool is the unpaid balance (NetFees minus ReceivedAmount) of
                // break-up rows flagged TaxNotApplicable. A row is counted only when its
                // BalanceAmount cell is at least 0.5.
                for (i = 0; i < gdFeesBreakUp.Rows.Count; i++)
                {
                    BalanceAmount = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value) - Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["ReceivedAmount"].Value.ToString());
                    if (gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value != null && Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value) != 0 && Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["BalanceAmount"].Value.ToString()) >= 0.5)
                    {
                        netFeesAmountToPay += BalanceAmount;
                    }
                }
                double sumAmount = 0;
                double netFees = netFeesAmountToPay;
                // Rows take the pool in order. While the pool covers a row, that row gets zero
                // tax. The first row it can't cover passes only its uncovered part to tax, and the
                // pool then drops to 0. Example: pool 5000 and rows of 3000, 3000 and 3000 give
                // totals of 3000 with no tax, then a taxable part of 1000, then a taxable part of
                // 3000.
                for (int i1 = 0; i1 < gdInstallment.Rows.Count; i1++)
                {
                    // Rows with a silver background are not changed and take nothing from the
                    // pool.
                    if (gdInstallment.Rows[i1].DefaultCellStyle.BackColor != Color.Silver)
                    {
                        if (netFees >= Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value))
                        {
                            sumAmount = Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value);
                            gdInstallment.Rows[i1].Cells["Tax_Amount"].Value = 0;
                            gdInstallment.Rows[i1].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value), 2);
                            netFees -= sumAmount;

                        }
                        else
                        {
                            sumAmount = Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value) - netFees;
                            CalculateInstallmentRows_Amount_WithTax(sumAmount, i1);
                            netFees = 0;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }

        }
        /// <summary>
        /// Checks the visible rows, then appends one row that holds whatever remains of the target
        /// total. It returns false when a visible amount is bad or the target is already covered.
        /// When neither tax radio is checked, it returns true without adding a row.
        /// </summary>
        private bool AddInstallmentRow()
        {
            bool isEntryExists = false;
            int instCounter2 = 0;
            double fees = 0;
            int instNo = 0;
            for (int i = 0; i < gdInstallment.Rows.Count; i++)
            {
                if (gdInstallment.Rows[i].Visible)
                {
                    // Every visible row must hold a positive amount before a new row is
                    // added. The first bad row is reset to 0 and flagged, and no row is added.
                    // Hidden rows are marked for deletion, so they are skipped and their amounts
                    // are not counted.
                    if (!IsNumeric(gdInstallment.Rows[i].Cells[3].Value) || Convert.ToDouble(gdInstallment.Rows[i].Cells[3].Value) <= 0)
                    {
                        gdInstallment.Rows[i].Cells[3].Value = 0;
                        gdInstallment.Rows[i].Cells[3].ErrorText = "Amount should be greater than zero.";
                        isEntryExists = true;
                        break;
                    }
                    else
                    {
                        gdInstallment.Rows[i].Cells[3].ErrorText = "";
                    }
                    fees += Convert.ToDouble(gdInstallment.Rows[i].Cells[3].Value.ToString());
                }
            }
            if (isEntryExists)
                return false;
            // The target depends on the mode: lblExTaxAmt (the amount before tax) in exclusive
            // mode, and txtNetFee in the inclusive branch.
            if (rdoExclusive.Checked)
            {
                if (Convert.ToDouble(lblExTaxAmt.Text) > fees)
                {
                    gdInstallment.Rows.Add();
                    // Renumbers the visible rows after the add. Row 0 keeps its "D.P." label, so
                    // the first visible row after it becomes 1 and hidden rows take no number.
                    for (int i = 0; i < gdInstallment.Rows.Count; i++)
                    {
                        if (gdInstallment.Rows[i].Visible)
                        {
                            if (i != 0)
                                gdInstallment.Rows[i].Cells[1].Value = instNo;
                            instCounter2 += 1;
                            instNo += 1;
                        }
                    }

                    if (gdInstallment.Rows.Count > 1)
                    {

                        if (txtInstllDate.Text != null && txtInstllDate.Text != "" && Convert.ToInt32(txtInstllDate.Text) > 0)
                        {
                            // The new row's date follows the row just above it, so rows are
                            // chained month by month from the down payment. The new row falls on
                            // day txtInstllDate of the next month, or on that month's last day when
                            // it is shorter, for example day 31 after April gives 31 May.
                            DateTime installmentDate = Convert.ToDateTime(gdInstallment.Rows[gdInstallment.Rows.Count - 2].Cells[2].Value).AddMonths(1);
                            installmentDate = new DateTime(installmentDate.Year, installmentDate.Month, Math.Min(Convert.ToInt32(txtInstllDate.Text), DateTime.DaysInMonth(installmentDate.Year, installmentDate.Month)));

                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[2].Value = installmentDate;
                            // Numbers the new row with the same count the renumbering loop used,
                            // and sets cell 0 to 0 so btnRemove deletes it outright instead of
                            // hiding it.
                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[1].Value = instCounter2 - 1;
                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[0].Value = 0;

                            if (rdoExclusive.Checked)
                            {
                                // The new row takes the remainder. For example, a target of 10000
                                // with visible rows already summing to 4000 gives 6000.
                                gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[3].Value = Convert.ToString(Convert.ToDouble(lblExTaxAmt.Text) - fees);
                            }
                            else
                            {
                                gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[3].Value = Convert.ToString(Convert.ToDouble(txtNetFee.Text) - fees);
                            }
                        }
                        else
                        {
                            // When no installment day is set, the new row falls 30 days after the
                            // row above it instead of on a fixed day of the month.
                            DateTime installmentDate = Convert.ToDateTime(gdInstallment.Rows[gdInstallment.Rows.Count - 2].Cells[2].Value);
                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[2].Value = installmentDate.Add(new TimeSpan(30, 0, 0, 0));
                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[1].Value = instCounter2 - 1;
                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[0].Value = 0;
                            if (rdoExclusive.Checked)
                            {
                                gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[3].Value = Convert.ToString(Convert.ToDouble(lblExTaxAmt.Text) - fees);
                            }
                            else
                            {
                                gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[3].Value = Convert.ToString(Convert.ToDouble(txtNetFee.Text) - fees);
                            }
                        }


                    }
                }

                else
                {


                    // The visible rows already reach the exclusive-tax total, so no row is added.
                    return false;

                }
            }
            else if (rdoInclusive.Checked)
            {
                // Same steps as the exclusive branch, measured against txtNetFee.
                if (Convert.ToDouble(txtNetFee.Text) > fees)
                {
                    gdInstallment.Rows.Add();
                    for (int i = 0; i < gdInstallment.Rows.Count; i++)
                    {
                        if (gdInstallment.Rows[i].Visible)
                        {
                            if (i != 0)
                                gdInstallment.Rows[i].Cells[1].Value = instNo;
                            instCounter2 += 1;
                            instNo += 1;
                        }
                    }

                    if (gdInstallment.Rows.Count > 1)
                    {

                        if (txtInstllDate.Text != null && txtInstllDate.Text != "" && Convert.ToInt32(txtInstllDate.Text) > 0)
                        {
                            DateTime installmentDate = Convert.ToDateTime(gdInstallment.Rows[gdInstallment.Rows.Count - 2].Cells[2].Value).AddMonths(1);
                            installmentDate = new DateTime(installmentDate.Year, installmentDate.Month, Math.Min(Convert.ToInt32(txtInstllDate.Text), DateTime.DaysInMonth(installmentDate.Year, installmentDate.Month)));

                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[2].Value = installmentDate;
                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[1].Value = instCounter2 - 1;
                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[0].Value = 0;

                            if (rdoExclusive.Checked)
                            {
                                gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[3].Value = Convert.ToString(Convert.ToDouble(lblExTaxAmt.Text) - fees);
                            }
                            else
                            {
                                gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[3].Value = Convert.ToString(Convert.ToDouble(txtNetFee.Text) - fees);
                            }
                        }
                        else
                        {
                            DateTime installmentDate = Convert.ToDateTime(gdInstallment.Rows[gdInstallment.Rows.Count - 2].Cells[2].Value);
                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[2].Value = installmentDate.Add(new TimeSpan(30, 0, 0, 0));
                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[1].Value = instCounter2 - 1;
                            gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[0].Value = 0;
                            if (rdoExclusive.Checked)
                            {
                                gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[3].Value = Convert.ToString(Convert.ToDouble(lblExTaxAmt.Text) - fees);
                            }
                            else
                            {
                                gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[3].Value = Convert.ToString(Convert.ToDouble(txtNetFee.Text) - fees);
                            }
                        }


                    }
                }

                else
                {


                    // The visible rows already reach the net fee, so no row is added.
                    return false;
                }

            }

            return true;
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection the index falls back to 0, and the next check treats that as
                // nothing selected. This also means row 0, the D.P. row, can never be removed.
                int si = gdInstallment.SelectedCells.Count > 0 ? Convert.ToInt32(gdInstallment.SelectedCells[0].RowIndex) : 0;

                if (gdInstallment.SelectedCells.Count > 0 && si != 0)
                {
                    if (gdInstallment.Rows[si].ReadOnly == false)
                    {
                        // Rows whose cell 0 is empty or "0" were made on this form and are removed
                        // at once. Other rows are only hidden, and hidden rows are skipped by
                        // AddInstallmentRow and by the renumbering below.
                        if (gdInstallment.Rows[si].Cells[0].Value.ToString() == "" || gdInstallment.Rows[si].Cells[0].Value.ToString() == "0")
                        {
                            gdInstallment.Rows.RemoveAt(gdInstallment.SelectedCells[0].RowIndex);
                        }
                        else
                        {
                            gdInstallment.Rows[si].Visible = false;
                        }

                        // Renumbers the visible rows from 1 after the D.P. row so the numbering
                        // has no gaps.
                        int instCounter = 0;
                        for (int i = 0; i < gdInstallment.Rows.Count; i++)
                        {
                            if (gdInstallment.Rows[i].Visible )
                            {
                                if (i != 0)
                                    gdInstallment.Rows[i].Cells[1].Value = instCounter;
                                instCounter += 1;
                            }
                        }
                    }
                    else
                    {
                        Message.UMessageBox.Show("This Installment cannot be delete.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                    }
                }
                else
                {
                    Message.UMessageBox.Show("Please select Installment Row to delete", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void frmAdmission_Load(object sender, EventArgs e)
        {
            try
            {
                Utility.SetSelectedFocus(pnBody);
                
                // A fresh D.P. row is made only when SaveNProced is empty. Otherwise the existing
                // installment grid is kept as it is.
                if (SaveNProced == "")
                {
                    AddDefaultInstallment();
                }
                // Applies the default tax settings, which may raise the CheckedChanged handlers
                // and recompute the break-up.
                chkApplyTax.Checked = Convert.ToBoolean(Utility.IsTaxApplicable == 0 ? false : true);
                if (Utility.IsTaxMethod == "E")
                {
                    rdoExclusive.Checked = true;//E-Exclusive,I-Inclusive 
                }
                else if (Utility.IsTaxMethod == "I")
                {
                    rdoInclusive.Checked = true;
                }

                
                btnSaveNProceed.Visible = btnok.Visible;
         
            }

            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Clears the grid down to one row dated now, labelled "D.P.", with cell 0 set to "0". Its
        /// amount cell stays empty, so IsNumeric rejects it until a positive amount is entered.
        /// </summary>
        private void AddDefaultInstallment()
        {
            gdInstallment.Rows.Clear();
            gdInstallment.RowCount = 1;
            gdInstallment.Rows[0].Cells[2].Value = System.DateTime.Now;
            gdInstallment.Rows[0].Cells[1].Value = "D.P.";
            gdInstallment.Rows[0].Cells[0].Value = "0";
        }
        #region "Validation"
        /// <summary>
        /// Looks up earlier admissions with the same student name and enquiry id, then walks the
        /// courses of each one against the list a, returning flg. A new data context is created on
        /// every call, and the query runs only when the foreach enumerates it.
        /// </summary>
        protected bool IsDuplicate()
        {
            GARLELIADataContext dtContext = new GARLELIADataContext();

            var results = from c in dtContext.Addmissions
                          where
                              c.Student_Name == txtStudentName.Text
                              && c.Enq_Id == Convert.ToInt32(lblEnqId.Text)
                          select new { c.Addmission_Courses };
           
            
            
            
            if (results != null)
            {
                bool flg = false;
                ArrayList a = new ArrayList();
                foreach (var veriable in results)
                {
                    foreach (var veriable2 in veriable.Addmission_Courses)
                    {
                        if (a.Contains(Convert.ToInt32(veriable2.Course.Course_Id)))
                        {
                            flg = true;
                            break;
                        }
                    }
                }
                
                return flg;
            }
            return false;
        }
        #endregion
        private void btnAddbatch_Click(object sender, EventArgs e)
        {
            try
            {
                // Each of these buttons opens its dialog modally and passes this form to the
                // dialog's constructor.
                frmBatch frm = new frmBatch(this);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btnAddCourse_Click(object sender, EventArgs e)
        {
            try
            {
                frmCourse frm = new frmCourse(this);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btnAddFaculty_Click(object sender, EventArgs e)
        {
            try
            {
                frmEmployee frm = new frmEmployee(this);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btnCam_Click(object sender, EventArgs e)
        {
            try
            {
                GARLELIA.Brarorex.Cam.frmCam fr = new Cam.frmCam(this);
                fr.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        public void SetImage(Image objImage)
        {
            // Replaces the photo in picStudent. ClearImage and ClearForm both set it back to null.
            picStudent.Image = objImage;
        }
        public void ClearImage()
        {
            picStudent.Image = null;
        }

        /// <summary>
        /// Rebuilds the installment rows for a new admission by splitting NonTaxAmount, less the
        /// down payment, into txtNoOfInstallment equal rounded parts.
        /// </summary>
        private void CalculateInstallmentRows(double NonTaxAmount)
        {
            // The count is parsed before the emptiness check below, so empty text throws here. The
            // KeyUp caller only calls this with non-empty text.
            int NoOfInstallment = Convert.ToInt32(txtNoOfInstallment.Text);
            if (txtAdd_Id.Text == "0" && !string.IsNullOrEmpty(txtNoOfInstallment.Text) && NoOfInstallment > 0)
            {
                // Removes every row except the D.P. row, so the split always starts from the down
                // payment alone.
                while (gdInstallment.Rows.Count != 1)
                {
                    gdInstallment.Rows.RemoveAt(gdInstallment.Rows.Count - 1);
                }

                double NetFee = NonTaxAmount;
                double temp = 0;
                if (txtNoOfInstallment.Text != null && txtNoOfInstallment.Text != "" && Convert.ToInt32(txtNoOfInstallment.Text) > 0)
                {
                    // An empty D.P. amount converts to 0. AddInstallmentRow then rejects that row,
                    // and the loop ends with no rows added.
                    int defaultPayment = Convert.ToInt32(gdInstallment.Rows[0].Cells[3].Value);//DP
                    temp = NetFee - defaultPayment;
                    // Math.Round on a decimal rounds to the nearest whole number, with halves
                    // going to the even number. Example: 10000 less a D.P. of 1000 over 7
                    // installments gives 9000 / 7 = 1285.71, so each part is 1286.
                    decimal tempNetFee = Math.Round(Convert.ToDecimal(temp / NoOfInstallment), 0);
                    for (int i = 0; i < Convert.ToInt32(txtNoOfInstallment.Text); i++)
                    {
                        // Each pass adds a row holding the remainder of the target and overwrites
                        // it with the rounded part, except on the last pass. The last row keeps
                        // the remainder and absorbs the rounding. With a target of 10000: 10000 -
                        // (1000 + 6 × 1286) = 1284.
                        if (AddInstallmentRow())
                        {

                            if (i < Convert.ToInt32(txtNoOfInstallment.Text) - 1)
                            {
                                gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[3].Value = tempNetFee;

                            }
                        }
                        else
                        {
                            // Stops as soon as a row can't be added, for example when the rounded
                            // parts already reach the target. The grid then has fewer rows than
                            // requested.
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the installment rows on every key release while the count box is not empty,
        /// then spreads the tax-free fees over the rows.
        /// </summary>
        private void txtNoOfInstallment_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtNoOfInstallment.Text))
                {
                    double NetFee = 0;
                    double taxNotApplicableSum = 0;
                    int i;

                    for (i = 0; i < gdFeesBreakUp.Rows.Count; i++)
                    {
                        NetFee += Math.Round(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value), 2);
                        // In inclusive mode the rows divide the fees with tax, as the D.P. holds them.
                        if (chkApplyTax.Checked == true && rdoInclusive.Checked == true)
                            NetFee += Math.Round(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["TaxAmount"].Value), 2);
                        // The tax-free sum uses the full NetFees of flagged rows, not the unpaid
                        // balances that btnAdd_Click uses.
                        if (gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value != null && Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value) != 0)
                        {
                            taxNotApplicableSum += Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value);
                        }
                    }

                    CalculateInstallmentRows(Convert.ToDouble(NetFee));

                    double sumAmount = 0;
                    double netFees = taxNotApplicableSum;
                    // Unlike btnAdd_Click, this walk includes the D.P. row and every other row
                    // regardless of colour. Example: a tax-free sum of 3000 over a D.P. of 2000
                    // and two rows of 1500 gives the D.P. no tax, a taxable part of 500 on the
                    // next row, and a fully taxable last row.
                    for (int i1 = 0; i1 < gdInstallment.Rows.Count; i1++)
                    {
                        if (netFees >= Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value))
                        {
                            sumAmount = Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value);
                            gdInstallment.Rows[i1].Cells["Tax_Amount"].Value = 0;
                            gdInstallment.Rows[i1].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value), 2);

                            netFees -= sumAmount;

                        }
                        else
                        {
                            sumAmount = Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value) - netFees;
                            CalculateInstallmentRows_Amount_WithTax(sumAmount, i1);
                            netFees = 0;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }

        }
        private void lnkChangeCourseStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the course status dialog modally with the current admission id; a
                // non-numeric id throws and is reported below.
                frmChangeCourseStatus frm = new frmChangeCourseStatus(Convert.ToInt32(txtAdd_Id.Text), this);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);

            }

        }
	
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                frmCenterSelection frmCenterSelection = new frmCenterSelection(this);
                frmCenterSelection.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }

        }
        private void chkApplyTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // Refills the tax type list before recomputing the fee break-up.
                FillTaxType();
                
                
                UpdateBreakeUp();

            }

            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);

            }

        }

        private void rdoExclusive_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires on both radios of a pair when one is chosen. This guard
                // makes the break-up recompute once, only in the handler of the radio that became
                // checked.
                if (rdoExclusive.Checked == true)
                {

                    UpdateBreakeUp();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void rdoInclusive_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the same guard as rdoExclusive_CheckedChanged, so switching modes
                // recomputes the break-up only once.
                if (rdoInclusive.Checked == true)
                {

                    UpdateBreakeUp();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

    }
}
