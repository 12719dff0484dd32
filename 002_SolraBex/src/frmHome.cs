/*
 * Runs the kiosk's main window: a left menu panel with the student's photo and three buttons, and
 * a body panel that shows one user control at a time. At start, Notices and Log out are disabled
 * and an attendance control is loaded; it receives this form so it can call EnableDisableMenus and
 * reach the photo. Log out clears Program.AddId, the title and the photo, and reloads a fresh
 * attendance control for the next student.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolraBex.Controls;

namespace SolraBex
{
    /// <summary>
    /// The kiosk's main window: the student logs in and marks attendance in the body panel, then
    /// may open the notices list.
    /// </summary>
    public class frmHome : XCoolForm.XCoolForm
    {
        internal PictureBox picStudent;
        internal Panel pnlBody;
        internal Button btnAttendance;
        internal Button btnNotices;
        internal Button btnLogout;
        private Panel pnlMenu;

        public frmHome()
        {
            InitializeComponent();
            EnableDisableMenus(false);
            pnlBody.Controls.Add(new UCAttendance(this));
        }

        public void EnableDisableMenus(bool bEnable)
        {
            btnNotices.Enabled = bEnable;
            btnLogout.Enabled = bEnable;
        }

        private void btnAttendance_Click(object sender, EventArgs e)
        {
            pnlBody.Controls.Clear();
            pnlBody.Controls.Add(new UCAttendance(this));
        }

        /// <summary>
        /// Ends the student's session: the start title, the login panel and the Attendance button return for the next student.
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            Program.AddId = 0;
            TitleBar.TitleBarCaption = "Student Attendance";
            picStudent.Image = null;
            EnableDisableMenus(false);
            btnAttendance.Enabled = true;
            btnAttendance_Click(sender, e);
        }

        private void btnNotices_Click(object sender, EventArgs e)
        {
            pnlBody.Controls.Clear();
            UCAnnouncement objUCAnnouncement = new UCAnnouncement();
            objUCAnnouncement.Dock = DockStyle.Fill;
            pnlBody.Controls.Add(objUCAnnouncement);
        }

        /// <summary>
        /// pnlBody is added before pnlMenu, so the Left-docked menu is laid out first and the Fill
        /// body takes the remaining width, 900 − 160 = 740 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMenu = new Panel();
            this.picStudent = new PictureBox();
            this.btnAttendance = new Button();
            this.btnNotices = new Button();
            this.btnLogout = new Button();
            this.pnlBody = new Panel();
            this.pnlMenu.Name = "pnlMenu";
            this.picStudent.Name = "picStudent";
            this.btnAttendance.Name = "btnAttendance";
            this.btnNotices.Name = "btnNotices";
            this.btnLogout.Name = "btnLogout";
            this.pnlBody.Name = "pnlBody";
            this.pnlMenu.Dock = DockStyle.Left;
            this.pnlMenu.Width = 160;
            this.picStudent.Location = new Point(15, 15);
            this.picStudent.Size = new Size(130, 150);
            this.picStudent.SizeMode = PictureBoxSizeMode.Zoom;
            this.picStudent.BorderStyle = BorderStyle.FixedSingle;
            this.btnAttendance.Location = new Point(15, 185);
            this.btnAttendance.Size = new Size(130, 30);
            this.btnAttendance.Text = "&Attendance";
            this.btnAttendance.Click += new EventHandler(this.btnAttendance_Click);
            this.btnNotices.Location = new Point(15, 225);
            this.btnNotices.Size = new Size(130, 30);
            this.btnNotices.Text = "&Notices";
            this.btnNotices.Click += new EventHandler(this.btnNotices_Click);
            this.btnLogout.Location = new Point(15, 265);
            this.btnLogout.Size = new Size(130, 30);
            this.btnLogout.Text = "&Log out";
            this.btnLogout.Click += new EventHandler(this.btnLogout_Click);
            this.pnlMenu.Controls.AddRange(new Control[] { this.picStudent, this.btnAttendance, this.btnNotices, this.btnLogout });
            this.pnlBody.Dock = DockStyle.Fill;
            this.ClientSize = new Size(900, 520);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlMenu);
            this.Font = new Font("Tahoma", 9f);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Student Attendance";
            this.Name = "frmHome";
        }
    }
}
