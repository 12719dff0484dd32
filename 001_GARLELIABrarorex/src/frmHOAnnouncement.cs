/*
 * Edits head-office notices and the centres each one is addressed to. The constructor fills the
 * centre grid, and the Load handler then clears the form into new-entry mode. Find loads a chosen
 * notice through Getdata, which ticks its centres. Save validates the form, then inserts or
 * updates the notice. The hidden txtId carries the state the methods share: "0" means a new
 * notice, and any other value is the key of the notice being edited. SaveData and the delete
 * handler both rely on it.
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
    /// H.O. notice / announcement: a notice of the head office (HOAnnouncement) for the centres
    /// ticked in the list (HOAnnouncementCentre), shown to those centres' users (IsCentreNotice)
    /// and/or their students at the kiosk (IsStudentNotice).
    /// </summary>
    public class frmHOAnnouncement : TMaster
    {
        private GroupBox groupBox1;
        private Label label1;
        private DateTimePicker dtpNoticeDate;
        private Label label2;
        private TextBox txtNotes;
        private CheckBox chkCentreNotice;
        private CheckBox chkStudentNotice;
        private Label label3;
        private DataGridView gdCentres;
        private DataGridViewCheckBoxColumn Select;
        private TextBox txtId;
        private System.ComponentModel.IContainer components = null;

        public frmHOAnnouncement()
        {
            InitializeComponent();
            LoadAllDropDown();
        }

        /// <summary>
        /// Binds the centre grid to every Centre row, ordered by name. This must run before
        /// ClearForm or Getdata, because both of them walk gdCentres.Rows to set the Select ticks.
        /// </summary>
        public void LoadAllDropDown()
        {
            Authorization(Utility.HOAnnouncementList, "A");
            gdCentres.DataSource = Utility.GetDataSet("SELECT Centre_Id, Name FROM Centre ORDER BY Name").Tables[0];
            gdCentres.Columns["Centre_Id"].Visible = false;
            gdCentres.Columns["Name"].HeaderText = "Centre";
            gdCentres.Columns["Name"].ReadOnly = true;
            gdCentres.Columns["Name"].Width = 300;
        }

        /// <summary>
        /// Inserts (txtId "0") or updates the notice; its centres are replaced by the ticked ones.
        /// </summary>
        public void SaveData()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                HOAnnouncement objAnnouncement = txtId.Text == "0" ? new HOAnnouncement() : objGARLELIADataContext.HOAnnouncements.Single(c => c.HOAnnouncementId == Convert.ToDecimal(txtId.Text));
                objAnnouncement.HOAnnouncementDate = dtpNoticeDate.Value;
                objAnnouncement.HOAnnouncement1 = txtNotes.Text.Trim();
                objAnnouncement.IsCentreNotice = chkCentreNotice.Checked;
                objAnnouncement.IsStudentNotice = chkStudentNotice.Checked;
                objAnnouncement.LastUpdated_By = Utility.UserId;
                objAnnouncement.Last_Updated_Date = DateTime.Now;
                // Schedules every centre row already linked to the notice for deletion, then adds
                // one row per ticked centre. One SubmitChanges applies both. For a new notice the
                // collection is empty, so nothing is deleted.
                objGARLELIADataContext.HOAnnouncementCentres.DeleteAllOnSubmit(objAnnouncement.HOAnnouncementCentres);
                foreach (DataGridViewRow row in gdCentres.Rows)
                {
                    // A check cell that was never touched holds null, and Convert.ToBoolean(null)
                    // returns false, so such rows are skipped.
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                        objAnnouncement.HOAnnouncementCentres.Add(new HOAnnouncementCentre { Centre_Id = Convert.ToDecimal(row.Cells["Centre_Id"].Value) });
                }
                // Only a new notice needs InsertOnSubmit. An existing one was fetched through this
                // context, so its field changes are tracked and saved anyway.
                if (txtId.Text == "0")
                    objGARLELIADataContext.HOAnnouncements.InsertOnSubmit(objAnnouncement);
                objGARLELIADataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Calls ClearForm first so no ticks or values remain from an earlier notice. It then
        /// switches the form to edit mode ("E") and enables delete. A centre row is ticked when the
        /// notice has a link with the same Centre_Id.
        /// </summary>
        protected void Getdata(HOAnnouncement objAnnouncement)
        {
            ClearForm();
            Authorization(Utility.HOAnnouncementList, "E");
            btndelete.Enabled = true;
            txtId.Text = objAnnouncement.HOAnnouncementId.ToString();
            dtpNoticeDate.Value = objAnnouncement.HOAnnouncementDate;
            txtNotes.Text = objAnnouncement.HOAnnouncement1;
            chkCentreNotice.Checked = objAnnouncement.IsCentreNotice;
            chkStudentNotice.Checked = objAnnouncement.IsStudentNotice;
            foreach (DataGridViewRow row in gdCentres.Rows)
                row.Cells["Select"].Value = objAnnouncement.HOAnnouncementCentres.Any(c => c.Centre_Id == Convert.ToDecimal(row.Cells["Centre_Id"].Value));
        }

        /// <summary>
        /// Resets to new-entry mode: the id goes back to "0", delete is disabled, the date is set
        /// to now, "For Centre Users" is ticked and every centre is unticked.
        /// </summary>
        public void ClearForm()
        {
            Authorization(Utility.HOAnnouncementList, "A");
            btndelete.Enabled = false;
            txtId.Text = "0";
            txtNotes.Text = "";
            dtpNoticeDate.Value = DateTime.Now;
            chkCentreNotice.Checked = true;
            chkStudentNotice.Checked = false;
            foreach (DataGridViewRow row in gdCentres.Rows)
                row.Cells["Select"].Value = false;
        }

        /// <summary>
        /// Checks run in order and only the first failure is shown. The notice text must be
        /// non-blank, at least one audience box must be ticked, and at least one centre must be
        /// ticked. It returns true only when none of these fail.
        /// </summary>
        protected bool ValidateData()
        {
            string strMessage = "";
            if (txtNotes.Text.Trim() == "")
                strMessage = "Please enter Notice/Announcement Details.";
            else if (!chkCentreNotice.Checked && !chkStudentNotice.Checked)
                strMessage = "Notice/Announcement should be for atleast Centre or for Student.";
            else if (!gdCentres.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToBoolean(r.Cells["Select"].Value)))
                strMessage = "Please select atleast one Centre.";
            if (strMessage != "")
                UMessageBox.Show(strMessage, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "H.O. Notice/Announcement", UMessageBox.AnimateStyle.FadeIn);
            return strMessage == "";
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the pending edit in the grid. Without it, a check box clicked just
                // before Save can still hold its old value when ValidateData and SaveData read the
                // cells.
                gdCentres.EndEdit();
                if (ValidateData())
                {
                    SaveData();
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "H.O. Notice/Announcement", UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "H.O. Notice/Announcement", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // After the list dialog closes, the pick is read from the shared Utility.id, where
                // 0 means nothing was chosen. It is reset to 0 once the notice is loaded, so a
                // later search starts clean.
                ListDetails list = new ListDetails(Utility.HOAnnouncementList, "");
                list.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        HOAnnouncement objAnnouncement = objGARLELIADataContext.HOAnnouncements.SingleOrDefault(c => c.HOAnnouncementId == Utility.id);
                        if (objAnnouncement != null)
                        {
                            Getdata(objAnnouncement); Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "H.O. Notice/Announcement", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Announcement ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "H.O. Notice/Announcement", UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // Works on the notice shown in txtId. Delete is enabled only after Getdata
                        // has loaded one, and SingleOrDefault makes a row that no longer exists a
                        // silent no-op.
                        HOAnnouncement objAnnouncement = objGARLELIADataContext.HOAnnouncements.SingleOrDefault(c => c.HOAnnouncementId == Convert.ToDecimal(txtId.Text));
                        if (objAnnouncement != null)
                        {
                            objGARLELIADataContext.HOAnnouncements.DeleteOnSubmit(objAnnouncement);
                            objGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            UMessageBox.Show("Announcement deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "H.O. Notice/Announcement", UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "H.O. Notice/Announcement", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// The grid has already been bound by the constructor, so the ticks cleared here exist. The
        /// base body panel then gets the initial focus.
        /// </summary>
        private void frmHOAnnouncement_Load(object sender, EventArgs e)
        {
            ClearForm();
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

        /// <summary>
        /// Builds the notice controls inside the inherited body panel and wires the inherited Save,
        /// Find, Delete and Reset buttons to this form's handlers. txtId is hidden and starts at
        /// "0". The Select check column is added to the grid before data binding.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.dtpNoticeDate = new DateTimePicker();
            this.label2 = new Label();
            this.txtNotes = new TextBox();
            this.chkCentreNotice = new CheckBox();
            this.chkStudentNotice = new CheckBox();
            this.label3 = new Label();
            this.gdCentres = new DataGridView();
            this.Select = new DataGridViewCheckBoxColumn();
            this.txtId = new TextBox();
            this.pnBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdCentres)).BeginInit();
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
            this.lblname.Text = "H.O. Notice / Announcement";

            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.dtpNoticeDate, this.label2, this.txtNotes, this.chkCentreNotice, this.chkStudentNotice, this.label3, this.gdCentres, this.txtId });
            this.groupBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.groupBox1.Location = new Point(100, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(560, 400);
            this.groupBox1.Text = "H.O. Notice/Announcement";

            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 32);
            this.label1.Text = "Notice Date";
            this.dtpNoticeDate.CustomFormat = "dd MMMM yyyy";
            this.dtpNoticeDate.Format = DateTimePickerFormat.Custom;
            this.dtpNoticeDate.Location = new Point(180, 29);
            this.dtpNoticeDate.Name = "dtpNoticeDate";
            this.dtpNoticeDate.Size = new Size(160, 21);
            this.dtpNoticeDate.TabIndex = 0;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 62);
            this.label2.Text = "Notice Details";
            this.txtNotes.Location = new Point(180, 59);
            this.txtNotes.MaxLength = 1000;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new Size(350, 90);
            this.txtNotes.TabIndex = 1;

            this.chkCentreNotice.AutoSize = true;
            this.chkCentreNotice.Location = new Point(180, 160);
            this.chkCentreNotice.Name = "chkCentreNotice";
            this.chkCentreNotice.TabIndex = 2;
            this.chkCentreNotice.Text = "For Centre Users";

            this.chkStudentNotice.AutoSize = true;
            this.chkStudentNotice.Location = new Point(340, 160);
            this.chkStudentNotice.Name = "chkStudentNotice";
            this.chkStudentNotice.TabIndex = 3;
            this.chkStudentNotice.Text = "For Students";

            this.label3.AutoSize = true;
            this.label3.Location = new Point(30, 192);
            this.label3.Text = "Centres";
            this.gdCentres.AllowUserToAddRows = false;
            this.gdCentres.AllowUserToDeleteRows = false;
            this.gdCentres.BackgroundColor = Color.White;
            this.gdCentres.Columns.Add(this.Select);
            this.gdCentres.Location = new Point(180, 190);
            this.gdCentres.Name = "gdCentres";
            this.gdCentres.RowHeadersVisible = false;
            this.gdCentres.Size = new Size(350, 190);
            this.gdCentres.TabIndex = 4;
            this.Select.HeaderText = "";
            this.Select.Name = "Select";
            this.Select.Width = 30;

            this.txtId.Location = new Point(440, 29);
            this.txtId.Name = "txtId";
            this.txtId.Text = "0";
            this.txtId.Visible = false;

            this.ClientSize = new Size(776, 500);
            this.Name = "frmHOAnnouncement";
            this.Load += new EventHandler(this.frmHOAnnouncement_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdCentres)).EndInit();
            this.pnBody.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
