/*
 * Collects the recipients once in the constructor through frmSMS.GetContacts. On Send, it checks
 * the subject and message, then mails the same text to each contact with a non-empty address over
 * one SmtpClient. Delivery uses the App.config mailSettings, read into static fields when the type
 * loads; with a pickup folder, each mail becomes a file there. An exception stops the loop: mails
 * already handed over stay sent, the count is not shown and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Configuration;
using System.Linq;
using System.Net.Configuration;
using System.Net.Mail;
using System.Windows.Forms;
using Message;

namespace GARLELIA.Brarorex.Controls
{
    /// <summary>
    /// Sends one e-mail to each person of the rows a list or report screen shows, found as frmSMS
    /// finds them (column IdIndex holds the record id). The mail goes out through System.Net.Mail
    /// with the application's mailSettings (App.config); with the pickup-directory delivery
    /// method each mail is written as a file to that folder.
    /// </summary>
    public class frmEmail : Form
    {
        #region Variables

        /// <summary>
        /// The mailSettings of App.config (system.net/mailSettings/smtp). Mono's SmtpClient takes
        /// only their network part, so the pickup folder and the sender are read here.
        /// </summary>
        private static readonly SmtpSection MailSettings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
        /// <summary>
        /// Null without a mailSettings section or with any other delivery method; in that case the
        /// SmtpClient keeps its own settings.
        /// </summary>
        public static string PickupDirectory = MailSettings != null && MailSettings.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory ? MailSettings.SpecifiedPickupDirectory.PickupDirectoryLocation : null;
        /// <summary>
        /// Without a section From is null, and new MailAddress(null) in the send loop then throws,
        /// which the catch shows.
        /// </summary>
        public static string From = MailSettings != null ? MailSettings.From : null;

        /// <summary>
        /// Each entry from GetContacts holds [0] name, [1] mobile, [2] e-mail and [3] the index of
        /// the person's first row. The fields are trimmed, so missing values are empty strings.
        /// </summary>
        private List<string[]> lstContacts;

        private Panel pnHeader;
        private Label lblname;
        private Label lblRecipients;
        private Label label1;
        private TextBox txtSubject;
        private Label label2;
        private TextBox txtMessage;
        private Button btnok;
        private Button btnclose;

        #endregion

        #region Constructor

        public frmEmail(DataTable dt, int docId, int idIndex)
        {
            InitializeComponent();
            try
            {
                lstContacts = frmSMS.GetContacts(dt, idIndex);
                lblRecipients.Text = "Recipients : " + lstContacts.Count(c => c[2] != "");
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "E-mail", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region Events

        private void btnok_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty.
            if (txtSubject.Text.Trim() == "" || txtMessage.Text.Trim() == "")
            {
                UMessageBox.Show("Please enter the subject and the message.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "E-mail", UMessageBox.AnimateStyle.FadeIn);
                return;
            }
            try
            {
                int Sent = 0;
                using (SmtpClient objSmtpClient = new SmtpClient())
                {
                    if (PickupDirectory != null)
                    {
                        objSmtpClient.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                        // CreateDirectory makes the folder when it is missing and returns it.
                        // FullName then gives an absolute path even when App.config holds a
                        // relative one.
                        objSmtpClient.PickupDirectoryLocation = Directory.CreateDirectory(PickupDirectory).FullName;
                    }
                    // Contacts without an address are skipped here, as in the recipient count.
                    foreach (string[] contact in lstContacts.Where(c => c[2] != ""))
                    {
                        using (MailMessage objMail = new MailMessage())
                        {
                            objMail.From = new MailAddress(From);
                            // The contact's name becomes the display name of the address.
                            objMail.To.Add(new MailAddress(contact[2], contact[0]));
                            objMail.Subject = txtSubject.Text;
                            objMail.Body = txtMessage.Text;
                            objSmtpClient.Send(objMail);
                        }
                        Sent++;
                    }
                }
                UMessageBox.Show("E-mail sent to " + Sent + " address(es).", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "E-mail", UMessageBox.AnimateStyle.FadeIn);
                this.Close();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "E-mail", UMessageBox.AnimateStyle.FadeIn);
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
            this.txtSubject = new TextBox();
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
            this.lblname.Text = "Send E-mail";

            this.lblRecipients.AutoSize = true;
            this.lblRecipients.Font = new Font("Tahoma", 9F);
            this.lblRecipients.Location = new Point(20, 45);
            this.lblRecipients.Name = "lblRecipients";

            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F);
            this.label1.Location = new Point(20, 75);
            this.label1.Text = "Subject";

            this.txtSubject.Location = new Point(110, 72);
            this.txtSubject.MaxLength = 200;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new Size(300, 21);
            this.txtSubject.TabIndex = 0;

            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9F);
            this.label2.Location = new Point(20, 105);
            this.label2.Text = "Message";

            this.txtMessage.Location = new Point(110, 102);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = ScrollBars.Vertical;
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
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblRecipients);
            this.Controls.Add(this.pnHeader);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmail";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "E-mail";
            this.pnHeader.ResumeLayout(false);
            this.pnHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
