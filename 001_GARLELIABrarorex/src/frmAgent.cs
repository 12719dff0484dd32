/*
 * Keeps agent records and their per-course commissions, using a LINQ to SQL data context and a
 * grid with one row per course. The constructor fills the grid from the Courses table. Find opens
 * a list dialog that returns the chosen id through the shared Utility.id, and Getdata then loads
 * that agent into the form. Save runs ValidateData, then inserts through Setdata when txtId reads
 * "0" or updates through UpdateData otherwise, and ends by clearing the form. The commission combo
 * and text box copy their values into every grid row, so one type and amount apply to all courses
 * unless a row's Commission cell is edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    public partial class frmAgent : GARLELIA.Brarorex.TMaster
    {

        #region Constructor
        /// <summary>
        /// Builds the controls, calls Authorization with 127 and "A" (the same pair ClearForm
        /// uses), and loads the course rows. Any exception is shown in a message box rather than
        /// thrown, so the form can still open with an empty grid.
        /// </summary>
        public frmAgent()
        {
            try
            {
                InitializeComponent();
                 
                Authorization(127, "A");
                FillCourse();
            }
            catch(Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        } 
        #endregion

        #region Function
        /// <summary>
        /// Reads every course and gives each one a grid row at the same index it has in the list.
        /// Agent_Commission_Id 0 marks a row with no stored commission yet, and Commission starts
        /// at 0. Commission_Type is left unset here.
        /// </summary>
        protected void FillCourse()
        {
           using(GARLELIADataContext objDB = new GARLELIADataContext())
           {
               var Amt = from c in objDB.Courses
                         select c;
               List<Course> lstCourse = Amt.ToList<Course>();
               // Rows are addressed by i from zero, so any old rows must be removed first or the
               // new values would land on the wrong rows.
               gdCommision.Rows.Clear();
               for (int i = 0; i <lstCourse.Count; i++)
               {
                   Course objCourse = lstCourse[i];
                   gdCommision.Rows.Add();
                   gdCommision.Rows[i].Cells["Agent_Commission_Id"].Value = 0;
                   gdCommision.Rows[i].Cells["Course_Id"].Value = objCourse.Course_Id;
                   gdCommision.Rows[i].Cells["Course"].Value = objCourse.Course_Short_Name;
                   gdCommision.Rows[i].Cells["Commission"].Value = 0;

               }
           
           }
           
        }
        #endregion

        #region "Save"
        /// <summary>
        /// Builds a new Agent from the text boxes, leaving a field at its default when its box is
        /// empty. On the path from btnok_Click, txtId is "0" at this point. Each grid row becomes
        /// an AgentCommission attached to the agent, and one SubmitChanges writes the agent
        /// together with the commissions added to its AgentCommissions.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext objDB = new GARLELIADataContext())
            {
                Agent objAgent = new Agent();
                if (!string.IsNullOrEmpty(txtId.Text))
                {
                    objAgent.Agent_Id = Convert.ToInt32(txtId.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txtName.Text))
                {
                    objAgent.Agent_Name = txtName.Text.Trim();
                }
                if (!string.IsNullOrEmpty(txtAddress.Text))
                {
                    objAgent.Address = txtAddress.Text.Trim();
                }
                if (!string.IsNullOrEmpty(txtContact_No.Text))
                {
                    objAgent.Mobile_No = txtContact_No.Text;
                }
                if (!string.IsNullOrEmpty(txtEMail.Text))
                {
                    objAgent.EMail = txtEMail.Text.Trim();
                }

                objAgent.LastUpdated_By = Utility.UserId;
                objAgent.Last_Updated_Date = DateTime.Now;

                // The combo text decides which of the two agent fields gets txtCommission, and the
                // other is set to null. For example, "Fixed Amount" with "250" gives ComissionInRs
                // 250 and ComissionInPercentage null. Empty text is stored as 0. With nothing
                // selected, both fields stay at their defaults.
                if (cmbCommission.SelectedIndex != -1 && cmbCommission.SelectedItem != null)
                {
                    if (cmbCommission.SelectedItem.ToString() == "In percentage")
                    {
                     objAgent.ComissionInPercentage = Convert.ToDouble(txtCommission.Text == "" ? "0" : txtCommission.Text);
                    }
                    else
                    {
                        objAgent.ComissionInPercentage = null;
                    }

                    if (cmbCommission.SelectedItem.ToString() == "Fixed Amount")
                    {
                     objAgent.ComissionInRs = Convert.ToDouble(txtCommission.Text == "" ? "0" : txtCommission.Text);
                    }
                    else
                    {
                        objAgent.ComissionInRs = null;
                    }
                }
                for (int rowVoucher = 0; rowVoucher < gdCommision.Rows.Count; rowVoucher++)
                {

                    AgentCommission objAgentComm = new AgentCommission();
                    objAgentComm.Agent = objAgent;
                    // A null cell is read as "0". FillCourse and ClearForm both put 0 here, so
                    // grid rows are saved as new commission rows.
                    objAgentComm.Agent_Commission_Id = Convert.ToInt32(gdCommision.Rows[rowVoucher].Cells["Agent_Commission_Id"].Value == null ? "0" : gdCommision.Rows[rowVoucher].Cells["Agent_Commission_Id"].Value.ToString());
                    objAgentComm.Course_Id = Convert.ToInt32(gdCommision.Rows[rowVoucher].Cells["Course_Id"].Value == null ? "0" : gdCommision.Rows[rowVoucher].Cells["Course_Id"].Value.ToString());
                    // This cell holds "" after ClearForm, or the combo item once
                    // cmbCommission_SelectionChangeCommitted has run.
                    objAgentComm.Commission_Type = gdCommision.Rows[rowVoucher].Cells["Commission_Type"].Value.ToString();
                    if (gdCommision.Rows[rowVoucher].Cells["Commission"].Value != null)
                    {
                        objAgentComm.Commission = gdCommision.Rows[rowVoucher].Cells["Commission"].Value.ToString() == "" ? 0 : Convert.ToDouble(gdCommision.Rows[rowVoucher].Cells["Commission"].Value);
                        
                    }
                    else
                    {
                        objAgentComm.Commission = 0;
                    }
                    objAgent.AgentCommissions.Add(objAgentComm);
                }
                objDB.Agents.InsertOnSubmit(objAgent);
                objDB.SubmitChanges();
            }
        }
        #endregion

        #region "Update Data"
        /// <summary>
        /// Loads the stored agent whose id matches txtId and copies the form onto it, using the
        /// same rules as Setdata. If no agent matches, nothing is changed or submitted.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext objDB = new GARLELIADataContext())
            {
                Agent objAgent = objDB.Agents.Where(c => c.Agent_Id == Convert.ToInt32(this.txtId.Text)).SingleOrDefault();
                if (objAgent != null)
                {
                    if (!string.IsNullOrEmpty(txtId.Text))
                    {
                        objAgent.Agent_Id = Convert.ToInt32(txtId.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtName.Text))
                    {
                        objAgent.Agent_Name = txtName.Text.Trim();
                    }
                    if (!string.IsNullOrEmpty(txtAddress.Text))
                    {
                        objAgent.Address = txtAddress.Text.Trim();
                    }
                    if (!string.IsNullOrEmpty(txtContact_No.Text))
                    {
                        objAgent.Mobile_No = txtContact_No.Text;
                    }
                    if (!string.IsNullOrEmpty(txtEMail.Text))
                    {
                        objAgent.EMail = txtEMail.Text.Trim();
                    }
                    // Only a recognised selection changes the stored commission, and the unused
                    // field is nulled. With no selection, the stored values are kept.
                    if (cmbCommission.SelectedIndex != -1 && cmbCommission.SelectedItem != null)
                    {
                        if (cmbCommission.SelectedItem.ToString() == "In percentage")
                        {
                            objAgent.ComissionInPercentage = Convert.ToDouble(txtCommission.Text == "" ? "0" : txtCommission.Text);
                            objAgent.ComissionInRs = null;
                        }
                        else if (cmbCommission.SelectedItem.ToString() == "Fixed Amount")
                        {
                            objAgent.ComissionInRs = Convert.ToDouble(txtCommission.Text == "" ? "0" : txtCommission.Text);
                            objAgent.ComissionInPercentage = null;
                        }
                    }
                    // A row with a nonzero Agent_Commission_Id reloads that stored commission, so
                    // its edits update it in place. A row with 0 starts as a new AgentCommission.
                    // In both cases the same fields are then copied from the grid.
                    for (int rowVoucher = 0; rowVoucher < gdCommision.Rows.Count; rowVoucher++)
                    {
                        AgentCommission objAgentComm = new AgentCommission();
                        int i = Convert.ToInt32(gdCommision.Rows[rowVoucher].Cells["Agent_Commission_Id"].Value);
                        if (Convert.ToInt32(gdCommision.Rows[rowVoucher].Cells["Agent_Commission_Id"].Value) != 0)
                            objAgentComm = objDB.AgentCommissions.Where(c => c.Agent_Commission_Id == Convert.ToInt32(gdCommision.Rows[rowVoucher].Cells["Agent_Commission_Id"].Value)).SingleOrDefault();
                        objAgentComm.Agent = objAgent;
                        objAgentComm.Agent_Commission_Id = Convert.ToInt32(gdCommision.Rows[rowVoucher].Cells["Agent_Commission_Id"].Value == null ? "0" : gdCommision.Rows[rowVoucher].Cells["Agent_Commission_Id"].Value.ToString());
                        objAgentComm.Course_Id = Convert.ToInt32(gdCommision.Rows[rowVoucher].Cells["Course_Id"].Value == null ? "0" : gdCommision.Rows[rowVoucher].Cells["Course_Id"].Value.ToString());
                        objAgentComm.Commission_Type = gdCommision.Rows[rowVoucher].Cells["Commission_Type"].Value.ToString();
                        if (gdCommision.Rows[rowVoucher].Cells["Commission"].Value != null)
                        {
                            objAgentComm.Commission = gdCommision.Rows[rowVoucher].Cells["Commission"].Value.ToString() == "" ? 0 : Convert.ToDouble(gdCommision.Rows[rowVoucher].Cells["Commission"].Value);
                        }
                        else
                        {
                            objAgentComm.Commission = 0;
                        }
                        objAgent.AgentCommissions.Add(objAgentComm);
                    }
                    // One SubmitChanges commits the agent changes and all the commission rows
                    // together.
                    objDB.SubmitChanges();
                }
            }
        }
        #endregion

        #region "Get Data"
        /// <summary>
        /// ClearForm runs first, so every field and grid value is reset before the loaded values
        /// are written. The form then switches to "E" authorization and enables Delete. Setting
        /// txtId to the real id makes the next save go to UpdateData.
        /// </summary>
        protected void Getdata(Agent objAgent)
        {
            ClearForm();
            Authorization(127, "E");
            btndelete.Enabled = true;
            txtId.Text = objAgent.Agent_Id.ToString();
            if (!string.IsNullOrEmpty(objAgent.Agent_Name.ToString()))
            {
                txtName.Text = objAgent.Agent_Name.Trim();
            }
            if (!string.IsNullOrEmpty(objAgent.Address))
            {
                txtAddress.Text = objAgent.Address.Trim();
            }
            else
            {
                txtAddress.Text = "";
            }
            if (!string.IsNullOrEmpty(objAgent.Mobile_No))
            {
                txtContact_No.Text = objAgent.Mobile_No.ToString();
            }
            else
            {
                txtContact_No.Text = "";
            }
            if (!string.IsNullOrEmpty(objAgent.EMail))
            {
                txtEMail.Text = objAgent.EMail.Trim();
            }
            else
            {
                txtEMail.Text = "";
            }
            // The percentage is checked first, so if both fields are non-null the percentage is
            // shown. Assigning SelectedItem in code does not raise SelectionChangeCommitted, so
            // the grid types are not overwritten here.
            if (objAgent.ComissionInPercentage != null)
            {
                // Setting Text raises txtCommission_TextChanged, which writes this amount into
                // every row's Commission. The loop below then replaces it with each stored row
                // value.
                txtCommission.Text = objAgent.ComissionInPercentage.ToString();
                cmbCommission.SelectedItem = "In percentage";
            }
            else if(objAgent.ComissionInRs != null)
            {
                txtCommission.Text = objAgent.ComissionInRs.ToString();
                cmbCommission.SelectedItem = "Fixed Amount";
            }

            // Stored commissions are written to grid rows by their position in AgentCommissions,
            // not matched by course. Course_Id is overwritten, but the Course name text stays as
            // FillCourse set it.
            for (int rowVoucher = 0; rowVoucher < objAgent.AgentCommissions.Count; rowVoucher++)
            {

                AgentCommission objAgentComm = objAgent.AgentCommissions[rowVoucher];
                gdCommision.Rows[rowVoucher].Cells["Agent_Commission_Id"].Value = objAgentComm.Agent_Commission_Id ;
                gdCommision.Rows[rowVoucher].Cells["Course_Id"].Value = objAgentComm.Course_Id;
                gdCommision.Rows[rowVoucher].Cells["Commission_Type"].Value = objAgentComm.Commission_Type;
                gdCommision.Rows[rowVoucher].Cells["Commission"].Value = objAgentComm.Commission;
            }
        }
        #endregion

        #region "Button Event"
        /// <summary>
        /// Shows ListDetails modally with 127, then reads the selection from the shared Utility.id,
        /// where 0 means nothing was chosen. Utility.id is reset to 0 after a successful load, so a
        /// later search does not reuse the old selection.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails objList = new ListDetails(127, string.Empty);
                objList.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objDB = new GARLELIADataContext())
                    {
                        Agent objAgent = objDB.Agents.Where(c => c.Agent_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objAgent != null)
                        {
                            this.Getdata(objAgent);
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Deletes the agent whose id is in txtId, only after a Yes answer. Any exception from the
        /// lookup or the submit is replaced by the fixed "cannot be deleted" message.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult ConfirmDelete = Message.UMessageBox.Show("Do you want to delete this Agent ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);
                if (ConfirmDelete == DialogResult.Yes)
                {
                    using (GARLELIADataContext objDB = new GARLELIADataContext())
                    {
                        Agent objAgent = objDB.Agents.Where(c => c.Agent_Id == Convert.ToInt32(txtId.Text)).SingleOrDefault();
                        if (objAgent != null)
                        {
                            objDB.Agents.DeleteOnSubmit(objAgent);
                            objDB.SubmitChanges();
                            this.ClearForm();
                            Message.UMessageBox.Show("Agent deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                Message.UMessageBox.Show("Agent cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ClearForm();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);
            }
   
        }
        /// <summary>
        /// txtId "0" means a new record and any other value means an existing one. After either
        /// save the form is cleared, which returns it to new-record mode with txtId "0".
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ValidateData())
                {

                    if (txtId.Text == "0")
                    {
                        this.Setdata();
                    }
                    else
                    {
                        this.UpdateData();
                    }
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);
                    this.ClearForm();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

        #region "Clear Form"
        /// <summary>
        /// Resets the form to add mode without rebuilding the grid, so the course rows and
        /// Course_Id cells stay. Each row's commission id, type and amount are reset.
        /// </summary>
        private void ClearForm()
        {
            Authorization(127, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtId.Text = "0";
            txtAddress.Text = "";
            txtContact_No.Text = "";
            txtEMail.Text = "";
            txtName.Text = "";
            cmbCommission.SelectedIndex = -1;
            // This runs before the loop below. Clearing the text raises txtCommission_TextChanged,
            // which writes "" into every Commission cell, and the loop then sets them to 0.
            txtCommission.Text = "";
            for (int rowVoucher = 0; rowVoucher < gdCommision.Rows.Count; rowVoucher++)
            {
       
                gdCommision.Rows[rowVoucher].Cells["Agent_Commission_Id"].Value = 0;
                 gdCommision.Rows[rowVoucher].Cells["Commission_Type"].Value = "";
                 gdCommision.Rows[rowVoucher].Cells["Commission"].Value = 0;
                 gdCommision.Rows[rowVoucher].Cells["Commission_Type"].ErrorText = "";
            }


        }
        #endregion

        #region "Validation"
        /// <summary>
        /// Returns true when value.ToString() parses as a double, for example "12.5". It returns
        /// false for text like "" or "abc", and for a null value, because the exception from
        /// calling ToString on null is caught too.
        /// </summary>
        protected bool IsNumeric(object value)
        {
            try
            {
                double.Parse(value.ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Collects every problem as an ErrorProvider message or a cell ErrorText before returning,
        /// so the user sees all failures at once. The duplicate check passes the current txtId
        /// along with the name.
        /// </summary>
        protected bool ValidateData()
        {
            bool Error = false;
            errorProvider1.Clear();
            if (Utility.IsDucplicateRecord("Agent", "Agent_Name", txtName.Text, "Agent_Id", txtId.Text))
            {
                errorProvider1.SetError(txtName, txtName.Text + " already exist.Duplicate entry not allowed.");
                Error = true;
            }
            
            if (string.IsNullOrEmpty(txtName.Text))
            {
                errorProvider1.SetError(txtName, "Please enter Agent Name.");
                Error = true;
            }
            for (int rowVoucher = 0; rowVoucher < gdCommision .Rows.Count; rowVoucher++)
            {
                if (!IsNumeric(gdCommision.Rows[rowVoucher].Cells["Commission"].Value))
                {
                    gdCommision.Rows[rowVoucher].Cells["Commission"].Value = 0;
                    gdCommision.Rows[rowVoucher].Cells["Commission"].ErrorText = "Commission should be greater than zero.";
                    Error = true;
                }
                // A positive commission needs a type in its row. After ClearForm, the type cell
                // holds "".
                if (Convert.ToDouble(  gdCommision.Rows[rowVoucher].Cells["Commission"].Value) > 0)
                {
                    if (gdCommision.Rows[rowVoucher].Cells["Commission_Type"].Value == null || gdCommision.Rows[rowVoucher].Cells["Commission_Type"].Value == (object)"")
                    {
                        gdCommision.Rows[rowVoucher].Cells["Commission_Type"].ErrorText = "Please enter Commission Type.";
                        Error = true;
                    }
                    
                }

            
            }
            // At least one row must carry a positive commission. When an earlier check has already
            // failed, valid stays false, so the grid message is set as well and the method returns
            // false. With no earlier error and one row at 5, Error ends up false.
            bool valid = false;
            for (int rowVoucher = 0; rowVoucher < gdCommision.Rows.Count; rowVoucher++)
            {
                if (!Error && Convert.ToDouble(gdCommision.Rows[rowVoucher].Cells["Commission"].Value) > 0)
                {
                    valid = true;
                    break;
                }          
            }
            if(valid)
            {
                Error =false;
            }
            else
            {
                Error = true;
                errorProvider1.SetError(gdCommision, "Please entre Commission.");
            }
           
            if (Error)
            {
                return false;
            }
            return true;
        } 
        #endregion

        #region "Key Press"
        /// <summary>
        /// Only digits and backspace reach the mobile number box. Every other typed key is marked
        /// handled and dropped.
        /// </summary>
        private void txtContact_No_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string MyDelimiter = "1234567890\b";
                if (MyDelimiter.Contains(e.KeyChar.ToString()))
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
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Same filter as the mobile box, with '.' added for decimal amounts.
        /// </summary>
        private void txtCommission_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string MyDelimiter = ".1234567890\b";
                if (MyDelimiter.Contains(e.KeyChar.ToString()))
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
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

        #region "Events"

        /// <summary>
        /// Copies the chosen commission type into every row's Commission_Type. This event fires
        /// only when the user commits a selection, not when code sets SelectedIndex or
        /// SelectedItem, so ClearForm and Getdata do not trigger it.
        /// </summary>
        private void cmbCommission_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (cmbCommission.SelectedItem != null)
                {
              
                    for (int rowVoucher = 0; rowVoucher < gdCommision.Rows.Count; rowVoucher++)
                    {
                        gdCommision.Rows[rowVoucher].Cells["Commission_Type"].Value = cmbCommission.SelectedItem;
                       
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);

            }
            
        }

        /// <summary>
        /// Copies the text as a string into every row's Commission cell on each change, including
        /// changes made in code. Setdata and ValidateData later parse these cells as doubles.
        /// </summary>
        private void txtCommission_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCommission.Text != null)
                {

                    for (int rowVoucher = 0; rowVoucher < gdCommision.Rows.Count; rowVoucher++)
                    {
                        gdCommision.Rows[rowVoucher].Cells["Commission"].Value = txtCommission.Text;

                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);

            }
        }
          /// <summary>
          /// Passes pnBody to Utility.SetSelectedFocus once the form has loaded.
          /// </summary>
          private void frmAgent_Load(object sender, EventArgs e)
        {
            try
            {
                Utility.SetSelectedFocus(pnBody);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Agent", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
            #endregion

    }
}
