/*
 * Adds, edits and deletes the campaigns of the working centre, Utility.Centre_Id. The constructor
 * fills the three combos once by SQL: courses must be open and linked to the centre, and employees
 * must belong to it. The hidden txtCampaignId holds the form's state. "0" makes OK insert through
 * Setdata; any other id makes OK update that record and lets Delete remove it. Find loads a record
 * through Getdata, and ClearForm returns to "0". CopyForm is the one mapping from controls to
 * entity, shared by insert and update.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Campaigns of the working centre: a named drive for a course, the enquiry source its
    /// enquiries are booked under, the employee who takes them, and the SMS it may send.
    /// </summary>
    public class frmCampaign : TMaster
    {
        #region "Constructor"

        public frmCampaign()
        {
            try
            {
                InitializeComponent();
                // Course_Centre limits the list to courses linked to this centre, and Closed = 0
                // leaves out closed courses.
                Utility.LoadCombo(cmbCourse, "SELECT Course.Course_Id, Course.CourseName FROM Course INNER JOIN Course_Centre ON Course_Centre.Course_Id = Course.Course_Id WHERE Course.Closed = 0 AND Course_Centre.Centre_Id=" + Utility.Centre_Id + " ORDER BY Course.CourseName");
                Utility.LoadCombo(cmbSource, "SELECT Source_Id, SourceName FROM Enquiry_Source ORDER BY SourceName");
                // Only employees whose Centre_Id is the working centre can take enquiries for its
                // campaigns.
                Utility.LoadCombo(cmbEmployee, "SELECT Emp_Id, Name FROM Employee WHERE Centre_Id=" + Utility.Centre_Id + " ORDER BY Name");
                Authorization(Utility.CampaignList, "A");
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Campaign", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region "Method"

        /// <summary>
        /// Purpose : To save data
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Campaign objCampaign = new Campaign();
                // Centre_Id is set only here, not in CopyForm, so an update keeps the centre a
                // campaign was created under.
                objCampaign.Centre_Id = Utility.Centre_Id;
                CopyForm(objCampaign);
                objGARLELIADataContext.Campaigns.InsertOnSubmit(objCampaign);
                objGARLELIADataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Purpose : To Update data
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // Runs only when txtCampaignId is not "0". If no record has that id,
                // SingleOrDefault returns null and nothing is written.
                var objCampaign = objGARLELIADataContext.Campaigns.Where(c => c.CampaignId == Convert.ToInt32(txtCampaignId.Text)).SingleOrDefault();
                if (objCampaign != null)
                {
                    CopyForm(objCampaign);
                    objGARLELIADataContext.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Both insert and update pass through here, so both stamp LastUpdated_By and
        /// Last_Updated_Date. Convert.ToDecimal on the combo values relies on ValidateData having
        /// required a selection in each.
        /// </summary>
        private void CopyForm(Campaign objCampaign)
        {
            objCampaign.CampaignName = txtCampaignName.Text.Trim();
            objCampaign.Course_Id = Convert.ToDecimal(cmbCourse.SelectedValue);
            objCampaign.Source_Id = Convert.ToDecimal(cmbSource.SelectedValue);
            objCampaign.EnquiryTakenBy = Convert.ToDecimal(cmbEmployee.SelectedValue);
            objCampaign.IsSMSApplicable = chkIsSMSApplicable.Checked;
            // The SMS text is stored as typed whether or not the checkbox is ticked.
            objCampaign.SMSContent = txtSMSContent.Text.Trim();
            objCampaign.LastUpdated_By = Utility.UserId;
            objCampaign.Last_Updated_Date = DateTime.Now;
        }

        /// <summary>
        /// Purpose : To fetch data on edit
        /// </summary>
        protected void Getdata(Campaign objCampaign)
        {
            // Clears first so errors and values from a previous record are gone before this one is
            // shown.
            ClearForm();
            Authorization(Utility.CampaignList, "E");
            // Delete is only enabled once a stored record is on the form.
            btndelete.Enabled = true;
            // A non-zero id here makes the next OK update this record instead of inserting.
            txtCampaignId.Text = Convert.ToString(objCampaign.CampaignId);
            txtCampaignName.Text = objCampaign.CampaignName;
            cmbCourse.SelectedValue = objCampaign.Course_Id;
            cmbSource.SelectedValue = objCampaign.Source_Id;
            cmbEmployee.SelectedValue = objCampaign.EnquiryTakenBy;
            chkIsSMSApplicable.Checked = objCampaign.IsSMSApplicable;
            txtSMSContent.Text = objCampaign.SMSContent;
        }

        /// <summary>
        /// Purpose : To clear controls
        /// </summary>
        public void ClearForm()
        {
            Authorization(Utility.CampaignList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // "0" marks a new record for btnok_Click and blocks nothing else, since Delete is
            // disabled.
            txtCampaignId.Text = "0";
            txtCampaignName.Text = "";
            cmbCourse.SelectedIndex = -1;
            cmbSource.SelectedIndex = -1;
            cmbEmployee.SelectedIndex = -1;
            chkIsSMSApplicable.Checked = false;
            txtSMSContent.Text = "";
        }

        /// <summary>
        /// Purpose : To validate all user data: a name not yet used in the centre, the course, source
        /// and employee, and the SMS text when SMS is sent.
        /// </summary>
        protected bool ValidateData()
        {
            bool error = false;
            errorProvider1.Clear();
            // The typed name and the current CampaignId are passed with table and column names; a
            // true result gives the name the duplicate error.
            if (Utility.IsCentreDucplicateRecord("Campaign", "CampaignName", txtCampaignName.Text, "CampaignId", txtCampaignId.Text))
            {
                errorProvider1.SetError(txtCampaignName, txtCampaignName.Text + " already exist.Duplicate entry not allowed.");
                error = true;
            }
            // Setting a second error on the same control replaces the first, so an empty name
            // shows this message even if the duplicate check also fired.
            if (string.IsNullOrEmpty(txtCampaignName.Text))
            {
                errorProvider1.SetError(txtCampaignName, "Please enter Campaign Name.");
                error = true;
            }
            if (cmbCourse.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbCourse, "Please select Course.");
                error = true;
            }
            if (cmbSource.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbSource, "Please select Enquiry Source.");
                error = true;
            }
            if (cmbEmployee.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbEmployee, "Please select Enquiry Taken By.");
                error = true;
            }
            // SMS content is required only when Send SMS is ticked.
            if (chkIsSMSApplicable.Checked && string.IsNullOrEmpty(txtSMSContent.Text))
            {
                errorProvider1.SetError(txtSMSContent, "Please enter SMS Content.");
                error = true;
            }
            // Every check runs before this point, so all faulty controls show their errors
            // together.
            return !error;
        }

        #endregion

        #region "Event"

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // The hidden id chooses between insert and update.
                    if (txtCampaignId.Text == "0")
                        Setdata();
                    else
                        UpdateData();
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Campaign", UMessageBox.AnimateStyle.FadeIn);
                    // Returns the form to new-record state once the save succeeds.
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Campaign", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter limits the popup to campaigns of the working centre; the chosen id
                // comes back through Utility.id.
                ListDetails objpopup = new ListDetails(Utility.CampaignList, "Campaign.Centre_Id=" + Utility.Centre_Id);
                objpopup.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        var objCampaign = objGARLELIADataContext.Campaigns.Where(c => c.CampaignId == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objCampaign != null)
                        {
                            Getdata(objCampaign);
                            // Reset only after a record was loaded, so the next Find starts from
                            // 0.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Campaign", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgrslt = UMessageBox.Show("Do you want to delete this Campaign ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Campaign", UMessageBox.AnimateStyle.FadeIn);
                if (dlgrslt == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // Deletes the record whose id Getdata put in the hidden box; the button is
                        // only enabled after such a load.
                        var objCampaign = objGARLELIADataContext.Campaigns.Where(c => c.CampaignId == Convert.ToInt32(txtCampaignId.Text)).SingleOrDefault();
                        if (objCampaign != null)
                        {
                            objGARLELIADataContext.Campaigns.DeleteOnSubmit(objCampaign);
                            objGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            UMessageBox.Show("Campaign deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Campaign", UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                // Any failure in the delete ends here with a fixed message, and the exception's
                // own text is not shown.
                UMessageBox.Show("Campaign cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Campaign", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void frmCampaign_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        #endregion

        #region "Windows Form Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the click and Load handlers and builds the hidden, read-only txtCampaignId, which
        /// starts at "0". The data combos are left empty for the constructor to fill after this
        /// runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtCampaignName = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmbCourse = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.chkIsSMSApplicable = new System.Windows.Forms.CheckBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtSMSContent = new System.Windows.Forms.TextBox();
            this.txtCampaignId = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblname.Text = "Campaign";
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.txtCampaignName);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Controls.Add(this.cmbCourse);
            this.groupBox1.Controls.Add(this.Label4);
            this.groupBox1.Controls.Add(this.cmbSource);
            this.groupBox1.Controls.Add(this.Label5);
            this.groupBox1.Controls.Add(this.cmbEmployee);
            this.groupBox1.Controls.Add(this.Label6);
            this.groupBox1.Controls.Add(this.chkIsSMSApplicable);
            this.groupBox1.Controls.Add(this.Label7);
            this.groupBox1.Controls.Add(this.txtSMSContent);
            this.groupBox1.Controls.Add(this.txtCampaignId);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(139, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 260);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Campaign";
            // 
            // Label2, txtCampaignName
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label2.Location = new System.Drawing.Point(40, 32);
            this.Label2.Size = new System.Drawing.Size(130, 16);
            this.Label2.Text = "Campaign Name";
            this.txtCampaignName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCampaignName.Location = new System.Drawing.Point(181, 30);
            this.txtCampaignName.Name = "txtCampaignName";
            this.txtCampaignName.Size = new System.Drawing.Size(243, 22);
            this.txtCampaignName.TabIndex = 0;
            this.txtCampaignName.MaxLength = 100;
            // 
            // Label3, cmbCourse
            // 
            this.Label3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label3.Location = new System.Drawing.Point(40, 62);
            this.Label3.Size = new System.Drawing.Size(130, 16);
            this.Label3.Text = "Course";
            this.cmbCourse.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbCourse.Location = new System.Drawing.Point(181, 60);
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.Size = new System.Drawing.Size(243, 22);
            this.cmbCourse.TabIndex = 1;
            this.cmbCourse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // Label4, cmbSource
            // 
            this.Label4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label4.Location = new System.Drawing.Point(40, 92);
            this.Label4.Size = new System.Drawing.Size(130, 16);
            this.Label4.Text = "Enquiry Source";
            this.cmbSource.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbSource.Location = new System.Drawing.Point(181, 90);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(243, 22);
            this.cmbSource.TabIndex = 2;
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // Label5, cmbEmployee
            // 
            this.Label5.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label5.Location = new System.Drawing.Point(40, 122);
            this.Label5.Size = new System.Drawing.Size(130, 16);
            this.Label5.Text = "Enquiry Taken By";
            this.cmbEmployee.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbEmployee.Location = new System.Drawing.Point(181, 120);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(243, 22);
            this.cmbEmployee.TabIndex = 3;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // Label6, chkIsSMSApplicable
            // 
            this.Label6.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label6.Location = new System.Drawing.Point(40, 152);
            this.Label6.Size = new System.Drawing.Size(130, 16);
            this.Label6.Text = "Send SMS";
            this.chkIsSMSApplicable.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkIsSMSApplicable.Location = new System.Drawing.Point(181, 150);
            this.chkIsSMSApplicable.Name = "chkIsSMSApplicable";
            this.chkIsSMSApplicable.Size = new System.Drawing.Size(243, 22);
            this.chkIsSMSApplicable.TabIndex = 4;
            // 
            // Label7, txtSMSContent
            // 
            this.Label7.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label7.Location = new System.Drawing.Point(40, 182);
            this.Label7.Size = new System.Drawing.Size(130, 16);
            this.Label7.Text = "SMS Content";
            this.txtSMSContent.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSMSContent.Location = new System.Drawing.Point(181, 180);
            this.txtSMSContent.Name = "txtSMSContent";
            this.txtSMSContent.TabIndex = 5;
            this.txtSMSContent.MaxLength = 500;
            this.txtSMSContent.Multiline = true;
            this.txtSMSContent.Size = new System.Drawing.Size(243, 60);
            // 
            // txtCampaignId
            // 
            this.txtCampaignId.Location = new System.Drawing.Point(446, 30);
            this.txtCampaignId.Name = "txtCampaignId";
            this.txtCampaignId.ReadOnly = true;
            this.txtCampaignId.Size = new System.Drawing.Size(24, 22);
            this.txtCampaignId.Text = "0";
            this.txtCampaignId.Visible = false;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmCampaign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmCampaign";
            this.Load += new System.EventHandler(this.frmCampaign_Load);
            this.pnBody.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtCampaignName;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cmbCourse;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox cmbSource;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.ComboBox cmbEmployee;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.CheckBox chkIsSMSApplicable;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox txtSMSContent;
        /// <summary>
        /// Holds the key of the campaign being edited, or "0" for a new one; the form reads it as
        /// text throughout.
        /// </summary>
        internal System.Windows.Forms.TextBox txtCampaignId;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
