/*
 * Saves the admission form to the database through a single LINQ to SQL data context when the OK
 * button is clicked. After ValidateData passes, it either loads the existing Addmission by the id
 * in txtAdd_Id or creates a new one with a random four-digit password. It then copies onto that
 * entity the header fields, one course row, the tax list rows and the flagged fee grid rows, and
 * queues deletions for rows that were dropped. SetInstallment is then called on the entity, and
 * changes are submitted only when ValidateInstallment(false) returns false. After the submit it
 * builds the SMS helpers, reloads the invoice and ID card numbers, and hands the entity to
 * Getdata; any exception along the way is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    public partial class frmAdmission : TTemplate
    {
        #region Events
        /// <summary>
        /// Handles the whole save in one pass. Nothing reaches the database until SubmitChanges
        /// near the end, so an exception thrown while copying fields leaves the stored data
        /// untouched.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // One context tracks every loaded and new entity, so rows fetched here and
                    // objects attached to objAddmission's collections are all written by the
                    // single SubmitChanges call. The context is disposed when the block ends,
                    // including on an exception.
                    using (var db = new GARLELIADataContext())
                    {
                        List<Addmission_Course> lstCourses = new List<Addmission_Course>();
                        List<FeesBreakUp> lstModule = new List<FeesBreakUp>();
                        Addmission objAddmission = new Addmission();
                        // A value of "0" marks a new admission; any other value is parsed as the
                        // existing Add_Id. If no row matches, SingleOrDefault gives null and the
                        // next property assignment throws, which lands in the catch at the end.
                        if (txtAdd_Id.Text != "0")
                        {
                            objAddmission = db.Addmissions.SingleOrDefault(c => c.Add_Id == Convert.ToInt32(txtAdd_Id.Text));
                        }
                        else
                        {
                            // Only new admissions get a password here; existing ones keep the
                            // stored one.
                            int randomValue;
                            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
                            {
                                byte[] bytes = new byte[4];
                                rng.GetBytes(bytes);
                                // Reads four random bytes as an unsigned int and folds it into
                                // 1000..9998. For example, 9000 % 8999 = 1 gives 1001, and 8998 %
                                // 8999 = 8998 gives 9998.
                                randomValue = 1000 + (int)(BitConverter.ToUInt32(bytes, 0) % 8999);
                            }
                            objAddmission.Password = randomValue.ToString();
                        }
                        // An unselected combo leaves the existing value in place, so on an edit
                        // the stored bus or pickup point is kept rather than cleared.
                        if (cmbBus.SelectedIndex > -1)
                        {
                            objAddmission.Bus_Id = Convert.ToInt32(cmbBus.SelectedValue);
                        }
                        if (cmbPickupPoint.SelectedIndex > -1)
                        {
                            objAddmission.Pickup_Point_Id = Convert.ToInt32(cmbPickupPoint.SelectedValue);
                        }
                        objAddmission.Add_Date = dtpAdd_Date.Value;
                        objAddmission.Remarks = txtRemark.Text;
                        objAddmission.Student_Name = txtStudentName.Text;
                        objAddmission.ExTaxAmount = Convert.ToDouble(lblExTaxAmt.Text);
                        objAddmission.Centre_Id =(decimal)Utility.Centre_Id;
                        // Any text other than exactly "Yes" stores false.
                        objAddmission.JobRequired = cmbJobRequired.Text == "Yes" ? true : false;
                        objAddmission.LastUpdated_By = Utility.UserId;
                        objAddmission.Last_Updated_Date = DateTime.Now;
                        objAddmission.Royalty = Convert.ToDouble(txtRoyalty.Text);
                        // Convert.ToChar on a string needs exactly one character, so the course
                        // status combo's values must be single-character codes.
                        objAddmission.Status = Convert.ToChar(cmbCourseComplete.SelectedValue.ToString());
                        objAddmission.Registration_No = txtRegistrationNo.Text;
                        objAddmission.TaxApply = chkApplyTax.Checked;
                        // With tax applied but neither radio checked, TaxMethod keeps its previous
                        // value; only clearing the checkbox forces it to null.
                        if(chkApplyTax.Checked)
                        {
                            if (rdoExclusive.Checked)
                            {
                                objAddmission.TaxMethod = 'E';
                            }
                            else if (rdoInclusive.Checked)
                            {
                                objAddmission.TaxMethod = 'I';
                            }
                        }
                        else
                        {
                            objAddmission.TaxMethod = null;
                        }
                        // The picture is re-encoded as JPEG bytes on each save; with no image, the
                        // stored StudentImage is left as it was.
                        if (picStudent.Image != null)
                        {
                            MemoryStream stream = new MemoryStream();
                            picStudent.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            objAddmission.StudentImage = stream.ToArray();
                        }
                        if (cmbAgent.SelectedIndex > -1)
                        {
                            objAddmission.Agent_Id = Convert.ToInt32(cmbAgent.SelectedValue);
                            objAddmission.AgentComission = Convert.ToDouble(txtAgentCommssion.Text);
                            // The percentage label wins when both are filled: its value is stored
                            // and the rupee amount is nulled. If both are empty, neither
                            // commission field is touched.
                            if (lblComissionInPercentage.Text != null && lblComissionInPercentage.Text.ToString() !="")
                            {
                                objAddmission.ComissionInPercentage = Convert.ToDouble(lblComissionInPercentage.Text);
                                objAddmission.ComissionInRs = null;
                            }
                            else if (lblComissionInRs.Text != null && lblComissionInRs.Text.ToString() != "")
                            {
                                objAddmission.ComissionInRs = Convert.ToDouble(lblComissionInRs.Text);
                                objAddmission.ComissionInPercentage = null;
                            }
                        }
                        else
                        {
                            // Without an agent, all four agent fields are cleared together, so no
                            // commission survives from an earlier agent.
                            objAddmission.Agent_Id = null;
                            objAddmission.AgentComission = null;
                            objAddmission.ComissionInPercentage = null;
                            objAddmission.ComissionInRs = null;
                        }

                        StringBuilder strCourses = new StringBuilder();

                        // Only one course row is written per save. An existing one is located by
                        // txtcourse_id; otherwise a fresh row is created.
                        Addmission_Course objAdd_Course = new Addmission_Course();
                        if (txtcourse_id.Text != "0")
                        {
                            objAdd_Course = db.Addmission_Courses.SingleOrDefault(c => c.Add_Details_Id == Convert.ToInt32(txtcourse_id.Text));
                        }
                        if (cmbCourse.SelectedIndex > -1)
                        {
                            objAdd_Course.Course_ID = Convert.ToInt32(cmbCourse.SelectedValue);
                        }
                        if (cmbSemester.SelectedIndex > -1)
                        {
                            objAdd_Course.Module_Id = Convert.ToInt32(cmbSemester.SelectedValue);
                        }
                        if (cmbUniversity.SelectedIndex > -1)
                        {
                            objAdd_Course.University_Id = Convert.ToInt32(cmbUniversity.SelectedValue);
                        }
                        if (cmbSession.SelectedIndex > -1)
                        {
                            objAdd_Course.Session_Id = Convert.ToInt32(cmbSession.SelectedValue);
                        }
                        objAdd_Course.Course_Fees = Convert.ToDouble(txtCoursefee.Text);
                        objAdd_Course.LastUpdated_By = Utility.UserId;
                        objAdd_Course.Last_Updated_Date = DateTime.Now;
                        // Adding to the association links the course row to the admission, so it
                        // is inserted or updated along with it.
                        objAddmission.Addmission_Courses.Add(objAdd_Course);
                        // The trailing comma is stripped below, e.g. "BCA," becomes "BCA", and an
                        // empty course text leaves "" after the trim.
                        strCourses.Append(cmbCourse.Text + ",");

                        if (strCourses.Length > 0)
                        {
                            objAddmission.AddmissionCourses = strCourses.ToString().Substring(0, strCourses.Length - 1);
                        }
                        else
                        {
                            objAddmission.AddmissionCourses = "";
                        }
                        // Each list row carries its stored TaxBreakUpId in sub-item 0 (0 for a row
                        // not yet saved), the tax id in 1, the rate in 3, the amount in 4 and the
                        // calculation base in 5.
                        if (lstTaxDetail.Items.Count > 0)
                        {
                            bool isNew = false;
                            for (int i = 0; i < lstTaxDetail.Items.Count; i++)
                            {
                                // A non-zero id means the row already exists. It is matched to
                                // objAddmission.TaxBreakUps by the same position i, so the list
                                // and the collection are taken to be in the same order.
                                if (lstTaxDetail.Items[i].SubItems[0].Text != null && Convert.ToInt32(lstTaxDetail.Items[i].SubItems[0].Text) != 0)
                                {
                                    TaxBreakUp objTax = objAddmission.TaxBreakUps[i];
                                    objTax.TaxBreakUpId = int.Parse(lstTaxDetail.Items[i].SubItems[0].Text);
                                    objTax.TaxRate = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[3].Text);
                                    objTax.Amount = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[4].Text);
                                    objTax.Tax_Id = int.Parse(lstTaxDetail.Items[i].SubItems[1].Text);
                                    objTax.Calculate_On = int.Parse(lstTaxDetail.Items[i].SubItems[5].Text);
                                    objTax.Addmission = objAddmission;
                                    objTax.LastUpdated_By = Utility.UserId;
                                    objTax.Last_Updated_Date = DateTime.Now;
                                    objAddmission.TaxBreakUps.Add(objTax);
                                }
                                else
                                {
                                    // Any unsaved row sets isNew, which triggers the cleanup after
                                    // the loop.
                                    isNew = true;
                                    TaxBreakUp objTax = new TaxBreakUp();
                                    objTax.TaxBreakUpId = int.Parse(lstTaxDetail.Items[i].SubItems[0].Text);
                                    objTax.TaxRate = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[3].Text);
                                    objTax.Amount = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[4].Text);
                                    objTax.Tax_Id = int.Parse(lstTaxDetail.Items[i].SubItems[1].Text);
                                    objTax.Calculate_On = int.Parse(lstTaxDetail.Items[i].SubItems[5].Text);
                                    objTax.Addmission = objAddmission;
                                    objTax.LastUpdated_By = Utility.UserId;
                                    objTax.Last_Updated_Date = DateTime.Now;
                                    objAddmission.TaxBreakUps.Add(objTax);
                                }
                            }
                            // When at least one new tax row was added, the tax rows already stored
                            // for this Add_Id are queued for deletion.
                            if (isNew && objAddmission.TaxBreakUps.Count > 0)
                            {
                                List<TaxBreakUp> objTax = db.TaxBreakUps.Where(c => c.Add_Id == Convert.ToInt32(objAddmission.Add_Id)).ToList();
                                if (objTax.Count > 0)
                                {
                                    db.TaxBreakUps.DeleteAllOnSubmit(objTax);
                                }
                            }
                        }
                        else
                        {
                            // An empty tax list means every tax row attached to the admission is
                            // queued for deletion.
                            if (objAddmission.TaxBreakUps.Count > 0)
                            {
                                db.TaxBreakUps.DeleteAllOnSubmit(objAddmission.TaxBreakUps);
                            }
                        }
                        // The enquiry link is set only when the label holds an id; an empty label
                        // leaves Enq_Id as it was.
                        if (!String.IsNullOrEmpty(lblEnqId.Text))
                        {
                            objAddmission.Enq_Id = Convert.ToInt32(lblEnqId.Text);
                        }

                        objAddmission.Net_Fees = Convert.ToDouble(txtNetFee.Text);
                        objAddmission.ExTaxAmount = Convert.ToDouble(lblExTaxAmt.Text);
                        

                        // Same rule as the combos above: no selection keeps the stored value.
                        if (ddlAddmission_Taken_By.SelectedIndex != -1)
                        {
                            objAddmission.Addmission_Taken_By = Convert.ToInt32(ddlAddmission_Taken_By.SelectedValue);
                        }

                        // Each grid row holds the stored break-up id in cell 0 (null or 0 when
                        // unsaved), a flag in cell 1, the fee id in cell 2, and amount, discount,
                        // cash discount and net in cells 4 to 7.
                        if (gdFeesBreakUp.Rows.Count > 0)
                        {
                            for (int iCount = 0; iCount < gdFeesBreakUp.Rows.Count; iCount++)
                            {
                                // A flag of 1 keeps the fee row. An existing row is fetched and
                                // updated, while an unsaved one is created and attached to the
                                // admission's FeesBreakUps.
                                if (Convert.ToInt32(gdFeesBreakUp.Rows[iCount].Cells[1].Value) == 1)
                                {
                                    FeesBreakUp objFees = new FeesBreakUp();
                                    if (gdFeesBreakUp.Rows[iCount].Cells[0].Value != null && gdFeesBreakUp.Rows[iCount].Cells[0].Value.ToString() != "0")
                                    {
                                        objFees = db.FeesBreakUps.SingleOrDefault(c => c.Fees_BreakUp_ID == Convert.ToInt32(gdFeesBreakUp.Rows[iCount].Cells[0].Value));
                                    }
                                    else
                                    {
                                        objAddmission.FeesBreakUps.Add(objFees);
                                    }
                                    objFees.Addmission = objAddmission;
                                    objFees.Amount = Convert.ToDouble(gdFeesBreakUp.Rows[iCount].Cells[4].Value);
                                    objFees.Discount = Convert.ToDouble(gdFeesBreakUp.Rows[iCount].Cells[5].Value);
                                    objFees.CashDis = Convert.ToDouble(gdFeesBreakUp.Rows[iCount].Cells[6].Value);
                                    double net = Convert.ToDouble(gdFeesBreakUp.Rows[iCount].Cells[7].Value);
                                    // Net is rounded to two places, e.g. 1234.5678 becomes
                                    // 1234.57.
                                    objFees.NetAmount =Math.Round(net,2);
                                    objFees.BreakUp_Date = dtpAdd_Date.Value;
                                    objFees.LastUpdated_By = Utility.UserId;
                                    objFees.Last_Updated_Date = DateTime.Now;
                                    // The direct cast needs the cell to hold a boolean; a null or
                                    // another type throws and aborts the save.
                                    objFees.Tax_NotApplicable = (bool)gdFeesBreakUp.Rows[iCount].Cells["TaxNotApplicable"].Value;
                                    objFees.MaxDiscountPerc =Convert.ToDouble(gdFeesBreakUp.Rows[iCount].Cells["MaxDiscountPerc"].Value);
                                    // Cell 2 must not be null here, since ToString is called on
                                    // it; an empty string leaves Fees_Id unchanged.
                                    if (!String.IsNullOrEmpty(gdFeesBreakUp.Rows[iCount].Cells[2].Value.ToString()))
                                    {
                                        objFees.Fees_Id = Convert.ToInt32(gdFeesBreakUp.Rows[iCount].Cells[2].Value);
                                    }
                                }
                                else
                                {
                                    // An unflagged row that was saved before is fetched, added to
                                    // lstModule, and that list is queued for deletion. Unflagged
                                    // rows that were never saved are ignored.
                                    if (gdFeesBreakUp.Rows[iCount].Cells[0].Value != null && gdFeesBreakUp.Rows[iCount].Cells[0].Value.ToString() != "0")
                                    {
                                        FeesBreakUp objFees = new FeesBreakUp();
                                        objFees = db.FeesBreakUps.SingleOrDefault(c => c.Fees_BreakUp_ID == Convert.ToInt32(gdFeesBreakUp.Rows[iCount].Cells[0].Value));
                                        lstModule.Add(objFees);
                                        db.FeesBreakUps.DeleteAllOnSubmit(lstModule);
                                    }
                                }
                            }
                        }
                        // A new admission also gets its first status history row, dated on the
                        // admission date and linked through the association so it is inserted with
                        // the admission.
                        if (txtAdd_Id.Text == "0")
                        {
                            objAddmission.Invoice_No = lblInvoice.Text;
                            objAddmission.IdCardNo = lblICardId.Text;
                            Course_Status_Change objCourseStatus = new Course_Status_Change();
                            objCourseStatus.Status =Convert.ToChar(cmbCourseComplete.SelectedValue.ToString());
                            objCourseStatus.Addmission = objAddmission;
                            objCourseStatus.Status_Date = dtpAdd_Date.Value;
                            objCourseStatus.LastUpdated_By = Utility.UserId;
                            objAddmission.Course_Status_Changes.Add(objCourseStatus);
                        }
                        else
                        {
                            objAddmission.Invoice_No = lblInvoice.Text;
                            objAddmission.IdCardNo = lblICardId.Text;
                        }
                        // SetInstallment gets the fully filled entity before validation. The save
                        // only goes ahead when ValidateInstallment(false) returns false; otherwise
                        // nothing is submitted and this method shows no message.
                        SetInstallment(objAddmission);
                        if (!ValidateInstallment(false))
                        {
                            // Only a new entity needs InsertOnSubmit. A loaded one is already
                            // tracked by the context, and child rows reach the database through
                            // their associations.
                            if (txtAdd_Id.Text == "0")
                            {
                                db.Addmissions.InsertOnSubmit(objAddmission);
                            }
                            db.SubmitChanges();
                            Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                            // Two SMS helpers are built after the save, one with false and one
                            // with true as the last argument. Whether the form held an existing id
                            // selects the updation or the insertion template, and their exceptions
                            // are swallowed so an SMS problem does not surface after the success
                            // message.
                            if (txtAdd_Id.Text != "0")
                            {
                                try
                                {
                                    GARLELIA.Brarorex.Controls.AutoSMSHelper objSMS1 = new Controls.AutoSMSHelper(Convert.ToInt32(EModule.Admission), (int)GARLELIA.Brarorex.Data.TemplateItems.AdmissionUpdation, Convert.ToInt32(objAddmission.Add_Id), false);
                                    GARLELIA.Brarorex.Controls.AutoSMSHelper objSMS2 = new Controls.AutoSMSHelper(Convert.ToInt32(EModule.Admission), (int)GARLELIA.Brarorex.Data.TemplateItems.AdmissionUpdation, Convert.ToInt32(objAddmission.Add_Id), true);
                                }
                                catch { }
                            }
                            else
                            {
                                try
                                {
                                    GARLELIA.Brarorex.Controls.AutoSMSHelper objSMS1 = new Controls.AutoSMSHelper(Convert.ToInt32(EModule.Admission), (int)GARLELIA.Brarorex.Data.TemplateItems.AdmissionInsertion, Convert.ToInt32(objAddmission.Add_Id), false);
                                    GARLELIA.Brarorex.Controls.AutoSMSHelper objSMS2 = new Controls.AutoSMSHelper(Convert.ToInt32(EModule.Admission), (int)GARLELIA.Brarorex.Data.TemplateItems.AdmissionInsertion, Convert.ToInt32(objAddmission.Add_Id), true);
                                }
                                catch { }

                            }
                            // The invoice and ID card numbers are read back from the saved row, so
                            // the entity passed to Getdata carries the stored values rather than
                            // the label texts.
                            var c = from p in db.Addmissions where p.Add_Id == Convert.ToInt32(objAddmission.Add_Id) select new { IdCardNo = p.IdCardNo, InvNo = p.Invoice_No };
                            var objDetail = c.SingleOrDefault();
                            objAddmission.IdCardNo = objDetail.IdCardNo;
                            objAddmission.Invoice_No = objDetail.InvNo;
                            Getdata(objAddmission);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the save, from a failed conversion to a database error, is
                // shown by its message. Since the catch is outside the using block, the context is
                // already disposed by then.
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion
    }
}
