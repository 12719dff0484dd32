/*
 * Edits one stored settings row whose id is fixed at 1, holding an admin role from the combo box
 * and a set of yes/no flags shown as checkboxes. The constructor fills the role list, sets Save
 * visibility from add permission for document 128, then calls GetData. If the row exists, GetData
 * switches to edit permission and copies the row onto the controls. Saving loads or inserts row 1,
 * copies the controls back, submits and reloads through GetData. The role list must be filled
 * before GetData sets the combo's selected value.
 */
using System;
using System.Data;
using System.Linq;
using GARLELIA.Brarorex.Data;
using System.Windows.Forms;

namespace GARLELIA.Brarorex
{
    public class frmApplicationSettings : TTemplate
    {
        #region Constructor


        public frmApplicationSettings()
        {
            InitializeComponent();
            // Runs before GetData so the stored RoleId can match an item already in the combo.
            FillRole();
            // Starts in add mode; GetData re-checks in edit mode only when the row exists, so
            // whether Save shows depends on whether settings were ever saved.
            Authorization(128, "A");
            GetData();
        }

        public void Authorization(int DocumentId, string Mode)
        {
            // SingleOrDefault throws if the user's role list has more than one entry for this
            // document id; no entry gives null, which hides Save in either mode.
            vw_StartupRolePermision RoldPermission = Utility.userRoleList.Values.Cast<vw_StartupRolePermision>().Where(u => u.Document_ID == DocumentId).SingleOrDefault();

            // Any mode other than "A" is checked against edit permission, as GetData does with
            // "E".
            if (Mode == "A")
            {
                if (RoldPermission != null ? RoldPermission.Add_Permission : false)
                    btnok.Visible = true;
                else
                    btnok.Visible = false;
            }
            else
            {
                if (RoldPermission != null ? RoldPermission.Edit_Permission : false)
                    btnok.Visible = true;
                else
                    btnok.Visible = false;
            }
        }

        protected void FillRole()
        {
            // Only roles whose Centre_Id is null are offered, sorted by name.
            Utility.LoadCombo(cmbAdminRole, "Select RoleId,RoleName from Role where Centre_Id IS NULL Order by RoleName");
        }

        #endregion

        #region --Events--

