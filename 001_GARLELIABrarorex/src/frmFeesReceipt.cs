/*
 * Saves and reloads fees receipts on a WinForms form by copying form and grid values into
 * SqlCommand parameters for stored procedures. SaveReceipt validates the input and can open an
 * installment adjustment dialog. It then packs the installment schedule, the fee break-up and the
 * selected tax rows into pipe-separated records of comma-separated fields and calls
 * Receipt_INSERT. After saving it sends an SMS confirmation and either opens a material issue form
 * or reloads the receipt through GetReceiptById, which fills the same controls and grids that
 * SaveReceipt reads. State is shared through the stop field, the static NewInstallment values and
 * Utility.id, each reset after it is read.
 */
namespace GARLELIA.Brarorex
{
    using System.Collections.Generic;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;
    using System.Windows.Forms;
    using GARLELIA.Brarorex.Constants;
    using GARLELIA.Brarorex.Controls;
    using GARLELIA.Brarorex.Data;
    public partial class frmFeesReceipt : TTemplate
    {
/// <summary>
/// Type selects the follow-up after a successful insert: "P" asks whether to go on to material
/// issue, "S" shows a message and reloads the saved receipt. Any other value saves without a
/// message. Every exception, including a failed numeric conversion of a text box, is caught at the
/// end and shown in a message box.
/// </summary>
protected void SaveReceipt(string Type)
        {
            try
            {
                // Nothing is sent to the database unless ValidateData passes; stop is still
                // cleared below in that case.
                if (ValidateData())
                {    
                    // These start empty and are filled only inside the adjustment branch below.
                    // Otherwise the installment loops further down find no rows and the
                    // installment details parameter ends up empty.
                    DataSet _ds = new DataSet();
                DataTable _dt = new DataTable();
                //Update Installment When Partial Payment Receive 
                var FeesTotal = txtFeesTotal.Text;
                var receivedAmt=txtInstallmentAmt.Text;
              
               // The dialog opens only for a new receipt (number "0") with fees received checked,
               // when the installment amount is larger than FeesTotal rounded to whole units. For
               // example, 5000 against 3000.4 compares 5000 > 3000 and opens it; 3000 against
               // 2999.6 compares 3000 > 3000 and does not.
               if((Convert.ToDouble(receivedAmt) > Math.Round(Convert.ToDouble(FeesTotal), 0)) && txtReceipt_No.Text == "0" && chkFeesReceived.Checked == true && !stop)
                    {
                        InstallmentAdjustment frm = new InstallmentAdjustment(Convert.ToInt32(txtAdd_Id.Text), Convert.ToInt32(txtInstallmentId.Text));
                        // ShowDialog blocks, so the schedule is re-read only after the user closes
                        // the adjustment dialog.
                        frm.ShowDialog();
                        
                        SqlCommand _cmd1 = new SqlCommand();
                        _cmd1.Parameters.AddWithValue("@Add_Id", Convert.ToInt32(txtAdd_Id.Text));
                        // Reloads the admission's installment rows; only the first result table is
                        // used.
                        _ds = Utility.RunStoredProcParamsDS("GetAdmissionwiseInstallment", _cmd1);
                        _dt = _ds.Tables[0];

                    }
                int? Received_By = null;
                        int? Account_Id = null;
                        bool? TaxApply = null;
                        DateTime? Chked=null;

                SqlCommand _cmd = new SqlCommand();
                // A new receipt carries "0" here, which is the same value SendSMSConfirmation
                // tests to choose its mode.
                _cmd.Parameters.AddWithValue("@Receipt_No", Convert.ToInt32(txtReceipt_No.Text));
                    SqlParameter outputIdParam = _cmd.Parameters.Add("@return", SqlDbType.Int);
                    outputIdParam.Direction = ParameterDirection.Output;
                    _cmd.Parameters.AddWithValue("@Receipt_Id", txtReceipt_Id.Text);
                    _cmd.Parameters.AddWithValue("@Centre_Id", Utility.Centre_Id);
                    _cmd.Parameters.AddWithValue("@Receipt_Date", dtpReceipt_Date.Value);
                    _cmd.Parameters.AddWithValue("@Add_Id", Convert.ToInt32(txtAdd_Id.Text));
                    _cmd.Parameters.AddWithValue("@Amount", Math.Round(Convert.ToDouble(txtReceivedAmount), 2));
                    _cmd.Parameters.AddWithValue("@ExTaxAmount", Math.Round(Convert.ToDouble(lblExTaxAmt.Text), 2));
                    _cmd.Parameters.AddWithValue("@Payment_Mode", cmbPayment_Mode.Text.Trim());
                    _cmd.Parameters.AddWithValue("@Cheque_No", txtCheque_No.Text);
                    _cmd.Parameters.AddWithValue("@Bank_Name", txtBank_Name.Text);
                    // Received_By and Account_Id stay null when their combo has no selection.
                    if (ddlReceived_By.SelectedIndex > -1)
                        Received_By = Convert.ToInt32(ddlReceived_By.SelectedValue);
                    _cmd.Parameters.AddWithValue("@Received_By", Received_By);
                    _cmd.Parameters.AddWithValue("@LastUpdated_By", Utility.UserId);
                    _cmd.Parameters.AddWithValue("@Last_Updated_Date", DateTime.Now);
                    if (cmbAccount.SelectedIndex != -1)
                        Account_Id = Convert.ToInt32(cmbAccount.SelectedValue);
                    _cmd.Parameters.AddWithValue("@Account_Id",Account_Id);
                    _cmd.Parameters.AddWithValue("@InstallmentId",Convert.ToInt32(txtInstallmentId.Text));
                    // TaxApply is either true or null, never false, because it is assigned only
                    // when the radio button is checked.
                    if (rdoApplyInvoiceTaxRate.Checked)
                        TaxApply = rdoApplyInvoiceTaxRate.Checked;
                    _cmd.Parameters.AddWithValue("@TaxApply",TaxApply);
                    // A cheque date is sent only when the picker's check box is ticked.
                    // GetReceiptById restores that ticked state from a non-empty Cheque_Date.
                    if (dtpChequeDate.Checked == true)
                        Chked = dtpChequeDate.Value;
                    _cmd.Parameters.AddWithValue("@Cheque_Date",Chked);
                StringBuilder _str = new StringBuilder();
                //istallment id,install_no,
                DateTime _InstallmentDate = NewInstallment.NewInstallmentDate;
                string _AddInstallment = NewInstallment.AddInstallment;
                double _outStandingAmount = 0;
                // When fees received is checked and FeesTotal covers the fees amount, the
                // outstanding part is the installment amount minus FeesTotal. For example,
                // installment 5000 and FeesTotal 3000 give 2000 outstanding. Otherwise the fees
                // amount is subtracted instead.
                if (chkFeesReceived.Checked == true && Math.Round(Convert.ToDouble(FeesTotal), 2) >= Math.Round(txtFeesAmount, 2))
                    _outStandingAmount = Convert.ToDouble(lblInstallmentAmount.Text) - Math.Round(Convert.ToDouble(FeesTotal), 2);
                else
                    _outStandingAmount = Convert.ToDouble(lblInstallmentAmount.Text) - Math.Round(txtFeesAmount, 2);
                // CurrAmount is what stays on the current installment: 5000 − 2000 = 3000 in the
                // example above.
                double CurrAmount = Convert.ToDouble(lblInstallmentAmount.Text) - Math.Round((_outStandingAmount), 2);
                string DueDate = "";
                double installmentAmount = 0;
                int InstallmentId = 0;
                int _Installment = NewInstallment.SelectedInstallment;
                // _InstallmentNo stays null, so every record's fifth field is empty before the
                // "|".
                int? _InstallmentNo = null;
                // Finds the row for the current installment and records its due date; the first
                // match ends the search. If no row matches, DueDate stays empty.
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    if (Convert.ToInt32(txtInstallmentId.Text) == Convert.ToInt32(_dt.Rows[i]["InstallmentId"]))
                    {
                        DueDate = Convert.ToString(_dt.Rows[i]["InstallmentDueDate"]);
                        installmentAmount = CurrAmount;
                        InstallmentId = Convert.ToInt32(_dt.Rows[i]["InstallmentId"]);
                        break;
                    }
                }
                // This branch rebuilds the whole schedule with a new installment of the
                // outstanding amount. It runs only when the new date is today or later; for an
                // earlier date no records are added.
                if (_AddInstallment == "Create New Installment")
                {
                    if (_InstallmentDate >= DateTime.Today.Date)
                    {
                        Boolean Installment = false;
                        int j=0;
                        // j renumbers the schedule from 0 in output order. Each record is
                        // InstallmentId,sequence,due date,amount,number, and a new installment is
                        // written with id 0.
                        for (int i = 0; i < _dt.Rows.Count; i++)
                        {
                            DataTable _dtCopy = _dt.Copy();
                            // The new installment goes before the first row whose due date is on
                            // or after the new date, and only if the new date is after the current
                            // installment's due date. DueDate must hold a date here; an empty one
                            // makes Convert.ToDateTime throw, which the outer catch reports.
                            if (_InstallmentDate > Convert.ToDateTime(DueDate).Date && _InstallmentDate <= Convert.ToDateTime(_dt.Rows[i]["InstallmentDueDate"]).Date && Installment == false)
                            {
                                _str.Append(Convert.ToInt32(0) + ",");
                                _str.Append(Convert.ToInt32(j) + ",");
                                _str.Append(Convert.ToDateTime(_InstallmentDate) + ",");
                                _str.Append(Convert.ToDouble(Math.Round(_outStandingAmount, 2)) + ",");
                                _str.Append(_InstallmentNo + "|");
                                // Stepping i back makes the same row be processed again on the
                                // next pass. That row then lands in the next record after the
                                // inserted one. For example, with dues Jan 10 (current), Feb 10
                                // and Mar 10 and a new date of Feb 20, the output order is Jan 10,
                                // Feb 10, Feb 20 (new), Mar 10, numbered 0 to 3.
                                i--;
                                j++;
                                Installment = true;
                                //installment date in between 
                            }
                            else if (InstallmentId == Convert.ToInt32(_dt.Rows[i]["InstallmentId"]))
                            {
                                _str.Append(Convert.ToInt32(_dt.Rows[i]["InstallmentId"]) + ",");
                                _str.Append(Convert.ToInt32(j) + ",");
                                _str.Append(Convert.ToDateTime(_dt.Rows[i]["InstallmentDueDate"]) + ",");
                                _str.Append(Convert.ToDouble(Math.Round(installmentAmount, 2)) + ",");
                                _str.Append(_InstallmentNo + "|");
                                j++;
                            }
                            else
                            {
                                _str.Append(Convert.ToInt32(_dt.Rows[i]["InstallmentId"]) + ",");
                                _str.Append(Convert.ToInt32(j) + ",");
                                _str.Append(Convert.ToDateTime(_dt.Rows[i]["InstallmentDueDate"]) + ",");
                                _str.Append(Math.Round(Convert.ToDouble(_dt.Rows[i]["Amount"]), 2) + ",");
                                _str.Append(_InstallmentNo + "|");
                                j++;
                            }
                        }
                        // If no existing due date falls on or after the new date, the new
                        // installment is appended as the last record.
                        if (Installment == false)
                        {
                            _str.Append(Convert.ToInt32(0) + ",");
                            _str.Append(Convert.ToInt32(j) + ",");
                            _str.Append(Convert.ToDateTime(_InstallmentDate) + ",");
                            _str.Append(Convert.ToDouble(Math.Round(_outStandingAmount, 2)) + ",");
                            _str.Append(_InstallmentNo + "|");
                        }
                    }
                }
                // This branch moves the outstanding amount onto the installment chosen in
                // NewInstallment.SelectedInstallment and keeps each row's stored InstallmentNo.
                // For example, a selected row of 4000 with 2000 outstanding is written as 6000. If
                // the selected id equals the current installment, this first branch wins and that
                // row gets Amount plus outstanding.
                if (_AddInstallment == "Add In Existing Installment")
                {
                    for (int i = 0; i < _dt.Rows.Count; i++)
                    {
                        if (_Installment == Convert.ToInt32(_dt.Rows[i]["InstallmentId"]))
                        {
                            _str.Append(Convert.ToInt32(_dt.Rows[i]["InstallmentId"]) + ",");
                            _str.Append(Convert.ToInt32(_dt.Rows[i]["InstallmentNo"]) + ",");
                            _str.Append(Convert.ToDateTime(_dt.Rows[i]["InstallmentDueDate"]) + ",");
                            _str.Append((Convert.ToDouble(_dt.Rows[i]["Amount"]) + Math.Round(_outStandingAmount, 2)) + ",");
                            _str.Append(_InstallmentNo + "|");

                        }
                        else if (InstallmentId == Convert.ToInt32(_dt.Rows[i]["InstallmentId"]))
                        {
                            _str.Append(Convert.ToInt32(_dt.Rows[i]["InstallmentId"]) + ",");
                            _str.Append(Convert.ToInt32(_dt.Rows[i]["InstallmentNo"]) + ",");
                            _str.Append(Convert.ToDateTime(_dt.Rows[i]["InstallmentDueDate"]) + ",");
                            _str.Append(Convert.ToDouble(Math.Round(installmentAmount, 2)) + ",");
                            _str.Append(_InstallmentNo + "|");
                        }
                        else
                        {
                            _str.Append(Convert.ToInt32(_dt.Rows[i]["InstallmentId"]) + ",");
                            _str.Append(Convert.ToInt32(_dt.Rows[i]["InstallmentNo"]) + ",");
                            _str.Append(Convert.ToDateTime(_dt.Rows[i]["InstallmentDueDate"]) + ",");
                            _str.Append(Math.Round(Convert.ToDouble(_dt.Rows[i]["Amount"]), 2) + ",");
                            _str.Append(_InstallmentNo + "|");
                        }
                    }
                }
                // Drops the trailing "|" left by the last record; an empty builder yields an empty
                // string.
                string Data1 = _str.Length > 0 ? _str.ToString().Remove(_str.ToString().Length - 1, 1) : "";
                _cmd.Parameters.AddWithValue("@Receipt_InstallmentDetails", Data1);

                // Resets the shared selection so that the next receipt starts without a pending
                // installment choice.
                NewInstallment.AddInstallment = null;
                NewInstallment.SelectedInstallment = -1;
                StringBuilder _str1 = new StringBuilder();
               
                // Only visible break-up rows with a positive Received value are sent. Each record
                // is Fees_Receipt_Id,BreakUp_Id,Fees_Id,Received.
                if (gdFeesBreakUp.Rows.Count > 0)
                {
                    for (int i = 0; i < gdFeesBreakUp.Rows.Count; ++i)
                    {
                            if (gdFeesBreakUp.Rows[i].Visible == true)
                            {
                            if (gdFeesBreakUp.Rows[i].Cells["Received"].Value != null && Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["Received"].Value.ToString()) > 0)
                            {
                                _str1.Append(Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["Fees_Receipt_Id"].Value) + ",");
                                _str1.Append(Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["BreakUp_Id"].Value) + ",");
                                _str1.Append(Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["Fees_Id"].Value) + ",");
                                _str1.Append(((Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["Received"].Value)).ToString()) + "|");
                            }
                        }
                    }
                }
              string Data2 = _str1.Length > 0 ? _str1.ToString().Remove(_str1.ToString().Length - 1, 1) : "";
                _cmd.Parameters.AddWithValue("@Receipt_FeesBreakUpDetails", Data2);
                //Tax Break UP Details
                StringBuilder _str2 = new StringBuilder();
                // Only tax rows whose Select cell converts to 1 are sent, as
                // Id,Tax_Amount,TaxId,Rate,Calculated_On. Raw cell values are concatenated, so a
                // null cell becomes an empty field.
                if (gdTaxDetails.Rows.Count > 0)
                {
                    for (int i = 0; i < gdTaxDetails.Rows.Count; ++i)
                    {

                        if (Convert.ToInt32(gdTaxDetails.Rows[i].Cells["Select"].Value) == 1)
                        {

                            _str2.Append(gdTaxDetails.Rows[i].Cells["Id"].Value + ",");
                            _str2.Append(gdTaxDetails.Rows[i].Cells["Tax_Amount"].Value + ",");
                            _str2.Append(gdTaxDetails.Rows[i].Cells["TaxId"].Value + ",");
                            _str2.Append(gdTaxDetails.Rows[i].Cells["Rate"].Value + ",");
                            _str2.Append(gdTaxDetails.Rows[i].Cells["Calculated_On"].Value + "|");
                        }
                    }
                }
                string Data3 = _str2.Length > 0 ? _str2.ToString().Remove(_str2.ToString().Length - 1, 1) : "";
                _cmd.Parameters.AddWithValue("@Receipt_TaxBreakUpDatails",Data3);


                // The insert runs only when stop is false.
                if (!stop)
                {
                    // The receipt number used from here on is the string returned by
                    // Utility.RunStoredProcParams.
                    string Receipt_No = Utility.RunStoredProcParams("Receipt_INSERT", _cmd);

                    // Called before the form is reloaded, so txtReceipt_No still shows the number
                    // from before the save: "0" for a new receipt.
                    SendSMSConfirmation(Receipt_No);
                    if (Type == "P")
                    {
                        DialogResult result = Message.UMessageBox.Show("Data has been saved successfully . “Please click on Yes to proceed to Material Issue Details”", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                        if (result == DialogResult.Yes)
                        {
                            GARLELIA.Brarorex.Data.GARLELIADataContext db = new GARLELIA.Brarorex.Data.GARLELIADataContext();
                            try
                            {
                                // Looks up the admission linked to the saved receipt.
                                // SingleOrDefault gives null when no receipt matches and throws if
                                // more than one does.
                                var Admission =
                                  from c in db.Receipts
                                  where c.Receipt_No == Convert.ToInt32(Receipt_No)
                                  select c.Addmission;
                                GARLELIA.Brarorex.Data.Addmission objAddmission = Admission.SingleOrDefault();
                                frmMaterialIssue objform = new frmMaterialIssue(objAddmission);
                                // The material issue form opens in the same MDI parent, and then
                                // this form closes.
                                objform.MdiParent = this.MdiParent;
                                objform.Show();
                                this.Close();
                            }
                            finally
                            {
                                // The data context is disposed even if building or showing the
                                // next form throws.
                                if (db != null)
                                    db.Dispose();
                            }
                            
                        }
                        else
                        {
                            Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Receipt", Message.UMessageBox.AnimateStyle.FadeIn);
                            ClearForm();
                        }
                    }
                    else if (Type == "S")
                    {
                        Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Receipt", Message.UMessageBox.AnimateStyle.FadeIn);
                        GARLELIA.Brarorex.Data.GARLELIADataContext db = new GARLELIA.Brarorex.Data.GARLELIADataContext();
                        // Reloading shows the receipt as stored, including ids assigned by the
                        // insert.
                        GetReceiptById(Convert.ToInt32(Receipt_No));
                    }
                    
                }

            }
            
            // Cleared after each attempt that reaches this point, so the next click is evaluated
            // afresh. An exception jumps past this line and leaves stop unchanged.
            stop = false;

            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Receipt", Message.UMessageBox.AnimateStyle.FadeIn);

            }

        }
