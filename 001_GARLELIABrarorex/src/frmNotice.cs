/*
 * Displays one announcement as a fixed dialog with a bold title and the text. The OK button closes
 * it, and Enter does the same.
 */
using System;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// One announcement of the centre for the user's role, shown modal by
    /// MDIParent.DisplayAnnouncement (Alert > Announcement, and silent at login).
    /// </summary>
    public class frmNotice : Form
    {
        private Label lblname;
        private Label lblNotice;
        private Button btnok;

        /// <summary>
        /// The title joins "Announcement " with the long date, and the body comes from
        /// Announcement1.
        /// </summary>
        public frmNotice(Announcement objAnnouncement)
            : this("Announcement " + objAnnouncement.AnnouncementDate.ToLongDateString(), objAnnouncement.Announcement1)
        {
        }

        protected frmNotice(string Title, string Notice)
        {
            InitializeComponent();
            lblname.Text = Title;
            lblNotice.Text = Notice;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblname = new Label();
            this.lblNotice = new Label();
            this.btnok = new Button();
            this.SuspendLayout();
            this.lblname.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblname.Location = new System.Drawing.Point(12, 9);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(400, 20);
            this.lblNotice.Location = new System.Drawing.Point(12, 36);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(400, 150);
            this.btnok.Location = new System.Drawing.Point(337, 192);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 30);
            this.btnok.Text = "&OK";
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.AcceptButton = this.btnok;
            this.ClientSize = new System.Drawing.Size(424, 232);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.lblNotice);
            this.Controls.Add(this.btnok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNotice";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Notice";
            this.ResumeLayout(false);
        }
    }
}
