/*
 * Edits one SMS template at a time and keeps the automatic SMS configurations that use its text in
 * step with it. ClearForm sets the blank new-template state, with txtId at 0. Find loads a
 * template through ListDetails and Getdata. Save writes the template and all linked configurations
 * in one SubmitChanges. Configurations are not tied to a template by a key: GetConfigurations
 * finds them by the template's screen document, its centre, and an exact match between their
 * student text and the template content. Delete removes the template together with every
 * configuration that this match finds.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Auto SMS configuration: an SMS template (SMSTemplate) of a screen that sends SMS
    /// (COMAlertSetting), which frmSMS offers on that screen. When an event is chosen the template
    /// also becomes the automatic SMS of that trigger point (COMAlertConfiguration of the screen,
    /// the event and the working centre), which AutoSMSHelper sends to the student and/or to the
    /// other numbers.
    /// </summary>
    public class frmSMSConfig : TMaster
    {
        private GroupBox groupBox1;
        private Label label1;
        private ComboBox cmbScreen;
        private Label label2;
        private TextBox txtTemplateName;
        private Label label3;
        private TextBox txtSenderId;
        private Label label4;
        private TextBox txtRoute;
        private Label label5;
        private TextBox txtTemplateContent;
        private TextBox txtId;
        private GroupBox groupBox2;
        private Label label6;
        private ComboBox cmbEvent;
        private CheckBox chkSendToStudent;
        private CheckBox chkSendToOther;
        private Label label7;
        private TextBox txtOtherNumber;
        private System.ComponentModel.IContainer components = null;

        public frmSMSConfig()
        {
            InitializeComponent();
            // Both combos are filled here, after the controls exist and before any template is
            // loaded into them.
            LoadAllDropDown();
        }

        public void LoadAllDropDown()
        {
            Authorization(Utility.AutoSMSConfiguration, "A");
            // Each query lists the id first and the name second. SaveData and Getdata read and set
            // these ids through SelectedValue.
            Utility.LoadCombo(cmbScreen, "SELECT SMSSettingId, SMSSettingName FROM COMAlertSetting ORDER BY SMSSettingName");
            Utility.LoadCombo(cmbEvent, "SELECT EventId, EventName FROM Events ORDER BY EventId");
        }

        /// <summary>
        /// Saves the template, gives its automatic SMS (those Find showed for it) its new text and,
        /// with an event chosen, saves the automatic SMS of that trigger point.
        /// </summary>
        public void SaveData()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // ValidateData has already made sure a screen is chosen. Single still throws if
                // that setting row no longer exists.
                decimal SettingId = Convert.ToDecimal(cmbScreen.SelectedValue);
                COMAlertSetting objSetting = objGARLELIADataContext.COMAlertSettings.Single(c => c.SMSSettingId == SettingId);
                // A working centre of 0 is stored as null. With Utility.Centre_Id at 0, both the
                // template and the event configuration get no centre.
                decimal? CentreId = Utility.Centre_Id == 0 ? (decimal?)null : Utility.Centre_Id;
                SMSTemplate objTemplate = txtId.Text == "0" ? new SMSTemplate() : objGARLELIADataContext.SMSTemplates.Single(c => c.Template_Id == Convert.ToDecimal(txtId.Text));
                // The linked configurations are fetched before any template field changes.
                // GetConfigurations matches on the stored document, centre and content; run after
                // the edits below, it would look for the new text and miss every existing link.
                COMAlertConfiguration[] arrConfigurations = txtId.Text == "0" ? new COMAlertConfiguration[0] : GetConfigurations(objGARLELIADataContext, objTemplate).ToArray();
                objTemplate.Template_Name = txtTemplateName.Text.Trim();
                // The template takes the screen's Document_ID. Getdata uses it to find the screen
                // again, and GetConfigurations uses it to find the linked configurations.
                objTemplate.Document_ID = objSetting.Document_ID;
                objTemplate.Sender_Id = txtSenderId.Text.Trim();
                objTemplate.Route = txtRoute.Text.Trim();
                objTemplate.TemplateContent = txtTemplateContent.Text.Trim();
                objTemplate.Centre_Id = CentreId;
                // Only a new template is inserted. A loaded template is already tracked by this
                // context, so changing its fields is enough for SubmitChanges to update it.
                if (txtId.Text == "0")
                    objGARLELIADataContext.SMSTemplates.InsertOnSubmit(objTemplate);
                // Each linked configuration gets the new text in both its student and report
                // fields. Because of that, it still matches GetConfigurations after the save.
                foreach (COMAlertConfiguration objFound in arrConfigurations)
                    objFound.StudentSMSConfiguration = objFound.ReportSMSConfiguration = objTemplate.TemplateContent;

                // With no event chosen, only the template and its already linked configurations
                // are written.
                if (cmbEvent.SelectedIndex != -1)
                {
                    decimal EventId = Convert.ToDecimal(cmbEvent.SelectedValue);
                    // There is one configuration per screen, event and centre, and the centre is
                    // compared with object.Equals so a null centre is included. SingleOrDefault
                    // throws if more than one row matches.
                    COMAlertConfiguration objConfiguration = objGARLELIADataContext.COMAlertConfigurations.SingleOrDefault(c => c.SMSSettingId == SettingId && c.EventId == EventId && object.Equals(c.Centre_Id, CentreId));
                    if (objConfiguration == null)
                    {
                        objConfiguration = new COMAlertConfiguration { SMSSettingId = SettingId, EventId = EventId, Centre_Id = CentreId, EventType = 'S' };
                        objGARLELIADataContext.COMAlertConfigurations.InsertOnSubmit(objConfiguration);
                    }
                    // Both texts take the template content, which is what GetConfigurations later
                    // matches on. If this trigger point held another template's text, that text is
                    // overwritten, and the other template no longer finds this configuration.
                    objConfiguration.StudentSMSConfiguration = objTemplate.TemplateContent;
                    objConfiguration.ReportSMSConfiguration = objTemplate.TemplateContent;
                    objConfiguration.SendToStudent = chkSendToStudent.Checked;
                    objConfiguration.SentToOther = chkSendToOther.Checked;
                    objConfiguration.OtherNumber = txtOtherNumber.Text.Trim();
                    // The configuration's route and sender id are copied from the template as
                    // trimmed above.
                    objConfiguration.Route = objTemplate.Route;
                    objConfiguration.SenderId = objTemplate.Sender_Id;
                }
                // One SubmitChanges writes the template and every configuration change together.
                objGARLELIADataContext.SubmitChanges();
            }
        }

        protected void Getdata(SMSTemplate objTemplate)
        {
            // ClearForm runs first and sets add mode. The edit mode and the enabled Delete button
            // that follow must come after it.
            ClearForm();
            Authorization(Utility.AutoSMSConfiguration, "E");
            btndelete.Enabled = true;
            txtId.Text = objTemplate.Template_Id.ToString();
            txtTemplateName.Text = objTemplate.Template_Name;
            txtSenderId.Text = objTemplate.Sender_Id;
            txtRoute.Text = objTemplate.Route;
            txtTemplateContent.Text = objTemplate.TemplateContent;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The screen is found from the template's Document_ID. If several screens share
                // that document, FirstOrDefault picks the first one; if none does, the screen
                // combo stays empty.
                COMAlertSetting objSetting = objGARLELIADataContext.COMAlertSettings.FirstOrDefault(c => c.Document_ID == objTemplate.Document_ID);
                if (objSetting != null)
                    cmbScreen.SelectedValue = objSetting.SMSSettingId;
                // Only the first linked configuration fills the event part of the form. Any others
                // are still rewritten on Save, but they are not shown.
                COMAlertConfiguration objConfiguration = GetConfigurations(objGARLELIADataContext, objTemplate).FirstOrDefault();
                if (objConfiguration != null)
                {
                    cmbEvent.SelectedValue = objConfiguration.EventId;
                    chkSendToStudent.Checked = objConfiguration.SendToStudent == true;
                    chkSendToOther.Checked = objConfiguration.SentToOther == true;
                    txtOtherNumber.Text = objConfiguration.OtherNumber;
                }
            }
        }

        /// <summary>
        /// The automatic SMS that saving the template made: the configurations of its screen and
        /// centre that hold its text.
        /// </summary>
        private IQueryable<COMAlertConfiguration> GetConfigurations(GARLELIADataContext objGARLELIADataContext, SMSTemplate objTemplate)
        {
            // The query runs only when a caller enumerates it, inside that caller's own context.
            // It matches the template content as stored, so configurations whose text was changed
            // elsewhere are no longer found.
            return objGARLELIADataContext.COMAlertConfigurations.Where(c => c.COMAlertSetting.Document_ID == objTemplate.Document_ID && object.Equals(c.Centre_Id, objTemplate.Centre_Id) && c.StudentSMSConfiguration == objTemplate.TemplateContent);
        }

        public void ClearForm()
        {
            Authorization(Utility.AutoSMSConfiguration, "A");
            btndelete.Enabled = false;
            txtId.Text = "0";
            txtTemplateName.Text = "";
            txtSenderId.Text = "";
            txtRoute.Text = "";
            txtTemplateContent.Text = "";
            // A SelectedIndex of -1 is what ValidateData and SaveData treat as "not chosen".
            cmbScreen.SelectedIndex = -1;
            cmbEvent.SelectedIndex = -1;
            chkSendToStudent.Checked = false;
            chkSendToOther.Checked = false;
            txtOtherNumber.Text = "";
        }

        protected bool ValidateData()
        {
            string strMessage = "";
            // The checks stop at the first failure and show only that one message, in this order:
            // screen, name, content, then the other numbers when sending to others is ticked. The
            // sender id, the route and the event are optional.
            if (cmbScreen.SelectedIndex == -1)
                strMessage = "Please select the Screen.";
            else if (txtTemplateName.Text.Trim() == "")
                strMessage = "Please enter Template Name.";
            else if (txtTemplateContent.Text.Trim() == "")
                strMessage = "Please enter the Template.";
            else if (chkSendToOther.Checked && txtOtherNumber.Text.Trim() == "")
                strMessage = "Please enter the Other Mobile Numbers.";
            if (strMessage != "")
                UMessageBox.Show(strMessage, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Auto SMS Configuration", UMessageBox.AnimateStyle.FadeIn);
            return strMessage == "";
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    SaveData();
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Auto SMS Configuration", UMessageBox.AnimateStyle.FadeIn);
                    // After a save, the form returns to a blank new template. A second Save would
                    // therefore insert another template.
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Auto SMS Configuration", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // No filter is passed, unlike the role list, so the list is not limited to the
                // working centre.
                ListDetails list = new ListDetails(Utility.AutoSMSConfiguration, "");
                list.ShowDialog();
                // ListDetails returns the chosen template through the shared Utility.id, where 0
                // means none was chosen. The id is reset only after a template has loaded.
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        SMSTemplate objTemplate = objGARLELIADataContext.SMSTemplates.SingleOrDefault(c => c.Template_Id == Utility.id);
                        if (objTemplate != null)
                        {
                            Getdata(objTemplate); Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Auto SMS Configuration", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The question comes first. The Delete button is enabled only by Getdata, and both
                // ClearForm and Load disable it again.
                if (UMessageBox.Show("Do you want to delete this Template ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Auto SMS Configuration", UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        SMSTemplate objTemplate = objGARLELIADataContext.SMSTemplates.SingleOrDefault(c => c.Template_Id == Convert.ToDecimal(txtId.Text));
                        if (objTemplate != null)
                        {
                            // The matched configurations and the template are removed in the same
                            // SubmitChanges. Configurations whose text no longer equals the
                            // template content are not matched, so they remain.
                            objGARLELIADataContext.COMAlertConfigurations.DeleteAllOnSubmit(GetConfigurations(objGARLELIADataContext, objTemplate));
                            objGARLELIADataContext.SMSTemplates.DeleteOnSubmit(objTemplate);
                            objGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            UMessageBox.Show("Template deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Auto SMS Configuration", UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Auto SMS Configuration", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void frmSMSConfig_Load(object sender, EventArgs e)
        {
            // A fresh form has nothing loaded, so Delete starts disabled.
            btndelete.Enabled = false;
            Utility.SetSelectedFocus(this.pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection ObjfrmCenterSelection = new frmCenterSelection(this);
            ObjfrmCenterSelection.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.cmbScreen = new ComboBox();
            this.label2 = new Label();
            this.txtTemplateName = new TextBox();
            this.label3 = new Label();
            this.txtSenderId = new TextBox();
            this.label4 = new Label();
            this.txtRoute = new TextBox();
            this.label5 = new Label();
            this.txtTemplateContent = new TextBox();
            this.txtId = new TextBox();
            this.groupBox2 = new GroupBox();
            this.label6 = new Label();
            this.cmbEvent = new ComboBox();
            this.chkSendToStudent = new CheckBox();
            this.chkSendToOther = new CheckBox();
            this.label7 = new Label();
            this.txtOtherNumber = new TextBox();
            this.pnBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.btnrefresh.Click += new EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.btndelete.Click += new EventHandler(this.btndelete_Click);
            this.btnfind.Click += new EventHandler(this.btnfind_Click);
            this.lnkCentre.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.lblname.Text = "Auto SMS Configuration";

            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.cmbScreen, this.label2, this.txtTemplateName, this.label3, this.txtSenderId,
                this.label4, this.txtRoute, this.label5, this.txtTemplateContent, this.txtId, this.groupBox2 });
            this.groupBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.groupBox1.Location = new Point(100, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(560, 400);
            this.groupBox1.Text = "SMS Template";

            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 32);
            this.label1.Text = "Screen";
            this.cmbScreen.Location = new Point(180, 29);
            this.cmbScreen.Name = "cmbScreen";
            this.cmbScreen.Size = new Size(250, 21);
            this.cmbScreen.TabIndex = 0;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 62);
            this.label2.Text = "Template Name";
            this.txtTemplateName.Location = new Point(180, 59);
            this.txtTemplateName.MaxLength = 50;
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new Size(250, 21);
            this.txtTemplateName.TabIndex = 1;

            this.label3.AutoSize = true;
            this.label3.Location = new Point(30, 92);
            this.label3.Text = "Sender Id";
            this.txtSenderId.Location = new Point(180, 89);
            this.txtSenderId.MaxLength = 50;
            this.txtSenderId.Name = "txtSenderId";
            this.txtSenderId.Size = new Size(120, 21);
            this.txtSenderId.TabIndex = 2;

            this.label4.AutoSize = true;
            this.label4.Location = new Point(310, 92);
            this.label4.Text = "Route";
            this.txtRoute.Location = new Point(360, 89);
            this.txtRoute.MaxLength = 50;
            this.txtRoute.Name = "txtRoute";
            this.txtRoute.Size = new Size(70, 21);
            this.txtRoute.TabIndex = 3;

            this.label5.AutoSize = true;
            this.label5.Location = new Point(30, 122);
            this.label5.Text = "Template\n(#Column# = value)";
            this.txtTemplateContent.Location = new Point(180, 119);
            this.txtTemplateContent.MaxLength = 500;
            this.txtTemplateContent.Multiline = true;
            this.txtTemplateContent.Name = "txtTemplateContent";
            this.txtTemplateContent.Size = new Size(350, 100);
            this.txtTemplateContent.TabIndex = 4;

            this.txtId.Location = new Point(440, 29);
            this.txtId.Name = "txtId";
            this.txtId.Text = "0";
            this.txtId.Visible = false;

            this.groupBox2.Controls.AddRange(new Control[] { this.label6, this.cmbEvent, this.chkSendToStudent, this.chkSendToOther, this.label7, this.txtOtherNumber });
            this.groupBox2.Location = new Point(20, 235);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(520, 150);
            this.groupBox2.Text = "Automatic SMS of the screen";

            this.label6.AutoSize = true;
            this.label6.Location = new Point(10, 30);
            this.label6.Text = "On Event";
            this.cmbEvent.Location = new Point(160, 27);
            this.cmbEvent.Name = "cmbEvent";
            this.cmbEvent.Size = new Size(200, 21);
            this.cmbEvent.TabIndex = 5;

            this.chkSendToStudent.AutoSize = true;
            this.chkSendToStudent.Location = new Point(160, 60);
            this.chkSendToStudent.Name = "chkSendToStudent";
            this.chkSendToStudent.TabIndex = 6;
            this.chkSendToStudent.Text = "Send To Student";

            this.chkSendToOther.AutoSize = true;
            this.chkSendToOther.Location = new Point(160, 88);
            this.chkSendToOther.Name = "chkSendToOther";
            this.chkSendToOther.TabIndex = 7;
            this.chkSendToOther.Text = "Send To Other Numbers";

            this.label7.AutoSize = true;
            this.label7.Location = new Point(10, 118);
            this.label7.Text = "Other Numbers (a,b)";
            this.txtOtherNumber.Location = new Point(160, 115);
            this.txtOtherNumber.MaxLength = 100;
            this.txtOtherNumber.Name = "txtOtherNumber";
            this.txtOtherNumber.Size = new Size(340, 21);
            this.txtOtherNumber.TabIndex = 8;

            this.ClientSize = new Size(776, 500);
            this.Name = "frmSMSConfig";
            this.Load += new EventHandler(this.frmSMSConfig_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnBody.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
