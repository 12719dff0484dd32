/*
 * Builds the kiosk's pop-up dialogs on one base form that lays out a heading, a text area and a
 * Close button, so each subclass only sets the window title, the heading and the text. The
 * birthday and notice dialogs take their data in the constructor, while frmFeesAlert takes
 * settable amounts and writes its text when it loads. Nothing is saved or returned, and Close just
 * closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace SolraBex
{
    /// <summary>
    /// A plain message dialog: a heading, the text and a Close button. The kiosk's greeting,
    /// notice and fee-alert dialogs fill it.
    /// </summary>
    public class frmKioskMessage : Form
    {
        protected Label lblHeading = new Label();
        protected Label lblText = new Label();
        protected Button btnClose = new Button();

        public frmKioskMessage()
        {
            lblHeading.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            lblHeading.Dock = DockStyle.Top;
            lblHeading.Height = 40;
            lblHeading.TextAlign = ContentAlignment.MiddleCenter;
            lblText.Font = new Font("Tahoma", 10f);
            lblText.Dock = DockStyle.Fill;
            lblText.Padding = new Padding(12);
            btnClose.Text = "&Close";
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Click += delegate { Close(); };
            // Docked controls are laid out from the end of this list backward, so btnClose
            // (Bottom) and lblHeading (Top) take their strips first and lblText, listed first,
            // fills what is left; lblText must stay first for that to hold.
            Controls.AddRange(new Control[] { lblText, lblHeading, btnClose });
            ClientSize = new Size(420, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // Enter presses Close; no CancelButton is set, so Escape does not close the dialog.
            AcceptButton = btnClose;
        }
    }

    public class frmBirthday : frmKioskMessage
    {
        public frmBirthday(Addmission objAddmission)
        {
            Text = "Happy Birthday";
            lblHeading.Text = "Happy Birthday";
            lblText.Text = "Dear " + objAddmission.Student_Name + ", wish you a very happy birthday!";
        }
    }

    public class frmNotice : frmKioskMessage
    {
        public frmNotice(Announcement objAnnouncement, string CentreName)
        {
            Text = "Notice";
            lblHeading.Text = CentreName;
            lblText.Text = objAnnouncement.AnnouncementDate.ToShortDateString() + Environment.NewLine + objAnnouncement.Announcement1;
        }
    }

    public class frmHONotice : frmKioskMessage
    {
        public frmHONotice(HOAnnouncement objHOAnnouncement, string CentreName)
        {
            Text = "Head Office Notice";
            lblHeading.Text = "Head Office - " + CentreName;
            lblText.Text = objHOAnnouncement.HOAnnouncementDate.ToShortDateString() + Environment.NewLine + objHOAnnouncement.HOAnnouncement1;
        }
    }

    public class frmFeesAlert : frmKioskMessage
    {
        public double InstallmentAmount { get; set; }
        public DateTime InstallmentDate { get; set; }
        public string StudentName { get; set; }
        public double TotalAmount { get; set; }
        public double BalanceAmount { get; set; }
        public double PreviousDue { get; set; }
        public double NetPayable { get; set; }

        /// <summary>
        /// The text is built here, not in a constructor, because the amounts arrive through
        /// property setters after construction, so set them before Show or ShowDialog. Each amount
        /// prints with two decimals, e.g. 1500 as 1500.00 and 249.5 as 249.50. NetPayable is shown
        /// as given and not derived from the other figures.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Text = "Fees Alert";
            lblHeading.Text = "Fees Due - " + StudentName;
            lblText.Text = "Installment of " + InstallmentAmount.ToString("0.00") + " due on " + InstallmentDate.ToShortDateString() + Environment.NewLine +
                "Total Fees: " + TotalAmount.ToString("0.00") + Environment.NewLine +
                "Balance: " + BalanceAmount.ToString("0.00") + Environment.NewLine +
                "Previous Due: " + PreviousDue.ToString("0.00") + Environment.NewLine +
                "Net Payable: " + NetPayable.ToString("0.00");
            base.OnLoad(e);
        }
    }
}
