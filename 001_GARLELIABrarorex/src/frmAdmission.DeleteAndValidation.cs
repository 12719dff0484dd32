/*
 * Handles deleting an admission, picking an enquiry to admit, and validating the admission form
 * before it is saved. Deletion loads the admission through a GARLELIADataContext and collects the
 * names of its non-empty related collections into a comma-separated list. It asks for
 * confirmation, and asks a second time when related data exists, then submits the delete and runs
 * two AutoSMSHelper delete calls. SelectStudent opens a ListDetails picker and reads the chosen id
 * back from the shared static Utility.id. ValidateData posts a message for every failing check
 * rather than stopping at the first, then folds in ValidateInstallment's result and returns true
 * only when nothing failed.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.Linq;
using GARLELIA.Brarorex.Data;
using GARLELIA.Brarorex.Controls;
using Message;

namespace GARLELIA.Brarorex
{
    public partial class frmAdmission : TTemplate
    {
        #region === BUTTON EVENTS ===

        /// <summary>
        /// Asks a first confirmation, then deletes the admission whose id is in txtAdd_Id. Any
        /// exception in the flow is caught and reported only as the generic cannot-be-deleted
        /// message. This includes a non-numeric id, a failing SubmitChanges or a failing SMS call.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = UMessageBox.Show("Do you want to delete this Admission ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Admission");

                if (dr == DialogResult.Yes)
                {
                    using (GARLELIADataContext garleLia = new GARLELIADataContext())
                    {
                        System.Text.StringBuilder strDependency = new System.Text.StringBuilder();
                        string strDependendentModuleName = string.Empty;
                        // Set to true as soon as any related collection has rows. Despite its
                        // name, it marks that dependencies exist and selects the stronger
                        // confirmation below.
                        bool isEligibleForDelete = false;
                        // Both helpers get the same table value, trigger point and admission id,
                        // and this one also passes a trailing true. Both are created before the
                        // row is deleted and are used only after SubmitChanges returns.
                        AutoSMSHelper smsHelper = new AutoSMSHelper(Convert.ToInt32((int)Utility.UTable.FillEnurl), 
                            (int)AutoSMSHelper.TriggerPoint.Admission, Convert.ToInt32(txtAdd_Id.Text),false,true);
                        AutoSMSHelper StudentSMSHelper = new AutoSMSHelper(Convert.ToInt32((int)Utility.UTable.FillEnurl), 
                            (int)AutoSMSHelper.TriggerPoint.Admission,Convert.ToInt32(txtAdd_Id.Text),false);
                        // When no admission has this id, the rest is skipped silently: nothing is
                        // deleted and no message appears.
                        Addmission objAdmission = garleLia.Addmissions.SingleOrDefault(c => c.Add_Id == Convert.ToInt32(txtAdd_Id.Text));
                        if (objAdmission != null)
                        {

                            if ((objAdmission.Agent_Payment_Details != null) && (objAdmission.Agent_Payment_Details.Count > 0))
                            {
                                // Each label is appended with a trailing comma only when the split
                                // list does not already hold it, so a label appears at most once.
                                string[] arrDependency = strDependency.ToString().Split(new char[] { ',' });
                                if (!arrDependency.Contains("Agent Transaction"))
                                    strDependency.Append("Agent Transaction,");

                                isEligibleForDelete = true;
                            }
                            if ((objAdmission.AnswerSheets != null) && (objAdmission.AnswerSheets.Count > 0))
                            {
                                string[] arrDependency = strDependency.ToString().Split(new char[] { ',' });
                                if (!arrDependency.Contains("Exam Marks Upload"))
                                    strDependency.Append("Exam Marks Upload,");

                                isEligibleForDelete = true;
                            }

                            if ((objAdmission.Batch_Schedule_Details != null) && (objAdmission.Batch_Schedule_Details.Count > 0))
                            {
                                string[] arrDependency = strDependency.ToString().Split(new char[] { ',' });
                                if (!arrDependency.Contains("Batch Schedule"))
                                    strDependency.Append("Batch Schedule,");

                                isEligibleForDelete = true;
                            }

                            if ((objAdmission.Receipts != null) && (objAdmission.Receipts.Count > 0))
                            {
                                string[] arrDependency = strDependency.ToString().Split(new char[] { ',' });
                                if (!arrDependency.Contains("Fees Receipt"))
                                    strDependency.Append("Fees Receipt,");

                                isEligibleForDelete = true;
                            }
                            if ((objAdmission.HallTickets != null) && (objAdmission.HallTickets.Count > 0))
                            {
                                string[] arrDependency = strDependency.ToString().Split(new char[] { ',' });
                                if (!arrDependency.Contains("Hall Tickets"))
                                    strDependency.Append("Hall Tickets,");

                                isEligibleForDelete = true;
                            }
                            if ((objAdmission.LeaveManagements != null) && (objAdmission.LeaveManagements.Count > 0))
                            {
                                string[] arrDependency = strDependency.ToString().Split(new char[] { ',' });
                                if (!arrDependency.Contains("Student Break/Leave Management"))
                                    strDependency.Append("Student Break/Leave Management,");

                                isEligibleForDelete = true;
                            }
                            if ((objAdmission.MaterialIssues != null) && (objAdmission.MaterialIssues.Count > 0))
                            {
                                string[] arrDependency = strDependency.ToString().Split(new char[] { ',' });
                                if (!arrDependency.Contains("Material Issue"))
                                    strDependency.Append("Material Issue,");

                                isEligibleForDelete = true;
                            }
                            if ((objAdmission.Placements != null) && (objAdmission.Placements.Count > 0))
                            {
                                string[] arrDependency = strDependency.ToString().Split(new char[] { ',' });
                                if (!arrDependency.Contains("Placements"))
                                    strDependency.Append("Placements,");

                                isEligibleForDelete = true;
                            }
                            if ((objAdmission.Scholarship_Applications != null) && (objAdmission.Scholarship_Applications.Count > 0))
                            {
                                string[] arrDependency = strDependency.ToString().Split(new char[] { ',' });
                                if (!arrDependency.Contains("Scholarship Applications"))
                                    strDependency.Append("Scholarship Applications,");

                                isEligibleForDelete = true;
                            }
                            // Attendance is reached only through the first Batch_Schedule_Details
                            // entry, so it is checked only when that collection is non-empty. It
                            // adds its own label next to Batch Schedule.
                            if ((objAdmission.Batch_Schedule_Details != null) && (objAdmission.Batch_Schedule_Details.Count > 0) &&
                                (objAdmission.Batch_Schedule_Details[0].StudentAttendanceDetails != null)
                                && (objAdmission.Batch_Schedule_Details[0].StudentAttendanceDetails.Count > 0))
                            {
                                string[] arrDependency = strDependency.ToString().Split(new char[] { ',' });
                                if (!arrDependency.Contains("Student Attendance"))
                                    strDependency.Append("Student Attendance,");

                                isEligibleForDelete = true;
                            }

                            // reemove the last comma (,) from the stringbuilder object and prepare a finished string
                            if (strDependency.Length > 0)
                            {
                                // For example, "Fees Receipt,Hall Tickets," has length 26 and
                                // becomes "Fees Receipt,Hall Tickets".
                                strDependendentModuleName = strDependency.ToString().Substring(0, strDependency.Length - 1);
                            }
                            else
                            {
                                strDependendentModuleName = "";
                            }
                            // displaying the messages
                            // 1) in case, the selected admission has any kind of dependency with other modules....
                            // user should be asked for confirmation for deletion, specifying the modules that are dependendent on the admission
                            if (isEligibleForDelete)
                            {
                                // The message names the dependent modules. Answering No leaves the
                                // admission and its related rows untouched and shows no further
                                // message.
                                dr = UMessageBox.Show("All related data of " + strDependendentModuleName + " will be deleted with this action. Do you still want to delete this ?",
                                    UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Admission");
                                if (dr == DialogResult.Yes)
                                {
                                    // DeleteOnSubmit only queues the delete and SubmitChanges
                                    // sends it. The SMS calls, form clearing and success message
                                    // run only if that succeeds, because an exception jumps to the
                                    // catch.
                                    garleLia.Addmissions.DeleteOnSubmit(objAdmission);
                                    garleLia.SubmitChanges();
                                    smsHelper.SMSDeleteSendingProccess(true);
                                    StudentSMSHelper.SMSDeleteSendingProccess(false);
                                    ClearForm();
                                    UMessageBox.Show("Admission deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Admission");
                                }
                            }
                            // 2) in case, the selected admission has no dependency with other modules....
                            // user should be only asked for confirmation for deletion
                            else
                            {
                                // Without dependencies the first confirmation is enough, and the
                                // steps are the same as in the dependent branch.
                                garleLia.Addmissions.DeleteOnSubmit(objAdmission);
                                garleLia.SubmitChanges();
                                smsHelper.SMSDeleteSendingProccess(true);
                                StudentSMSHelper.SMSDeleteSendingProccess(false);
                                ClearForm();
                                UMessageBox.Show("Admission deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Admission");
                            }
                        }
                    }
                }
            }
            catch
            {
                UMessageBox.Show("Admission cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Admission");
            }
        }

        #endregion

        #region === OTHER EVENTS ===

        /// <summary>
        /// Exceptions that escape SelectStudent's fallback path end up here and are shown with
        /// their own message text.
        /// </summary>
        private void txtStudentName_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                SelectStudent();
            }
            catch(Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Admission");
            }
        }

        /// <summary>
        /// Lets the user pick an enquiry and loads it into the form through GetEnquirydata.
        /// </summary>
        private void SelectStudent()
        {
            try
            {
                // The filter lists only enquiries of the current centre whose Enq_Id has no
                // admission yet, so this picker does not offer an enquiry that was already
                // admitted.
                ListDetails ld = new ListDetails(Convert.ToInt32(Utility.UTable.Enquiry), "Enquiry.Enq_Id NOT IN(Select Enq_Id From Addmission) AND Enquiry.Centre_Id=" + Utility.Centre_Id);
                ld.ShowDialog();
                // The picker result is read from the static Utility.id, where a nonzero value is
                // taken as the chosen Enq_Id. It is reset to 0 only after a matching enquiry has
                // been loaded.
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objdatacontext = new GARLELIADataContext())
                    {
                        Enquiry objEnquiry = objdatacontext.Enquiries.SingleOrDefault(c => c.Enq_Id == Convert.ToInt32(Utility.id));
                        if (objEnquiry != null)
                        {
                            GetEnquirydata(objEnquiry);
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch
            {
                // If anything in the filtered path throws, the picker is shown again with an empty
                // filter string, so the centre and not-yet-admitted conditions are not applied.
                ListDetails ld = new ListDetails(Convert.ToInt32(Utility.UTable.Enquiry), "");
                ld.ShowDialog();
                if (Utility.id != 0)
                {
                    GARLELIADataContext objdatacontext = new GARLELIADataContext();
                    try
                    {
                        Enquiry objEnquiry = objdatacontext.Enquiries.SingleOrDefault(c => c.Enq_Id == Convert.ToInt32(Utility.id));
                        if (objEnquiry != null)
                        {
                            GetEnquirydata(objEnquiry);
                            Utility.id = 0;
                        }
                    }
                    finally
                    {
                        // Disposing in finally gives the same cleanup as the using block above,
                        // even when GetEnquirydata throws.
                        objdatacontext.Dispose();
                    }

                }
            }

        }

        #endregion

        #region === VALIDATION ===

        /// <summary>
        /// validate admission form inputs
        /// </summary>
        private bool ValidateData()
        {
            // Clearing first removes messages from an earlier attempt. Grid cell ErrorText is not
            // covered by this; the row checks below set or clear it themselves.
            errorProvider.Clear();
            // Every check only sets this flag, so every failing control gets its message in one
            // pass. The method returns true only if the flag stays false.
            bool error = false;

            // A value of "0" in lblEnqId means no enquiry has been picked.
            if (lblEnqId.Text == "0")
            {
                error = true;
                errorProvider.SetError(txtStudentName, "Please select Student Name.");
            }
            // Asks Utility whether the ID card number is already used in Addmission. Along with
            // the value, it passes the Add_Id column and the current id.
            if (Utility.IsCentreDucplicateRecord("Addmission", "IdCardNo", lblICardId.Text, "Add_Id", txtAdd_Id.Text))
            {
                errorProvider.SetError(lblICardId, lblICardId.Text + " already exist.Duplicate entry not allowed.");
                error = true;
            }

            if (Utility.IsCentreDucplicateRecord("Addmission", "Invoice_No", lblInvoice.Text, "Add_Id", txtAdd_Id.Text))
            {
                errorProvider.SetError(lblInvoice, lblInvoice.Text + " already exist.Duplicate entry not allowed.");
                error = true;
            }

            // A number ending in "/" has its prefix but no running number after it.
            if (lblICardId.Text.EndsWith("/"))
            {
                errorProvider.SetError(lblICardId, "Please Proper Identity Card No.");
                error = true;
            }
            if (lblInvoice.Text.EndsWith("/"))
            {
                errorProvider.SetError(lblInvoice, "Please Proper Invoice No.");
                error = true;
            }

            // The date is compared with the full current time, so a later time today also fails.
            if (dtpAdd_Date.Value > DateTime.Now)
            {
                errorProvider.SetError(dtpAdd_Date, "Admission Date should not be greater than current date.");
                error = true;
            }
            // Runs only when nothing has failed yet, so the enquiry date label is parsed only
            // after an enquiry was picked and the earlier checks passed. Equal dates are allowed.
            if (!error && Convert.ToDateTime(lblEnqDate.Text) > dtpAdd_Date.Value)
            {
                errorProvider.SetError(dtpAdd_Date, "Admission Date should be greater or equal to Enquiry Date.");
                error = true;
            }
            if (ddlAddmission_Taken_By.SelectedIndex == -1)
            {
                errorProvider.SetError(ddlAddmission_Taken_By, "Please Select Admission Taken by.");
                error = true;
            }

            DialogResult dr;
            // The duplicate-student prompt applies only to a new admission (id "0") with a picked
            // enquiry and no earlier error. Yes keeps error false and No blocks saving, though
            // later checks can still set error.
            if (!error && txtAdd_Id.Text == "0" && lblEnqId.Text != "0")
            {
                if (IsDuplicate())
                {
                    dr = UMessageBox.Show("The Student already exist. Do you want to continue anyway ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Info, "Admission");
                    if (dr == DialogResult.Yes)
                    {
                        error = false;
                    }
                    else
                    {
                        error = true;
                    }
                }

            }

            if (cmbUniversity.SelectedIndex == -1)
            {
                error = true;
                errorProvider.SetError(cmbUniversity, "Please select University.");
            }
            if (cmbCourse.SelectedIndex == -1)
            {
                error = true;
                errorProvider.SetError(cmbCourse, "Please select Course.");
            }
            if (cmbSemester.SelectedIndex == -1)
            {
                error = true;
                errorProvider.SetError(cmbSemester, "Please select Semester.");
            }
            if (cmbSession.SelectedIndex == -1)
            {
                error = true;
                errorProvider.SetError(cmbSession, "Please select Session.");
            }
            // A pick-up point is required only when a bus is chosen.
            if (cmbBus.SelectedIndex > -1 && cmbPickupPoint.SelectedIndex == -1)
            {
                error = true;
                errorProvider.SetError(cmbPickupPoint, "Please select Pick-Up Point.");
            }
            string lastchar;
            // Takes the final character of the ID card number. For example, a value ending in "A"
            // fails the numeric test below.
            lastchar = lblICardId.Text.Substring(lblICardId.Text.Length - 1);

            if (!IsNumeric(lastchar))
            {
                error = true;
                errorProvider.SetError(lblICardId, "Last character should be numeric.");
            }
            lastchar = lblInvoice.Text.Substring(lblInvoice.Text.Length - 1);

            if (!IsNumeric(lastchar))
            {
                error = true;
                errorProvider.SetError(lblInvoice, "Last character should be numeric.");
            }

            // to check whether the seats are available in the selected bus or not........
            using (GARLELIADataContext garleLia = new GARLELIADataContext())
            {
                // Counts every admission that has the selected bus id. With no bus chosen,
                // SelectedValue is null and Convert.ToInt32 gives 0, so both lookups use Bus_Id 0.
                var objAdmission = (from c in garleLia.Addmissions
                                    where c.Bus_Id ==
                                        Convert.ToInt32(cmbBus.SelectedValue)
                                    select new { c.Bus_Id }).ToList();

                var objBus = (from c in garleLia.Bus
                              where c.Bus_Id ==
                                  Convert.ToInt32(cmbBus.SelectedValue)
                              select new { c.Student_Capacity }).SingleOrDefault();

                // For example, with Student_Capacity 40 and 40 admissions already on the bus, 40
                // >= 40 and the bus is reported full. With 39 admissions the check passes.
                if (objAdmission.Count > 0 && objBus != null)
                {
                    if (Convert.ToInt32(objAdmission.Count) >= Convert.ToInt32(objBus.Student_Capacity))
                    {
                        error = true;
                        errorProvider.SetError(cmbBus, "Seats not available.");
                    }
                }
            }
            // Stays false unless at least one fee row has "1" in its second cell, which is how a
            // row counts as selected in this loop.
            bool Istrue = false;
            for (int i = 0; i < gdFeesBreakUp.Rows.Count; i++)
            {
                if (gdFeesBreakUp.Rows[i].Cells[1].Value.ToString() == "1")
                {
                    Istrue = true;
                    // NetFees is rounded to a whole number before the sign test, so a value such
                    // as -0.4 rounds to 0 and passes.
                    double Netfee = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value.ToString());
                    if (Convert.ToInt32(Math.Round(Netfee, 0)) < 0)
                    {
                        errorProvider.SetError(gdFeesBreakUp, "Please Enter Valid Discount Percentage.");
                        error = true;
                    }

                    double FeesAmount, DiscountPercentage, DiscountRs, Dicprl, Maxdiscountprl, Totaldiscount, ReceivedAmount;
                    // An empty or non-numeric amount counts as 0, so that row's percentage
                    // discount and its max limit both become 0.
                    FeesAmount = gdFeesBreakUp.Rows[i].Cells[4].Value == null || gdFeesBreakUp.Rows[i].Cells[4].Value.ToString() == "" || !IsNumeric(gdFeesBreakUp.Rows[i].Cells[4].Value.ToString()) ? 0 : Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[4].Value);
                    DiscountPercentage = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[5].Value);
                    DiscountRs = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[6].Value);
                    // The total discount is this percentage share plus the rupee amount. For
                    // example, a fee of 20000 at 5 percent gives 1000, and adding DiscountRs 500
                    // gives 1500.
                    Dicprl = (FeesAmount * (DiscountPercentage / 100));
                    Maxdiscountprl = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["MaxDiscountPerc"].Value.ToString());
                    // The max limit is MaxDiscountPerc percent of the fee amount. For example,
                    // MaxDiscountPerc 10 on a fee of 20000 gives 2000.
                    Maxdiscountprl = (FeesAmount * (Maxdiscountprl / 100));
                    Totaldiscount = Dicprl + DiscountRs;
                    ReceivedAmount = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["ReceivedAmount"].Value);
                    // When money was already received for the row, NetFees must not fall below it.
                    // The error shows on the amount cell, and that cell's error is cleared only
                    // inside this branch.
                    if (ReceivedAmount > 0)
                    {
                        if (Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value) < ReceivedAmount)
                        {
                            gdFeesBreakUp.Rows[i].Cells[4].ErrorText = "Amount should not be less than " + ReceivedAmount;
                            error = true;
                        }
                        else
                        {
                            gdFeesBreakUp.Rows[i].Cells[4].ErrorText = "";
                        }
                    }
                    // A max limit of 0, from a zero MaxDiscountPerc or a zero fee amount, skips
                    // this check. Continuing the example, a limit of 2000 passes a total of 1500
                    // but fails when DiscountRs is raised to 1500, giving 2500.
                    if (Maxdiscountprl != 0 && Maxdiscountprl < Convert.ToDouble(Totaldiscount))
                    {
                        // The error goes on Column2 if it holds a positive value, otherwise on
                        // DiscountRs if that is positive, otherwise back on Column2.
                        if (Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["Column2"].Value) > 0)
                        {
                            gdFeesBreakUp.Rows[i].Cells["Column2"].ErrorText = "Exceed the Max discount limit.";
                            error = true;
                        }
                        else if (Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["DiscountRs"].Value) > 0)
                        {
                            gdFeesBreakUp.Rows[i].Cells["DiscountRs"].ErrorText = "Exceed the Max discount limit.";
                            error = true;
                        }
                        else
                        {
                            gdFeesBreakUp.Rows[i].Cells["Column2"].ErrorText = "Exceed the Max discount limit.";
                            error = true;
                        }
                    }
                }
            }
            if (!Istrue)
            {
                error = true;
                errorProvider.SetError(gdFeesBreakUp, "Please enter Fees Amount.");
            }
            // Passes the current flag in and takes the result back, so installment errors add to
            // earlier ones and never clear them.
            error = ValidateInstallment(error);
            // Both amounts are rounded to whole rupees with Math.Round's default to-even rule
            // before comparing. For example, 10000.4 against 10000.6 becomes 10000 against 10001
            // and fails.
            double TotalAmount = Math.Round(Convert.ToDouble(lblExTaxAmt.Text), 0);
            if (Convert.ToDouble(TotalAmount) < Math.Round(Convert.ToDouble(lblRecdAmt.Text)))
            {
                error = true;
                errorProvider.SetError(gdFeesBreakUp, "Total Fees should not be less than Received Fees Rs." + lblRecdAmt.Text);
            }
            if (error)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// validate installment amounts, due dates and their total
        /// </summary>
        private bool ValidateInstallment(bool error)
        {
            // Running sum of the visible installment amounts, compared at the end with the total
            // that matches the tax option.
            double totalInstallment = 0;
            // The first due date is checked against the admission date. After each row this moves
            // to that row's due date, so due dates must never decrease.
            DateTime previousDate = dtpAdd_Date.Value;
            for (int i = 0; i < gdInstallment.Rows.Count; i++)
            {
                // Hidden rows take no part in the amount, date or total checks.
                if (gdInstallment.Rows[i].Visible)
                {
                    // A non-numeric or negative amount is overwritten with 0 so the sum below can
                    // still be taken. Zero itself passes.
                    if (!IsNumeric(gdInstallment.Rows[i].Cells[3].Value) || Convert.ToDouble(gdInstallment.Rows[i].Cells[3].Value) < 0)
                    {
                        gdInstallment.Rows[i].Cells[3].Value = 0;
                        gdInstallment.Rows[i].Cells[3].ErrorText = "Amount should be greater than zero.";
                        error = true;
                    }
                    else
                    {
                        gdInstallment.Rows[i].Cells[3].ErrorText = "";
                    }
                    // The admission date goes through ToShortDateString and back to drop its time,
                    // so a due date on the same day passes. Equal dates always pass because the
                    // test is strict.
                    if (Convert.ToDateTime(gdInstallment.Rows[i].Cells[2].Value) < Convert.ToDateTime(previousDate.ToShortDateString()))
                    {
                        error = true;
                        if (i == 0)
                        {
                            errorProvider.SetError(gdInstallment, "Down Payment. due date should be equal or greater than Admision date.");
                            // Both branches stop the loop at the first date error, leaving the
                            // total incomplete. The total checks below are then skipped because
                            // error is true.
                            break;
                        }
                        errorProvider.SetError(gdInstallment, "Installment No. " + gdInstallment.Rows[i].Cells[1].Value.ToString() + " due date should be greater than previous installment date.");
                        break;
                    }
                    totalInstallment += Convert.ToDouble(gdInstallment.Rows[i].Cells[3].Value.ToString());
                    previousDate = Convert.ToDateTime(gdInstallment.Rows[i].Cells[2].Value);
                }
            }
            // With the exclusive option the total must equal lblExTaxAmt, and otherwise txtNetFee,
            // compared exactly as doubles. For example, three installments of 5000 match 15000,
            // but 5000, 5000 and 4999 do not.
            if (rdoExclusive.Checked)
            {
                if (!error && totalInstallment != Convert.ToDouble(lblExTaxAmt.Text))
                {
                    error = true;
                    errorProvider.SetError(gdInstallment, "All installment(S) total should be equal to Rs." + lblExTaxAmt.Text);
                }
            }
            else if (!error && totalInstallment != Convert.ToDouble(txtNetFee.Text))
            {
                error = true;
                errorProvider.SetError(gdInstallment, "All installment(S) total should be equal to Rs." + txtNetFee.Text);
            }
            // Returns true when this check or an earlier one failed, which is the reverse sense of
            // ValidateData's result.
            return error;
        }

        #endregion
    }
}
