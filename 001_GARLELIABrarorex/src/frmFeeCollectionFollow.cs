/*
 * Shows a centre's open fee follow-ups in two grids: those due within the chosen From–To dates,
 * and pending ones dated before From. Both are narrowed by student name, course, id card text and
 * a per-user restriction. The constructor runs the permission check first, because it stores the
 * SQL fragment both display methods append, then fills both grids, then the course list. A timer
 * keeps starting a background worker whose completion handler recolors due rows by how near their
 * follow-up time is. Double-clicks and the add button open the follow-up dialog for a row's hidden
 * ids. The footer buttons send the last loaded table to SMS or email, or export the active tab's
 * grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GARLELIA.Brarorex
{
    public partial class frmFeeCollectionFollow : TTemplate
    {
        /// <summary>
        /// Extra SQL predicate appended to both follow-up queries; it starts empty so SetFilter can
        /// fill it once, and stays empty for users allowed to view all rows.
        /// </summary>
        string _strFilterCondition = "";         
        /// <summary>
        /// Set by SetFilter from the role's add permission; it stays false when no permission row
        /// is found, which blocks every path that opens the follow-up dialog.
        /// </summary>
        bool savepermission;
        /// <summary>
        /// Last table bound to the due grid, handed to the SMS and email dialogs; it keeps the
        /// previous result when a query returns no data set.
        /// </summary>
        DataTable _dt1;
        /// <summary>
        /// Last table bound to the pending grid, used the same way as the due table by the SMS and
        /// email buttons.
        /// </summary>
        DataTable _dt2;

        public frmFeeCollectionFollow()
        {
            InitializeComponent();
            // Any exception from the permission lookups or queries below is shown in a message box
            // instead of stopping the form from being created.
            try
            {
                LoadAllDropDown();
                // Runs after the grids are loaded, so on the first load the course combo is still
                // empty, its SelectedIndex is -1 and no course condition is added to either query.
                LoadCourse();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fee Collection FollowUp", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Fills the course filter from this query: distinct courses that are not closed and are
        /// linked to the current centre, ordered by course name.
        /// </summary>
        private void LoadCourse()
        {
            //********************************* Load CourseDropdown ********************************/
            string q = "SELECT DISTINCT dbo.Course_Centre.Course_Id, dbo.Course.CourseName " +
                     "FROM dbo.Course_Centre INNER JOIN dbo.Course ON dbo.Course_Centre.Course_Id = dbo.Course.Course_Id "+
                     "where dbo.Course.Closed=0 and dbo.Course_Centre.Centre_Id=" + Utility.Centre_Id + " Order by dbo.Course.CourseName";
            Utility.LoadCombo(cmbCourse, q);

        }
        /// <summary>
        /// SetFilter must run before the two display methods because both append
        /// StrFilterCondition. The pickers are set to today only after the first queries, which
        /// still use today because a new DateTimePicker starts at the current time and the queries
        /// take only its date.
        /// </summary>
        public void LoadAllDropDown()
        {
            SetFilter();
            DisplayPendingFollowup();
            DisplayDueFollowup();

            //display the FromDate & ToDate
            dtpFrom.Value = System.DateTime.Now.Date;
            dtpTo.Value = System.DateTime.Now.Date;
            // Both calls look up document id 107 in the cached role list and show or hide footer
            // buttons.
            ExportAuthorization(107);
            SMSEmailAuthorization(107);
        }
        public void ExportAuthorization(int DocumentId)
        {
            // SingleOrDefault returns null when the role list has no entry for this document and
            // throws if it has more than one; when called from the constructor, its catch reports
            // that.
            GARLELIA.Brarorex.Data.vw_StartupRolePermision map = Utility.userRoleList.Values.Cast<GARLELIA.Brarorex.Data.vw_StartupRolePermision>().Where(c => c.Document_ID == DocumentId).SingleOrDefault();
            if (map != null)
            {
                bool check = map.Export_Permission;
                // The footer button labelled Export is shown only with export permission; a
                // missing entry hides it too.
                if (map.Export_Permission) btnfind.Visible = true;
                else btnfind.Visible = false;
            }
            else
            {
                btnfind.Visible = false;
            }
        }
        public void SMSEmailAuthorization(int DocumentId)//**************** FOR SMS AND EMAILL PERMISSION *********************//
        {
            GARLELIA.Brarorex.Data.vw_StartupRolePermision map = Utility.userRoleList.Values.Cast<GARLELIA.Brarorex.Data.vw_StartupRolePermision>().Where(c => c.Document_ID == DocumentId).SingleOrDefault();
            if (map != null)
            {
                bool check = map.SMS_Permission;
                // The designer labels btnPrint as SMS and btnok as Email, so each follows its own
                // flag; without a role entry both are hidden.
                if (map.SMS_Permission) btnPrint.Visible = true;
                else btnPrint.Visible = false;

                bool check2 = map.Email_Permission;
                if (map.Email_Permission) btnok.Visible = true;
                else btnok.Visible = false;
            }
            else
            {
                btnPrint.Visible = false;
                btnok.Visible = false;
            }
        }
        /// <summary>
        /// Read by both queries; a value set from outside takes the place of the role-based
        /// restriction, because SetFilter only fills it while it is empty.
        /// </summary>
        public string StrFilterCondition
        {
            get
            {
                return _strFilterCondition;
            }
            set
            {
                _strFilterCondition = value;
            }

        }

        /// <summary>
        /// Reads the role's permissions for document 107 straight from the database through
        /// RolePermissions, rather than from the cached role list used by the authorization
        /// methods.
        /// </summary>
        public void SetFilter()
        {
            #region Outer Try
            try
            {
                // The data context is disposed when the lookup ends; failures, including more than
                // one matching permission row, are caught below.
                using (GARLELIA.Brarorex.Data.GARLELIADataContext garleliaContext = new GARLELIA.Brarorex.Data.GARLELIADataContext())
                {
                    var map = (from c in garleliaContext.RolePermissions
                               where c.Document_ID == 107 && c.RoleId == Utility.RoleId
                               select new { c.Add_Permission, c.ViewOwn_Permission, c.ViewAll_Permission }).SingleOrDefault();
                    if (map != null)
                    {
                        if (map.Add_Permission == true)
                        {
                            savepermission = true;//**************** TO HIDE BUTTON ADD NEW FEE FOLLOWUP AND ADD FEE FOLLOWUP *********************//
                        }
                        else savepermission = false;
                        // View-own alone limits rows to those last updated by the current user;
                        // with both view flags false the condition uses id 0; view-all adds
                        // nothing. An existing condition is never overwritten.
                        if (map.ViewOwn_Permission == true && map.ViewAll_Permission == false)
                        {
                            if (string.IsNullOrEmpty(StrFilterCondition))
                            {
                                StrFilterCondition = " and LastUpdated_By=" + Utility.UserId;
                            }
                        }
                        else if (map.ViewOwn_Permission == false && map.ViewAll_Permission == false)
                        {
                            if (string.IsNullOrEmpty(StrFilterCondition))
                            {
                                StrFilterCondition = " and LastUpdated_By=0";
                            }
                        }
                    }
                }
            }
            #endregion
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fee Collection FollowUp", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Builds the due query: follow-ups of the current centre with no receipt, no FollowUpBy
        /// and status A, whose due time lies from the start of the From day up to, but not
        /// including, the start of the day after To.
        /// </summary>
        public void DisplayDueFollowup()
        {
            string q = string.Empty;
            q = "Select Fees_Followup_Id,Add_Id,InstallmentId,CONVERT(VARCHAR(106),InstallmentDueDate,106) AS [Due Date],CONVERT(VARCHAR(106),[FollowupDueDate],100) AS [Followup Due Date],[Student_Name] AS [Name],[IdCardNo] AS [Id Card No],[Amount] AS [Fees Amt.],[Mob] AS [Mobile No.],[AddmissionCourses] AS [Course] from vw_FeesFollowup";
            StringBuilder strSearchCriteria;
            strSearchCriteria = new StringBuilder();
            // Example: From 5 Mar and To 7 Mar give FollowupDueDate >= 5 Mar 00:00 and < 8 Mar
            // 00:00, so all of 7 Mar is included; a To before From gives an empty range. Dates are
            // written in the sortable "s" form with the invariant culture.
            strSearchCriteria.Append(" Where Receipt_No IS NULL and FollowUpBy IS NULL AND Status ='A' and FollowupDueDate >= '" + dtpFrom.Value.Date.ToString("s", CultureInfo.InvariantCulture) + "' and FollowupDueDate <'" + dtpTo.Value.AddDays(1).Date.ToString("s", CultureInfo.InvariantCulture) + "' and Centre_Id=" + Utility.Centre_Id + " " + StrFilterCondition);

            if (!string.IsNullOrEmpty(txtStudentName.Text))
            {
                // Single quotes are doubled so a name such as O'Neil stays inside the SQL string
                // literal; the match finds the text anywhere in the name.
                strSearchCriteria.Append(" and Student_Name Like '%" + txtStudentName.Text.Replace("'", "''") + "%'");
            }
            // The course condition applies only while an item is selected; Reset sets the index
            // back to -1 to drop it.
            if (cmbCourse.SelectedIndex != -1)
            {
                strSearchCriteria.Append(" and Add_Id IN (Select Add_Id from Addmission_Course where Course_ID=" + cmbCourse.SelectedValue + ")");
            }
            if (!string.IsNullOrEmpty(txtIdCardNo.Text))
            {
                strSearchCriteria.Append(" and IdCardNo Like '%" + txtIdCardNo.Text.Replace("'", "''") + "%'");
            }

            // Rows are ordered by the underlying follow-up due date, not by the formatted text
            // column that shares its name in the select list.
            q = q + strSearchCriteria.ToString() + " Order by [FollowupDueDate] ";
            DataSet ds = Utility.GetDataSet(q);
            if (ds != null && ds.Tables.Count > 0)
            {
                gdDueFollowup.DataSource = ds.Tables[0];
                DT1 = ds.Tables[0];
            }
            // Columns 0 to 2 hold the follow-up, admission and installment ids; they stay hidden
            // but are read back by index in the double-click and add handlers, so the select
            // list's column order must not change.
            gdDueFollowup.Columns[0].Visible = false;
            gdDueFollowup.Columns[1].Visible = false;
            gdDueFollowup.Columns[2].Visible = false;
            // The caption uses the singular for 0 or 1 row and the plural above that; for example,
            // 3 rows give "Due Fee FollowUps (3)".
            if (ds.Tables[0].Rows.Count <= 1)
            {
                tabPageDueFeeFollowUp.Text = "Due Fee FollowUp (" + ds.Tables[0].Rows.Count + ")";
            }
            else if (ds.Tables[0].Rows.Count > 1)
            {
                tabPageDueFeeFollowUp.Text = "Due Fee FollowUps (" + ds.Tables[0].Rows.Count + ")";
            }
        }
        /// <summary>
        /// This function sets and displays the pending follow ups
        /// </summary>
        public void DisplayPendingFollowup()
        {
            // Same columns as the due query, but the condition below keeps only follow-ups dated
            // strictly before the start of the From day, so with the same filters the two tabs
            // never show the same row.
            string q = string.Empty;
            q = "Select Fees_Followup_Id,Add_Id,InstallmentId,CONVERT(VARCHAR(106),InstallmentDueDate,106) AS [Due Date],CONVERT(VARCHAR(106),[FollowupDueDate],100) AS [Followup Due Date],[Student_Name] AS [Name],[IdCardNo] AS [Id Card No],[Amount] AS [Fees Amt.],[Mob] AS [Mobile No.],[AddmissionCourses] AS [Course] from vw_FeesFollowup";
            StringBuilder strSearchCriteria;
            strSearchCriteria = new StringBuilder();
            strSearchCriteria.Append(" where Receipt_No IS NULL and FollowUpBy IS NULL AND Status ='A' and FollowupDueDate < '" + dtpFrom.Value.Date.ToString("s", CultureInfo.InvariantCulture) + "' and Centre_Id=" + Utility.Centre_Id + " " + StrFilterCondition);
            if (!string.IsNullOrEmpty(txtStudentName.Text))
            {
                strSearchCriteria.Append(" and Student_Name Like '%" + txtStudentName.Text.Replace("'", "''") + "%'");
            }
            if (cmbCourse.SelectedIndex != -1)
            {
                strSearchCriteria.Append(" and Add_Id IN (Select Add_Id from Addmission_Course where Course_ID=" + cmbCourse.SelectedValue + ")");
            }
            if (!string.IsNullOrEmpty(txtIdCardNo.Text))
            {
                strSearchCriteria.Append(" and IdCardNo Like '%" + txtIdCardNo.Text.Replace("'", "''") + "%'");
            }

            q = q + strSearchCriteria.ToString() + " Order by [FollowupDueDate] ";
            DataSet ds = Utility.GetDataSet(q);
            if (ds != null && ds.Tables.Count > 0)
            {
                gdPendingFollow.DataSource = ds.Tables[0];
                DT2 = ds.Tables[0];
            }
            
            // Same hidden id columns as the due grid; the add and double-click handlers depend on
            // their positions.
            gdPendingFollow.Columns[0].Visible = false;
            gdPendingFollow.Columns[1].Visible = false;
            gdPendingFollow.Columns[2].Visible = false;
            if (ds.Tables[0].Rows.Count <= 1)
            {
                tabPagePendingFeeFollowUp.Text = "Pending Fee FollowUp (" + ds.Tables[0].Rows.Count + ")";
            }
            else if (ds.Tables[0].Rows.Count > 1)
            {
                tabPagePendingFeeFollowUp.Text = "Pending Fee FollowUps (" + ds.Tables[0].Rows.Count + ")";
            }
        }

        /// <summary>
        /// These expose the tables last bound to each grid; the SMS and email buttons pass them, so
        /// every loaded row is included, not just the selected one.
        /// </summary>
        public DataTable DT1 { get { return _dt1; } set { _dt1 = value; } }
        public DataTable DT2 { get { return _dt2; } set { _dt2 = value; } }

        /// <summary>
        /// Re-runs both queries with the current filter controls; the role-based StrFilterCondition
        /// is kept as it is.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            DisplayDueFollowup();
            DisplayPendingFollowup();
        }

        /// <summary>
        /// Restores the filter controls and reloads. The pickers get the current time, which the
        /// queries cut down to its date.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            dtpFrom.Value = System.DateTime.Now;
            dtpTo.Value = System.DateTime.Now;
            txtStudentName.Text = "";
            txtIdCardNo.Text = "";
            cmbCourse.SelectedIndex = -1;
            DisplayDueFollowup();
            DisplayPendingFollowup();
        }

        /// <summary>
        /// Runs on the UI thread after each worker run and recolors only the due grid, comparing
        /// column 4, the follow-up due time text, with the current clock.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lblClock.Text = DateTime.Now.ToLongTimeString();
            DateTime followUpdate;
            foreach (DataGridViewRow row in gdDueFollowup.Rows)
            {
                // Column 4 uses SQL Server style 100, which shows minutes but no seconds; a
                // follow-up due at 10:20:45 parses as 10:20:00 and counts as overdue from then.
                followUpdate = (Convert.ToDateTime(row.Cells[4].Value));
                // The checks run in order, so the 15-minute band wins over the 30-minute one. At
                // 10:00, a row due 09:55 turns coral, 10:10 green, 10:25 yellow, and 10:45 keeps
                // its style. Styles are never reset, so a row keeps its color until a later band
                // changes it or the grid is rebound.
                if (followUpdate < DateTime.Now)
                {
                    row.DefaultCellStyle.BackColor = Color.LightCoral;
                    row.DefaultCellStyle.ForeColor = Color.Black;
                    row.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
                }
                else if (DateTime.Now < followUpdate && DateTime.Now.AddMinutes(15) > followUpdate)
                {
                    row.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
                    row.DefaultCellStyle.BackColor = Color.Green;
                    row.DefaultCellStyle.ForeColor = Color.White;
                }
                else if (DateTime.Now < followUpdate && DateTime.Now.AddMinutes(30) > followUpdate)
                {
                    row.DefaultCellStyle.BackColor = Color.Yellow;
                    row.DefaultCellStyle.ForeColor = Color.Black;
                    row.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
                }
            }
        }
        /// <summary>
        /// Function to Clear Grid Selection
        /// </summary>
        public void ClearForm()
        {
            // Unselects row 0 of each grid when the grid has rows; the selection state of other
            // rows is left unchanged.
            if (gdDueFollowup.Rows.Count > 0)
            {
                gdDueFollowup.Rows[0].Selected = false;
            }
            if (gdPendingFollow.Rows.Count > 0)
            {
                gdPendingFollow.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Skips the tick while a worker run is still in progress, so runs do not pile up.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// The timer is enabled only here, so row coloring and the clock text start after the form
        /// loads and the first tick fires.
        /// </summary>
        private void frmFeeCollectionFollow_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
            timer1.Enabled = true;
        }

        /// <summary>
        /// Header double-clicks give RowIndex -1 and are ignored. The three ids come from the
        /// hidden columns 0 to 2, and the form passes itself to the dialog.
        /// </summary>
        private void gdDueFollowup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (savepermission)
                {
                    int Fees_Followup_Id = Convert.ToInt32(gdDueFollowup.Rows[e.RowIndex].Cells[0].Value.ToString());
                    int add_Id = Convert.ToInt32(gdDueFollowup.Rows[e.RowIndex].Cells[1].Value.ToString());
                    int InstallmentId = Convert.ToInt32(gdDueFollowup.Rows[e.RowIndex].Cells[2].Value.ToString());
                    frmAddNewFeeFollowup objfAdd = new frmAddNewFeeFollowup(Fees_Followup_Id, add_Id, InstallmentId, this);
                    objfAdd.ShowDialog();
                }
                else
                {
                    Message.UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Fee Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fee Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                }
            }
        }

        /// <summary>
        /// Same flow as the due grid handler, reading the hidden id columns of the pending grid.
        /// </summary>
        private void gdPendingFollow_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (savepermission)
                {
                    int Fees_Followup_Id = Convert.ToInt32(Convert.ToString(gdPendingFollow.Rows[e.RowIndex].Cells[0].Value));
                    int add_Id = Convert.ToInt32(Convert.ToString(gdPendingFollow.Rows[e.RowIndex].Cells[1].Value));
                    int InstallmentId = Convert.ToInt32(Convert.ToString(gdPendingFollow.Rows[e.RowIndex].Cells[2].Value));
                    frmAddNewFeeFollowup objfAdd = new frmAddNewFeeFollowup(Fees_Followup_Id, add_Id, InstallmentId, this);
                    objfAdd.ShowDialog();
                }
                else
                {
                    Message.UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Fee Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fee Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                }
            }
        }

        /// <summary>
        /// Opens the dialog for the selected row of the active tab. The switch matches the tab
        /// page's Name, so renaming a page makes the click do nothing. The -1 ids are never passed,
        /// because the dialog opens only when a row is selected.
        /// </summary>
        private void btnAddNewFeeFollowup_Click(object sender, EventArgs e)
        {
            if (savepermission)
            {
                string tabselection = tabFeeCollectionFollowup.SelectedTab.Name;
                int Add_Id = -1;
                int Fees_Followup_Id = -1;
                int InstallmentId = -1;
                switch (tabselection)
                {

                    case "tabPageDueFeeFollowUp":
                        if (gdDueFollowup.SelectedRows.Count > 0)
                        {
                            Fees_Followup_Id = Convert.ToInt32(gdDueFollowup.Rows[gdDueFollowup.SelectedRows[0].Index].Cells[0].Value.ToString());
                            Add_Id = Convert.ToInt32(gdDueFollowup.Rows[gdDueFollowup.SelectedRows[0].Index].Cells[1].Value.ToString());
                            InstallmentId = Convert.ToInt32(gdDueFollowup.Rows[gdDueFollowup.SelectedRows[0].Index].Cells[2].Value.ToString());
                            frmAddNewFeeFollowup objfAdd = new frmAddNewFeeFollowup(Fees_Followup_Id, Add_Id, InstallmentId, this);
                            objfAdd.ShowDialog();
                        }
                        else
                        {
                            Message.UMessageBox.Show("Please Select Followup in Due Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                        break;
                    case "tabPagePendingFeeFollowUp":
                        if (gdPendingFollow.SelectedRows.Count > 0)
                        {
                            Fees_Followup_Id = Convert.ToInt32(gdPendingFollow.Rows[gdPendingFollow.SelectedRows[0].Index].Cells[0].Value.ToString());
                            Add_Id = Convert.ToInt32(gdPendingFollow.Rows[gdPendingFollow.SelectedRows[0].Index].Cells[1].Value.ToString());
                            InstallmentId = Convert.ToInt32(gdPendingFollow.Rows[gdPendingFollow.SelectedRows[0].Index].Cells[2].Value.ToString());
                            frmAddNewFeeFollowup objfAdd2 = new frmAddNewFeeFollowup(Fees_Followup_Id, Add_Id, InstallmentId, this);
                            objfAdd2.ShowDialog();
                        }
                        else
                        {
                            Message.UMessageBox.Show("Please Select Followup in Due Pending Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                        break;
                }
            }
            else
            {
                Message.UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Fee Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fee Followup", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Passes the whole last loaded table of the active tab, DT1 or DT2, to the SMS dialog,
        /// with 107 and 1 as its other arguments.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)   //****************FUNCTION TO SEND SMS *********************//
        {
            
            string tabselection = tabFeeCollectionFollowup.SelectedTab.Name;
            switch (tabselection)
            {
                case "tabPageDueFeeFollowUp":
                    Controls.frmSMS SMS = new Controls.frmSMS(DT1, 107, 1);
                    SMS.ShowDialog();
                    break;
                case "tabPagePendingFeeFollowUp":
                    Controls.frmSMS SMS2 = new Controls.frmSMS(DT2, 107, 1);
                    SMS2.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Works like the SMS handler but opens the email dialog, with 64 instead of 107 as its
        /// second argument.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)  //****************FUNCTION TO SEND EMAIL *********************//
        {
           
            string tabselection = tabFeeCollectionFollowup.SelectedTab.Name;
            switch (tabselection)
            {
                case "tabPageDueFeeFollowUp":
                    Controls.frmEmail email = new Controls.frmEmail(DT1, 64, 1);
                    email.ShowDialog();
                    break;
                case "tabPagePendingFeeFollowUp":
                    Controls.frmEmail email2 = new Controls.frmEmail(DT2, 64, 1);
                    email2.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Exports the active tab's grid, with the form heading text as the second argument; any
        /// error is shown in a message box instead of being thrown.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)   //**************** FUNCTION TO EXPORT *********************//
        {
            
            string tabselection = tabFeeCollectionFollowup.SelectedTab.Name;
            switch (tabselection)
            {
                case "tabPageDueFeeFollowUp":
                    try
                    {
                        Utility.ExportToExcel(gdDueFollowup, lblHead.Text);
                    }
                    catch (Exception ex)
                    {
                        Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                    }
                    break;
                case "tabPagePendingFeeFollowUp":
                    try
                    {
                        Utility.ExportToExcel(gdPendingFollow, lblHead.Text);
                    }
                    catch (Exception ex)
                    {
                        Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the centre selection dialog with this form. The queries read Utility.Centre_Id
        /// each time they run, so the next reload uses whatever value it then holds.
        /// </summary>
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GARLELIA.Brarorex.frmCenterSelection FrmCenterSession = new GARLELIA.Brarorex.frmCenterSelection(this);
            FrmCenterSession.ShowDialog();
        }
    }
}
