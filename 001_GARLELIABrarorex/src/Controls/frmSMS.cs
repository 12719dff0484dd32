/*
 * The constructor finds the recipients with GetContacts and keeps the list table and id column for
 * sending. It also loads the screen's templates and reads the screen's COMAlertSetting. Picking a
 * template copies its content into the editable message box. Send takes the gateway login once
 * from the chosen template's route. It then goes back to the first list row of each contact with a
 * mobile number, fills the placeholders and posts through AutoSMSHelper.SendSMS. An exception
 * stops the loop after the messages already posted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex.Controls
{
    /// <summary>
    /// Sends one SMS to each person of the rows a list or report screen shows. Column IdIndex of
    /// the rows holds the record id; its column name says whose id it is (Enq_Id an enquiry,
    /// Emp_Id an employee, Add_Id an admission; any other column gives no recipients), and the
    /// mobile number is read from that record. The text is typed or taken from an SMS template of
    /// the screen (DocumentId); #Column# in it is replaced by that column of the person's row of
    /// the screen's SMS view (COMAlertSetting.Document_View, as the automatic SMS are filled),
    /// then by that column of the person's own row of the list.
    /// </summary>
    public class frmSMS : Form
    {
        #region Variables

        private List<string[]> lstContacts;
        private DataTable dtRows;
        private int IdIndex;
        /// <summary>
        /// Null when the screen has no alert setting; GetRecord then returns null and only the list
        /// row fills the placeholders.
        /// </summary>
        private COMAlertSetting objSetting;

        private Panel pnHeader;
        private Label lblname;
        private Label lblRecipients;
        private Label label1;
        private ComboBox cmbTemplate;
        private Label label2;
        private TextBox txtMessage;
        private Button btnok;
        private Button btnclose;

        #endregion

        #region Constructor

        public frmSMS(DataTable dt, int docId, int idIndex)
        {
            InitializeComponent();
            try
            {
                lstContacts = GetContacts(dt, idIndex);
                dtRows = dt;
                IdIndex = idIndex;
                lblRecipients.Text = "Recipients : " + lstContacts.Count(c => c[1] != "");
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    cmbTemplate.DisplayMember = "Template_Name";
                    cmbTemplate.ValueMember = "TemplateContent";
                    // Templates of this screen that are general (Centre_Id null) or belong to the
                    // working centre, sorted by name. The selected item is the SMSTemplate itself,
                    // read whole in the selection handler and on Send.
                    cmbTemplate.DataSource = objGARLELIADataContext.SMSTemplates.Where(c => c.Document_ID == docId && (c.Centre_Id == null || c.Centre_Id == Utility.Centre_Id)).OrderBy(c => c.Template_Name).ToList();
                    // Binding the DataSource selects the first template; -1 starts with none, so
                    // Send uses no template unless the user picks one.
                    cmbTemplate.SelectedIndex = -1;
                    objSetting = objGARLELIADataContext.COMAlertSettings.Where(c => c.Document_ID == docId).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "SMS", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Name, mobile number and e-mail address of the person of each row (rows whose id cell is
        /// not a number are skipped) and the index of the person's first row, each person once.
        /// </summary>
        internal static List<string[]> GetContacts(DataTable dt, int IdIndex)
        {
            List<string[]> lstContacts = new List<string[]>();
            // No table, or an id column index past the last column, gives no recipients.
            if (dt == null || dt.Columns.Count <= IdIndex)
                return lstContacts;
            string strQuery;
            // The id column's name, compared case-sensitively, picks the table; Add_Id and Add_ID
            // both mean an admission, whose mobile and e-mail come from its linked enquiry.
            switch (dt.Columns[IdIndex].ColumnName)
            {
                case "Enq_Id":
                    strQuery = "SELECT Student_Name, Mob, E_Mail FROM Enquiry WHERE Enq_Id = @Id";
                    break;
                case "Emp_Id":
                    strQuery = "SELECT Name, Contact_No, EMail FROM Employee WHERE Emp_Id = @Id";
                    break;
                case "Add_Id":
                case "Add_ID":
                    strQuery = "SELECT Addmission.Student_Name, Enquiry.Mob, Enquiry.E_Mail FROM Addmission INNER JOIN Enquiry ON Enquiry.Enq_Id = Addmission.Enq_Id WHERE Addmission.Add_Id = @Id";
                    break;
                default:
                    return lstContacts;
            }
            foreach (DataRow dr in dt.Rows)
            {
                long Id;
                // A DBNull or non-numeric id converts to text that long.TryParse rejects, so that
                // row gives no contact.
                if (!long.TryParse(Convert.ToString(dr[IdIndex]), out Id))
                    continue;
                DataTable dtContact = Utility.GetDataSetWithParameters(strQuery, new SqlParameter("@Id", Id)).Tables[0];
                if (dtContact.Rows.Count > 0)
                {
                    // Convert.ToString turns DBNull into an empty string, so a missing mobile or
                    // address becomes ""; [3] is the row's position in dt.
                    string[] contact = { Convert.ToString(dtContact.Rows[0][0]).Trim(), Convert.ToString(dtContact.Rows[0][1]).Trim(), Convert.ToString(dtContact.Rows[0][2]).Trim(), dt.Rows.IndexOf(dr).ToString() };
                    // A person with the same name, mobile and e-mail on several rows is kept once,
                    // with the first row's index. For example, rows 0 and 4 of the same enquiry
                    // give one entry holding "0".
                    if (!lstContacts.Any(c => c[0] == contact[0] && c[1] == contact[1] && c[2] == contact[2]))
                        lstContacts.Add(contact);
                }
            }
            return lstContacts;
        }

        #endregion

        #region Events

        private void cmbTemplate_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on the user's choice, so setting SelectedIndex
            // in the constructor leaves the message box alone. A chosen template replaces any
            // typed text.
            if (cmbTemplate.SelectedIndex != -1)
                txtMessage.Text = ((SMSTemplate)cmbTemplate.SelectedItem).TemplateContent;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (txtMessage.Text.Trim() == "")
            {
                UMessageBox.Show("Please enter the message.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "SMS", UMessageBox.AnimateStyle.FadeIn);
                return;
            }
            try
            {
                // Null when no template is chosen; the route and sender id then go on as empty
                // strings.
                SMSTemplate objTemplate = cmbTemplate.SelectedItem as SMSTemplate;
                HOSetting objHOSetting = AutoSMSHelper.GetSMSSetting(objTemplate != null ? objTemplate.Route : "");
                int Sent = 0;
                foreach (string[] contact in lstContacts.Where(c => c[1] != ""))
                {
                    // contact[3] indexes dtRows, the same table GetContacts read, so it finds the
                    // person's first row.
                    DataRow dr = dtRows.Rows[Convert.ToInt32(contact[3])];
                    DataRow drRecord = AutoSMSHelper.GetRecord(objSetting, Convert.ToInt64(dr[IdIndex]));
                    // The view row fills the placeholders first, then the list row. With "Dear
                    // #Student_Name#" and a Student_Name column in both, the view's value is used;
                    // any #Column# left after both stays as typed.
                    AutoSMSHelper.SendSMS(objHOSetting, objTemplate != null ? objTemplate.Sender_Id : "", contact[1], AutoSMSHelper.FillTemplate(drRecord != null ? AutoSMSHelper.FillTemplate(txtMessage.Text, drRecord) : txtMessage.Text, dr));
                    // The answer SendSMS returns is not read, so each post that returns without an
                    // exception counts as sent.
                    Sent++;
                }
                UMessageBox.Show("SMS sent to " + Sent + " mobile number(s).", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "SMS", UMessageBox.AnimateStyle.FadeIn);
                this.Close();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "SMS", UMessageBox.AnimateStyle.FadeIn);
            }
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
            this.lblRecipients = new Label();
            this.label1 = new Label();
            this.cmbTemplate = new ComboBox();
            this.label2 = new Label();
            this.txtMessage = new TextBox();
            this.btnok = new Button();
            this.btnclose = new Button();
            this.pnHeader.SuspendLayout();
            this.SuspendLayout();

            this.pnHeader.BackColor = Color.Maroon;
            this.pnHeader.Controls.Add(this.lblname);
            this.pnHeader.Dock = DockStyle.Top;
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new Size(440, 30);

            this.lblname.AutoSize = true;
            this.lblname.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lblname.ForeColor = Color.White;
            this.lblname.Location = new Point(10, 7);
            this.lblname.Name = "lblname";
            this.lblname.Text = "Send SMS";

            this.lblRecipients.AutoSize = true;
            this.lblRecipients.Font = new Font("Tahoma", 9F);
            this.lblRecipients.Location = new Point(20, 45);
            this.lblRecipients.Name = "lblRecipients";

            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F);
            this.label1.Location = new Point(20, 75);
            this.label1.Text = "Template";

            this.cmbTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTemplate.Location = new Point(110, 72);
            this.cmbTemplate.Name = "cmbTemplate";
            this.cmbTemplate.Size = new Size(300, 21);
            this.cmbTemplate.TabIndex = 0;
            this.cmbTemplate.SelectionChangeCommitted += new EventHandler(this.cmbTemplate_SelectionChangeCommitted);

            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9F);
            this.label2.Location = new Point(20, 105);
            this.label2.Text = "Message";

            this.txtMessage.Location = new Point(110, 102);
            this.txtMessage.MaxLength = 500;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new Size(300, 110);
            this.txtMessage.TabIndex = 1;

            this.btnok.Location = new Point(244, 228);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(80, 26);
            this.btnok.TabIndex = 2;
            this.btnok.Text = "&Send";
            this.btnok.Click += new EventHandler(this.btnok_Click);

            this.btnclose.Location = new Point(330, 228);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(80, 26);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "&Close";
            this.btnclose.Click += new EventHandler(this.btnclose_Click);

            this.ClientSize = new Size(440, 270);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbTemplate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblRecipients);
            this.Controls.Add(this.pnHeader);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSMS";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SMS";
            this.pnHeader.ResumeLayout(false);
            this.pnHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