        /// <summary>
        /// Saves the Information into the Database on Save button Click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                using (GARLELIADataContext _context = new GARLELIADataContext())
                {
                    // With no role selected the click does nothing: no save and no message.
                    if (cmbAdminRole.SelectedIndex != -1)
                    {
                        // All settings share the single row with id 1, so each save overwrites the
                        // previous values.
                        var _ApplicationSetting = _context.ApplicationSettings.Where(c => c.ApplicationSettingsId == 1).SingleOrDefault();

                        if (_ApplicationSetting == null)
                        {
                            // The first save creates the row; later saves update it in place.
                            _ApplicationSetting = new ApplicationSetting() { ApplicationSettingsId = 1 };
                            _context.ApplicationSettings.InsertOnSubmit(_ApplicationSetting);
                        }

                        _ApplicationSetting.RoleId = Convert.ToInt32(cmbAdminRole.SelectedValue);
                        _ApplicationSetting.AllForm_BulkDelete = chkAllForm_BulkDelete.Checked;
                        _ApplicationSetting.Admission_Delete = chkAdmission_Delete.Checked;
                        _ApplicationSetting.Admission_ChangeFeesAmount = chkAdmission_ChangeFeesAmount.Checked;
                        _ApplicationSetting.Admission_ChangeCourseStatus = chkAdmission_ChangeCourseStatus.Checked;
                        _ApplicationSetting.Admission_ChangeAdmissionCourse = chkAdmission_ChangeAdmissionCourse.Checked;
                        _ApplicationSetting.Admission_InstallmentSetup = chkAdmission_InstallmentSetup.Checked;
                        _ApplicationSetting.Admission_BackDated = chkAdmission_BackDated.Checked;
                        _ApplicationSetting.Receipt_Delete = chkReceipt_Delete.Checked;
                        _ApplicationSetting.Receipt_BackDated = chkReceipt_BackDated.Checked;

                        // The insert or update and all flag values go to the database in one
                        // submit.
                        _context.SubmitChanges();
                        Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Application Settings", Message.UMessageBox.AnimateStyle.FadeIn);
                        // Reloading after the save applies edit-mode authorization, because the
                        // row now exists.
                        GetData();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a database error, is shown with the info icon; the
                // controls keep what the user entered.
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Application Settings", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        protected void GetData()
        {

            using (GARLELIADataContext _context = new GARLELIADataContext())
            {
                var _ApplicationSetting = _context.ApplicationSettings.Where(c => c.ApplicationSettingsId == 1).SingleOrDefault();

                // With no row, the controls keep their designer defaults and Save stays under add
                // permission.
                if (_ApplicationSetting != null)
                {
                    // Authorization runs before the controls are filled, so the Save button
                    // follows edit permission even if a later assignment throws.
                    Authorization(128, "E");

                    lblId.Text = Convert.ToString(_ApplicationSetting.ApplicationSettingsId);
                    cmbAdminRole.SelectedValue = _ApplicationSetting.RoleId;
                    chkAllForm_BulkDelete.Checked = _ApplicationSetting.AllForm_BulkDelete;
                    chkAdmission_Delete.Checked = _ApplicationSetting.Admission_Delete;
                    chkAdmission_ChangeFeesAmount.Checked = _ApplicationSetting.Admission_ChangeFeesAmount;
                    chkAdmission_ChangeCourseStatus.Checked = _ApplicationSetting.Admission_ChangeCourseStatus;
                    chkAdmission_ChangeAdmissionCourse.Checked = _ApplicationSetting.Admission_ChangeAdmissionCourse;
                    chkAdmission_InstallmentSetup.Checked = _ApplicationSetting.Admission_InstallmentSetup;
                    chkAdmission_BackDated.Checked = _ApplicationSetting.Admission_BackDated;
                    chkReceipt_Delete.Checked = _ApplicationSetting.Receipt_Delete;
                    chkReceipt_BackDated.Checked = _ApplicationSetting.Receipt_BackDated;
                }
            }
        }





        #endregion
        #region Methods


        public void ClearForm()
        {
        }

        /// <summary>
        /// Disposed in Dispose below.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void btnrefresh_Click(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkAdmission_Delete = new System.Windows.Forms.CheckBox();
            this.chkAdmission_ChangeFeesAmount = new System.Windows.Forms.CheckBox();
            this.chkAdmission_ChangeCourseStatus = new System.Windows.Forms.CheckBox();
            this.chkAdmission_ChangeAdmissionCourse = new System.Windows.Forms.CheckBox();
            this.chkReceipt_BackDated = new System.Windows.Forms.CheckBox();
            this.chkAdmission_InstallmentSetup = new System.Windows.Forms.CheckBox();
            this.chkReceipt_Delete = new System.Windows.Forms.CheckBox();
            this.chkAdmission_BackDated = new System.Windows.Forms.CheckBox();
            this.chkAllForm_BulkDelete = new System.Windows.Forms.CheckBox();
            this.lblId = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAdminRole = new System.Windows.Forms.ComboBox();
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.cmbAdminRole);
            this.pnBody.Controls.Add(this.label1);
            this.pnBody.Controls.Add(this.lblId);
            this.pnBody.Controls.Add(this.chkAllForm_BulkDelete);
            this.pnBody.Controls.Add(this.chkAdmission_BackDated);
            this.pnBody.Controls.Add(this.chkReceipt_BackDated);
            this.pnBody.Controls.Add(this.chkAdmission_InstallmentSetup);
            this.pnBody.Controls.Add(this.chkReceipt_Delete);
            this.pnBody.Controls.Add(this.chkAdmission_ChangeAdmissionCourse);
            this.pnBody.Controls.Add(this.chkAdmission_ChangeCourseStatus);
            this.pnBody.Controls.Add(this.chkAdmission_ChangeFeesAmount);
            this.pnBody.Controls.Add(this.chkAdmission_Delete);
            this.pnBody.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnBody.Controls.SetChildIndex(this.pnFooter, 0);
            this.pnBody.Controls.SetChildIndex(this.chkAdmission_Delete, 0);
            this.pnBody.Controls.SetChildIndex(this.chkAdmission_ChangeFeesAmount, 0);
            this.pnBody.Controls.SetChildIndex(this.chkAdmission_ChangeCourseStatus, 0);
            this.pnBody.Controls.SetChildIndex(this.chkAdmission_ChangeAdmissionCourse, 0);
            this.pnBody.Controls.SetChildIndex(this.chkReceipt_Delete, 0);
            this.pnBody.Controls.SetChildIndex(this.chkAdmission_InstallmentSetup, 0);
            this.pnBody.Controls.SetChildIndex(this.chkReceipt_BackDated, 0);
            this.pnBody.Controls.SetChildIndex(this.chkAdmission_BackDated, 0);
            this.pnBody.Controls.SetChildIndex(this.chkAllForm_BulkDelete, 0);
            this.pnBody.Controls.SetChildIndex(this.lblId, 0);
            this.pnBody.Controls.SetChildIndex(this.label1, 0);
            this.pnBody.Controls.SetChildIndex(this.cmbAdminRole, 0);
            // 
            // lblHead
            // 
            this.lblHead.Text = "Application Settings";
            // 
            // btnClose
            // 
            this.toolTip1.SetToolTip(this.btnClose, "Close Alt+C");
            // 
            // btnrefresh
            // 
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Visible = false;
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnok
            // 
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btndelete
            // 
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Visible = false;
            // 
            // btnfind
            // 
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Visible = false;
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            // 
            // chkAdmission_Delete
            // 
            this.chkAdmission_Delete.AutoSize = true;
            this.chkAdmission_Delete.Location = new System.Drawing.Point(227, 154);
            this.chkAdmission_Delete.Name = "chkAdmission_Delete";
            this.chkAdmission_Delete.Size = new System.Drawing.Size(438, 23);
            this.chkAdmission_Delete.TabIndex = 2;
            this.chkAdmission_Delete.Text = "Admission :Only Admin Role users can delete Admissions";
            this.chkAdmission_Delete.UseVisualStyleBackColor = true;
            // 
            // chkAdmission_ChangeFeesAmount
            // 
            this.chkAdmission_ChangeFeesAmount.AutoSize = true;
            this.chkAdmission_ChangeFeesAmount.Location = new System.Drawing.Point(227, 200);
            this.chkAdmission_ChangeFeesAmount.Name = "chkAdmission_ChangeFeesAmount";
            this.chkAdmission_ChangeFeesAmount.Size = new System.Drawing.Size(463, 23);
            this.chkAdmission_ChangeFeesAmount.TabIndex = 3;
            this.chkAdmission_ChangeFeesAmount.Text = "Admission :Only Admin Role users can change Fees Amount ";
            this.chkAdmission_ChangeFeesAmount.UseVisualStyleBackColor = true;
            // 
            // chkAdmission_ChangeCourseStatus
            // 
            this.chkAdmission_ChangeCourseStatus.AutoSize = true;
            this.chkAdmission_ChangeCourseStatus.Location = new System.Drawing.Point(227, 246);
            this.chkAdmission_ChangeCourseStatus.Name = "chkAdmission_ChangeCourseStatus";
            this.chkAdmission_ChangeCourseStatus.Size = new System.Drawing.Size(462, 23);
            this.chkAdmission_ChangeCourseStatus.TabIndex = 4;
            this.chkAdmission_ChangeCourseStatus.Text = "Admission :Only Admin Role users can change Course Status";
            this.chkAdmission_ChangeCourseStatus.UseVisualStyleBackColor = true;
            // 
            // chkAdmission_ChangeAdmissionCourse
            // 
            this.chkAdmission_ChangeAdmissionCourse.AutoSize = true;
            this.chkAdmission_ChangeAdmissionCourse.Location = new System.Drawing.Point(227, 292);
            this.chkAdmission_ChangeAdmissionCourse.Name = "chkAdmission_ChangeAdmissionCourse";
            this.chkAdmission_ChangeAdmissionCourse.Size = new System.Drawing.Size(487, 23);
            this.chkAdmission_ChangeAdmissionCourse.TabIndex = 5;
            this.chkAdmission_ChangeAdmissionCourse.Text = "Admission :Only Admin Role users can change admission course";
            this.chkAdmission_ChangeAdmissionCourse.UseVisualStyleBackColor = true;
            // 
            // chkReceipt_BackDated
            // 
            this.chkReceipt_BackDated.AutoSize = true;
            this.chkReceipt_BackDated.Location = new System.Drawing.Point(227, 476);
            this.chkReceipt_BackDated.Name = "chkReceipt_BackDated";
            this.chkReceipt_BackDated.Size = new System.Drawing.Size(455, 23);
            this.chkReceipt_BackDated.TabIndex = 8;
            this.chkReceipt_BackDated.Text = "Receipt :Only Admin Role users can save back dated Receipt";
            this.chkReceipt_BackDated.UseVisualStyleBackColor = true;
            // 
            // chkAdmission_InstallmentSetup
            // 
            this.chkAdmission_InstallmentSetup.AutoSize = true;
            this.chkAdmission_InstallmentSetup.Location = new System.Drawing.Point(227, 338);
            this.chkAdmission_InstallmentSetup.Name = "chkAdmission_InstallmentSetup";
            this.chkAdmission_InstallmentSetup.Size = new System.Drawing.Size(489, 23);
            this.chkAdmission_InstallmentSetup.TabIndex = 7;
            this.chkAdmission_InstallmentSetup.Text = "Admission :Only Admin Role users can change Installment Setup";
            this.chkAdmission_InstallmentSetup.UseVisualStyleBackColor = true;
            // 
            // chkReceipt_Delete
            // 
            this.chkReceipt_Delete.AutoSize = true;
            this.chkReceipt_Delete.Location = new System.Drawing.Point(227, 430);
            this.chkReceipt_Delete.Name = "chkReceipt_Delete";
            this.chkReceipt_Delete.Size = new System.Drawing.Size(385, 23);
            this.chkReceipt_Delete.TabIndex = 6;
            this.chkReceipt_Delete.Text = "Receipt :Only Admin Role users can delete Receipt";
            this.chkReceipt_Delete.UseVisualStyleBackColor = true;
            // 
            // chkAdmission_BackDated
            // 
            this.chkAdmission_BackDated.AutoSize = true;
            this.chkAdmission_BackDated.Location = new System.Drawing.Point(227, 384);
            this.chkAdmission_BackDated.Name = "chkAdmission_BackDated";
            this.chkAdmission_BackDated.Size = new System.Drawing.Size(501, 23);
            this.chkAdmission_BackDated.TabIndex = 10;
            this.chkAdmission_BackDated.Text = "Admission :Only Admin Role users can save back dated Admission";
            this.chkAdmission_BackDated.UseVisualStyleBackColor = true;
            // 
            // chkAllForm_BulkDelete
            // 
            this.chkAllForm_BulkDelete.AutoSize = true;
            this.chkAllForm_BulkDelete.Location = new System.Drawing.Point(227, 108);
            this.chkAllForm_BulkDelete.Name = "chkAllForm_BulkDelete";
            this.chkAllForm_BulkDelete.Size = new System.Drawing.Size(434, 23);
            this.chkAllForm_BulkDelete.TabIndex = 11;
            this.chkAllForm_BulkDelete.Text = "All Forms :Only Admin Role users can delete data in bulk";
            this.chkAllForm_BulkDelete.UseVisualStyleBackColor = true;
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(619, 69);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(18, 19);
            this.lblId.TabIndex = 12;
            this.lblId.Text = "1";
            this.lblId.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(78, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 19);
            this.label1.TabIndex = 13;
            this.label1.Text = "Select Admin Role :";
            // 
            // cmbAdminRole
            // 
            this.cmbAdminRole.FormattingEnabled = true;
            this.cmbAdminRole.Location = new System.Drawing.Point(227, 61);
            this.cmbAdminRole.Name = "cmbAdminRole";
            this.cmbAdminRole.Size = new System.Drawing.Size(285, 27);
            this.cmbAdminRole.TabIndex = 14;
            // 
            // frmApplicationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 596);
            this.Name = "frmApplicationSettings";
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            this.pnFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CheckBox chkAdmission_ChangeAdmissionCourse;
        private CheckBox chkAdmission_ChangeCourseStatus;
        private CheckBox chkAdmission_ChangeFeesAmount;
        private CheckBox chkAdmission_Delete;
        private CheckBox chkAdmission_BackDated;
        private CheckBox chkReceipt_BackDated;
        private CheckBox chkAdmission_InstallmentSetup;
        private CheckBox chkReceipt_Delete;
        private CheckBox chkAllForm_BulkDelete;
        /// <summary>
        /// Its selected value is converted to int and stored as the row's RoleId.
        /// </summary>
        private ComboBox cmbAdminRole;
        private Label label1;
        /// <summary>
        /// Hidden label filled with the row id when settings are loaded.
        /// </summary>
        private Label lblId;
    }
}
