/*
 * Lists enquiry follow-ups that are still required and not yet done, split into three tabs by due
 * date around the From and To pickers: Pending before From, Due from From through the end of To,
 * and Up Coming after To. Construction loads the filter combos and reads the user's role rights
 * for document 64, then runs the three queries. Each query stores its table in DT1, DT2 or DT3,
 * which the Email and SMS buttons pass on. All three queries share the same filter controls and
 * the StrFilterCondition fragment, so SetFilter must run before any Display method. A timer drives
 * a background worker whose completion handler recolours Due rows by time left.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using System.Linq.Expressions;
using GARLELIA.Brarorex.Controls;
namespace GARLELIA.Brarorex
{
    public partial class frmFollowUp : TTemplate
    {
        /// <summary>
        /// Last tables loaded by the three Display methods; each stays null until its query returns
        /// a dataset.
        /// </summary>
        private DataTable _dt1, _dt2, _dt3;
        /// <summary>
        /// Table behind the Due tab, handed to the Email and SMS dialogs.
        /// </summary>
        public DataTable DT1
        {
            get { return _dt1; }
            set { _dt1 = value; }
        }
        /// <summary>
        /// Table behind the Pending tab.
        /// </summary>
        public DataTable DT2
        {
            get { return _dt2; }
            set { _dt2 = value; }
        }
        /// <summary>
        /// Table behind the Up Coming tab.
        /// </summary>
        public DataTable DT3
        {
            get { return _dt3; }
            set { _dt3 = value; }
        }
        /// <summary>
        /// intervalDays sets how many days before now the From picker starts. Any exception during
        /// loading is shown in a message box, and the form is still built with whatever had loaded
        /// by then.
        /// </summary>
        public frmFollowUp(int intervalDays)
        {
            InitializeComponent();
            try
            {
                LoadAllDropDown(intervalDays);
            }
            catch (Exception ex) { Message.UMessageBox.Show(ex.Message, GARLELIA.Brarorex.Message.UMessageBox.Buttons.OK, GARLELIA.Brarorex.Message.UMessageBox.Icon.Info, "Enquiry Follow Up", GARLELIA.Brarorex.Message.UMessageBox.AnimateStyle.FadeIn); }
        }
        /// <summary>
        /// The order matters: SetFilter fills StrFilterCondition and savepermission before the
        /// queries use them, and From is moved back before the grids load. The To picker keeps its
        /// default of the current time. Example: today is day D and intervalDays is 7, so From is
        /// D-7. Due covers D-7 through the end of D, Pending covers everything before D-7, and Up
        /// Coming starts at D+1.
        /// </summary>
        public void LoadAllDropDown(int intervalDays)
        {
            Authorization(64, "A");
            LoadCourse();
            LoadSource();
            LoadArea(); SetFilter();
            dtpFrom.Value = DateTime.Now.AddDays(-intervalDays);
            DisplayPendingFollowup();
            DisplayUpComingFollowup();
            DisplayDueFollowup();
            ExportAuthorization(64);
            SMSEmailAuthorization(64);
        }

        /// <summary>
        /// Finds this document's entry among the user's role permissions and shows the Export
        /// button (btnfind) only when Export_Permission is true. SingleOrDefault throws if more
        /// than one entry matches. Cast throws if any value in the list is not a
        /// vw_StartupRolePermision.
        /// </summary>
        public void ExportAuthorization(int DocumentId)
        {
            var permission = Utility.userRoleList.Values.Cast<vw_StartupRolePermision>()
                           .Where(vw_StartupRolePermision => vw_StartupRolePermision.Document_ID == DocumentId).SingleOrDefault();
            if (permission != null)
            {
                var save1 = permission.Export_Permission;
                if (permission.Export_Permission)
                    btnfind.Visible = true;
                else
                    btnfind.Visible = false;
            }
            else
                btnfind.Visible = false;

        }
        /// <summary>
        /// Uses the same lookup as ExportAuthorization. The SMS button (btnPrint) and the Email
        /// button (btnok) are shown independently by their own flags. Both buttons are hidden when
        /// no entry exists.
        /// </summary>
        public void SMSEmailAuthorization(int DocumentId)
        {
            var permission = Utility.userRoleList.Values.Cast<vw_StartupRolePermision>()
                           .Where(vw_StartupRolePermision => vw_StartupRolePermision.Document_ID == DocumentId).SingleOrDefault();
            if (permission != null)
            {

                var save1 = permission.SMS_Permission;
                if (permission.SMS_Permission)
                    btnPrint.Visible = true;
                else
                    btnPrint.Visible = false;

            }
            else
                btnPrint.Visible = false;

            if (permission != null)
            {
                var save2 = permission.Email_Permission;
                if (permission.Email_Permission)
                    btnok.Visible = true;
                else
                    btnok.Visible = false;
            }
            else
                btnok.Visible = false;
        }
        /// <summary>
        /// Gates opening a follow-up from the button and from double-clicks. It stays false unless
        /// SetFilter finds a RolePermissions row.
        /// </summary>
        private bool savepermission = false;
        /// <summary>
        /// Extra SQL text appended to every WHERE clause, starting with " and ". Null adds nothing.
        /// SetFilter only writes it when it is empty, so a value set earlier is kept.
        /// </summary>
        private string _strFilterCondition = null;
        public string StrFilterCondition
        {
            get { return _strFilterCondition; }
            set { _strFilterCondition = value; }
        }
        /// <summary>
        /// Utility.LoadCombo fills the combo from a query that returns an id column followed by a
        /// name column; the same shape is used for source and area.
        /// </summary>
        private void LoadCourse()
        {
            Utility.LoadCombo(cmbCourse, "SELECT DISTINCT dbo.Course.Course_Id, dbo.Course.CourseName FROM dbo.Course Order by dbo.Course.CourseName");
        }

        private void LoadSource()
        {
            Utility.LoadCombo(cmbSource, "SELECT Source_Id, SourceName FROM Enquiry_Source");
        }

        private void LoadArea()
        {
            // Areas are limited to the current Utility.Centre_Id, which is concatenated into the
            // query text.
            Utility.LoadCombo(cmbArea, "SELECT AreaId, AreaName FROM Area Where Centre_Id =" + Utility.Centre_Id);
        }
        /// <summary>
        /// Reads the role's rights for document 64 through the data context. If more than one row
        /// matches, SingleOrDefault throws; the error is shown, and savepermission stays false.
        /// </summary>
        public void SetFilter()
        {
            try
            {
                using (GARLELIADataContext dataContext = new GARLELIADataContext())
                {
                    var query2 = (from c in dataContext.RolePermissions
                                  where c.Document_ID == 64 && c.RoleId == Utility.RoleId
                                  select new
                                  {
                                      c.Add_Permission,
                                      c.ViewOwn_Permission,
                                      c.ViewAll_Permission
                                  }).SingleOrDefault();

                    if (query2 != null)
                    {
                        // A null Add_Permission counts as allowed; only an explicit false denies
                        // saving.
                        if (query2.Add_Permission != null && query2.Add_Permission == false)
                            savepermission = false;
                        else
                            savepermission = true;
                        // Own-only viewing limits rows to those last updated by the current user.
                        // Any other combination, such as ViewAll true or null flags, leaves the
                        // condition unchanged.
                        if (query2.ViewOwn_Permission == true && query2.ViewAll_Permission == false)
                        {
                            if (string.IsNullOrEmpty(StrFilterCondition))
                                StrFilterCondition = " and LastUpdated_By=" + Utility.UserId + "";
                        }
                        else if (query2.ViewOwn_Permission == false && query2.ViewAll_Permission == false)
                        {
                            // With neither view right, the condition only matches rows whose
                            // LastUpdated_By is 0.
                            if (string.IsNullOrEmpty(StrFilterCondition))
                                StrFilterCondition = " and LastUpdated_By=0";
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Due window: follow-up required, FollowUpBy null, and due date on or after the start of
        /// From's day and before the start of the day after To. Column 3 is the due date formatted
        /// with SQL style 100, which the worker's completion handler parses back.
        /// </summary>
        public void DisplayDueFollowup()
        {
            String strSelect = "Select [FollowUpId],Enq_Id,CONVERT(VARCHAR(106),[Enq_Date],106) AS [Enquiry Date],CONVERT(VARCHAR(106),[FollowupDueDate],100) AS [Followup Due Date],[Student_Name] AS [Name], Mob As [Mobile No], EnquiryCourses AS Courses, SourceName AS Source, AreaName AS Area, OpportunityPercentage AS [Joining Chances] from vw_enquiryFollowup";
            StringBuilder whereBuilder = new StringBuilder();
            // The "s" format gives a culture-independent yyyy-MM-ddTHH:mm:ss literal. Taking .Date
            // drops the time of day. Adding one day to To makes the upper bound exclusive while
            // keeping all of To's day. Example: To at 15:30 on day D gives the bound D+1 00:00.
            whereBuilder.Append(" Where IsFollowUpRequired=1 and FollowUpBy IS NULL and FollowupDueDate >= '" + dtpFrom.Value.Date.ToString("s", CultureInfo.InvariantCulture) + "' and FollowupDueDate <'" + dtpTo.Value.AddDays(1).Date.ToString("s", CultureInfo.InvariantCulture) + "' and Centre_Id=" + Utility.Centre_Id + " " + StrFilterCondition);
            // Each optional filter is added only when the user has set it; SelectedIndex -1 means
            // nothing is chosen. The course test uses a subquery on Enquiry_Course, where one
            // enquiry can have several course rows.
            if (cmbCourse.SelectedIndex != -1)
            {
                whereBuilder.Append(" and Enq_Id IN (Select Enq_Id from Enquiry_Course where Cource_ID=" + cmbCourse.SelectedValue + ")");
            }
            if (cmbSource.SelectedIndex != -1)
            {
                whereBuilder.Append(" and Source_Id=" + cmbSource.SelectedValue);
            }
            if (cmbArea.SelectedIndex != -1)
            {
                whereBuilder.Append(" and AreaId=" + cmbArea.SelectedValue);
            }
            if (cmbOppPercentage.SelectedIndex != -1)
            {
                // This compares against the combo's visible text, one of A+, A, B or C.
                whereBuilder.Append(" and OpportunityPercentage='" + cmbOppPercentage.Text + "'");
            }
            if (!string.IsNullOrEmpty(txtStudentName.Text))
            {
                // Single quotes are doubled so an apostrophe in the name stays inside the SQL
                // literal. The % on both sides matches the text anywhere in the name.
                whereBuilder.Append(" and Student_Name Like '%" + txtStudentName.Text.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrEmpty(txtMobileNo.Text))
            {
                whereBuilder.Append(" and Mob Like '%" + txtMobileNo.Text.Replace("'", "''") + "%'");
            }
            strSelect = strSelect + whereBuilder.ToString() + " Order by [FollowupDueDate]";
            System.Data.DataSet ds = Utility.GetDataSet(strSelect);
            // The grid is bound, and the same table is kept for the Email and SMS dialogs.
            if (ds != null && ds.Tables.Count > 0)
            {
                gdDueFollowup.DataSource = ds.Tables[0];

                DT1 = ds.Tables[0];
            }
            // FollowUpId and Enq_Id are hidden but still present; the open handlers read
            // FollowUpId from cell 0.
            gdDueFollowup.Columns[0].Visible = false;
            gdDueFollowup.Columns[1].Visible = false;
            // The tab caption is singular for 0 or 1 rows and plural above that. It replaces the
            // designer's placeholder text.
            if (ds.Tables[0].Rows.Count <= 1)
                tabPageDueFollowup.Text = "Due FollowUp (" + ds.Tables[0].Rows.Count + ")";
            else if (ds.Tables[0].Rows.Count > 1)
                tabPageDueFollowup.Text = "Due FollowUps (" + ds.Tables[0].Rows.Count + ")";
        }
        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pending window: only an upper bound, strictly before the start of From's day, with no
        /// lower limit. The To picker has no effect here.
        /// </summary>
        public void DisplayPendingFollowup()
        {
            String strSelect = "Select [FollowUpId],Enq_Id,CONVERT(VARCHAR(106),[Enq_Date],106) AS [Enquiry Date],CONVERT(VARCHAR(106),[FollowupDueDate],100) AS [Followup Due Date],[Student_Name]  AS [Name], Mob As [Mobile No], EnquiryCourses AS Courses, SourceName AS Source, AreaName AS Area, OpportunityPercentage AS [Joining Chances] from vw_enquiryFollowup";
            StringBuilder whereBuilder = new StringBuilder();
            // If From is moved later than To, dates between To+1 and From fall into both Pending
            // and Up Coming, while the Due window is empty.
            whereBuilder.Append(" where IsFollowUpRequired = 1 and FollowUpBy IS NULL and FollowupDueDate < '" + dtpFrom.Value.Date.ToString("s", CultureInfo.InvariantCulture) + "' and Centre_Id=" + Utility.Centre_Id + " " + StrFilterCondition);
            if (cmbCourse.SelectedIndex != -1)
            {
                whereBuilder.Append(" and Enq_Id IN (Select Enq_Id from Enquiry_Course where Cource_ID=" + cmbCourse.SelectedValue + ")");
            }
            if (cmbSource.SelectedIndex != -1)
            {
                whereBuilder.Append(" and Source_Id=" + cmbSource.SelectedValue);
            }
            if (cmbArea.SelectedIndex != -1)
            {
                whereBuilder.Append(" and AreaId=" + cmbArea.SelectedValue);
            }
            if (cmbOppPercentage.SelectedIndex != -1)
            {
                whereBuilder.Append(" and OpportunityPercentage='" + cmbOppPercentage.Text + "'");
            }
            if (!string.IsNullOrEmpty(txtStudentName.Text))
            {
                whereBuilder.Append(" and Student_Name Like '%" + txtStudentName.Text.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrEmpty(txtMobileNo.Text))
            {
                whereBuilder.Append(" and Mob Like '%" + txtMobileNo.Text.Replace("'", "''") + "%'");
            }
            strSelect = strSelect + whereBuilder.ToString() + " Order by [FollowupDueDate]";
            System.Data.DataSet ds = Utility.GetDataSet(strSelect);
            if (ds != null && ds.Tables.Count > 0)
            {
                gdPendingFollowup.DataSource = ds.Tables[0];
                DT2 = ds.Tables[0];
            }
            gdPendingFollowup.Columns[0].Visible = false;
            gdPendingFollowup.Columns[1].Visible = false;
            if (ds.Tables[0].Rows.Count <= 1)
                tabPagePendingFollowup.Text = "Pending FollowUp (" + ds.Tables[0].Rows.Count + ")";
            else if (ds.Tables[0].Rows.Count > 1)
                tabPagePendingFollowup.Text = "Pending FollowUps (" + ds.Tables[0].Rows.Count + ")";
        }
        /// <summary>
        /// Up Coming window: from the start of the day after To, with no upper limit. When From is
        /// not after To, the three tabs split every due date with no overlap.
        /// </summary>
        public void DisplayUpComingFollowup()
        {
            String strSelect = "Select [FollowUpId],Enq_Id,CONVERT(VARCHAR(106),[Enq_Date],106) AS [Enquiry Date],CONVERT(VARCHAR(106),[FollowupDueDate],100) AS [Followup Due Date],[Student_Name]  AS [Name], Mob As [Mobile No], EnquiryCourses AS Courses, SourceName AS Source, AreaName AS Area, OpportunityPercentage AS [Joining Chances] from vw_enquiryFollowup";
            StringBuilder whereBuilder = new StringBuilder();
            whereBuilder.Append(" where IsFollowUpRequired=1 and FollowUpBy IS NULL and FollowupDueDate >= '" + dtpTo.Value.Date.AddDays(1).Date.ToString("s", CultureInfo.InvariantCulture) + "' and Centre_Id=" + Utility.Centre_Id + " " + StrFilterCondition);
            if (cmbCourse.SelectedIndex != -1)
            {
                whereBuilder.Append(" and Enq_Id IN (Select Enq_Id from Enquiry_Course where Cource_ID=" + cmbCourse.SelectedValue + ")");
            }
            if (cmbSource.SelectedIndex != -1)
            {
                whereBuilder.Append(" and Source_Id=" + cmbSource.SelectedValue);
            }
            if (cmbArea.SelectedIndex != -1)
            {
                whereBuilder.Append(" and AreaId=" + cmbArea.SelectedValue);
            }
            if (cmbOppPercentage.SelectedIndex != -1)
            {
                whereBuilder.Append(" and OpportunityPercentage = '" + cmbOppPercentage.Text + "'");
            }
            if (!string.IsNullOrEmpty(txtStudentName.Text))
            {
                whereBuilder.Append(" and Student_Name Like '%" + txtStudentName.Text.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrEmpty(txtMobileNo.Text))
            {
                whereBuilder.Append(" and Mob Like '%" + txtMobileNo.Text.Replace("'", "''") + "%'");
            }
            strSelect = strSelect + whereBuilder.ToString() + " Order by [FollowupDueDate]";
            System.Data.DataSet ds = Utility.GetDataSet(strSelect);
            if (ds != null && ds.Tables.Count > 0)
            {
                gdUpCommingFollowup.DataSource = ds.Tables[0];
                DT3 = ds.Tables[0];
            }
            gdUpCommingFollowup.Columns[0].Visible = false;
            gdUpCommingFollowup.Columns[1].Visible = false;
            if (ds.Tables[0].Rows.Count <= 1)
                tabPageUpComming.Text = "Up Coming FollowUp (" + ds.Tables[0].Rows.Count + ")";
            else if (ds.Tables[0].Rows.Count > 1)
                tabPageUpComming.Text = "Up Coming FollowUps (" + ds.Tables[0].Rows.Count + ")";
        }

        /// <summary>
        /// Uses the selected tab's Name to choose a grid and reads FollowUpId from cell 0 of its
        /// selected row. It then opens frmAddNewFollowup modally and passes it this form.
        /// MultiSelect is off, so at most one row can be selected.
        /// </summary>
        private void btnAddNewFollowup_Click(object sender, EventArgs e)
        {
            if (savepermission == true)
            {
                String tabName = tabFollowup.SelectedTab.Name;
                int followupId = -1;
                switch (tabName)
                {
                    case "tabPageDueFollowup":
                        if (gdDueFollowup.SelectedRows.Count > 0)
                        {
                            // Indexing Rows by SelectedRows[0].Index gets the selected row itself.
                            // Its value is converted to text and then parsed as an int.
                            followupId = Convert.ToInt32(gdDueFollowup.Rows[gdDueFollowup.SelectedRows[0].Index].Cells[0].Value.ToString());

                            frmAddNewFollowup frm = new frmAddNewFollowup(followupId, this);
                            frm.ShowDialog();
                        }
                        else
                            Message.UMessageBox.Show("Please Select Followup in Due Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                        break;
                    case "tabPagePendingFollowup":
                        if (gdPendingFollowup.SelectedRows.Count > 0)
                        {
                            followupId = Convert.ToInt32(gdPendingFollowup.Rows[gdPendingFollowup.SelectedRows[0].Index].Cells[0].Value.ToString());

                            frmAddNewFollowup frm = new frmAddNewFollowup(followupId, this);
                            frm.ShowDialog();
                        }
                        else
                            Message.UMessageBox.Show("Please Select Followup in Due Pending Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);

                        break;
                    case "tabPageUpComming":
                        if (gdUpCommingFollowup.SelectedRows.Count > 0)
                        {
                            followupId = Convert.ToInt32(gdUpCommingFollowup.Rows[gdUpCommingFollowup.SelectedRows[0].Index].Cells[0].Value.ToString());

                            frmAddNewFollowup frm = new frmAddNewFollowup(followupId, this);
                            frm.ShowDialog();
                        }
                        else
                            Message.UMessageBox.Show("Please Select Followup in Up Coming Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                        break;
                }
            }
            else
                Message.UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
        }

        /// <summary>
        /// RowIndex -1 is the column header, so double-clicking a header does nothing. Otherwise it
        /// does the same as the add button, for the clicked row.
        /// </summary>
        private void gdDueFollowup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (savepermission == true)
                {
                    int followupId = Convert.ToInt32(gdDueFollowup.Rows[e.RowIndex].Cells[0].Value.ToString());
                    frmAddNewFollowup frm = new frmAddNewFollowup(followupId, this);
                    frm.ShowDialog();
                }
                else
                    Message.UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Same as the Due handler, for the Pending grid.
        /// </summary>
        private void gdPendingFollowup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (savepermission == true)
                {
                    int followupId = Convert.ToInt32(gdPendingFollowup.Rows[e.RowIndex].Cells[0].Value.ToString());
                    frmAddNewFollowup frm = new frmAddNewFollowup(followupId, this);
                    frm.ShowDialog();
                }
                else
                    Message.UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Same as the Due handler, for the Up Coming grid.
        /// </summary>
        private void gdUpCommingFollowup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (savepermission == true)
                {
                    int followupId = Convert.ToInt32(gdUpCommingFollowup.Rows[e.RowIndex].Cells[0].Value.ToString());
                    frmAddNewFollowup frm = new frmAddNewFollowup(followupId, this);
                    frm.ShowDialog();
                }
                else
                    Message.UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, here the UI thread via the
        /// timer, so touching the grid is allowed. It updates the clock and restyles only the Due
        /// grid's rows.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lblClock.Text = DateTime.Now.ToLongTimeString();
            foreach (DataGridViewRow row in gdDueFollowup.Rows)
            {
                // Parses the style-100 text of the Followup Due Date column with the current
                // culture.
                DateTime followUpTime = Convert.ToDateTime(row.Cells[3].Value);
                // Order of the checks matters: overdue comes first, then under 15 minutes, then
                // under 30. That leaves the yellow branch with 15–30 minutes only. Example at
                // 14:00: due 13:50 gives light coral, due 14:10 gives bold white on green, due
                // 14:20 gives yellow, and due 14:45 is left as it is.
                if (followUpTime < DateTime.Now)
                {
                    // if time is over
                    row.DefaultCellStyle.BackColor = Color.LightCoral;
                    row.DefaultCellStyle.ForeColor = Color.Black;
                    row.DefaultCellStyle.Font = new Font("Arial", 10F, FontStyle.Regular);
                }
                else if (DateTime.Now < followUpTime && (DateTime.Now.AddMinutes(15)) > followUpTime)
                {
                    row.DefaultCellStyle.Font = new Font("Arial", 10F, FontStyle.Bold);
                    row.DefaultCellStyle.BackColor = Color.Green;
                    row.DefaultCellStyle.ForeColor = Color.White;
                }
                else if (DateTime.Now < followUpTime && (DateTime.Now.AddMinutes(30)) > followUpTime)
                {
                    row.DefaultCellStyle.BackColor = Color.Yellow;
                    row.DefaultCellStyle.ForeColor = Color.Black;
                    row.DefaultCellStyle.Font = new Font("Arial", 10F, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// RunWorkerAsync throws if the worker is still running, so a tick is skipped while it is
        /// busy. The timer's Interval is not set in the designer, so the WinForms default of 100 ms
        /// applies.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Enabling the timer here means row colouring starts only once the form has loaded.
        /// </summary>
        private void frmFollowUp_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
            timer1.Enabled = true;
        }

        /// <summary>
        /// Deselects the first row of the Due and Pending grids; the Up Coming grid is left as it
        /// is.
        /// </summary>
        public void ClearForm()
        {
            if (gdDueFollowup.Rows.Count > 0)
                gdDueFollowup.Rows[0].Selected = false;
            if (gdPendingFollowup.Rows.Count > 0)
                gdPendingFollowup.Rows[0].Selected = false;
        }
        /// <summary>
        /// Exports the grid on the current tab to Excel, titled with the header text. Errors are
        /// shown instead of propagating.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            String tabName = tabFollowup.SelectedTab.Name;
            switch (tabName)
            {
                case "tabPageDueFollowup":
                    try
                    {
                        Utility.ExportToExcel(gdDueFollowup, lblHead.Text);
                    }
                    catch (Exception Ex)
                    {
                        Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                    }
                    break;
                case "tabPagePendingFollowup":
                    try
                    {
                        Utility.ExportToExcel(gdPendingFollowup, lblHead.Text);
                    }
                    catch (Exception Ex)
                    {
                        Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                    }
                    break;
                case "tabPageUpComming":
                    try
                    {
                        Utility.ExportToExcel(gdUpCommingFollowup, lblHead.Text);
                    }
                    catch (Exception Ex)
                    {
                        Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                    }
                    break;
            }
        }

        /// <summary>
        /// The button labelled Email passes the current tab's last loaded table, document id 64 and
        /// 1 to frmEmail. The table reflects the last query, not any later filter edits that were
        /// not applied.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            string tabName = tabFollowup.SelectedTab.Name;
            switch (tabName)
            {
                case "tabPageDueFollowup":
                    frmEmail frm1 = new frmEmail(DT1, 64, 1);
                    frm1.ShowDialog();
                    break;
                case "tabPagePendingFollowup":
                    frmEmail frm2 = new frmEmail(DT2, 64, 1);
                    frm2.ShowDialog();
                    break;
                case "tabPageUpComming":
                    frmEmail frm3 = new frmEmail(DT3, 64, 1);
                    frm3.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// The button labelled SMS passes the same arguments to frmSMS.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string tabName = tabFollowup.SelectedTab.Name;
            switch (tabName)
            {
                case "tabPageDueFollowup":
                    frmSMS frm1 = new frmSMS(DT1, 64, 1);
                    frm1.ShowDialog();
                    break;
                case "tabPagePendingFollowup":
                    frmSMS frm2 = new frmSMS(DT2, 64, 1);
                    frm2.ShowDialog();
                    break;
                case "tabPageUpComming":
                    frmSMS frm3 = new frmSMS(DT3, 64, 1);
                    frm3.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Clears every filter and sets both dates to now, so Due shows only today, Pending shows
        /// everything before today, and Up Coming starts tomorrow. The intervalDays offset is not
        /// restored, and StrFilterCondition is kept. All three grids then reload.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cmbCourse.SelectedIndex = -1;
            cmbOppPercentage.SelectedIndex = -1;
            dtpFrom.Value = DateTime.Now;
            dtpTo.Value = DateTime.Now;
            txtStudentName.Text = "";
            txtMobileNo.Text = "";
            cmbArea.SelectedIndex = -1;
            cmbSource.SelectedIndex = -1;
            DisplayDueFollowup();
            DisplayPendingFollowup();
            DisplayUpComingFollowup();
        }

        /// <summary>
        /// Reloads all three tabs together so their counts reflect the same criteria.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            DisplayDueFollowup();
            DisplayPendingFollowup();
            DisplayUpComingFollowup();
        }

        /// <summary>
        /// Opens the centre selection dialog modally, passing this form; nothing is reloaded here
        /// after it closes.
        /// </summary>
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection frmCenterSelection = new frmCenterSelection(this);
            frmCenterSelection.ShowDialog();
        }
    }
}
