/*
 * Saves an admission by packing the form's fields and grids into the parameters of one
 * stored-procedure call, then sends an SMS confirmation and, depending on the save type, opens the
 * fee receipt form, clears the form or reloads the saved record. Child rows for courses, tax
 * break-up, fee break-up and installments are flattened into strings: fields are joined by commas
 * and rows by pipes, with a separate comma list of ids for rows that were deselected or hidden.
 * Companion methods produce the next ID card and invoice numbers by incrementing trailing digits
 * until no duplicate exists. They also recompute the fee, discount and tax totals after grid
 * edits. A txtAdd_Id value of "0" marks a new admission throughout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net.Mail;
using System.Net.Mime;
using GARLELIA.Brarorex.Data;
using System.Data.Linq;
using System.Linq;

namespace GARLELIA.Brarorex
{
    public partial class frmAddmission : TTemplate
    {
        private void SaveAdmission(string Type)
        {
            try
            {
                if (ValidateData())
                {
                    System.Data.SqlClient.SqlCommand objSQLCmd = new System.Data.SqlClient.SqlCommand();

                    objSQLCmd.Parameters.AddWithValue("@Add_Id", System.Convert.ToInt32(txtAdd_Id.Text));
                    // This output parameter is declared but not read afterwards; the admission id
                    // used later is the string returned by Utility.RunStoredProcParams.
                    System.Data.SqlClient.SqlParameter ReturnParameter = objSQLCmd.Parameters.Add("@return", SqlDbType.Int);
                    ReturnParameter.Direction = ParameterDirection.Output;
                    objSQLCmd.Parameters.AddWithValue("@Centre_Id", Utility.Centre_Id);
                    objSQLCmd.Parameters.AddWithValue("@Invoice_No", lblInvoice.Text);
                    objSQLCmd.Parameters.AddWithValue("@IdCardNo", lblICardId.Text);
                    objSQLCmd.Parameters.AddWithValue("@Add_Date", dtpAdd_Date.Value);
                    objSQLCmd.Parameters.AddWithValue("@Student_Name", txtStudentName.Text);
                    objSQLCmd.Parameters.AddWithValue("@Enq_Id", lblEnqId.Text);
                    objSQLCmd.Parameters.AddWithValue("@Net_Fees", txtNetFeesWithtax.Text);
                    objSQLCmd.Parameters.AddWithValue("@ExTaxAmount", txtExTaxAmount.Text);
                    // In ADO.NET a parameter whose Value is null, rather than DBNull.Value, is not
                    // sent with the call, so the procedure's own default applies to it.
                    objSQLCmd.Parameters.AddWithValue("@Batch_Id", null);
                    objSQLCmd.Parameters.AddWithValue("@Addmission_Taken_By", ddlAddmission_Taken_By.SelectedValue);
                    objSQLCmd.Parameters.AddWithValue("@PhotoUploadPath", null);
                    objSQLCmd.Parameters.AddWithValue("@SignatureUploadPath", null);
                    objSQLCmd.Parameters.AddWithValue("@NoOfInstallment", Convert.ToInt32(txtNoOfInstallment.Text));
                    objSQLCmd.Parameters.AddWithValue("@InstallmentDuration", null);
                    // The picture is re-encoded as JPEG bytes whatever format it was loaded in;
                    // with no picture the parameter is left null.
                    if (picStudent.Image != null)
                    {
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        picStudent.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        objSQLCmd.Parameters.AddWithValue("@StudentImage", ms.ToArray());
                    }
                    else
                    {
                        objSQLCmd.Parameters.AddWithValue("@StudentImage", null);
                    }
                    objSQLCmd.Parameters.AddWithValue("@StudentSignature", null);
                    // Convert.ToChar on a string needs exactly one character, so the selected
                    // value of cmbCourseComplete must be a single-character string or a
                    // FormatException reaches the catch.
                    objSQLCmd.Parameters.AddWithValue("@Status", Convert.ToChar(cmbCourseComplete.SelectedValue.ToString()));
                    objSQLCmd.Parameters.AddWithValue("@Remarks", txtRemark.Text);
                    // Only the exact text "Yes" gives true; any other text, including an empty
                    // box, gives false.
                    objSQLCmd.Parameters.AddWithValue("@JobRequired", cmbJobRequired.Text == "Yes" ? true : false);
                    // An existing admission keeps the password shown in lblPassword; a new one
                    // gets a fresh random four-digit number.
                    if (txtAdd_Id.Text != "0")
                        objSQLCmd.Parameters.AddWithValue("@Password", lblPassword.Text);
                    else
                    {
                        byte[] randomBytes = new byte[4];
                        using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                        {
                            rng.GetBytes(randomBytes);
                        }
                        // The unsigned value modulo 8999 lies in 0..8998, so the result lies in
                        // 1000..9999; for example a raw value of 9000 gives 9000 % 8999 = 1 and a
                        // password of 1001.
                        int randomNumber = 1000 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 8999);
                        objSQLCmd.Parameters.AddWithValue("@Password", randomNumber.ToString());
                    }
                    objSQLCmd.Parameters.AddWithValue("@LastUpdated_By", Utility.UserId);
                    objSQLCmd.Parameters.AddWithValue("@Last_Updated_Date", DateTime.Now);

                    StringBuilder sbAddmission_Courses = new StringBuilder();
                    if (gdAddmission_Course.Rows.Count > 0)
                    {
                        for (int i = 0; i < gdAddmission_Course.Rows.Count; i++)
                        {
                            sbAddmission_Courses.Append(gdAddmission_Course.Rows[i].Cells["Course_ID"].Value.ToString() + ",");
                        }
                    }
                    if (sbAddmission_Courses.Length > 0)
                    {
                        objSQLCmd.Parameters.AddWithValue("@AddmissionCourses", sbAddmission_Courses.ToString().Substring(0, sbAddmission_Courses.Length - 1));
                    }
                    else
                    {
                        objSQLCmd.Parameters.AddWithValue("@AddmissionCourses", null);
                    }
                    objSQLCmd.Parameters.AddWithValue("@Royalty", System.Convert.ToDouble(txtRoyalty.Text));
                    objSQLCmd.Parameters.AddWithValue("@TaxApply", chkApplyTax.Checked);
                    // When neither radio button is checked, no @TaxMethod parameter is added at
                    // all.
                    if (rdoExclusive.Checked)
                        objSQLCmd.Parameters.AddWithValue("@TaxMethod", 'E');
                    else if (rdoInclusive.Checked)
                        objSQLCmd.Parameters.AddWithValue("@TaxMethod", 'I');

                    // "Regular" maps to code 0 with the recurring fields left null. Any other text
                    // sends the recurring amount, fee type and date, with codes 1 to 3 for the
                    // listed periods and 4 for any text not listed.
                    if (cmbFeeStructureType.Text == "Regular")
                    {
                        objSQLCmd.Parameters.AddWithValue("@FeeStructureType", 0);
                        objSQLCmd.Parameters.AddWithValue("@RecurringAmount", null);
                        objSQLCmd.Parameters.AddWithValue("@FeesId", null);
                        objSQLCmd.Parameters.AddWithValue("@RecurringDate", null);
                    }
                    else
                    {
                        objSQLCmd.Parameters.AddWithValue("@RecurringAmount", Convert.ToDouble(txtRecurringAmount.Text));
                        objSQLCmd.Parameters.AddWithValue("@FeesId", Convert.ToInt32(cmbFeesType.SelectedValue));
                        objSQLCmd.Parameters.AddWithValue("@RecurringDate", Convert.ToDateTime(dtpRecurringDate.Value));
                        switch (cmbFeeStructureType.Text)
                        {
                            case "Recurring Monthly":
                                objSQLCmd.Parameters.AddWithValue("@FeeStructureType", 1);
                                break;
                            case "Recurring Quarterly":
                                objSQLCmd.Parameters.AddWithValue("@FeeStructureType", 2);
                                break;
                            case "Recurring Half Yearly":
                                objSQLCmd.Parameters.AddWithValue("@FeeStructureType", 3);
                                break;
                            default:
                                objSQLCmd.Parameters.AddWithValue("@FeeStructureType", 4);
                                break;

                        }
                    }


                    // Rows with Column4 equal to 1 are saved as "detailId,courseId,fees|".
                    // Unselected rows that already have a nonzero Add_Details_Id go to the delete
                    // list. For example, rows (0,5,1000) and (12,6,2000) become
                    // "0,5,1000|12,6,2000".
                    StringBuilder sbAddmission_CoursesDetails = new StringBuilder();
                    StringBuilder sbDeleteAddmission_CoursesDetailsIds = new StringBuilder();


                    if (gdAddmission_Course.Rows.Count > 0)
                    {
                        for (int i = 0; i < gdAddmission_Course.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(gdAddmission_Course.Rows[i].Cells["Column4"].Value) == 1)
                            {
                                sbAddmission_CoursesDetails.Append(gdAddmission_Course.Rows[i].Cells["Add_Details_Id"].Value.ToString() + ",");
                                sbAddmission_CoursesDetails.Append(gdAddmission_Course.Rows[i].Cells["CourseId"].Value.ToString() + ",");
                                sbAddmission_CoursesDetails.Append(gdAddmission_Course.Rows[i].Cells["Fees"].Value.ToString() + "|");
                            }
                            else
                            {
                                if (gdAddmission_Course.Rows[i].Cells["Add_Details_Id"].Value != null && gdAddmission_Course.Rows[i].Cells["Add_Details_Id"].Value.ToString()!="0")
                                {
                                    sbDeleteAddmission_CoursesDetailsIds.Append((gdAddmission_Course.Rows[i].Cells["Add_Details_Id"].Value == null
                                                                                         ? 0
                                                                                         : Convert.ToDouble(gdAddmission_Course.Rows[i].Cells["Add_Details_Id"].Value)) +
                                                                                ",");
                                }
                            }
                        }
                    }
                    // The trailing separator is removed. An empty builder yields an empty string
                    // rather than null, so this parameter and the delete-id parameter are sent on
                    // every save.
                    var Addmission_CourseDetails = sbAddmission_CoursesDetails.Length > 0 ? sbAddmission_CoursesDetails.ToString().Remove(sbAddmission_CoursesDetails.ToString().Length - 1, 1) : "";
                    var Addmission_CourseDetailsDeleteId = sbDeleteAddmission_CoursesDetailsIds.Length > 0
                                                               ? sbDeleteAddmission_CoursesDetailsIds.ToString().Remove(
                                                                     sbDeleteAddmission_CoursesDetailsIds.ToString().
                                                                         Length - 1, 1)
                                                               : "";
                    objSQLCmd.Parameters.AddWithValue("@Addmission_CourseDetails", Addmission_CourseDetails);
                    objSQLCmd.Parameters.AddWithValue("@Addmission_CourseDetailsDeleteId", Addmission_CourseDetailsDeleteId);

                    StringBuilder sbAddmission_TaxBreakUpDetails = new StringBuilder();
                    StringBuilder sbDeleteAddmission_TaxBreakUpDetails = new StringBuilder();

                    // Tax rows are gathered only while tax is applied; otherwise both tax strings
                    // go to the procedure empty.
                    if (chkApplyTax.Checked)
                    {
                        if (gdTaxDetails.Rows.Count > 0)
                        {
                            for (int i = 0; i < gdTaxDetails.Rows.Count; i++)
                            {
                                if (Convert.ToInt32(gdTaxDetails.Rows[i].Cells["Select"].Value) == 1)
                                {
                                    // Each selected tax row becomes
                                    // "Id,TaxId,Rate,Tax_Amount,Calculated_On|". Cell values are
                                    // concatenated as objects, so a null cell contributes empty
                                    // text between the commas.
                                    sbAddmission_TaxBreakUpDetails.Append(gdTaxDetails.Rows[i].Cells["Id"].Value + ",");
                                    sbAddmission_TaxBreakUpDetails.Append(gdTaxDetails.Rows[i].Cells["TaxId"].Value + ",");
                                    sbAddmission_TaxBreakUpDetails.Append(gdTaxDetails.Rows[i].Cells["Rate"].Value + ",");
                                    sbAddmission_TaxBreakUpDetails.Append(gdTaxDetails.Rows[i].Cells["Tax_Amount"].Value + ",");
                                    sbAddmission_TaxBreakUpDetails.Append(gdTaxDetails.Rows[i].Cells["Calculated_On"].Value + "|");
                                }
                                else
                                {
                                    if (gdTaxDetails.Rows[i].Cells["Id"].Value != null && gdTaxDetails.Rows[i].Cells["Id"].Value.ToString() != "0")
                                    {
                                        sbDeleteAddmission_TaxBreakUpDetails.Append((gdTaxDetails.Rows[i].Cells["Id"].Value == null
                                                                                         ? 0
                                                                                         : Convert.ToDouble(gdTaxDetails.Rows[i].Cells["Id"].Value)) +
                                                                                ",");
                                    }
                                }
                            }
                        }
                    }
                    var Addmission_TaxBreakUpDetails = sbAddmission_TaxBreakUpDetails.Length > 0 ? sbAddmission_TaxBreakUpDetails.ToString().Remove(sbAddmission_TaxBreakUpDetails.ToString().Length - 1, 1) : "";
                    var Addmission_TaxBreakUpDetailsDeleteId = sbDeleteAddmission_TaxBreakUpDetails.Length > 0
                                                               ? sbDeleteAddmission_TaxBreakUpDetails.ToString().Remove(
                                                                     sbDeleteAddmission_TaxBreakUpDetails.ToString().
                                                                         Length - 1, 1)
                                                               : "";
                    objSQLCmd.Parameters.AddWithValue("@Addmission_TaxBreakUpDetails", Addmission_TaxBreakUpDetails);
                    objSQLCmd.Parameters.AddWithValue("@Addmission_TaxBreakUpDetailsDeleteId", Addmission_TaxBreakUpDetailsDeleteId);

                    StringBuilder sbAddmission_FeesBreakUpDetails = new StringBuilder();
                    StringBuilder sbDeleteAddmission_FeesBreakUpDetails = new StringBuilder();

                    if (gdFeesBreakUp.Rows.Count > 0)
                    {
                        for (int i = 0; i < gdFeesBreakUp.Rows.Count; i++)
                        {
                            // Only visible fee rows are considered; a hidden row is neither saved
                            // nor listed for deletion.
                            if (gdFeesBreakUp.Rows[i].Visible)
                            {

                                GARLELIADataContext dc = new GARLELIADataContext();
                                FeesBreakUp objNewFeesBrk = new FeesBreakUp();
                                if (Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells[1].Value) == 1)
                                {
                                    // Field order is id (cell 0), cell 2 or 0 when null, a literal
                                    // 0, amount (4), discount percent (5), net amount (7), flat
                                    // discount (6), and cell 9 as a Boolean. Cells 7 and 6 are
                                    // swapped relative to column order. Cell 1 is the selected
                                    // flag that UpdateBreakeUp sets to 1 when the amount is
                                    // positive.
                                    sbAddmission_FeesBreakUpDetails.Append(Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells[0].Value) + ",");
                                    sbAddmission_FeesBreakUpDetails.Append((gdFeesBreakUp.Rows[i].Cells[2].Value != null ? Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells[2].Value) : 0) + ",");
                                    sbAddmission_FeesBreakUpDetails.Append("0" + ",");
                                    sbAddmission_FeesBreakUpDetails.Append(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[4].Value) + ",");
                                    sbAddmission_FeesBreakUpDetails.Append(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[5].Value) + ",");
                                    sbAddmission_FeesBreakUpDetails.Append(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[7].Value) + ",");
                                    sbAddmission_FeesBreakUpDetails.Append(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[6].Value) + ",");
                                    // Convert.ToBoolean returns false for a null cell, and
                                    // Boolean.ToString writes "True" or "False".
                                    sbAddmission_FeesBreakUpDetails.Append(Convert.ToBoolean(gdFeesBreakUp.Rows[i].Cells[9].Value).ToString() + "|");
                                }
                                else
                                {
                                    if (gdFeesBreakUp.Rows[i].Cells[0].Value != null && gdFeesBreakUp.Rows[i].Cells[0].Value.ToString() != "0")
                                    {
                                        sbDeleteAddmission_FeesBreakUpDetails.Append((gdFeesBreakUp.Rows[i].Cells[0].Value == null
                                                                                         ? 0
                                                                                         : Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[0].Value)) +
                                                                                ",");
                                    }
                                }
                            }
                        }
                    }
                    var Addmission_FeesBreakUpDetails = sbAddmission_FeesBreakUpDetails.Length > 0
                                                            ? sbAddmission_FeesBreakUpDetails.ToString().
                                                                  Remove(sbAddmission_FeesBreakUpDetails.ToString().Length - 1,
                                                                         1)
                                                            : "";
                    var Addmission_FeesBreakUpDetailsDeleteIds = sbDeleteAddmission_FeesBreakUpDetails.Length > 0
                                                                     ? sbDeleteAddmission_FeesBreakUpDetails.ToString().
                                                                           Remove(
                                                                               sbDeleteAddmission_FeesBreakUpDetails.
                                                                                   ToString().Length - 1, 1)
                                                                     : "";
                    objSQLCmd.Parameters.AddWithValue("@Addmission_FeesBreakUpDetails", Addmission_FeesBreakUpDetails);
                    objSQLCmd.Parameters.AddWithValue("@Addmission_FeesBreakUpDetailsDeleteIds",
                                                      Addmission_FeesBreakUpDetailsDeleteIds);

                    StringBuilder sbAddmission_InstallmentDetails = new StringBuilder();
                    StringBuilder sbDeleteAddmission_InstallmentDetails = new StringBuilder();
                    
                    

                    // For an existing admission, each stored installment is matched to a grid row
                    // by the id in cell 0. A matched row with a non-null Receipts value that is
                    // still editable is made read-only and greyed before the installment string is
                    // built.
                    if (txtAdd_Id.Text != "0")
                    {
                        GARLELIADataContext dc = new GARLELIADataContext();
                        try
                        {
                            // SingleOrDefault returns null when no admission has this id, and the
                            // loop below then throws into the outer catch, abandoning the save.
                            var edit =
                                dc.Addmissions.SingleOrDefault(
                                    c => c.Add_Id == Convert.ToInt32(txtAdd_Id.Text));
                            foreach (var edit1 in edit.Installments)
                            {
                                for(int j=0;j<gdInstallment.Rows.Count;j++)
                                {
                                    if(edit1.InstallmentId == Convert.ToInt32(gdInstallment.Rows[j].Cells[0].Value.ToString()))
                                    {
                                        if (edit1.Receipts != null && gdInstallment.Rows[j].ReadOnly == false)
                                        {
                                            gdInstallment.Rows[j].ReadOnly = true;
                                            // When the grid amount equals the stored amount
                                            // numerically, the cell is given the stored value
                                            // itself; otherwise the grid amount is left as typed.
                                            if (Convert.ToDouble(gdInstallment.Rows[j].Cells[3].Value) == Convert.ToDouble(edit1.Amount))
                                                gdInstallment.Rows[j].Cells[3].Value = edit1.Amount;
                                            gdInstallment.Rows[j].DefaultCellStyle.BackColor = Color.Silver;                                            
                                        }
                                        // Only the first grid row with a matching id is handled
                                        // for each stored installment.
                                        break;
                                    }
                                }
                            }
                            // The context is disposed without a SubmitChanges call, so this
                            // assignment is not written back through it.
                            edit.Installments = null;
                        }
                        finally
                        {
                            if (dc != null)
                                dc.Dispose();
                        }
                    }


                    // A visible row is saved as "id,number,date,amount,0|", with the label "D.P."
                    // sent as number 0. A hidden row's id goes to the delete list. The date uses
                    // DateTime's default text form under the current culture.
                    if (gdInstallment.Rows.Count > 0)
                    {
                        for (int i = 0; i < gdInstallment.Rows.Count; i++)
                        {
                            if (gdInstallment.Rows[i].Visible)
                            {
                                sbAddmission_InstallmentDetails.Append(Convert.ToInt32(gdInstallment.Rows[i].Cells[0].Value.ToString()) + ",");
                                sbAddmission_InstallmentDetails.Append((gdInstallment.Rows[i].Cells[1].Value.ToString() == "D.P." ? 0 : Convert.ToInt32(gdInstallment.Rows[i].Cells[1].Value.ToString())) + ",");
                                sbAddmission_InstallmentDetails.Append(Convert.ToDateTime(gdInstallment.Rows[i].Cells[2].Value.ToString()) + ",");
                                sbAddmission_InstallmentDetails.Append(Convert.ToDouble(gdInstallment.Rows[i].Cells[3].Value.ToString()) + ",");
                                sbAddmission_InstallmentDetails.Append(0 + "|");
                            }
                            else
                            {
                                sbDeleteAddmission_InstallmentDetails.Append(Convert.ToInt32(gdInstallment.Rows[i].Cells[0].Value.ToString()) + ",");
                            }
                        }
                    }

                    var Addmission_InstallmentDetails = sbAddmission_InstallmentDetails.Length > 0 ? sbAddmission_InstallmentDetails.ToString().Remove(sbAddmission_InstallmentDetails.ToString().Length - 1, 1) : "";
                    var Addmission_InstallmentDetailsDeleteIds = sbDeleteAddmission_InstallmentDetails.Length > 0 ? sbDeleteAddmission_InstallmentDetails.ToString().Remove(sbDeleteAddmission_InstallmentDetails.ToString().Length - 1, 1) : "";
                    objSQLCmd.Parameters.AddWithValue("@Addmission_InstallmentDetails", Addmission_InstallmentDetails);
                    objSQLCmd.Parameters.AddWithValue("@Addmission_InstallmentDetailsDeleteIds", Addmission_InstallmentDetailsDeleteIds);

                    // The returned string serves as the admission id for the SMS, the receipt form
                    // and the reload, so it must parse as an integer.
                    var Add_Id = Utility.RunStoredProcParams("Addmission_INSERT", objSQLCmd);

                    // The SMS is attempted before any message box, whatever the save type.
                    SendSMSConfirmation(Add_Id);

                    if (Type == "P")
                    {
                        System.Windows.Forms.DialogResult Ys = Message.UMessageBox.Show("Data has been saved successfully . “Please click on Yes to proceed to Receipt Details”", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                        if (Ys == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The receipt form is loaded with the new id and given this form's MDI
                            // parent. This form is then closed before the receipt form is shown.
                            frmFeesReceipt Receipt = new frmFeesReceipt();
                            Receipt.GetAdmissionDataById(Convert.ToInt32(Add_Id));
                            Receipt.MdiParent = this.MdiParent;
                            this.Close();
                            Receipt.Show();
                        }
                        else
                        {
                            Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                            ClearForm();
                        }
                    }
                    else if (Type == "S")
                    {
                        Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                        GetAdmissionById(Convert.ToInt32(Add_Id));
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Enquiry", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Constructs AutoSMSHelper twice with first argument 12, using mode 2 for an existing
        /// admission and 1 for a new one. The construction with false sits outside any try, so its
        /// exceptions reach SaveAdmission's handler. The construction with true swallows every
        /// exception. Add_Id must parse as an Int32.
        /// </summary>
        private void SendSMSConfirmation(string Add_Id)
        {
            Controls.AutoSMSHelper objAutoSMSHelper; 
            if (txtAdd_Id.Text != "0")
            { 
                objAutoSMSHelper = new Controls.AutoSMSHelper(Convert.ToInt32(12), 2, Convert.ToInt32(Add_Id), false);
                try{
                objAutoSMSHelper = new Controls.AutoSMSHelper(Convert.ToInt32(12), 2, Convert.ToInt32(Add_Id), true);    
                }
                catch
                {}
            }
            else
            {
                objAutoSMSHelper = new Controls.AutoSMSHelper(Convert.ToInt32(12), 1, Convert.ToInt32(Add_Id), false);
                try
                {
                    objAutoSMSHelper = new Controls.AutoSMSHelper(Convert.ToInt32(12), 1, Convert.ToInt32(Add_Id), true);
                   
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Takes the IdCardNo in the first row, increments its trailing digit run and keeps
        /// incrementing until Utility reports no duplicate outside the current Add_Id. For
        /// "ABC/000041" the count is 6, 41 becomes 42, and the result is "ABC/000042". For "X99"
        /// the value 100 is wider than the run and gives "X100". A number with no trailing digits
        /// leaves an empty run, which Convert.ToInt64 rejects with a FormatException.
        /// </summary>
        public string GetNextIDNumber(DataTable IDCardDT)
        {
            if (IDCardDT.Rows.Count > 0)
            {
                var sID = Convert.ToString(IDCardDT.Rows[0]["IdCardNo"]);
                while (true)
                {
                    char[] charList = sID.ToCharArray();
                    char Char_To_Check;
                    int Count = 0;
                    // Counts digits from the end and stops at the first character that does not
                    // parse as a number.
                    for (int i = charList.Length - 1; i > -1; i--)
                    {
                        Char_To_Check = charList[i];
                        int Number;
                        bool Is_Number = Int32.TryParse(Char_To_Check.ToString(), out Number);

                        if (Is_Number) Count += 1;
                        else
                        {
                            break;
                        }
                    }

                    var sNumeric_Value = sID.Substring((sID.Length - Count));
                    Int64 MyValue = Convert.ToInt64((sNumeric_Value));
                    long lNewValue = MyValue + 1;
                    // Only as many characters as the new number needs are replaced, so leading
                    // zeros survive. For "000041", 42 has 2 digits and the result keeps "0000".
                    if (Count > lNewValue.ToString().Length)
                        Count = lNewValue.ToString().Length;
                    string sNewID = sID.Substring(0, (sID.Length-Count)) + lNewValue.ToString();
                        // The current admission's own record is excluded from the duplicate check.
                        // If the candidate is taken, it becomes the base for the next increment.
                        if (!Utility.IsCentreDucplicateRecord("Addmission", "IdCardNo", sNewID, "Add_Id", txtAdd_Id.Text))
                    {
                        return sNewID;
                    }
                    sID = sNewID;
                }
            }
            else
            {
                // The first number for a centre is Centre_Name, year, month and "000001" joined by
                // slashes; the month is not zero-padded, so month 3 gives "/3/".
                int iYear = System.DateTime.Now.Year;
                int iMonth = System.DateTime.Now.Month;
                string sNewID = Utility.Centre_Name + "/" + iYear + "/" + iMonth + "/" + "000001";
                return sNewID;
            }

        }
        /// <summary>
        /// Works like GetNextIDNumber on Invoice_No, incrementing the trailing digits until no
        /// other admission of the centre holds the number.
        /// </summary>
        public string GetNextInvoiceID(DataTable Invoice_DT)
        {
            if (Invoice_DT.Rows.Count > 0)
            {
                var sInvoice_No = Convert.ToString(Invoice_DT.Rows[0]["Invoice_No"]);
                while (true)
                {
                    char[] charList = sInvoice_No.ToCharArray();
                    char Char_To_Check;
                    int Count = 0;
                    for (int i = charList.Length - 1; i > -1; i--)
                    {
                        Char_To_Check = charList[i];
                        int Number;
                        bool Is_Number = Int32.TryParse(Char_To_Check.ToString(), out Number);

                        if (Is_Number) Count += 1;
                        else
                        {
                            break;
                        }
                    }

                    // The start index is taken from the length of the table's original Invoice_No
                    // rather than from the current candidate.
                    var sNumeric_Value = sInvoice_No.Substring((Convert.ToString(Invoice_DT.Rows[0]["Invoice_No"]).Length - Count));
                    Int64 MyValue = Convert.ToInt64((sNumeric_Value));
                    long lNewValue = MyValue + 1;
                    if (Count > lNewValue.ToString().Length)
                        Count = lNewValue.ToString().Length;
                    string sNewInvoice_No = sInvoice_No.Substring(0, (sInvoice_No.Length - Count)) + lNewValue.ToString();

                    if (!Utility.IsCentreDucplicateRecord("Addmission", "Invoice_No", sNewInvoice_No, "Add_Id", txtAdd_Id.Text))
                    {
                        return sNewInvoice_No;
                    }
                    sInvoice_No = sNewInvoice_No;
                }
            }
            else
            {
                int iYear = System.DateTime.Now.Year;
                int iMonth = System.DateTime.Now.Month;
                // With no previous invoice the number is Centre_Name followed by "/000001".
                string sNewInvoice_No = Utility.Centre_Name + "/" + "000001";
                return sNewInvoice_No;
            }

        }
        /// <summary>
        /// Recomputes per-row net fees, discounts and taxes from the fee break-up, tax and course
        /// grids. It writes the results back into those grids and into the total fields. It can
        /// recalculate installments for a new admission. Cell 4 holds the amount, 5 the discount
        /// percent, 6 the flat discount, 7 the net amount and 8 the row that absorbs course credit.
        /// </summary>
        protected void UpdateBreakeUp()
        {
            double Total = 0;
            double Amount = 0;
            double Disocunt = 0;
            double DisocuntPer = 0;
            double FeesCerdit = 0;
            double NetFees = 0;
            double dRemainder = 0;
            double dTaxRate = 0;
            // Maps the TaxId of each selected tax to its raw rate so that later rows can express
            // their rate as a percentage of an earlier tax. Hashtable.Add throws on a repeated
            // TaxId.
            System.Collections.Hashtable htblTax = new System.Collections.Hashtable();
            if (gdTaxDetails.Rows.Count > 0 & chkApplyTax.Checked == true)
            {
                for (int i = 0; i < gdTaxDetails.Rows.Count; i++)
                {
                    if (Convert.ToInt32(gdTaxDetails.Rows[i].Cells["Select"].Value) == 1)
                    {
                        htblTax.Add(Convert.ToInt32(gdTaxDetails.Rows[i].Cells["TaxId"].Value), Convert.ToDouble(gdTaxDetails.Rows[i].Cells["Rate"].Value));
                        dTaxRate = Convert.ToDouble(gdTaxDetails.Rows[i].Cells["Rate"].Value);

                        // Calculated_On 0 means a plain rate; otherwise the rate is a percent of
                        // the tax with that id. With tax 1 at 10 and tax 2 at 2 on tax 1, the
                        // effective rates are 10 and 0.2, and dRemainder becomes 10.2. A
                        // referenced tax not yet in the table converts to 0, giving an effective
                        // rate of 0.
                        if (Convert.ToInt32(gdTaxDetails.Rows[i].Cells["Calculated_On"].Value) == 0)
                        {
                            dRemainder = dRemainder + dTaxRate;
                        }
                        else
                        {
                            dTaxRate = ((Convert.ToDouble(htblTax[Convert.ToInt32(gdTaxDetails.Rows[i].Cells["Calculated_On"].Value)])) * dTaxRate) / 100;
                            dRemainder = dRemainder + dTaxRate;
                        }
                        gdTaxDetails.Rows[i].Cells["Net_Tax"].Value = Convert.ToString(dTaxRate);
                    }
                    else
                    {
                        gdTaxDetails.Rows[i].Cells["Net_Tax"].Value = "0";
                    }
                }

            }
            else
            {
                for (int i = 0; i < gdTaxDetails.Rows.Count; i++)
                    gdTaxDetails.Rows[i].Cells["Net_Tax"].Value = "0";
            }
            // For inclusive pricing, 100 is added so that gross amounts can be split by dividing
            // by it: 10.2 becomes 110.2. Because it is at least 100, the later divisions never
            // divide by zero.
            if (rdoInclusive.Checked)
                dRemainder = dRemainder + 100;
            // Course credit is the sum of cell 3 for courses whose cell 1 is "True" and whose cell
            // 5 is "Yes".
            for (int i = 0; i < gdAddmission_Course.Rows.Count; i++)
            {
                if (gdAddmission_Course.Rows[i].Cells[1].Value.ToString() == "True" && gdAddmission_Course.Rows[i].Cells[5].Value.ToString().Trim() == "Yes")
                {
                    FeesCerdit = FeesCerdit + Convert.ToDouble(gdAddmission_Course.Rows[i].Cells[3].Value.ToString());
                }
            }

            double dTaxTotal = 0;
            double dActualTaxAmount = 0;
            for (int i = 0; i < gdFeesBreakUp.Rows.Count; i++)
            {
                // Blank, null or non-numeric amounts and percentages become 0, and the cleaned
                // discount values are written back to the grid.
                Amount = (gdFeesBreakUp.Rows[i].Cells[4].Value != null&& gdFeesBreakUp.Rows[i].Cells[4].Value.ToString()!=""&&IsNumeric(gdFeesBreakUp.Rows[i].Cells[4].Value.ToString())==true
                    ? Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[4].Value) 
                    : 0);

                DisocuntPer =(gdFeesBreakUp.Rows[i].Cells[5].Value != null && gdFeesBreakUp.Rows[i].Cells[5].Value.ToString() != "" && IsNumeric(gdFeesBreakUp.Rows[i].Cells[5].Value.ToString()) == true
                    ? Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[5].Value)
                    : 0);
                Disocunt = (gdFeesBreakUp.Rows[i].Cells[6].Value != null && gdFeesBreakUp.Rows[i].Cells[6].Value.ToString() != "" && IsNumeric(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[6].Value.ToString())) == true
                    ? Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[6].Value)
                    : 0);

                gdFeesBreakUp.Rows[i].Cells[5].Value  = DisocuntPer;
                gdFeesBreakUp.Rows[i].Cells[6].Value  = Disocunt;

                if (Amount > 0)
                {
                    gdFeesBreakUp.Rows[i].Cells[1].Value = 1;
                    // Net amount equals amount minus the percent discount minus the flat discount:
                    // 1000 with 10% and 50 off gives 1000 - (100 + 50) = 850. Rows without a
                    // TaxNotApplicable flag add this net amount to the taxable total.
                    gdFeesBreakUp.Rows[i].Cells[7].Value = Amount - (Amount * (DisocuntPer / 100) + Disocunt);
                    if (gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value == null || Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value) == 0)
                    {
                        dTaxTotal = dTaxTotal + Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[7].Value);
                    }
                }
                else
                {
                    gdFeesBreakUp.Rows[i].Cells[1].Value = 0;
                    gdFeesBreakUp.Rows[i].Cells[7].Value = 0;
                }

                // The course credit is capped at the NetFees of the row marked in cell 8, so it
                // never exceeds that row's value.
                if (Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells[8].Value) == 1)
                {
                    NetFees = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value);
                    if(FeesCerdit>NetFees)
                    {
                        FeesCerdit = NetFees;
                    }
                }
                if (gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value == null|| Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value)==0)
                {

                    double data =0;
                    // The marked row is taxed on its NetFees less the credit, and other rows on
                    // their full NetFees. Results under 1 are taxed as 0.
                    data = Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells[8].Value) == 1? 
                    Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value) - FeesCerdit: 
                    Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value);

                    if (data<1)
                        data = 0;
                    var dTax_Amount = 0.00;
                    Amount = 0;
                    // Inclusive pricing recovers the base as data × 100 / dRemainder, so 850
                    // becomes about 771.32, and taxes of 10 and 0.2 then total about 78.68.
                    // Exclusive pricing taxes 850 directly, giving 85 + 1.7 = 86.7. With neither
                    // option checked the base and the tax are 0.
                    if (rdoInclusive.Checked)
                        Amount = (data * 100)/ dRemainder;
                    else if(rdoExclusive.Checked)
                        Amount = (data);

                    for (int j = 0; j < gdTaxDetails.Rows.Count; j++)
                    {
                        dTaxRate = Convert.ToDouble(gdTaxDetails.Rows[j].Cells["Net_Tax"].Value);
                        dTax_Amount = dTax_Amount + ((Amount * dTaxRate) / 100);
                    }
                    gdFeesBreakUp.Rows[i].Cells["TaxAmount"].Value = Math.Round(dTax_Amount, 2);
                }
                // Under inclusive pricing the tax is taken out of NetFees, so Total sums the
                // pre-tax amounts rounded to two decimals.
                if(rdoInclusive.Checked)
                    gdFeesBreakUp.Rows[i].Cells["NetFees"].Value = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value) - Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["TaxAmount"].Value);
                 Total = Total + Math.Round(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value), 2);
            }
            dActualTaxAmount = 0;
            // The course credit is removed from the taxable total before it is split across the
            // tax rows by the same inclusive or exclusive rule used per row.
            dTaxTotal = dTaxTotal-FeesCerdit;
            
            if (rdoInclusive.Checked)
                    dActualTaxAmount = (dTaxTotal*100) / dRemainder;
            else if (rdoExclusive.Checked)
                dActualTaxAmount = dTaxTotal;
            double dLatestTaxAmount=0;
            for (int j = 0; j < gdTaxDetails.Rows.Count; j++)
            {
                dTaxRate = Convert.ToDouble(gdTaxDetails.Rows[j].Cells["Net_Tax"].Value);
                dLatestTaxAmount = (dActualTaxAmount * dTaxRate) / 100; 

                // Each tax row stores its share rounded to two decimals, and the rounded shares
                // are summed again below for the totals.
                gdTaxDetails.Rows[j].Cells["Tax_Amount"].Value = Convert.ToString(Math.Round(dLatestTaxAmount, 2));
            }
            dLatestTaxAmount = 0;
            for (int j = 0; j < gdTaxDetails.Rows.Count; j++)
            {
                dLatestTaxAmount = dLatestTaxAmount + Convert.ToDouble(gdTaxDetails.Rows[j].Cells["Tax_Amount"].Value);
            }
             // The label and txtNetFee are rounded to whole rupees, while txtExTaxAmount and
             // txtNetFeesWithtax keep two decimals.
             lblExTaxAmt.Text = Math.Round(Total, 0).ToString();
             txtExTaxAmount.Text = Convert.ToString(Math.Round((Total), 2));
             txtNetFee.Text = Math.Round(Convert.ToDouble(lblExTaxAmt.Text) + dLatestTaxAmount, 0).ToString();

            txtNetFeesWithtax.Text = Convert.ToString(Math.Round((Total + dLatestTaxAmount), 2));
            txtTaxTotal.Text = Convert.ToString(Math.Round(dLatestTaxAmount, 0));
            groupBox2.Text = "Installment Setup for Rs." + txtExTaxAmount.Text;
            // Installments are recalculated only for a new admission. With no payment option
            // chosen, the whole pre-tax total goes into the first installment row.
            if (txtAdd_Id.Text.Trim() == "0")
            {
                if (cmbPaymentOption.SelectedIndex > 0)
                {
                    CalucateInstallment();
                }
                else
                {
                    if (gdInstallment.Rows.Count > 0)
                        gdInstallment.Rows[0].Cells[3].Value = Convert.ToDouble(txtExTaxAmount.Text);
                }
            }

        }

        /// <summary>
        /// Clears the cell's error text. It recalculates only after edits to the amount, discount
        /// percent or flat discount columns, and discards any exception from the recalculation.
        /// </summary>
        private void gdFeesBreakUp_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                gdFeesBreakUp.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                if (e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6)
                {
                    UpdateBreakeUp();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Recalculates through the course path after any course grid edit and discards any
        /// exception it raises.
        /// </summary>
        private void gdAddmission_Course_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                UpdateBreakeupThroughCourse();
            }
            catch (Exception ex)
            {
            }
        }

    }
}