/// <summary>
/// Mode 1 is used for a receipt whose number field was "0", and mode 2 otherwise. The helper is
/// built first with false and then with true. Only the second construction is wrapped, so its
/// exceptions are silently dropped. An exception from the first construction reaches SaveReceipt's
/// catch after the insert has already run.
/// </summary>
private void SendSMSConfirmation(string ReceiptNo)
        {
            AutoSMSHelper objsmshelper;
            if (txtReceipt_No.Text != "0")
            {            
                 objsmshelper = new AutoSMSHelper(Convert.ToInt32(AutoSMSTypes.FeesReceipt), 2, Convert.ToInt32(ReceiptNo), false);
                try
                {
                     objsmshelper = new AutoSMSHelper(Convert.ToInt32(AutoSMSTypes.FeesReceipt), 2, Convert.ToInt32(ReceiptNo), true);

                }
                catch {  }
            }
            else
            {
                 objsmshelper = new AutoSMSHelper(Convert.ToInt32(AutoSMSTypes.FeesReceipt), 1, Convert.ToInt32(ReceiptNo), false);
                try
                {
                     objsmshelper = new AutoSMSHelper(Convert.ToInt32(AutoSMSTypes.FeesReceipt), 1, Convert.ToInt32(ReceiptNo), true);

                }
                catch { }
            }
        }

        public void Setdata()
        {
        }

        public void UpdateData()
        {

        }
        /// <summary>
        /// Saves with the "S" follow-up: a message, then a reload of the saved receipt.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
                SaveReceipt("S");
        }

        private void cmbPayment_Mode_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ListDetails is limited to the current centre and returns its pick through the shared
        /// Utility.id. The value is reset to 0 after use so that a cancelled search later does not
        /// reload an old receipt.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails frm = new ListDetails(BTNClick.Receipt,"vw_ReceiptSearchConfig.Centre_Id=" + Utility.Centre_Id);
                frm.ShowDialog();
                if (Utility.id != 0)
                {
                    GetReceiptById(Convert.ToInt32(Utility.id));
                    Utility.id = 0;
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fees Receipt", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Loads one receipt into the form in edit mode. The result tables are used as follows: 0
        /// receipt header, 1 fee break-up, 2 tax rows, 3 earlier receipt dates, 4 course Govt flag.
        /// Fewer tables or an empty header throw, and the catch shows the message.
        /// </summary>
        public void GetReceiptById(int Receipt_No)
        {

            try
            {
                // Clearing first matters because the grids below are filled by row index, which
                // assumes they start empty.
                ClearForm();
                SqlCommand _cmd = new SqlCommand();
                
                _cmd.Parameters.AddWithValue("@Receipt_No", Receipt_No);
                DataSet _ds = Utility.RunStoredProcParamsDS("GetReceiptById", _cmd);
                DataTable _dt = new DataTable();
                DataTable _dt2 = new DataTable();
                DataTable _dt3 = new DataTable();
                DataTable _dt4 = new DataTable();
                DataTable _dt5 = new DataTable();
                _dt = _ds.Tables[0];
                _dt2 = _ds.Tables[1];

                _dt3 = _ds.Tables[2];
                _dt4 = _ds.Tables[3];
                _dt5 = _ds.Tables[4];
                
                Authorization((int)BTNClick.Receipt, "E");
	            // Switches the form into its editing layout. Save-and-proceed, the tax group and
	            // fees-received are hidden, and view payment, print and the tax-rate radio are
	            // shown.
	            grpTaxApply.Visible = false;
                btndelete.Enabled = true;
                // Uses the first header row's receipt date; an empty header table throws here.
                ApplicationSettings("E", Convert.ToDateTime(_dt.Rows[0]["Receipt_Date"]).Date);
                btnSaveNProceed.Visible = false;
                lnkViewPayment.Visible = true;
                btnPrint.Visible = true;

                txtname.Enabled = false;
                chkFeesReceived.Checked = false;
                chkFeesReceived.Visible = false;
                rdoApplyInvoiceTaxRate.Visible = true;

                // If several rows carry a Govt value, the last one wins.
                for (int i = 0; i < _dt5.Rows.Count; i++)
                {
                    if (_dt5.Rows[i]["Govt"] != DBNull.Value)
                        txtCourseIsGov.Text = Convert.ToString(_dt5.Rows[i]["Govt"]).Trim();
                }

                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    if (Convert.ToString(_dt.Rows[i]["Student_Name"]) != "")
                    {
                        txtname.Text = Convert.ToString(_dt.Rows[i]["Student_Name"]).Trim();
                    }
                    if (Convert.ToString(_dt.Rows[i]["Add_Id"]) != "")
                    {
                        txtAdd_Id.Text = Convert.ToString(_dt.Rows[i]["Add_Id"]).Trim();
                    }
                    if (Convert.ToString(_dt.Rows[i]["Receipt_Id"]) != "")
                    {
                        txtReceipt_Id.Text = Convert.ToString(_dt.Rows[i]["Receipt_Id"]).Trim();
                    }
                    if (Convert.ToString(_dt.Rows[i]["IdCardNo"]) != "")
                    {
                        txtICardNo.Text = Convert.ToString(_dt.Rows[i]["IdCardNo"]).Trim();
                    }
                    try
                    {

                        // The admission photo is preferred, then the enquiry photo, otherwise the
                        // picture is cleared. DBNull converts to an empty string, so the outer
                        // tests already skip null images. A failure to decode the bytes is
                        // swallowed and leaves the earlier picture in place.
                        if (_dt.Rows[i]["StudentImage"].ToString() != "")
                    {                        
                        if (_ds.Tables[0].Rows[i]["StudentImage"] != DBNull.Value)
                        {
                            byte[] byteArrayIn = new byte[0];
                            byteArrayIn = (Byte[])_ds.Tables[0].Rows[i]["StudentImage"];
                            MemoryStream mStream = new MemoryStream(byteArrayIn);
                            picStudent.Image = System.Drawing.Image.FromStream(mStream);
                        }
                    }
                        else if (_dt.Rows[i]["Enquiry_StudentImage"].ToString() != "")
                        {
                            if (_ds.Tables[0].Rows[i]["Enquiry_StudentImage"] != DBNull.Value)
                            {
                                byte[] byteArrayIn = new byte[0];
                                byteArrayIn = (Byte[])_ds.Tables[0].Rows[i]["Enquiry_StudentImage"];
                                MemoryStream mStream = new MemoryStream(byteArrayIn);
                                picStudent.Image = System.Drawing.Image.FromStream(mStream);
                            }
                        }
                        else
                    {
                        picStudent.Image = null;
                        picStudent.ImageLocation = "";
                    }

                    }
                    catch
                    { }

                    // An empty Account_Id clears the account selection instead of keeping a value
                    // from an earlier receipt.
                    if (Convert.ToString(_dt.Rows[i]["Account_Id"]) != "")
                    {
                        cmbAccount.SelectedValue = Convert.ToDecimal(_dt.Rows[i]["Account_Id"]);
                    }
                    else
                    {
                        cmbAccount.SelectedIndex = -1;
                    }
                   
                    // When table 3 has rows, its first Receipt_Date is shown as the last
                    // installment date. Otherwise the header's admission date is shown, formatted
                    // like 05-Mar-2024.
                    if (_dt4.Rows.Count > 0)

                    {
                        label5.Text = "Last Installment Date";
                        dtpAddDate.Text = Convert.ToDateTime(_dt4.Rows[0]["Receipt_Date"]).ToString("dd-MMM-yyyy");

                    }
                    else
                    {
                        label5.Text = "Admission Date";
                        dtpAddDate.Text = Convert.ToDateTime(_dt.Rows[0]["Add_Date"]).ToString("dd-MMM-yyyy");
                    }

                    if (Convert.ToString(_dt.Rows[i]["Receipt_No"]) != "")
                    {
                        txtReceipt_No.Text = Convert.ToString(_dt.Rows[i]["Receipt_No"]).Trim();
                    }
                    if (Convert.ToString(_dt.Rows[i]["Receipt_Date"]) != "")
                    {
                        dtpReceipt_Date.Value = Convert.ToDateTime(_dt.Rows[i]["Receipt_Date"]);
                    }
                    if (Convert.ToString(_dt.Rows[i]["Net_Fees"]) != "")
                    {
                        txttotaFees.Text =Convert.ToString(_dt.Rows[i]["Net_Fees"]).Trim();
                    }
                    if (Convert.ToString(_dt.Rows[i]["Payment_Mode"]) != "")
                    {
                        // Setting SelectedItem in code does not raise SelectionChangeCommitted,
                        // which WinForms fires only on user changes, so the handler is called
                        // directly.
                        cmbPayment_Mode.SelectedItem = Convert.ToString(_dt.Rows[i]["Payment_Mode"]).Trim();
                        cmbPayment_Mode_SelectionChangeCommitted(this, new EventArgs());
                    }
                    if (Convert.ToString(_dt.Rows[i]["Cheque_No"]) != "")
                    {
                        txtCheque_No.Text = Convert.ToString(_dt.Rows[i]["Cheque_No"]).Trim();
                    }
                    if (Convert.ToString(_dt.Rows[i]["Bank_Name"]) != "")
                    {
                        txtBank_Name.Text = Convert.ToString(_dt.Rows[i]["Bank_Name"]).Trim();
                    }
                    // An empty Cheque_Date leaves the picker unticked, so a later save sends a
                    // null cheque date.
                    if (Convert.ToString(_dt.Rows[i]["Cheque_Date"]) != "")
                    {
                        dtpChequeDate.Value = Convert.ToDateTime(_dt.Rows[i]["Cheque_Date"]);
                        dtpChequeDate.Checked = true;
                    }
                    else
                    {
                        dtpChequeDate.Value = DateTime.Now;
                        dtpChequeDate.Checked = false;
                    }
                    if (Convert.ToString(_dt.Rows[i]["Received_By"]) != "")
                    {
                        ddlReceived_By.SelectedValue = Convert.ToDecimal(_dt.Rows[i]["Received_By"]);
                    }
                    // Math.Round rounds to a whole number with midpoint-to-even, so 1250.5 shows
                    // as 1250 and 1251.5 as 1252.
                    if (Convert.ToString(_dt.Rows[i]["Amount"]) != "")
                    {
                        var _dou = Convert.ToDouble(_dt.Rows[i]["Amount"]);
                        txtReceived.Text = Math.Round(_dou).ToString();
                    }



                    // Fills the fee break-up grid by index j. Received and EditReceived both start
                    // at the stored amount, and these cells feed the break-up string on the next
                    // save.
                    for (int j = 0; j < _dt2.Rows.Count; j++)
                    {
                        gdFeesBreakUp.Rows.Add();
                        gdFeesBreakUp.Rows[j].Cells["Fees_Receipt_Id"].Value = _dt2.Rows[j]["Fees_Receipt_Id"];
                        gdFeesBreakUp.Rows[j].Cells["Fees_Id"].Value = _dt2.Rows[j]["Fees_Id"];
                        gdFeesBreakUp.Rows[j].Cells["Fees_Name"].Value = _dt2.Rows[j]["Fees_Name"];
                        gdFeesBreakUp.Rows[j].Cells["Amount"].Value = _dt2.Rows[j]["NetAmount"];
                        gdFeesBreakUp.Rows[j].Cells["Received"].Value = _dt2.Rows[j]["Amount"];
                        gdFeesBreakUp.Rows[j].Cells["BreakUp_Id"].Value = _dt2.Rows[j]["Fees_BreakUp_ID"];
                        gdFeesBreakUp.Rows[j].Cells["EditReceived"].Value = _dt2.Rows[j]["Amount"];
                        // A null Tax_NotApplicable becomes 0; a non-empty value is copied as is.
                        if (Convert.ToString(_dt2.Rows[j]["Tax_NotApplicable"]) == "")
                            gdFeesBreakUp.Rows[j].Cells["TaxNotApplicable"].Value = _dt2.Rows[j]["Tax_NotApplicable"]== DBNull.Value ? 0 : _dt2.Rows[j]["Tax_NotApplicable"];
                        else
                            gdFeesBreakUp.Rows[j].Cells["TaxNotApplicable"].Value = _dt2.Rows[j]["Tax_NotApplicable"];
                        gdFeesBreakUp.Rows[j].Cells["Principle"].Value = _dt2.Rows[j]["Fees_Entity"];

                    }
                    double taxTotal = 0;
                    gdTaxDetails.Rows.Clear();
                    // Loaded tax rows are preset to Select = 1 in a read-only column, so every one
                    // of them is included in the tax string on the next save.
                    gdTaxDetails.Columns["Select"].ReadOnly = true;
                    if (_dt3.Rows.Count > 0)
                    {
                        gdTaxDetails.Enabled = true;
                        for (int j = 0; j < _dt3.Rows.Count; j++)
                        {
                            gdTaxDetails.Rows.Add();
                            int RowNo = gdTaxDetails.Rows.Count - 1;

                            gdTaxDetails.Rows[RowNo].Cells["Id"].Value = Convert.ToString(_dt3.Rows[j]["TaxReceipt_Id"]);
                            gdTaxDetails.Rows[RowNo].Cells["Select"].Value = 1;
                            gdTaxDetails.Rows[RowNo].Cells["TaxId"].Value = Convert.ToString(_dt3.Rows[j]["Tax_Id"]);
                            gdTaxDetails.Rows[RowNo].Cells["TaxType"].Value = Convert.ToString(_dt3.Rows[j]["TaxName"]);
                            gdTaxDetails.Rows[RowNo].Cells["Rate"].Value = Convert.ToString(_dt3.Rows[j]["TaxRate"]);
                            gdTaxDetails.Rows[RowNo].Cells["Tax_Amount"].Value = Convert.ToString(_dt3.Rows[j]["Amount"]);
                            // Calculated_On uses Calculate_On when it is non-empty and "0" when it
                            // is DBNull. Otherwise it falls back to Tax_Calculate_On.
                            if (Convert.ToString(_dt3.Rows[j]["Calculate_On"]) != "")
                                gdTaxDetails.Rows[RowNo].Cells["Calculated_On"].Value = Convert.ToString(_dt3.Rows[j]["Calculate_On"]);
                            else if (_dt3.Rows[j]["Calculate_On"] == DBNull.Value)
                                gdTaxDetails.Rows[RowNo].Cells["Calculated_On"].Value = "0";
                            else
                                gdTaxDetails.Rows[RowNo].Cells["Calculated_On"].Value = Convert.ToString(_dt3.Rows[j]["Tax_Calculate_On"]);
                            gdTaxDetails.Rows[RowNo].Cells["Net_Tax"].Value = "0";
                            // Adds up the stored tax amounts, which are shown in txtTaxTotal after
                            // the fee values are recalculated.
                            taxTotal = taxTotal + Convert.ToDouble(_dt3.Rows[j]["Amount"]);
                        }
                    }

                    // The installment fields are filled before CalculateFeesAmount and
                    // LoadFeesBalance are called. LoadFeesBalance runs only when there are
                    // break-up rows.
                    txtInstallmentAmt.Text =Convert.ToString( _dt.Rows[i]["Installment_Amount"]);
                    lblInstallmentAmount.Text = Convert.ToString(_dt.Rows[i]["Installment_Amount"]);
                    txtIntallmentAmount =Convert.ToDouble( _dt.Rows[i]["Installment_Amount"]);
                    txtInstallmentId.Text = Convert.ToString(_dt.Rows[i]["InstallmentId"]);
                    CalculateFeesAmount();
                    if (_dt2.Rows.Count > 0)
                  {
                        LoadFeesBalance();
                  }
                    txtTaxTotal.Text = taxTotal.ToString();
                }

            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fees Receipt", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        public void Getdata(GARLELIA.Brarorex.Data.Receipt objReceipt)
        {
            
        }
        /// <summary>
        /// Asks Receipt_ClearForm for the current centre and passes the first result table to
        /// GetNextReceiptNumber. The returned text is shown as the receipt id.
        /// </summary>
        private void Receipt_ClearForm()
        {
            DataTable TableWithSchemaOnly = new DataTable();
            SqlCommand cmd = new SqlCommand();
            int? _Centre_Id = null;
            _Centre_Id = Convert.ToInt32(Utility.Centre_Id);
            cmd.Parameters.AddWithValue("@Centre_Id", _Centre_Id);
            DataSet DS = Utility.RunStoredProcParamsDS("Receipt_ClearForm", cmd);
            TableWithSchemaOnly = DS.Tables[0];
            txtReceipt_Id.Text = GetNextReceiptNumber(TableWithSchemaOnly);
        }
    }
}
