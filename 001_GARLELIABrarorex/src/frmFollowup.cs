/*
 * Lists the current centre's open enquiry follow-ups in three tabs, split by due date around the
 * two date pickers: Pending is before the From day, Due runs from the From day through the end of
 * the To day, and Upcoming starts the day after To. Construction loads the course and source
 * combos and builds a shared employee restriction through SetFilter, then runs three queries that
 * share one column list and the same optional filters, binding each result to a grid and keeping
 * the table in DT1, DT2 or DT3. Role flags for document 64 decide which of the Export, SMS and
 * Email buttons are shown, and the Add flag gates every path that opens frmAddNewFollowup. Once
 * the form loads, a timer keeps restarting a background worker, and each time it completes, the
 * clock is refreshed and the Due grid's rows are recoloured by how soon they fall due.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using GARLELIA.Brarorex.Data;
using System.Data.Linq;

namespace GARLELIA.Brarorex
{
    public partial class frmFollowup : TTemplate
    {
        /// <summary>
        /// A WHERE fragment that starts with " and ", appended to all three follow-up queries to
        /// limit rows by Emp_Id. SetFilter fills it only while it is null or empty, so a value
        /// assigned earlier through StrFilterCondition is kept.
        /// </summary>
        private string _strFilterCondition;
        /// <summary>
        /// Set by SetFilter from Add_Permission. It stays false if no permission row exists or
        /// SetFilter throws, which blocks every route to frmAddNewFollowup.
        /// </summary>
        private bool savepermission;
        /// <summary>
        /// Result tables kept so the SMS and Email dialogs get the rows that were last bound: _dt1
        /// is Due, _dt2 is Pending and _dt3 is Upcoming.
        /// </summary>
        private DataTable _dt2;
        private DataTable _dt4;
        private DataTable _dt3;
        private DataTable _dt1;

        /// <summary>
        /// intervalDays sets how many days back the From picker starts, so it fixes where Pending
        /// ends and Due begins on first display.
        /// </summary>
        public frmFollowup(int intervalDays)
        {
            InitializeComponent();

            // Any failure in the initial loading or querying is shown in a message box rather than
            // thrown, so the form is still created and can be shown, possibly with grids left
            // empty.
            try
            {
                LoadAllDropDown(intervalDays);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        public void LoadAllDropDown(int intervalDays)
        {
            // The order matters. The combos are filled first. SetFilter must run before the
            // Display methods because each query embeds StrFilterCondition. dtpFrom must be set
            // before the queries read it. For example, with intervalDays 3 and To left at today,
            // Due covers the last three days through the end of today, Pending covers everything
            // older, and Upcoming covers tomorrow onward.
            LoadCourse();
            LoadEnquirySource();
            SetFilter();
            dtpFrom.Value = System.DateTime.Now.AddDays(-intervalDays);
            DisplayPendingFollowup();
            DisplayUpComingFollowup();
            DisplayDueFollowup();
            ExportAuthorization(64);
            SMSEmailAuthorization(64);
        }

        /// <summary>
        /// Shows the Export button (btnfind) only when the cached role permission for DocumentId
        /// has Export_Permission set to true.
        /// </summary>
        public void ExportAuthorization(int DocumentId)
        {

            // SingleOrDefault returns null when no cached entry matches, and the null-conditional
            // check then treats that as no permission. More than one match throws, and the
            // constructor's catch reports it.
            var permission = (from c in Utility.userRoleList.Values.Cast<vw_StartupRolePermision>()
                              where c.Document_ID == DocumentId
                              select c).SingleOrDefault();
            if (!(permission?.Export_Permission ?? false))
                btnfind.Visible = false;
            else
                btnfind.Visible = true;

        }
        /// <summary>
        /// Reads the same cached permission entry and sets SMS_Permission to drive btnPrint
        /// (captioned "SMS") and Email_Permission to drive btnok (captioned "Email"). This
        /// overrides the designer's Visible setting, and a missing entry or a null flag hides the
        /// button.
        /// </summary>
        public void SMSEmailAuthorization(int DocumentId)
        {

            var permission = (from c in Utility.userRoleList.Values.Cast<vw_StartupRolePermision>()
                              where c.Document_ID == DocumentId
                              select c).SingleOrDefault();
            if (!(permission?.SMS_Permission ?? false))
                btnPrint.Visible = false;
            else
                btnPrint.Visible = true;

            if (!(permission?.Email_Permission ?? false))
                btnok.Visible = false;
            else
                btnok.Visible = true;

        }
        private void LoadCourse()
        {
            // The query returns Course_Id and CourseName for open courses linked to the current
            // centre, ordered by name. The filter code later appends cmbCourse.SelectedValue to
            // SQL as the course id.
            Utility.LoadCombo(cmbCourse, "SELECT DISTINCT dbo.Course_Centre.Course_Id, dbo.Course.CourseName FROM dbo.Course_Centre INNER JOIN dbo.Course ON dbo.Course_Centre.Course_Id = dbo.Course.Course_Id where dbo.Course.Closed=0 and dbo.Course_Centre.Centre_Id=" + Utility.Centre_Id + " Order by dbo.Course.CourseName");
        }

        private void LoadEnquirySource()
        {
            // Returns Source_Id and SourceName. The filter code later reads SelectedValue as the
            // Source_Id compared in the queries.
            Utility.LoadCombo(cmbEnquirySource, "Select Source_Id, SourceName From Enquiry_Source");
        }

        public string StrFilterCondition { get => _strFilterCondition; set => _strFilterCondition = value; }
        /// <summary>
        /// Reads the role's permission row for document 64 straight from the database through LINQ
        /// to SQL, not the cached list used for button visibility, and uses it to set
        /// savepermission and the employee restriction.
        /// </summary>
        public void SetFilter()
        {
            try
            {
                using (GARLELIADataContext dx = new GARLELIADataContext())
                {

                    // SingleOrDefault yields null when the role has no row. It throws when the
                    // role has several rows, and the catch below reports that, leaving
                    // savepermission false.
                    var permission = (from c in dx.RolePermissions
                                      where c.Document_ID == 64 && c.RoleId == (decimal)Utility.RoleId
                                      select new
                                      {
                                          c.Add_Permission,
                                          c.ViewOwn_Permission,
                                          c.ViewAll_Permission
                                      }).SingleOrDefault();

                    if (permission != null)
                    {
                        if (permission.Add_Permission == null || permission.Add_Permission == false)
                        {
                            savepermission = false;
                        }
                        else
                        {
                            savepermission = true;
                        }

                        // View-own without view-all limits the lists to the logged-in employee's
                        // follow-ups. When ViewAll_Permission is true, no branch runs, so the
                        // filter stays empty and all of the centre's follow-ups are listed.
                        if ((permission.ViewOwn_Permission == true) && (permission.ViewAll_Permission == null || permission.ViewAll_Permission == false))
                        {
                            if (string.IsNullOrEmpty(StrFilterCondition))
                            {
                                StrFilterCondition = " and Emp_Id=" + Utility.EmployeeId;
                            }
                        }
                        else if (permission.ViewOwn_Permission != true && (permission.ViewAll_Permission == null || permission.ViewAll_Permission == false))
                        {
                            // With neither view flag granted, Emp_Id=0 is used as the restriction.
                            if (string.IsNullOrEmpty(StrFilterCondition))
                            {
                                StrFilterCondition = " and Emp_Id=0";
                            }
                        }
                    }
                    else if (string.IsNullOrEmpty(StrFilterCondition))
                    {
                        StrFilterCondition = " and Emp_Id=0";
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Pending lists follow-ups that are still required, have no FollowUpBy value, and have a
        /// due date before midnight at the start of the From day. The result is bound to
        /// gdPendingFollow and kept in DT2.
        /// </summary>
        public void DisplayPendingFollowup()
        {
            // The column order matters. Column 0 (FollowUpId) and column 1 (Enq_Id) are hidden in
            // the grid, and Cells[0] is what the double-click and Add handlers pass to
            // frmAddNewFollowup. Cells[3] holds the due date that the row colouring parses.
            String strEnquiry = "Select [FollowUpId],vw_enquiryFollowup.Enq_Id,CONVERT(VARCHAR(106),[Enq_Date],106) AS [Enquiry Date],CONVERT(VARCHAR(106),[FollowupDueDate],100) AS [Followup Due Date],[Student_Name]  AS [Name],[Mob] AS [Mobile No], E_Mail AS [E-Mail ID], [EnquiryCourses] AS [Course], SourceName AS [Source], LastFollowUpRemark AS [Remark] from vw_enquiryFollowup ";

            StringBuilder Sbquery = new StringBuilder();

            // The date is written as a sortable ISO string with the invariant culture, so SQL
            // Server reads it the same way whatever the client's regional settings are. Only the
            // date part is used, so the cut-off is midnight.
            Sbquery.Append(" where IsFollowUpRequired=1 and FollowUpBy IS NULL and FollowupDueDate < '" + dtpFrom.Value.Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "' and Centre_Id=" + Utility.Centre_Id + " " + StrFilterCondition);

            // A SelectedIndex of -1 means no filter, which is the state btnReset restores. The
            // course filter goes through the Enquiry_Course link table, so an enquiry with several
            // courses matches if any one of them matches.
            if (cmbCourse.SelectedIndex != -1)
            {
                Sbquery.Append(" and Enq_Id IN (Select Enq_Id from Enquiry_Course where Cource_ID=" + cmbCourse.SelectedValue + ")");
            }

            if (cmbOppPercentage.SelectedIndex != -1)
            {
                Sbquery.Append(" and OpportunityPercentage='" + cmbOppPercentage.Text + "'");
            }

            if (cmbEnquirySource.SelectedIndex != -1)
            {
                Sbquery.Append(" and Source_Id =" + cmbEnquirySource.SelectedValue);
            }

            // Single quotes are doubled so that a name such as O'Neil stays inside the LIKE
            // literal. The % on both sides gives a contains-match.
            if (!string.IsNullOrEmpty(txtStudentName.Text))
            {
                Sbquery.Append(" and Student_Name Like '%" + txtStudentName.Text.Replace("'", "''") + "%'");
            }

            strEnquiry = strEnquiry + Sbquery.ToString() + " Order by [FollowupDueDate]";

            DataSet ds = Utility.GetDataSet(strEnquiry);
            if (ds != null && ds.Tables.Count > 0)
            {
                gdPendingFollow.DataSource = ds.Tables[0];
                DT2 = (ds.Tables[0]);
            }
            // The two leading columns are hidden after binding because they carry ids, not display
            // data.
            gdPendingFollow.Columns[0].Visible = false;

            gdPendingFollow.Columns[1].Visible = false;
            // The tab caption shows the row count and uses the singular form for 0 or 1 rows: 1
            // row gives "Pending FollowUp (1)" and 4 rows give "Pending FollowUps (4)".
            if (ds.Tables[0].Rows.Count <= 1)
            {
                tabPagePendingFollowup.Text = "Pending FollowUp (" + ds.Tables[0].Rows.Count + ")";
            }
            else if (ds.Tables[0].Rows.Count > 1)
            {
                tabPagePendingFollowup.Text = "Pending FollowUps (" + ds.Tables[0].Rows.Count + ")";
            }
        }
        /// <summary>
        /// Upcoming lists open follow-ups due at or after midnight at the start of the day after
        /// the To date, so it begins exactly where the Due window ends. The result is bound to
        /// gdUpComingFollowup and kept in DT3.
        /// </summary>
        public void DisplayUpComingFollowup()
        {
            String strEnquiry = "Select [FollowUpId],vw_enquiryFollowup.Enq_Id,CONVERT(VARCHAR(106),[Enq_Date],106) AS [Enquiry Date],CONVERT(VARCHAR(106),[FollowupDueDate],100) AS [Followup Due Date],[Student_Name]  AS [Name],[Mob] AS [Mobile No], E_Mail AS [E-Mail ID], [EnquiryCourses] AS [Course], SourceName AS [Source], LastFollowUpRemark AS [Remark] from vw_enquiryFollowup ";


            StringBuilder Sbquery = new StringBuilder();

            // AddDays(1) on the To date makes the lower bound exclusive of the whole To day. For
            // example, if To is today, the list starts at tomorrow 00:00.
            Sbquery.Append(" where IsFollowUpRequired=1 and FollowUpBy IS NULL and FollowupDueDate >= '" + dtpTo.Value.Date.AddDays(1).Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "' and Centre_Id=" + Utility.Centre_Id + " " + StrFilterCondition);

            if (cmbCourse.SelectedIndex != -1)
            {
                Sbquery.Append(" and Enq_Id IN (Select Enq_Id from Enquiry_Course where Cource_ID=" + cmbCourse.SelectedValue + ")");
            }

            if (cmbOppPercentage.SelectedIndex != -1)
            {
                Sbquery.Append(" and OpportunityPercentage='" + cmbOppPercentage.Text + "'");
            }

            if (cmbEnquirySource.SelectedIndex != -1)
            {
                Sbquery.Append(" and Source_Id =" + cmbEnquirySource.SelectedValue);
            }


            if (!string.IsNullOrEmpty(txtStudentName.Text))
            {
                Sbquery.Append(" and Student_Name Like '%" + txtStudentName.Text.Replace("'", "''") + "%'");
            }


            strEnquiry = strEnquiry + Sbquery.ToString() + " Order by [FollowupDueDate]";

            DataSet ds = Utility.GetDataSet(strEnquiry);
            if (ds != null && ds.Tables.Count > 0)
            {
                gdUpComingFollowup.DataSource = ds.Tables[0];
                DT3 = (ds.Tables[0]);
            }
            gdUpComingFollowup.Columns[0].Visible = false;

            gdUpComingFollowup.Columns[1].Visible = false;

            if (ds.Tables[0].Rows.Count <= 1)
            {
                tabPageUpComming.Text = "Up Coming FollowUp (" + ds.Tables[0].Rows.Count + ")";
            }
            else if (ds.Tables[0].Rows.Count > 1)
            {
                tabPageUpComming.Text = "Up Coming FollowUps (" + ds.Tables[0].Rows.Count + ")";
            }

        }
        /// <summary>
        /// Due lists open follow-ups from midnight at the start of the From day up to, but not
        /// including, midnight after the To day. The result is bound to gdDueFollowup and kept in
        /// DT1, and this is the grid the timer recolours.
        /// </summary>
        public void DisplayDueFollowup()
        {
            String strEnquiry = "Select [FollowUpId],vw_enquiryFollowup.Enq_Id,CONVERT(VARCHAR(106),[Enq_Date],106) AS [Enquiry Date],CONVERT(VARCHAR(106),[FollowupDueDate],100) AS [Followup Due Date],[Student_Name]  AS [Name],[Mob] AS [Mobile No], E_Mail AS [E-Mail ID], [EnquiryCourses] AS [Course], SourceName AS [Source], LastFollowUpRemark AS [Remark] from vw_enquiryFollowup ";

            StringBuilder Sbquery = new StringBuilder();

            // The half-open range [From 00:00, To+1 00:00) includes every time on the To day. If
            // From is later than To, the range is empty.
            Sbquery.Append(" Where IsFollowUpRequired=1 and FollowUpBy IS NULL and FollowupDueDate >= '" + dtpFrom.Value.Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "' and FollowupDueDate <'" + dtpTo.Value.Date.AddDays(1).Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "' and Centre_Id=" + Utility.Centre_Id + " " + StrFilterCondition);

            if (cmbCourse.SelectedIndex != -1)
            {
                Sbquery.Append(" and Enq_Id IN (Select Enq_Id from Enquiry_Course where Cource_ID=" + cmbCourse.SelectedValue + ")");
            }

            if (cmbOppPercentage.SelectedIndex != -1)
            {
                Sbquery.Append(" and OpportunityPercentage='" + cmbOppPercentage.Text + "'");
            }

            if (cmbEnquirySource.SelectedIndex != -1)
            {
                Sbquery.Append(" and Source_Id =" + cmbEnquirySource.SelectedValue);
            }

            if (!string.IsNullOrEmpty(txtStudentName.Text))
            {
                Sbquery.Append(" and Student_Name Like '%" + txtStudentName.Text.Replace("'", "''") + "%'");
            }

            strEnquiry = strEnquiry + Sbquery.ToString() + " Order by [FollowupDueDate]";

            DataSet ds = Utility.GetDataSet(strEnquiry);
            if (ds != null && ds.Tables.Count > 0)
            {
                gdDueFollowup.DataSource = ds.Tables[0];
                DT1 = (ds.Tables[0]);
            }
            gdDueFollowup.Columns[0].Visible = false;

            gdDueFollowup.Columns[1].Visible = false;

            if (ds.Tables[0].Rows.Count <= 1)
            {
                tabPageDueFollowup.Text = "Due FollowUp (" + ds.Tables[0].Rows.Count + ")";
            }
            else if (ds.Tables[0].Rows.Count > 1)
            {
                tabPageDueFollowup.Text = "Due FollowUps (" + ds.Tables[0].Rows.Count + ")";
            }

        }


        public DataTable DT2 { get => _dt2; set => _dt2 = value; }
        public DataTable DT4 { get => _dt4; set => _dt4 = value; }
        public DataTable DT3 { get => _dt3; set => _dt3 = value; }
        public DataTable DT1 { get => _dt1; set => _dt1 = value; }

        /// <summary>
        /// Clears the three combo filters and the name text, and puts both pickers on today, so Due
        /// shows only today, Pending everything earlier and Upcoming tomorrow onward. All three
        /// lists are then requeried. StrFilterCondition is left unchanged.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            cmbCourse.SelectedIndex = -1;
            cmbOppPercentage.SelectedIndex = -1;
            cmbEnquirySource.SelectedIndex = -1;
            dtpFrom.Value = System.DateTime.Now;
            dtpTo.Value = System.DateTime.Now;
            txtStudentName.Text = "";
            DisplayDueFollowup();
            DisplayPendingFollowup();
            DisplayUpComingFollowup();
        }

        /// <summary>
        /// Runs on the UI thread after each background-worker pass, which the timer starts. It
        /// stamps lblClock with the current time and colours Due rows by Cells[3], the due-date
        /// text from CONVERT style 100, parsed with Convert.ToDateTime.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lblClock.Text = System.DateTime.Now.ToLongTimeString();

            foreach (DataGridViewRow Myrow in gdDueFollowup.Rows)
            {
                DateTime jobDateTime = Convert.ToDateTime(Myrow.Cells[3].Value);
                // The branches are tested in order, so the 15-minute case must come before the
                // 30-minute case. With the time at 10:00, a row due at 09:50 turns light coral,
                // one due at 10:10 turns bold green, and one due at 10:20 turns yellow. A row due
                // at 10:45, or one due exactly at 10:00, matches no branch and keeps whatever
                // style it already had.
                if (jobDateTime < System.DateTime.Now)
                {
                    Myrow.DefaultCellStyle.BackColor = Color.LightCoral;
                    Myrow.DefaultCellStyle.ForeColor = Color.Black;
                    Myrow.DefaultCellStyle.Font = new Font("Arial", 10, FontStyle.Regular);
                }
                else if (System.DateTime.Now < jobDateTime && System.DateTime.Now.AddMinutes(15) > jobDateTime)
                {
                    Myrow.DefaultCellStyle.Font = new Font("Arial", 10, FontStyle.Bold);
                    Myrow.DefaultCellStyle.BackColor = Color.Green;
                    Myrow.DefaultCellStyle.ForeColor = Color.White;
                }
                else if (System.DateTime.Now < jobDateTime && System.DateTime.Now.AddMinutes(30) > jobDateTime)
                {
                    Myrow.DefaultCellStyle.BackColor = Color.Yellow;
                    Myrow.DefaultCellStyle.ForeColor = Color.Black;
                    Myrow.DefaultCellStyle.Font = new Font("Arial", 10, FontStyle.Regular);
                }

            }
        }

        /// <summary>
        /// IsBusy prevents RunWorkerAsync from being called while a previous run is still active,
        /// which would throw. Ticks that arrive during a run are simply skipped.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Enabling the timer here means clock and colour updates start only once the form has
        /// loaded.
        /// </summary>
        private void frmFollowup_Load(object sender, EventArgs e)
        {
            GARLELIA.Brarorex.Utility.SetSelectedFocus(pnBody);
            timer1.Enabled = true;
        }

        /// <summary>
        /// Deselects the first row of the Due and Pending grids. The Upcoming grid is not touched.
        /// </summary>
        public void ClearForm()
        {

            if (gdDueFollowup.Rows.Count > 0)
            {
                gdDueFollowup.Rows[0].Selected = false;
            }
            if (gdPendingFollow.Rows.Count > 0)
            {
                gdPendingFollow.Rows[0].Selected = false;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            DisplayDueFollowup();
            DisplayPendingFollowup();
            DisplayUpComingFollowup();

        }

        /// <summary>
        /// A header double-click gives RowIndex -1 and is ignored. Otherwise the hidden FollowUpId
        /// in Cells[0] is passed to frmAddNewFollowup as a modal dialog, with this form as its
        /// owner argument.
        /// </summary>
        private void gdDueFollowup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (savepermission)
                {
                    int enqid = Convert.ToInt32(gdDueFollowup.Rows[e.RowIndex].Cells[0].Value.ToString());
                    frmAddNewFollowup frm = new frmAddNewFollowup(enqid, this);
                    frm.ShowDialog();
                }
                else
                {
                    Message.UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                }
            }
        }

        private void gdPendingFollow_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (savepermission)
                {
                    int enqid = Convert.ToInt32(gdPendingFollow.Rows[e.RowIndex].Cells[0].Value.ToString());
                    frmAddNewFollowup frm = new frmAddNewFollowup(enqid, this);
                    frm.ShowDialog();
                }
                else
                {
                    Message.UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                }
            }
        }

        private void gdUpComingFollowup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (savepermission)
                {
                    int enqid = Convert.ToInt32(gdUpComingFollowup.Rows[e.RowIndex].Cells[0].Value.ToString());
                    frmAddNewFollowup frm = new frmAddNewFollowup(enqid, this);
                    frm.ShowDialog();
                }
                else
                {
                    Message.UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                }
            }
        }

        /// <summary>
        /// Acts on whichever tab is selected, matching its designer Name. Because the grids use
        /// full-row selection with MultiSelect off, SelectedRows[0] is the single chosen row. Its
        /// hidden Cells[0] id opens frmAddNewFollowup, and when no row is selected a tab-specific
        /// prompt is shown.
        /// </summary>
        private void btnAddNewFollowup_Click(object sender, EventArgs e)
        {
            if (savepermission)
            {
                string tabName = tabFollowup.SelectedTab.Name;
                int enqid = -1;
                switch (tabName)
                {
                    case "tabPageDueFollowup":
                        if (gdDueFollowup.SelectedRows.Count > 0)
                        {
                            enqid = Convert.ToInt32(gdDueFollowup.Rows[gdDueFollowup.SelectedRows[0].Index].Cells[0].Value.ToString());
                            frmAddNewFollowup frm = new frmAddNewFollowup(enqid, this);
                            frm.ShowDialog();
                        }
                        else
                        {
                            Message.UMessageBox.Show("Please Select Followup in Due Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                        break;
                    case "tabPagePendingFollowup":
                        if (gdPendingFollow.SelectedRows.Count > 0)
                        {
                            enqid = Convert.ToInt32(gdPendingFollow.Rows[gdPendingFollow.SelectedRows[0].Index].Cells[0].Value.ToString());
                            frmAddNewFollowup frm = new frmAddNewFollowup(enqid, this);
                            frm.ShowDialog();
                        }
                        else
                        {
                            Message.UMessageBox.Show("Please Select Followup in Due Pending Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                        break;
                    case "tabPageUpComming":
                        if (gdUpComingFollowup.SelectedRows.Count > 0)
                        {
                            enqid = Convert.ToInt32(gdUpComingFollowup.Rows[gdUpComingFollowup.SelectedRows[0].Index].Cells[0].Value.ToString());
                            frmAddNewFollowup frm = new frmAddNewFollowup(enqid, this);
                            frm.ShowDialog();
                        }
                        else
                        {
                            Message.UMessageBox.Show("Please Select Followup in Up Coming Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                        break;

                    default:
                        break;
                }
            }
            else
            {
                Message.UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Followup", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// The designer captions btnfind as "Export". It exports the grid on the selected tab,
        /// using the header text as the title argument, and each export failure is reported in a
        /// message box instead of being thrown.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            string tabName = tabFollowup.SelectedTab.Name;
            switch (tabName)
            {
                case "tabPageDueFollowup":
                    try
                    {
                        Utility.ExportToExcel(gdDueFollowup, lblHead.Text);
                    }
                    catch (Exception ex)
                    {
                        Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                    }
                    break;
                case "tabPagePendingFollowup":
                    try
                    {
                        Utility.ExportToExcel(gdPendingFollow, lblHead.Text);
                    }
                    catch (Exception ex)
                    {
                        Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                    }
                    break;
                case "tabPageUpComming":
                    try
                    {
                        Utility.ExportToExcel(gdUpComingFollowup, lblHead.Text);
                    }
                    catch (Exception ex)
                    {
                        Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Lead Followup", Message.UMessageBox.AnimateStyle.FadeIn);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The designer captions btnPrint as "SMS". It opens frmSMS with the table last bound to
        /// the selected tab's grid (DT1 Due, DT2 Pending, DT3 Upcoming), so rows hidden by later
        /// filtering are not included.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string tabName = tabFollowup.SelectedTab.Name;
            switch (tabName)
            {
                case "tabPageDueFollowup":
                    Controls.frmSMS frms = new Controls.frmSMS(DT1, 64, 1);
                    frms.ShowDialog();
                    break;
                case "tabPagePendingFollowup":
                    Controls.frmSMS frms1 = new Controls.frmSMS(DT2, 64, 1);
                    frms1.ShowDialog();
                    break;
                case "tabPageUpComming":
                    Controls.frmSMS frms2 = new Controls.frmSMS(DT3, 64, 1);
                    frms2.ShowDialog();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The designer captions btnok as "Email". It mirrors the SMS handler, passing the same
        /// tab-to-table mapping to frmEmail.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            string tabName = tabFollowup.SelectedTab.Name;
            switch (tabName)
            {
                case "tabPageDueFollowup":
                    Controls.frmEmail frme = new Controls.frmEmail(DT1, 64, 1);
                    frme.ShowDialog();
                    break;
                case "tabPagePendingFollowup":
                    Controls.frmEmail frme1 = new Controls.frmEmail(DT2, 64, 1);
                    frme1.ShowDialog();
                    break;
                case "tabPageUpComming":
                    Controls.frmEmail frme2 = new Controls.frmEmail(DT3, 64, 1);
                    frme2.ShowDialog();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the centre selection dialog modally and passes this form to it.
        /// </summary>
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection frm = new frmCenterSelection(this);
            frm.ShowDialog();
        }
    }
}
