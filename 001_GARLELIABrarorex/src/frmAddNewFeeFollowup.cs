/*
 * Completes one pending installment follow-up and can queue the next one for the same installment.
 * Each public constructor first runs the private one, which loads the employee list and the
 * student and installment captions. The public constructor then stores RefreshOwner, which reloads
 * the calling screen's due and pending lists. On Save, the row named by FeesFollowupId gets its
 * date, remark and employee, and a new row is added when Next Followup is checked. Both changes go
 * in one SubmitChanges before the owner is refreshed and the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Records a fee follow-up of an installment: the follow-up row picked on the owner's list
    /// (Fees_Followup) gets its date, remark and the employee who followed up, which takes it off
    /// the due and pending lists; the next follow-up of the same installment is added when one is
    /// asked for. The owner's two lists are then loaded again.
    /// </summary>
    public class frmAddNewFeeFollowup : Form
    {
        #region Variables

        /// <summary>
        /// Id of the follow-up row completed on save. It is looked up with Single, so a missing row
        /// throws and btnok_Click shows the message.
        /// </summary>
        private int FeesFollowupId;
        private int InstallmentId;
        /// <summary>
        /// Hides which of the two owner screen types opened the dialog, so that btnok_Click has a
        /// single refresh path.
        /// </summary>
        private Action RefreshOwner;

        private Panel pnHeader;
        private Label lblname;
        private Label lblStudent;
        private Label lblInstallment;
        private Label label1;
        private ComboBox cmbFollowupBy;
        private Label label2;
        private TextBox txtRemark;
        private CheckBox chkNextFollowup;
        private DateTimePicker dtpNextFollowup;
        private Button btnok;
        private Button btnclose;

        #endregion

        #region Constructor

        public frmAddNewFeeFollowup(int feesFollowupId, int addId, int installmentId, frmFeeCollectionFollow owner)
            : this(feesFollowupId, addId, installmentId)
        {
            // This body runs after the chained private constructor. A load error caught there
            // still leaves the dialog open with this delegate set.
            RefreshOwner = () => { owner.DisplayDueFollowup(); owner.DisplayPendingFollowup(); };
        }

        public frmAddNewFeeFollowup(int feesFollowupId, int addId, int installmentId, frmFeesFollowup owner)
            : this(feesFollowupId, addId, installmentId)
        {
            RefreshOwner = () => { owner.DisplayDueFollowup(); owner.DisplayPendingFollowup(); };
        }

        private frmAddNewFeeFollowup(int feesFollowupId, int addId, int installmentId)
        {
            InitializeComponent();
            FeesFollowupId = feesFollowupId;
            InstallmentId = installmentId;
            try
            {
                // Loads employees of the current centre together with those that have no centre,
                // sorted by name. Utility.Centre_Id is joined into the query text.
                Utility.LoadCombo(cmbFollowupBy, "SELECT Emp_Id, Name FROM Employee WHERE Centre_Id = " + Utility.Centre_Id + " OR Centre_Id IS NULL ORDER BY Name");
                // An EmployeeId of 0 leaves nobody selected, so btnok_Click then asks who followed
                // up. Otherwise the value is set as a decimal, the same type later saved into
                // FollowUpBy.
                if (Utility.EmployeeId != 0)
                    cmbFollowupBy.SelectedValue = Convert.ToDecimal(Utility.EmployeeId);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // A missing admission or installment only leaves its caption empty. No error
                    // is raised.
                    Addmission objAddmission = objGARLELIADataContext.Addmissions.SingleOrDefault(c => c.Add_Id == addId);
                    Installment objInstallment = objGARLELIADataContext.Installments.SingleOrDefault(c => c.InstallmentId == installmentId);
                    if (objAddmission != null)
                        lblStudent.Text = "Student : " + objAddmission.Student_Name + "  (" + objAddmission.IdCardNo + ")";
                    if (objInstallment != null)
                        lblInstallment.Text = "Installment " + objInstallment.InstallmentNo + " due " + objInstallment.InstallmentDueDate.ToString("dd MMM yyyy") + " : " + objInstallment.Amount;
                }
                // The next follow-up defaults to this time tomorrow, with the time of day kept.
                dtpNextFollowup.Value = DateTime.Now.AddDays(1);
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fee Followup", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region Events

        private void btnok_Click(object sender, EventArgs e)
        {
            // The remark is checked after trimming, so text made only of spaces is refused.
            if (txtRemark.Text.Trim() == "")
            {
                UMessageBox.Show("Please enter the follow-up remark.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fee Followup", UMessageBox.AnimateStyle.FadeIn);
                return;
            }
            if (cmbFollowupBy.SelectedIndex == -1)
            {
                UMessageBox.Show("Please select who followed up.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fee Followup", UMessageBox.AnimateStyle.FadeIn);
                return;
            }
            try
            {
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Fees_Followup objFollowup = objGARLELIADataContext.Fees_Followups.Single(c => c.Fees_Followup_Id == FeesFollowupId);
                    objFollowup.Followup_Date = DateTime.Now;
                    objFollowup.Remark = txtRemark.Text.Trim();
                    objFollowup.FollowUpBy = Convert.ToDecimal(cmbFollowupBy.SelectedValue);
                    objFollowup.LastUpdated_By = Utility.UserId;
                    objFollowup.Last_Updated_Date = DateTime.Now;
                    if (chkNextFollowup.Checked)
                    {
                        Fees_Followup objNext = new Fees_Followup();
                        // The new row takes its centre from the completed row and its installment
                        // from the constructor argument. Only its due date is scheduled; its date,
                        // remark and employee are set when that row is completed here in turn.
                        objNext.Centre_Id = objFollowup.Centre_Id;
                        objNext.InstallmentId = InstallmentId;
                        objNext.FollowupDueDate = dtpNextFollowup.Value;
                        objNext.LastUpdated_By = Utility.UserId;
                        objNext.Last_Updated_Date = DateTime.Now;
                        objGARLELIADataContext.Fees_Followups.InsertOnSubmit(objNext);
                    }
                    // LINQ to SQL wraps one SubmitChanges in a transaction, so the completed row
                    // and the new row are saved together or not at all.
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fee Followup", UMessageBox.AnimateStyle.FadeIn);
                RefreshOwner();
                this.Close();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fee Followup", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void chkNextFollowup_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is used only when the next follow-up is ticked. The box starts
            // checked, so the picker starts enabled.
            dtpNextFollowup.Enabled = chkNextFollowup.Checked;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void InitializeComponent()
        {
            this.pnHeader = new Panel();
            this.lblname = new Label();
            this.lblStudent = new Label();
            this.lblInstallment = new Label();
            this.label1 = new Label();
            this.cmbFollowupBy = new ComboBox();
            this.label2 = new Label();
            this.txtRemark = new TextBox();
            this.chkNextFollowup = new CheckBox();
            this.dtpNextFollowup = new DateTimePicker();
            this.btnok = new Button();
            this.btnclose = new Button();
            this.pnHeader.SuspendLayout();
            this.SuspendLayout();

            this.pnHeader.BackColor = Color.Maroon;
            this.pnHeader.Controls.Add(this.lblname);
            this.pnHeader.Dock = DockStyle.Top;
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new Size(460, 30);

            this.lblname.AutoSize = true;
            this.lblname.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lblname.ForeColor = Color.White;
            this.lblname.Location = new Point(10, 7);
            this.lblname.Name = "lblname";
            this.lblname.Text = "Add Fee Followup";

            this.lblStudent.AutoSize = true;
            this.lblStudent.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblStudent.Location = new Point(20, 42);
            this.lblStudent.Name = "lblStudent";

            this.lblInstallment.AutoSize = true;
            this.lblInstallment.Font = new Font("Tahoma", 9F);
            this.lblInstallment.Location = new Point(20, 64);
            this.lblInstallment.Name = "lblInstallment";

            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F);
            this.label1.Location = new Point(20, 95);
            this.label1.Text = "Followup By";

            this.cmbFollowupBy.Location = new Point(140, 92);
            this.cmbFollowupBy.Name = "cmbFollowupBy";
            this.cmbFollowupBy.Size = new Size(290, 21);
            this.cmbFollowupBy.TabIndex = 0;

            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9F);
            this.label2.Location = new Point(20, 125);
            this.label2.Text = "Remark";

            this.txtRemark.Location = new Point(140, 122);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(290, 80);
            this.txtRemark.TabIndex = 1;

            this.chkNextFollowup.AutoSize = true;
            this.chkNextFollowup.Checked = true;
            this.chkNextFollowup.Font = new Font("Tahoma", 9F);
            this.chkNextFollowup.Location = new Point(20, 215);
            this.chkNextFollowup.Name = "chkNextFollowup";
            this.chkNextFollowup.TabIndex = 2;
            this.chkNextFollowup.Text = "Next Followup";
            this.chkNextFollowup.CheckedChanged += new EventHandler(this.chkNextFollowup_CheckedChanged);

            this.dtpNextFollowup.CustomFormat = "dd MMM yyyy hh:mm tt";
            this.dtpNextFollowup.Format = DateTimePickerFormat.Custom;
            this.dtpNextFollowup.Location = new Point(140, 213);
            this.dtpNextFollowup.Name = "dtpNextFollowup";
            this.dtpNextFollowup.Size = new Size(200, 21);
            this.dtpNextFollowup.TabIndex = 3;

            this.btnok.Location = new Point(264, 250);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(80, 26);
            this.btnok.TabIndex = 4;
            this.btnok.Text = "&Save";
            this.btnok.Click += new EventHandler(this.btnok_Click);

            this.btnclose.Location = new Point(350, 250);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(80, 26);
            this.btnclose.TabIndex = 5;
            this.btnclose.Text = "&Close";
            this.btnclose.Click += new EventHandler(this.btnclose_Click);

            this.ClientSize = new Size(460, 292);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.dtpNextFollowup);
            this.Controls.Add(this.chkNextFollowup);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbFollowupBy);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblInstallment);
            this.Controls.Add(this.lblStudent);
            this.Controls.Add(this.pnHeader);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddNewFeeFollowup";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fee Followup";
            this.pnHeader.ResumeLayout(false);
            this.pnHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
