/*
 * Saves the admission form to the database and opens the fee receipt when the user chooses to save
 * and proceed. The save handler copies the form's controls onto an Addmission entity, which is
 * either loaded by the id in txtAdd_Id or newly built. It then hangs the course, tax breakup, fee
 * breakup and, for new admissions only, course status rows off that entity and submits them all in
 * one SubmitChanges call on a single data context. It sends admission SMS messages, then replaces
 * this form with a receipt form in the same MDI parent. A second handler shows the end date of the
 * chosen batch session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using GARLELIA.Brarorex.Data.CustomResultSet;
using GARLELIA.Brarorex.Controls;

namespace GARLELIA.Brarorex
{
    public partial class frmAdmission : GARLELIA.Brarorex.TTemplate
    {
        /// <summary>
        /// Runs only when ValidateData passes, and writes to the database only when
        /// ValidateInstallment(false) returns false. Every step shares one data context, so nothing
        /// is saved until the SubmitChanges call near the end; an exception anywhere before that
        /// leaves the database unchanged.
        /// </summary>
        private void btnSaveNProceed_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    using (GARLELIADataContext _GARLELIACore = new GARLELIADataContext())
                    {
                        // The Addmission built here is replaced at once on the next step; only the
                        // list meant for fee breakup deletions is used later.
                        Addmission _objAddmission = new Addmission();
                        List<Addmission_Course> ListAddmission_Courses = new List<Addmission_Course>();
                        List<FeesBreakUp> DeleteFeesBreakUps = new List<FeesBreakUp>();

                        _objAddmission = new Addmission();
                        // txtAdd_Id holds "0" for a new admission; any other value is the key of a
                        // stored row. If no row matches, SingleOrDefault returns null and the
                        // assignments below throw, which the outer catch reports.
                        if (txtAdd_Id.Text != "0")
                        {
                            _objAddmission = _GARLELIACore.Addmissions.Where(c => c.Add_Id == Convert.ToInt32(txtAdd_Id.Text)).SingleOrDefault();
                            // An existing admission keeps its password. Only a new admission
                            // gets a random password.
                        }
                        else
                        {
                            using (RNGCryptoServiceProvider _Rng = new RNGCryptoServiceProvider())
                            {
                                byte[] _RandomBytes = new byte[4];
                                _Rng.GetBytes(_RandomBytes);
                                // Four random bytes are read as an unsigned integer and reduced
                                // modulo 8999, giving 0 to 8998. Adding 1000 puts the password in
                                // the range 1000 to 9998, so it is always four digits. For
                                // example, a remainder of 0 gives "1000" and 8998 gives "9998".
                                int _Password = 1000 + (int)(BitConverter.ToUInt32(_RandomBytes, 0) % 8999);
                                _objAddmission.Password = _Password.ToString();
                            }
                        }

                        // The optional lookups (bus, pickup point) are set only when an item is
                        // selected; otherwise an existing admission keeps its stored values.
                        if (cmbBus.SelectedIndex > -1)
                        {
                            _objAddmission.Bus_Id = Convert.ToInt32(cmbBus.SelectedValue);
                        }

                        if (cmbPickupPoint.SelectedIndex > -1)
                        {
                            _objAddmission.Pickup_Point_Id = Convert.ToInt32(cmbPickupPoint.SelectedValue);
                        }

                        _objAddmission.Add_Date = dtpAdd_Date.Value;
                        _objAddmission.Remarks = txtRemark.Text;
                        _objAddmission.Student_Name = txtStudentName.Text;
                        _objAddmission.ExTaxAmount = Convert.ToDouble(lblExTaxAmt.Text);
                        _objAddmission.Centre_Id = Utility.Centre_Id;
                        // Only the exact text "Yes" stores true; any other text, including an
                        // empty one, stores false.
                        _objAddmission.JobRequired = cmbJobRequired.Text == "Yes" ? true : false;
                        _objAddmission.LastUpdated_By = Utility.UserId;
                        _objAddmission.Last_Updated_Date = System.DateTime.Now;
                        _objAddmission.Royalty = Convert.ToDouble(txtRoyalty.Text);
                        // Convert.ToChar on a string throws unless the selected value is exactly
                        // one character long.
                        _objAddmission.Status = Convert.ToChar(cmbCourseComplete.SelectedValue.ToString());
                        _objAddmission.Registration_No = txtRegistrationNo.Text;
                        _objAddmission.TaxApply = chkApplyTax.Checked;

                        // If neither tax radio button is checked, TaxMethod is left as it was.
                        if (rdoExclusive.Checked)
                        {
                            _objAddmission.TaxMethod = 'E';
                        }
                        else if (rdoInclusive.Checked)
                        {
                            _objAddmission.TaxMethod = 'I';
                        }

                        // The picture is re-encoded as JPEG bytes whatever its source format. With
                        // no picture, StudentImage keeps its previous value.
                        if (picStudent.Image != null)
                        {
                            MemoryStream _ImgStream = new MemoryStream();
                            picStudent.Image.Save(_ImgStream, ImageFormat.Jpeg);
                            _objAddmission.StudentImage = _ImgStream.ToArray();
                        }

                        // Only one kind of commission is kept: a percentage label with text wins
                        // and clears the rupee amount, otherwise a rupee label with text clears
                        // the percentage. If both labels are empty, both stored values stay as
                        // they were. With no agent selected, all four agent fields are cleared.
                        if (cmbAgent.SelectedIndex > -1)
                        {
                            _objAddmission.Agent_Id = Convert.ToInt32(cmbAgent.SelectedValue);
                            _objAddmission.AgentComission =Convert.ToDouble(txtAgentCommssion.Text);
                            if (lblComissionInPercentage.Text != null && lblComissionInPercentage.Text.ToString() != "")
                            {
                                _objAddmission.ComissionInPercentage = Convert.ToDouble(lblComissionInPercentage.Text);
                                _objAddmission.ComissionInRs = null;
                            }
                            else if (lblComissionInRs.Text != null && lblComissionInRs.Text.ToString() != "")
                            {
                                _objAddmission.ComissionInRs = Convert.ToDouble(lblComissionInRs.Text);
                                _objAddmission.ComissionInPercentage = null;
                            }
                        }
                        else
                        {
                            _objAddmission.Agent_Id = null;
                            _objAddmission.AgentComission = null;
                            _objAddmission.ComissionInPercentage = null;
                            _objAddmission.ComissionInRs = null;
                        }

                        StringBuilder _sb = new StringBuilder();
                        Addmission_Course _objAddmission_Courses = new Addmission_Course();

                        // txtcourse_id plays the same role for the course row as txtAdd_Id does
                        // for the admission: "0" builds a new row, anything else loads the stored
                        // one.
                        if (txtcourse_id.Text != "0")
                        {
                            _objAddmission_Courses = _GARLELIACore.Addmission_Courses.Where(c => c.Add_Details_Id == Convert.ToInt32(txtcourse_id.Text)).SingleOrDefault();
                        }

                        if (cmbCourse.SelectedIndex > -1)
                        {
                            _objAddmission_Courses.Course_ID = Convert.ToInt32(cmbCourse.SelectedValue);
                        }

                        if (cmbSemester.SelectedIndex > -1)
                        {
                            _objAddmission_Courses.Module_Id = Convert.ToInt32(cmbSemester.SelectedValue);
                        }

                        if (cmbUniversity.SelectedIndex > -1)
                        {
                            _objAddmission_Courses.University_Id = Convert.ToInt32(cmbUniversity.SelectedValue);
                        }

                        if (cmbSession.SelectedIndex > -1)
                        {
                            _objAddmission_Courses.Session_Id = Convert.ToInt32(cmbSession.SelectedValue);
                        }

                        _objAddmission_Courses.Course_Fees = Convert.ToDouble(txtCoursefee.Text);
                        _objAddmission_Courses.LastUpdated_By = Utility.UserId;
                        _objAddmission_Courses.Last_Updated_Date = System.DateTime.Now;


                        // Adding the course to the admission's association makes SubmitChanges
                        // insert a new course row together with the admission.
                        _objAddmission.Addmission_Courses.Add(_objAddmission_Courses);

                        // The course name gets a trailing comma that the next step cuts off. For
                        // example, "BCA," becomes "BCA" in AddmissionCourses.
                        _sb.Append(cmbCourse.Text + ",");

                        if (_sb.Length > 0)
                        {
                            _objAddmission.AddmissionCourses = _sb.ToString().Substring(0, _sb.Length - 1);
                        }
                        else
                        {
                            _objAddmission.AddmissionCourses = "";
                        }

                        // Tax list columns read here: 0 is the stored breakup id, 1 is Tax_Id, 3
                        // is the rate, 4 is the amount and 5 is Calculate_On. A row with a
                        // non-zero id updates the stored entry at the same position i, so the list
                        // order must match the order of the admission's TaxBreakUps. A row with id
                        // 0 becomes a new entry.
                        if (lstTaxDetail.Items.Count > 0)
                        {
                            for (int i = 0; i < lstTaxDetail.Items.Count; i++)
                            {
                                if (lstTaxDetail.Items[i].SubItems[0].Text != null && (Convert.ToInt32(lstTaxDetail.Items[i].SubItems[0].Text) != 0))
                                {
                                    TaxBreakUp _TaxBreakUp = _objAddmission.TaxBreakUps[i];
                                    _TaxBreakUp.TaxBreakUpId = int.Parse(lstTaxDetail.Items[i].SubItems[0].Text);
                                    _TaxBreakUp.TaxRate = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[3].Text);
                                    _TaxBreakUp.Amount = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[4].Text);
                                    _TaxBreakUp.Tax_Id = int.Parse(lstTaxDetail.Items[i].SubItems[1].Text);
                                    _TaxBreakUp.Calculate_On = int.Parse(lstTaxDetail.Items[i].SubItems[5].Text);
                                    _TaxBreakUp.Addmission = _objAddmission;
                                    _TaxBreakUp.LastUpdated_By = Utility.UserId;
                                    _TaxBreakUp.Last_Updated_Date = System.DateTime.Now;

                                    _objAddmission.TaxBreakUps.Add(_TaxBreakUp);
                                }
                                else
                                {
                                    TaxBreakUp _TaxBreakUp = new TaxBreakUp();
                                    _TaxBreakUp.TaxBreakUpId = int.Parse(lstTaxDetail.Items[i].SubItems[0].Text);
                                    _TaxBreakUp.TaxRate = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[3].Text);
                                    _TaxBreakUp.Amount = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[4].Text);
                                    _TaxBreakUp.Tax_Id = int.Parse(lstTaxDetail.Items[i].SubItems[1].Text);
                                    _TaxBreakUp.Calculate_On = int.Parse(lstTaxDetail.Items[i].SubItems[5].Text);
                                    _TaxBreakUp.Addmission = _objAddmission;
                                    _TaxBreakUp.LastUpdated_By = Utility.UserId;
                                    _TaxBreakUp.Last_Updated_Date = System.DateTime.Now;

                                    _objAddmission.TaxBreakUps.Add(_TaxBreakUp);
                                }
                            }
                        }
                        else
                        {
                            // An empty tax list means the admission has no tax, so every stored
                            // tax breakup is marked for deletion.
                            if (_objAddmission.TaxBreakUps.Count > 0)
                            {
                                _GARLELIACore.TaxBreakUps.DeleteAllOnSubmit(_objAddmission.TaxBreakUps);
                            }
                        }

                        // Enq_Id is set only when the admission came from an enquiry, that is,
                        // when the label has text.
                        if (!string.IsNullOrEmpty(lblEnqId.Text))
                        {
                            _objAddmission.Enq_Id = Convert.ToInt32(lblEnqId.Text);
                        }
                        _objAddmission.Net_Fees = Convert.ToDouble(txtNetFee.Text);
                        _objAddmission.ExTaxAmount = Convert.ToDouble(lblExTaxAmt.Text);
                        if (ddlAddmission_Taken_By.SelectedIndex != -1)
                        {
                            _objAddmission.Addmission_Taken_By = Convert.ToInt32(ddlAddmission_Taken_By.SelectedValue);
                        }

                        // Fee grid columns: 0 is the stored breakup id, 1 is the include flag, 2
                        // is Fees_Id, and 4 to 7 are amount, discount, cash discount and net
                        // amount. Rows flagged 1 are inserted or updated. Unflagged rows that
                        // already have a stored id are marked for deletion, and unflagged new rows
                        // are ignored.
                        if (gdFeesBreakUp.Rows.Count > 0)
                        {
                            for (int iCount = 0; iCount < gdFeesBreakUp.Rows.Count; iCount++)
                            {
                                if (Convert.ToInt32(gdFeesBreakUp.Rows[iCount].Cells[1].Value) == 1)
                                {
                                    FeesBreakUp _objFeesBreakUp = new FeesBreakUp();

                                    if (gdFeesBreakUp.Rows[iCount].Cells[0].Value != null && gdFeesBreakUp.Rows[iCount].Cells[0].Value.ToString() != "0")
                                    {
                                        _objFeesBreakUp = _GARLELIACore.FeesBreakUps.Where(c => c.Fees_BreakUp_ID == Convert.ToInt32(gdFeesBreakUp.Rows[iCount].Cells[0].Value)).SingleOrDefault();
                                    }

                                    _objFeesBreakUp.Addmission = _objAddmission;
                                    _objFeesBreakUp.Amount = Convert.ToDouble(gdFeesBreakUp.Rows[iCount].Cells[4].Value);
                                    _objFeesBreakUp.Discount = Convert.ToDouble(gdFeesBreakUp.Rows[iCount].Cells[5].Value);
                                    _objFeesBreakUp.CashDis = Convert.ToDouble(gdFeesBreakUp.Rows[iCount].Cells[6].Value);
                                    var _NetAmountOrg = Convert.ToDouble(gdFeesBreakUp.Rows[iCount].Cells[7].Value);
                                    // The net amount is rounded to two decimals before storing,
                                    // for example 1234.5678 becomes 1234.57.
                                    _objFeesBreakUp.NetAmount = Math.Round(_NetAmountOrg, 2);
                                    _objFeesBreakUp.BreakUp_Date = dtpAdd_Date.Value;
                                    _objFeesBreakUp.LastUpdated_By = Utility.UserId;
                                    _objFeesBreakUp.Last_Updated_Date = System.DateTime.Now;
                                    // This cast needs the cell to hold a bool; a null or other
                                    // type throws and the save is abandoned.
                                    _objFeesBreakUp.Tax_NotApplicable = (bool)gdFeesBreakUp.Rows[iCount].Cells["TaxNotApplicable"].Value;
                                    _objFeesBreakUp.MaxDiscountPerc = Convert.ToDouble(gdFeesBreakUp.Rows[iCount].Cells["MaxDiscountPerc"].Value);

                                    if (!string.IsNullOrEmpty(gdFeesBreakUp.Rows[iCount].Cells[2].Value.ToString()))
                                    {
                                        _objFeesBreakUp.Fees_Id = Convert.ToInt32(gdFeesBreakUp.Rows[iCount].Cells[2].Value);
                                    }
                                    _objAddmission.FeesBreakUps.Add(_objFeesBreakUp);
                                }
                                else if (gdFeesBreakUp.Rows[iCount].Cells[0].Value != null && gdFeesBreakUp.Rows[iCount].Cells[0].Value.ToString() != "0")
                                {
                                    FeesBreakUp _objFeesBreakUpDelete = _GARLELIACore.FeesBreakUps.Where(c => c.Fees_BreakUp_ID == Convert.ToInt32(gdFeesBreakUp.Rows[iCount].Cells[0].Value)).SingleOrDefault();
                                    DeleteFeesBreakUps.Add(_objFeesBreakUpDelete);
                                    _GARLELIACore.FeesBreakUps.DeleteAllOnSubmit(DeleteFeesBreakUps);
                                }
                            }
                        }

                        // Only a new admission gets an initial Course_Status_Change row, recording
                        // the chosen status on the admission date. Both branches copy the invoice
                        // and ID card numbers shown on the form.
                        if (txtAdd_Id.Text == "0")
                        {
                            _objAddmission.Invoice_No = lblInvoice.Text;
                            _objAddmission.IdCardNo = lblICardId.Text;
                            //Entry in Course_Status_Change

                            Course_Status_Change _objStatusChange = new Course_Status_Change();
                            _objStatusChange.Status = Convert.ToChar(cmbCourseComplete.SelectedValue.ToString());
                            _objStatusChange.Addmission = _objAddmission;
                            _objStatusChange.Status_Date = dtpAdd_Date.Value;
                            _objStatusChange.LastUpdated_By = Utility.UserId;
                            _objAddmission.Course_Status_Changes.Add(_objStatusChange);

                        }
                        else
                        {
                            _objAddmission.Invoice_No = lblInvoice.Text;
                            _objAddmission.IdCardNo = lblICardId.Text;
                        }

                        // SetInstallment receives the fully filled admission before the
                        // installment check decides whether anything is saved. If that check
                        // returns true, the method leaves the using block without SubmitChanges
                        // and every change made above is discarded.
                        SetInstallment(_objAddmission);

                        if (!ValidateInstallment(false))
                        {
                            if (txtAdd_Id.Text == "0")
                            {
                                // Only a new admission needs InsertOnSubmit. A loaded one is
                                // already tracked by the context, and child rows attached through
                                // its associations are written by the same SubmitChanges.
                                _GARLELIACore.Addmissions.InsertOnSubmit(_objAddmission);
                            }
                            _GARLELIACore.SubmitChanges();

                            Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);

                            #region For Local SMS in admission

                            // txtAdd_Id still holds the value from before the save, so "0" here
                            // means an insert and selects NEW_ADMISSION, while any other value
                            // selects ADMISSION_UPDATED. Each case builds two helpers that differ
                            // only in the last argument.
                            if (txtAdd_Id.Text != "0")
                            {
                                // SMS errors are swallowed because the data is already committed;
                                // a failed message must not stop the receipt from opening.
                                try
                                {
                                    //Local SMS
                                    AutoSMSHelper _objAutoSMSHelper_Local = new AutoSMSHelper(Convert.ToInt32(EModule.Admission), (int)MessageType.ADMISSION_UPDATED, Convert.ToInt32(_objAddmission.Add_Id), false);
                                    //Global SMS
                                    AutoSMSHelper _objAutoSMSHelper_Global = new AutoSMSHelper(Convert.ToInt32(EModule.Admission), (int)MessageType.ADMISSION_UPDATED, Convert.ToInt32(_objAddmission.Add_Id), true);
                                }
                                catch
                                { }
                            }
                            else
                            {
                                try
                                {
                                    //Local SMS
                                    AutoSMSHelper _objAutoSMSHelper_Local = new AutoSMSHelper(Convert.ToInt32(EModule.Admission), (int)MessageType.NEW_ADMISSION, Convert.ToInt32(_objAddmission.Add_Id), false);
                                    //Global SMS
                                    AutoSMSHelper _objAutoSMSHelper_Global = new AutoSMSHelper(Convert.ToInt32(EModule.Admission), (int)MessageType.NEW_ADMISSION, Convert.ToInt32(_objAddmission.Add_Id), true);
                                }
                                catch
                                { }
                            }
                            #endregion

                            // The admission is read back by its Add_Id through the same context
                            // and handed to the receipt form. That form is opened under this
                            // form's MDI parent before this form closes.
                            var Admission = _GARLELIACore.Addmissions.Where(c => c.Add_Id == Convert.ToInt32(_objAddmission.Add_Id)).SingleOrDefault();
                            frmFeesReceipt objFeesReciept = new frmFeesReceipt(Admission);
                            objFeesReciept.MdiParent = this.MdiParent;
                            objFeesReciept.Show();
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception _excp)
            {
                // Any failure, including a parse error from a text box or grid cell, is shown to
                // the user as a message instead of ending the program.
                Message.UMessageBox.Show(_excp.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                                        "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void cmbSession_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                using (GARLELIADataContext _GARLELIACore = new GARLELIADataContext())
                {
                    BatchSession _objBatchSession;
                    // The session is looked up by the selected value. When found, its end date is
                    // shown as a two-digit day, abbreviated month name and four-digit year; when
                    // not found, the label keeps its old text.
                    _objBatchSession = _GARLELIACore.BatchSessions.Where(c => c.BatchSession_Id == Convert.ToInt32(cmbSession.SelectedValue)).SingleOrDefault();
                    if (_objBatchSession != null)
                    {
                        lblSession.Text = "End Date : " + _objBatchSession.End_Date.ToString("dd-MMM-yyyy");
                    }
                }
            }
            catch (Exception _excp)
            {
                Message.UMessageBox.Show(_excp.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                                        "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
    }
}
