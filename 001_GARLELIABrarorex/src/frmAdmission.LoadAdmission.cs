/*
 * Loads one saved admission into the form for editing. The method clears the form, switches
 * controls into edit mode, and copies the record's fields into the controls: bus and pickup point,
 * enquiry, photo, agent commission and tax settings. It then rebuilds the tax breakup list from
 * the record and the installment grid from GetAdmissionwiseInstallment. Anything already paid is
 * locked: receipted installment rows, the course selectors and the tax group. The order of steps
 * matters, because the tax radios must be set before the grid loop reads them, and the tax list
 * must be filled before its amounts are summed.
 */
using System;
using System.Data.Linq;
using System.IO;
using GARLELIA.Brarorex.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GARLELIA.Brarorex {
    public partial class frmAdmission : TTemplate {

        public void Getdata(GARLELIA.Brarorex.Data.Addmission objAddmission) {
           
            // Clearing first means fields this record leaves null, such as IdCardNo or Royalty,
            // are not left holding the previous record's values.
            this.ClearForm();
            this.txtNoOfInstallment.Enabled = false;
            this.lnkReqDocuments.Visible = true;
            this.btnPrint.Visible = true;
            this.Authorization(12, "E");
            this.btnSaveNProceed.Visible = false;
            this.lblCourseComplte.Visible = true;
            this.txtRemark.Text = objAddmission.Remarks;
            // JobRequired is nullable, so both false and null show "No".
            this.cmbJobRequired.Text = (objAddmission.JobRequired == true && objAddmission.JobRequired != null) ? "Yes" : "No";
            this.cmbCourseComplete.Visible = true;
            this.txtAdd_Id.Text= objAddmission.Add_Id.ToString();
            FillFeesType(Convert.ToInt32(objAddmission.Add_Id));
            if (objAddmission.Bus_Id != null) {
                cmbBus.SelectedValue = objAddmission.Bus_Id;
                // The committed-selection handler runs before the pickup point is assigned, so
                // whatever it sets up for the chosen bus is in place when SelectedValue is set on
                // the next step.
                cmbBus_SelectionChangeCommitted(this, new EventArgs());
            }
            if (objAddmission.Pickup_Point_Id != null) {
                this.cmbPickupPoint.SelectedValue = objAddmission.Pickup_Point_Id;
            }
            this.GetEnquirydata(objAddmission.Enquiry);
            // If the stored bytes cannot be read as an image, the exception is swallowed and
            // loading carries on with the rest of the record.
            try {
                if (objAddmission.StudentImage != null) {
                    byte[] Image = new byte[] { };
                    Image = objAddmission.StudentImage.ToArray();
                    MemoryStream mem = new MemoryStream(Image);
                    picStudent.Image = System.Drawing.Image.FromStream(mem);
                } else {
                    picStudent.Image = null;
                    picStudent.ImageLocation = "";
                }
            } catch {
            }
            if (objAddmission.IdCardNo != null) {
                this.lblICardId.Text = objAddmission.IdCardNo.ToString();
            }
            btndelete.Enabled = true;
            EnableDetails(false);
            txtRegistrationNo.Text = objAddmission.Registration_No;
            // Status is matched against the combo's values as a trimmed string, so trailing
            // padding in the stored value does not prevent a match.
            this.cmbCourseComplete.SelectedValue = objAddmission.Status.ToString().Trim();
            
            this.lnkChangeCourseStatus.Visible = true;
            // An unset date is skipped so the picker keeps its current value instead of receiving
            // DateTime's minimum value.
            if (objAddmission.Add_Date != default(DateTime)) {
                this.dtpAdd_Date.Value = Convert.ToDateTime(objAddmission.Add_Date);
            }
            this.FillCourseDetails("E", Convert.ToInt32(objAddmission.Add_Id));
            this.FillFeesType(Convert.ToInt32(objAddmission.Add_Id));
            if (objAddmission.Royalty != null) {
                this.txtRoyalty.Text = objAddmission.Royalty.ToString();
            }
            // The combo is filled before its SelectedValue is set, because a value missing from
            // the list would not be selected.
            this.FillAddmisionTekenByConbo("E");
            this.ddlAddmission_Taken_By.SelectedValue = objAddmission.Addmission_Taken_By;
            this.lblInvoice.Text = objAddmission.Invoice_No.ToString();
            if (objAddmission.Agent != null) {
                cmbAgent.SelectedValue = objAddmission.Agent_Id;
                this.txtAgentCommssion.Text = objAddmission.AgentComission.ToString();
                if (objAddmission.ComissionInPercentage != null) {
                    this.lblComissionInPercentage.Text = objAddmission.ComissionInPercentage.ToString();
                } else if (objAddmission.ComissionInRs != null) {
                    this.lblComissionInRs.Text = objAddmission.ComissionInRs.ToString();
                }
                // Once any payment to the agent is recorded, the agent can no longer be changed.
                if (objAddmission.Agent_Payment_Details.Count > 0) {
                    this.cmbAgent.Enabled = false;
                } else {
                    this.cmbAgent.Enabled = true;
                }
            } else {
                cmbAgent.SelectedIndex = -1;
                txtAgentCommssion.Text = "0";
                lblComissionInRs.Text = "";
                lblComissionInPercentage.Text = "";
            }
            // A null TaxApply defaults to checked.
            chkApplyTax.Checked = (objAddmission.TaxApply.HasValue) ? objAddmission.TaxApply.Value : true;
            // When the method is neither 'E' nor 'I', neither radio is checked here, and the
            // installment loop below then fills no amount cells.
            if (objAddmission.TaxMethod == 'E' && objAddmission.TaxMethod!=null) {
                rdoExclusive.Checked = true;
                txtTaxMethod.Text = "E";
            } else if (objAddmission.TaxMethod == 'I'&& objAddmission.TaxMethod!=null) {
                rdoInclusive.Checked = true;
                txtTaxMethod.Text = "I";
            } else {
                txtTaxMethod.Text = "";
            }
            lstTaxDetail.Items.Clear();
            if (objAddmission.TaxBreakUps.Count>0) {
                lstTaxDetail.Enabled = true;
                // Each list row holds, in order: breakup id, tax id, tax name, rate, amount,
                // calculate-on, and a trailing "0". The amount is SubItems[4], which the total
                // below reads.
                for (int i = 0; i < objAddmission.TaxBreakUps.Count; i++) {
                    GARLELIA.Brarorex.Data.TaxBreakUp objTaxBreakup = objAddmission.TaxBreakUps[i];
                    this.lstTaxDetail.Items.Add(objTaxBreakup.TaxBreakUpId.ToString());
                    this.lstTaxDetail.Items[i].SubItems.Add(objTaxBreakup.Tax.Tax_Id.ToString());
                    this.lstTaxDetail.Items[i].SubItems.Add(objTaxBreakup.Tax.TaxName);
                    this.lstTaxDetail.Items[i].SubItems.Add(objTaxBreakup.TaxRate.ToString());
                    this.lstTaxDetail.Items[i].SubItems.Add(objTaxBreakup.Amount.ToString());
                    // When the breakup has no Calculate_On of its own, the tax's value is used,
                    // and 0 is used if that is also null.
                    if (objTaxBreakup.Calculate_On != null) {
                        this.lstTaxDetail.Items[i].SubItems.Add(Convert.ToString(objTaxBreakup.Calculate_On));
                    } else {
                        this.lstTaxDetail.Items[i].SubItems.Add(Convert.ToString(objTaxBreakup.Tax.Calculate_On == null ? 0 : objTaxBreakup.Tax.Calculate_On));
                    }
                    // Because the list was cleared above, Items.Count - 1 here is the same row as
                    // i.
                    this.lstTaxDetail.Items[lstTaxDetail.Items.Count - 1].SubItems.Add("0");
                }
            }
            this.lblRecdAmt.Text = "0";
            GARLELIA.Brarorex.Data.GARLELIADataContext objGARLELIADataContext = new GARLELIA.Brarorex.Data.GARLELIADataContext();
            // A fresh data context loads every installment of this admission, and each result row
            // becomes one grid row.
            ISingleResult<GetAdmissionwiseInstallmentResult> resultset = objGARLELIADataContext.GetAdmissionwiseInstallment(Convert.ToInt32(objAddmission.Add_Id));
            double RecdAmt = 0;
            this.gdInstallment.Rows.Clear();
            int rowIndex = 0;
            foreach (GetAdmissionwiseInstallmentResult row in resultset) {
                this.gdInstallment.Rows.Add();
                rowIndex = this.gdInstallment.Rows.Count - 1;
                this.gdInstallment.Rows[rowIndex].Cells[0].Value = row.InstallmentId;
                // Installment number 0 is displayed as "D.P." instead of a number.
                this.gdInstallment.Rows[rowIndex].Cells[1].Value = (row.InstallmentNo == 0) ? "D.P." : row.InstallmentNo.ToString();
                this.gdInstallment.Rows[rowIndex].Cells[2].Value = row.InstallmentDueDate;
                // Amount and Balance swap columns by tax method. Exclusive shows Amount as the
                // base and Balance as the total; inclusive does the reverse. Balance holds the fees
                // with tax and Amount without in both, so Tax is Balance minus Amount, e.g. 1000
                // and 847.46 gives 152.54. If neither radio is checked, the amount cells stay
                // empty.
                if (rdoExclusive.Checked) {
                    this.gdInstallment.Rows[rowIndex].Cells["Amount"].Value = row.Amount;
                    this.gdInstallment.Rows[rowIndex].Cells["Total_Amount"].Value = row.Balance;
                    this.gdInstallment.Rows[rowIndex].Cells["Tax_Amount"].Value = Math.Round(Convert.ToDecimal(row.Balance - row.Amount), 2);
                } else if (rdoInclusive.Checked) {
                    this.gdInstallment.Rows[rowIndex].Cells["Total_Amount"].Value = row.Amount;
                    this.gdInstallment.Rows[rowIndex].Cells["Amount"].Value = row.Balance;
                    this.gdInstallment.Rows[rowIndex].Cells["Tax_Amount"].Value = Math.Round(Convert.ToDecimal(row.Balance - row.Amount), 2);
                }
                // A receipt number marks the installment as paid. Its row becomes read-only and
                // silver, and the course selectors are locked because fees have already been
                // collected against the course.
                if (row.Receipt_No != null) {
                    this.gdInstallment.Rows[rowIndex].Cells[4].Value = row.Receipt_No;
                    this.gdInstallment.Rows[rowIndex].ReadOnly = true;
                    this.gdInstallment.Rows[rowIndex].DefaultCellStyle.BackColor = Color.Silver;
                    // The received total adds row.Amount, the installment without tax under
                    // either method, as lblExTaxAmt holds the fees without tax.
                    RecdAmt = RecdAmt + row.Amount;
                    cmbUniversity.Enabled = false;
                    cmbSemester.Enabled = false;
                    cmbCourse.Enabled = false;
                    cmbSession.Enabled = false;
                } else {
                    this.gdInstallment.Rows[rowIndex].ReadOnly = false;
                    this.gdInstallment.Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;
                }
                // The label is rewritten on every pass, so it ends up holding the sum over all
                // paid rows, or stays "0" if none are paid.
                this.lblRecdAmt.Text = RecdAmt.ToString();
            }
            // Tax settings stay editable only while the admission has no receipts.
            if (objAddmission.Receipts.Count > 0) {
                this.grpTax.Enabled = false;
            } else {
                this.grpTax.Enabled = true;
            }
            // rowIndex ends as the last row index, which is row count minus one. For example, a
            // down payment plus three installments gives four rows and shows 3. An empty result
            // leaves 0.
            txtNoOfInstallment.Text = Convert.ToString(rowIndex);
            this.lblExTaxAmt.Text = objAddmission.ExTaxAmount.ToString();
            this.txtNetFee.Text = objAddmission.Net_Fees.ToString();
            //Tax
            double TotalAmt = 0;
            {
                // This sums the amount column of the tax list. For example, two breakups of 76.27
                // give 152.54, which is rounded to two places before display.
                for (int i = 0; i < lstTaxDetail.Items.Count; i++) {
                    TotalAmt = TotalAmt + Convert.ToDouble(lstTaxDetail.Items[i].SubItems[4].Text);
                }
                this.txtTaxTotal.Text = Math.Round(TotalAmt, 2).ToString();
                // The breakup update runs only after the tax total has been written.
                this.UpdateBreakeUp();
            }
        }
    }
}
