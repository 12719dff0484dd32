/*
 * Completes one enquiry follow-up and, unless Next Followup is unticked, schedules the next one
 * for the same enquiry. Each constructor keeps the follow-up id and one of two owner screens,
 * leaving the other owner field null. LoadEnquiry then shows the student and the current joining
 * chance. Save updates the follow-up and its enquiry, may insert the next row, and submits
 * everything at once. It then reloads the due, pending and upcoming lists of whichever owner is
 * set, and closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Records a follow-up of an enquiry: the follow-up picked in the owner's lists (its
    /// FollowUpId) is marked done by the logged-in employee with the remark typed here, and the
    /// next one is scheduled unless no further follow-up is needed. The owner's lists are then
    /// reloaded.
    /// </summary>
    public class frmAddNewFollowup : Form
    {
        private int followUpId;
        private frmFollowup objFollowup;
        private frmFollowUp objFollowUp;

        /// <summary>
        /// The enqId argument is stored in followUpId and looked up as a FollowUpId, not as an
        /// enquiry id.
        /// </summary>
        public frmAddNewFollowup(int enqId, frmFollowup owner)
        {
            InitializeComponent();
            followUpId = enqId;
            objFollowup = owner;
            LoadEnquiry();
        }

        /// <summary>
        /// The same dialog for the other follow-up screen (frmFollowUp).
        /// </summary>
        public frmAddNewFollowup(int followupId, frmFollowUp owner)
        {
            InitializeComponent();
            followUpId = followupId;
            objFollowUp = owner;
            LoadEnquiry();
        }

        private void LoadEnquiry()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // Single throws when no row has this id. The constructors have no catch, so the
                // exception reaches the code that creates the dialog.
                EnquiryFollowUp objFollow = objGARLELIADataContext.EnquiryFollowUps.Single(c => c.FollowUpId == followUpId);
                lblStudent.Text = objFollow.Enquiry.Student_Name + "  " + objFollow.Enquiry.Mob + "\n" + objFollow.Enquiry.EnquiryCourses;
                // Prefills the joining chance from the current row, so the next row keeps that
                // value unless the user changes it.
                cmbOppPercentage.Text = objFollow.OpportunityPercentage;
            }
            // The next follow-up defaults to this time tomorrow.
            dtpNextFollowupDate.Value = DateTime.Now.AddDays(1);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtRemarks.Text.Trim()))
                {
                    UMessageBox.Show("Please enter Remarks.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Lead Followup", UMessageBox.AnimateStyle.FadeIn);
                    return;
                }
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    EnquiryFollowUp objFollow = objGARLELIADataContext.EnquiryFollowUps.Single(c => c.FollowUpId == followUpId);
                    objFollow.FollowUpDate = DateTime.Now;
                    // The employee saved is the logged-in one from Utility.EmployeeId; the form
                    // offers no choice.
                    objFollow.FollowUpBy = Utility.EmployeeId;
                    objFollow.Remarks = txtRemarks.Text.Trim();
                    objFollow.LastUpdated_By = Utility.UserId;
                    objFollow.Last_Updated_Date = DateTime.Now;
                    // The enquiry is changed through the follow-up's association, so the same
                    // SubmitChanges saves it together with the follow-up.
                    objFollow.Enquiry.LastFollowUpRemark = txtRemarks.Text.Trim();
                    // Unticking Next Followup records on the enquiry that no further follow-up is
                    // required, and skips adding a new row.
                    objFollow.Enquiry.IsFollowUpRequired = chkNextFollowup.Checked;
                    if (chkNextFollowup.Checked)
                    {
                        // The new row copies the centre and enquiry of the completed row and takes
                        // the picked due date and the joining chance typed or chosen in the combo.
                        objGARLELIADataContext.EnquiryFollowUps.InsertOnSubmit(new EnquiryFollowUp
                        {
                            Centre_Id = objFollow.Centre_Id,
                            Enq_Id = objFollow.Enq_Id,
                            FollowupDueDate = dtpNextFollowupDate.Value,
                            OpportunityPercentage = cmbOppPercentage.Text,
                            LastUpdated_By = Utility.UserId,
                            Last_Updated_Date = DateTime.Now
                        });
                    }
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Followup has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Lead Followup", UMessageBox.AnimateStyle.FadeIn);
                // Only one owner field is non-null, depending on which constructor ran, so exactly
                // one screen is reloaded.
                if (objFollowup != null)
                {
                    objFollowup.DisplayDueFollowup();
                    objFollowup.DisplayPendingFollowup();
                    objFollowup.DisplayUpComingFollowup();
                }
                if (objFollowUp != null)
                {
                    objFollowUp.DisplayDueFollowup();
                    objFollowUp.DisplayPendingFollowup();
                    objFollowUp.DisplayUpComingFollowup();
                }
                this.Close();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Lead Followup", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void chkNextFollowup_CheckedChanged(object sender, EventArgs e)
        {
            // The date and the joining chance feed only the new row, so both controls are enabled
            // only while the next follow-up is ticked.
            dtpNextFollowupDate.Enabled = cmbOppPercentage.Enabled = chkNextFollowup.Checked;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The joining chance combo keeps the default DropDown style, so text other than "A+", "A",
        /// "B" and "C" can be typed and saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStudent = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.chkNextFollowup = new System.Windows.Forms.CheckBox();
            this.dtpNextFollowupDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbOppPercentage = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStudent
            // 
            this.lblStudent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblStudent.Location = new System.Drawing.Point(12, 9);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(400, 36);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.Text = "Remarks *";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(140, 50);
            this.txtRemarks.MaxLength = 1000;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(272, 60);
            this.txtRemarks.TabIndex = 0;
            // 
            // chkNextFollowup
            // 
            this.chkNextFollowup.Checked = true;
            this.chkNextFollowup.Location = new System.Drawing.Point(12, 118);
            this.chkNextFollowup.Name = "chkNextFollowup";
            this.chkNextFollowup.Size = new System.Drawing.Size(125, 22);
            this.chkNextFollowup.TabIndex = 1;
            this.chkNextFollowup.Text = "Next Followup";
            this.chkNextFollowup.CheckedChanged += new System.EventHandler(this.chkNextFollowup_CheckedChanged);
            // 
            // dtpNextFollowupDate
            // 
            this.dtpNextFollowupDate.CustomFormat = "dd-MMM-yyyy hh:mm tt";
            this.dtpNextFollowupDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNextFollowupDate.Location = new System.Drawing.Point(140, 118);
            this.dtpNextFollowupDate.Name = "dtpNextFollowupDate";
            this.dtpNextFollowupDate.Size = new System.Drawing.Size(180, 22);
            this.dtpNextFollowupDate.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.Text = "Joining Chances";
            // 
            // cmbOppPercentage
            // 
            this.cmbOppPercentage.Items.AddRange(new object[] { "A+", "A", "B", "C" });
            this.cmbOppPercentage.Location = new System.Drawing.Point(140, 150);
            this.cmbOppPercentage.Name = "cmbOppPercentage";
            this.cmbOppPercentage.Size = new System.Drawing.Size(100, 22);
            this.cmbOppPercentage.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(256, 186);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(337, 186);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAddNewFollowup
            // 
            this.ClientSize = new System.Drawing.Size(424, 228);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblStudent, this.label1, this.txtRemarks, this.chkNextFollowup, this.dtpNextFollowupDate, this.label2, this.cmbOppPercentage, this.btnSave, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddNewFollowup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add New Followup";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.CheckBox chkNextFollowup;
        private System.Windows.Forms.DateTimePicker dtpNextFollowupDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbOppPercentage;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;

        #endregion
    }
}
