/*
 * Lists unreceipted fee follow-ups for the current centre in two grids: the due tab holds those
 * whose follow-up time falls inside the picked date range, and the pending tab holds those due
 * before the start of that range. Construction first runs the role lookup, then both queries, then
 * sets button visibility and fills the course list. Both queries share one select, the sidebar
 * filters and StrFilterCondition, and each keeps its result table in DT1 or DT2 for the SMS and
 * email dialogs. A timer keeps restarting the background worker, whose completion handler
 * refreshes the clock and colours due rows by how near their follow-up time is. Opening the
 * follow-up dialog passes a row's three hidden ids and needs savepermission.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARLELIA.Brarorex.Controls;
using GARLELIA.Brarorex.Message;
using GARLELIA.Brarorex.Data;
using System.Data.SqlClient;
namespace GARLELIA.Brarorex
{
    public partial class frmFeesFollowup : TTemplate
    {
        /// <summary>
        /// InitializeComponent must run first because the loaders read and bind the pickers, grids
        /// and combo it creates.
        /// </summary>
        public frmFeesFollowup()
        {
            InitializeComponent();
            // A failure in LoadAllDropDown skips LoadCourse, but the form is still built and the
            // error is only shown as a message.
            try
            {
                LoadAllDropDown();
                LoadCourse();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fee Collection FollowUp", UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Raw SQL fragment placed after the Centre_Id clause in both queries, so any value must
        /// begin with " and ". SetFilter writes it only while it is empty, so a value set earlier
        /// is kept.
        /// </summary>
        string _strFilterCondition=string.Empty;
        public string StrFilterCondition
        {
            get { return _strFilterCondition; }
            set { _strFilterCondition = value; }
        }
        /// <summary>
        /// Becomes true only when the role row grants Add_Permission. It stays false when no row is
        /// found or the lookup throws, and both ways of opening the follow-up dialog check it.
        /// </summary>
        bool savepermission = false;
        #region User Defined Methods
        /// <summary>
        /// SetFilter runs first so the view filter and savepermission exist before any query. The
        /// grids load while the pickers still hold whatever value they had, and only then are both
        /// pickers set to today.
        /// </summary>
        public void LoadAllDropDown()
        {
            {
                SetFilter();
                DisplayPendingFollowup();
                DisplayDueFollowup();
                dtpFrom.Value = DateTime.Now.Date;
                dtpTo.Value = DateTime.Now.Date;
                ExportAuthorization(107);
                SMSEmailAuthorization(107);
            }
        }

        private void LoadCourse()
        {
            // Only courses with Closed=0 are listed, sorted by name; the selected value is later
            // placed into the course subquery of both grid queries.
            Utility.LoadCombo(cmbCourse, "SELECT DISTINCT dbo.Course.Course_Id, dbo.Course.CourseName FROM dbo.Course  where dbo.Course.Closed=0 Order by dbo.Course.CourseName"); 
        }

        /// <summary>
        /// Table behind the due grid from its last load; the SMS and email buttons pass it on while
        /// the due tab is selected.
        /// </summary>
        private System.Data.DataTable _dt1 = null;
        public System.Data.DataTable DT1
        {
            get { return _dt1; }
            set { _dt1 = value; }
        }
        /// <summary>
        /// Table behind the pending grid from its last load, used the same way while the pending
        /// tab is selected.
        /// </summary>
        private System.Data.DataTable _dt2 = null;
        public System.Data.DataTable DT2
        {
            get { return _dt2; }
            set { _dt2 = value; }
        }

        /// <summary>
        /// Builds the due query from the shared select plus a WHERE clause, binds the result and
        /// writes the row count into the tab caption.
        /// </summary>
        public void DisplayDueFollowup()
        { 
            string qry = "Select Fees_Followup_Id,Add_Id,InstallmentId,CONVERT(VARCHAR(106),InstallmentDueDate,106) AS [Due Date],CONVERT(VARCHAR(106),[FollowupDueDate],100) AS [Followup Due Date],[Student_Name] AS [Name],[Balance] ,[Net_Fees],[ExTaxAmount],ROUND([TaxAmount],2) AS TaxAmount,[TaxMethod] from vw_FeesFollowup";
            StringBuilder sb = new StringBuilder();
            // The date range is half-open: from 00:00 of the From day up to, but excluding, 00:00
            // of the day after the To day. With From and To both set to day D, every follow-up
            // timed anywhere on day D matches. Dates use the invariant "s" format,
            // yyyy-MM-ddTHH:mm:ss.
            sb.Append(" Where Receipt_No IS NULL and FollowUpBy IS NULL AND Status ='A' and FollowupDueDate >= '" + dtpFrom.Value.Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "' and FollowupDueDate <'" + dtpTo.Value.AddDays(1).Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "' and Centre_Id=" + Utility.Centre_Id + " " + StrFilterCondition + "");
            // Name and id card filters are substring matches with single quotes doubled; an empty
            // box adds no condition.
            if (!string.IsNullOrEmpty(txtStudentName.Text))
            {
                sb.Append(" and Student_Name Like '%" + txtStudentName.Text.Replace("'", "''") + "%'");
            }
            // SelectedIndex -1 means no course, so this filter only applies after a course is
            // picked.
            if (cmbCourse.SelectedIndex != -1)
            {
                sb.Append(" and Add_Id IN (Select Add_Id from Addmission_Course where Course_ID=" + cmbCourse.SelectedValue + ")");
            }
            if (!string.IsNullOrEmpty(txtIdCardNo.Text))
            {
                sb.Append(" and IdCardNo Like '%" + txtIdCardNo.Text.Replace("'", "''") + "%'");
            }
            qry = qry + sb.ToString() + " Order by [FollowupDueDate] ";
            DataSet ds = Utility.GetDataSet(qry);
            if (ds != null && ds.Tables.Count > 0)
            {
                gdDueFollowup.DataSource = ds.Tables[0];
                DT1 = ds.Tables[0];
            }
            // The first three columns are Fees_Followup_Id, Add_Id and InstallmentId. They are
            // hidden but still read by index when the follow-up dialog is opened.
            gdDueFollowup.Columns[0].Visible = false;
            gdDueFollowup.Columns[1].Visible = false;
            gdDueFollowup.Columns[2].Visible = false;
            // Captions use the singular for 0 or 1 rows and the plural otherwise, for example "Due
            // Fee FollowUps (3)".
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
        /// Same select and filters as the due query, but it only keeps follow-ups timed before
        /// 00:00 of the From day. The two tabs never overlap, and follow-ups after the To day
        /// appear on neither.
        /// </summary>
        public void DisplayPendingFollowup()
        {
            string qry = "Select Fees_Followup_Id,Add_Id,InstallmentId,CONVERT(VARCHAR(106),InstallmentDueDate,106) AS [Due Date],CONVERT(VARCHAR(106),[FollowupDueDate],100) AS [Followup Due Date],[Student_Name] AS [Name],[Balance] ,[Net_Fees],[ExTaxAmount],ROUND([TaxAmount],2) AS TaxAmount,[TaxMethod] from vw_FeesFollowup";
            StringBuilder sb = new StringBuilder();
            sb.Append(" where Receipt_No IS NULL and FollowUpBy IS NULL AND Status ='A' and FollowupDueDate < '" + dtpFrom.Value.Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "' and Centre_Id=" + Utility.Centre_Id + " " + StrFilterCondition + "");
            if (!string.IsNullOrEmpty(txtStudentName.Text))
            {
                sb.Append(" and Student_Name Like '%" + txtStudentName.Text.Replace("'", "''") + "%'");
            }
            if (cmbCourse.SelectedIndex != -1)
            {
                sb.Append(" and Add_Id IN (Select Add_Id from Addmission_Course where Course_ID=" + cmbCourse.SelectedValue + ")");
            }
            if (!string.IsNullOrEmpty(txtIdCardNo.Text))
            {
                sb.Append(" and IdCardNo Like '%" + txtIdCardNo.Text.Replace("'", "''") + "%'");
            }
            qry = qry + sb.ToString() + " Order by [FollowupDueDate] ";
            DataSet ds = Utility.GetDataSet(qry);
            if (ds != null && ds.Tables.Count > 0)
            {
                gdPendingFollow.DataSource = ds.Tables[0];
                DT2 = ds.Tables[0];
            }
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
        /// Works out the tax for one due-grid row from the hidden tax list. Subitem 3 holds a rate
        /// and subitem 5 gives an index into taxPctList. Entry 0 is the base of 100, and entry k is
        /// the effective rate of the k-th tax. Subitem 5 must therefore name an entry from 0 to j.
        /// </summary>
        private void CalculateDueFollowupReceivedAmount(int i)//For Each item as a Tax
        {
            double pctTotal = 100.0;
            ArrayList taxPctList = new ArrayList();
            taxPctList.Add(100);
            for (int j = 0; j < lstTaxDetail.Items.Count; j++)
            {
                double tmp = System.Convert.ToDouble(lstTaxDetail.Items[j].SubItems[3].Text);
                // Example: tax A at 10% on index 0 gives 100*10/100 = 10. Tax B at 2% on index 1
                // (tax A) gives 10*2/100 = 0.2, so B is charged on A's amount.
                tmp = (System.Convert.ToDouble(taxPctList[System.Convert.ToInt32(lstTaxDetail.Items[j].SubItems[5].Text)])) * tmp / 100;
                if (Utility.IsTaxMethod == "I")
                    pctTotal += tmp;
                lstTaxDetail.Items[j].SubItems[6].Text = tmp.ToString();
                taxPctList.Add(tmp);
            }

            double tax = 0.0;
            double totTax = 0.0;

            // Amounts below 1 count as zero. With 1000 and the rates above, the taxes are 100 and
            // 2, totTax is 102 and the grand total is 1102.
            double receivedAmount = System.Convert.ToDouble(gdDueFollowup.Rows[i].Cells["FeesAmt"].Value);
            if (receivedAmount < 1)
                receivedAmount = 0;
            for (int j = 0; j < lstTaxDetail.Items.Count; j++)
            {
                double tmp = System.Convert.ToDouble(lstTaxDetail.Items[j].SubItems[6].Text);
                tax = receivedAmount * tmp / 100;
                lstTaxDetail.Items[j].SubItems[4].Text = System.Convert.ToString(System.Math.Round(tax, 2));
                // totTax adds up the per-tax amounts after rounding each one to 2 places, so it
                // matches the figures shown in subitem 4.
                totTax += System.Convert.ToDouble(lstTaxDetail.Items[j].SubItems[4].Text);
            }
            // Only the grand total is rounded to a whole number; the tax cell gets the unrounded
            // sum of the rounded parts.
            double total = System.Math.Round(receivedAmount + totTax, 0);
            gdDueFollowup.Rows[i].Cells["TaxAmount"].Value = totTax;
            gdDueFollowup.Rows[i].Cells["GrandTotal"].Value = total;

        }
        /// <summary>
        /// Same calculation for the pending grid, reading FeesAmt1 and writing TaxAmount1 and
        /// GrandTotal1. It shares lstTaxDetail, so each call overwrites subitems 4 and 6 left by
        /// the other.
        /// </summary>
        private void CalculatePendingFollowupReceivedAmount(int i)//For Each item as a Tax
        {
            double pctTotal = 100.0;
            ArrayList taxPctList = new ArrayList();
            taxPctList.Add(100);
            for (int j = 0; j < lstTaxDetail.Items.Count; j++)
            {
                double tmp = System.Convert.ToDouble(lstTaxDetail.Items[j].SubItems[3].Text);
                tmp = (System.Convert.ToDouble(taxPctList[System.Convert.ToInt32(lstTaxDetail.Items[j].SubItems[5].Text)])) * tmp / 100;
                if (Utility.IsTaxMethod == "I")
                    pctTotal += tmp;
                lstTaxDetail.Items[j].SubItems[6].Text = tmp.ToString();
                taxPctList.Add(tmp);
            }

            double tax = 0.0;
            double totTax = 0.0;

            double receivedAmount = System.Convert.ToDouble(gdPendingFollow.Rows[i].Cells["FeesAmt1"].Value);
            if (receivedAmount < 1)
                receivedAmount = 0;
            for (int j = 0; j < lstTaxDetail.Items.Count; j++)
            {
                double tmp = System.Convert.ToDouble(lstTaxDetail.Items[j].SubItems[6].Text);
                tax = receivedAmount * tmp / 100;
                lstTaxDetail.Items[j].SubItems[4].Text = System.Convert.ToString(System.Math.Round(tax, 2));
                totTax += System.Convert.ToDouble(lstTaxDetail.Items[j].SubItems[4].Text);
            }
            double total = System.Math.Round(receivedAmount + totTax, 0);
            gdPendingFollow.Rows[i].Cells["TaxAmount1"].Value = totTax;
            gdPendingFollow.Rows[i].Cells["GrandTotal1"].Value = total;

        }
        #endregion

        /// <summary>
        /// Reads the permissions for document 107 and the user's role through the data context.
        /// SingleOrDefault throws when more than one row matches, and that error is caught and
        /// shown.
        /// </summary>
        public void SetFilter()//Directly
        {
            try
            {
                using (GARLELIADataContext garleliaDC = new GARLELIADataContext())
                {
                    var role = from c in garleliaDC.RolePermissions
                               where c.Document_ID == 107
                               && c.RoleId == Utility.RoleId
                               select new { c.Add_Permission, c.ViewOwn_Permission, c.ViewAll_Permission };
                    var RolePermission = role.SingleOrDefault();
                    if (RolePermission != null)
                    {

                        if (RolePermission.Add_Permission == true)
                        {
                            this.savepermission = true;
                        }
                        else
                        {
                            this.savepermission = false;
                        }
                        // View-own without view-all limits both grids to rows last updated by the
                        // current user. Having neither right adds LastUpdated_By=0. View-all adds
                        // no condition.
                        if (RolePermission.ViewOwn_Permission == true && RolePermission.ViewAll_Permission == false)
                        {
                            if (string.IsNullOrEmpty(StrFilterCondition))
                                StrFilterCondition = " and LastUpdated_By=" + Utility.UserId;

                        }
                        else if (RolePermission.ViewOwn_Permission == false && RolePermission.ViewAll_Permission == false)
                        {
                            if (string.IsNullOrEmpty(StrFilterCondition))
                                StrFilterCondition = " and LastUpdated_By=0";

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fee Collection FollowUp", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnAddNewFeeFollowup_Click(object sender, EventArgs e)
        {
            if (this.savepermission)
            {
                // The selected tab's Name picks the grid, so these case labels must match the
                // designer names of the tab pages.
                string Tab = this.tabFeeCollectionFollowup.SelectedTab.Name;
                int FeesFollowupId = -1;
                int AddId = -1;
                int InstallmentId = -1;

                switch (Tab)
                {
                    case "tabPageDueFeeFollowUp":
                        if (gdDueFollowup.SelectedRows.Count > 0)
                        { 
                            // The ids come from hidden cells 0 to 2 of the first selected row.
                            // This form is passed to the dialog, which is shown modally.
                            FeesFollowupId = Convert.ToInt32(gdDueFollowup.Rows[gdDueFollowup.SelectedRows[0].Index].Cells[0].Value.ToString());
                            AddId = Convert.ToInt32(gdDueFollowup.Rows[gdDueFollowup.SelectedRows[0].Index].Cells[1].Value.ToString());
                            InstallmentId = Convert.ToInt32(gdDueFollowup.Rows[gdDueFollowup.SelectedRows[0].Index].Cells[2].Value.ToString());
                            frmAddNewFeeFollowup objfrmAddNewFeeFollowup = new frmAddNewFeeFollowup(FeesFollowupId, AddId, InstallmentId, this);
                            objfrmAddNewFeeFollowup.ShowDialog();
                        }
                        else
                            UMessageBox.Show("Please Select Followup in Due Followup", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Lead Followup", UMessageBox.AnimateStyle.FadeIn);
                        break;
                    case "tabPagePendingFeeFollowUp":
                        if (gdPendingFollow.SelectedRows.Count > 0)
                        {
                            FeesFollowupId = Convert.ToInt32(gdPendingFollow.Rows[gdPendingFollow.SelectedRows[0].Index].Cells[0].Value.ToString());
                            AddId = Convert.ToInt32(gdPendingFollow.Rows[gdPendingFollow.SelectedRows[0].Index].Cells[1].Value.ToString());
                            InstallmentId = Convert.ToInt32(gdPendingFollow.Rows[gdPendingFollow.SelectedRows[0].Index].Cells[2].Value.ToString());
                            frmAddNewFeeFollowup objfrmAddNewFeeFollowup = new frmAddNewFeeFollowup(FeesFollowupId, AddId, InstallmentId, this);
                            objfrmAddNewFeeFollowup.ShowDialog();
                        }
                        else
                            UMessageBox.Show("Please Select Followup in Due Pending Followup", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Lead Followup", UMessageBox.AnimateStyle.FadeIn);
                        break;
                }
            }
            else
            {
                UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Fee Followup", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fee Followup", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// The pickers get the current time, which does not matter because both queries take .Date.
        /// StrFilterCondition is not cleared, so the role filter stays in force.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            dtpFrom.Value = DateTime.Now;
            dtpTo.Value = DateTime.Now;
            txtStudentName.Text = "";
            txtIdCardNo.Text = "";
            cmbCourse.SelectedIndex = -1;
            DisplayDueFollowup();
            DisplayPendingFollowup();
        }

        /// <summary>
        /// Runs on the UI thread after each worker run. Cell 4 is the follow-up time text, parsed
        /// back into a DateTime, and the tests are checked in order.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblClock.Text = DateTime.Now.ToLongTimeString();
            foreach (DataGridViewRow row in gdDueFollowup.Rows)
            {
                DateTime deliveryDate = Convert.ToDateTime(row.Cells[4].Value);
                // Example at 10:00: a 09:50 follow-up turns light coral, 10:10 turns green and
                // bold, 10:20 turns yellow, and 10:40 keeps its current style. A time exactly
                // equal to now matches no branch.
                if (deliveryDate < System.DateTime.Now)
                {
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.LightCoral;
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                    row.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
                }
                else if (System.DateTime.Now < deliveryDate && System.DateTime.Now.AddMinutes(15) > deliveryDate)
                {
                    row.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.Green;
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                }
                else if (System.DateTime.Now < deliveryDate && System.DateTime.Now.AddMinutes(30) > deliveryDate)
                {
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                    row.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
                }

            }
        }

        /// <summary>
        /// Clears the selection of only the first row in each grid; other selected rows are left
        /// alone.
        /// </summary>
        public void ClearForm()
        {
            if (gdDueFollowup.Rows.Count > 0) { gdDueFollowup.Rows[0].Selected = false; }
            if (gdPendingFollow.Rows.Count > 0) { gdPendingFollow.Rows[0].Selected = false; }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is still busy, so a tick that arrives during
            // a run is skipped.
            if (!backgroundWorker1.IsBusy)
            { backgroundWorker1.RunWorkerAsync(); }
        }

        private void frmFeesFollowup_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
            // The timer starts only here, so rows are first coloured on the first tick after the
            // form loads.
            timer1.Enabled = true;
        }

        private void gdDueFollowup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, so double-clicking a header does nothing.
            if (e.RowIndex != -1)
            {
                if (this.savepermission)
                {
                    int FeesFollowupId = Convert.ToInt32(gdDueFollowup.Rows[e.RowIndex].Cells[0].Value.ToString());
                    int AddId = Convert.ToInt32(gdDueFollowup.Rows[e.RowIndex].Cells[1].Value.ToString());
                    int InstallmentId = Convert.ToInt32(gdDueFollowup.Rows[e.RowIndex].Cells[2].Value.ToString());
                    frmAddNewFeeFollowup objfrmAddNewFeeFollowup = new frmAddNewFeeFollowup(FeesFollowupId, AddId, InstallmentId, this);
                    objfrmAddNewFeeFollowup.ShowDialog();
                }
                else
                {
                    UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Fee Followup", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fee Followup", UMessageBox.AnimateStyle.FadeIn);
                }
            }
        }

        private void gdPendingFollow_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (this.savepermission)
                {
                    // Reads the same three hidden ids as the due grid, but goes through
                    // Convert.ToString before parsing.
                    int FeesFollowupId = Convert.ToInt32(Convert.ToString(gdPendingFollow.Rows[e.RowIndex].Cells[0].Value));
                    int AddId = Convert.ToInt32(Convert.ToString(gdPendingFollow.Rows[e.RowIndex].Cells[1].Value));
                    int InstallmentId = Convert.ToInt32(Convert.ToString(gdPendingFollow.Rows[e.RowIndex].Cells[2].Value));
                    frmAddNewFeeFollowup objfrmAddNewFeeFollowup = new frmAddNewFeeFollowup(FeesFollowupId, AddId, InstallmentId, this);
                    objfrmAddNewFeeFollowup.ShowDialog();
                }
                else
                {
                    UMessageBox.Show("Sorry! You Dont Have Save Permission to Add Fee Followup", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fee Followup", UMessageBox.AnimateStyle.FadeIn);
                }
            }
        }

        /// <summary>
        /// Reloads both grids with the current pickers, text boxes, course and StrFilterCondition.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            DisplayDueFollowup();
            DisplayPendingFollowup();
        }

        /// <summary>
        /// The button captioned Export sends the visible tab's grid to Excel, titled with the
        /// header label. Errors are caught separately for each tab.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            string Tab = this.tabFeeCollectionFollowup.SelectedTab.Name;
            switch (Tab)
            {
                case "tabPageDueFeeFollowUp":

                    try
                    {
                        Utility.ExportToExcel(gdDueFollowup, lblHead.Text);
                    }
                    catch (Exception ee)
                    {
                        UMessageBox.Show(ee.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Lead Followup", UMessageBox.AnimateStyle.FadeIn);
                    }
                    break;
                case "tabPagePendingFeeFollowUp":
                    try
                    {
                        Utility.ExportToExcel(gdPendingFollow, lblHead.Text);
                    }
                    catch (Exception ee)
                    {
                        UMessageBox.Show(ee.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Lead Followup", UMessageBox.AnimateStyle.FadeIn);
                    }
                    break;
            }
        }

        /// <summary>
        /// The button captioned SMS opens the SMS dialog with the table from the selected tab's
        /// last load, document id 107 and the value 1.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)//SMS
        {
            string Tab = this.tabFeeCollectionFollowup.SelectedTab.Name;
            switch (Tab)
            {
                case "tabPageDueFeeFollowUp":
                    Controls.frmSMS objSMS = new Controls.frmSMS(this.DT1, 107, 1);
                    objSMS.ShowDialog();
                    break;
                case "tabPagePendingFeeFollowUp":
                    Controls.frmSMS objSMS2 = new Controls.frmSMS(this.DT2, 107, 1);
                    objSMS2.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// The button captioned EMAIL opens the email dialog with the selected tab's table, id 64
        /// and the value 1.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)//Email
        {
            string Tab = this.tabFeeCollectionFollowup.SelectedTab.Name;
            switch (Tab)
            {
                case "tabPageDueFeeFollowUp":
                    Controls.frmEmail objframmail = new Controls.frmEmail(this.DT1, 64, 1);
                    objframmail.ShowDialog();
                    break;
                case "tabPagePendingFeeFollowUp":
                    Controls.frmEmail objframmail2 = new Controls.frmEmail(this.DT2, 64, 1);
                    objframmail2.ShowDialog();
                    break;
            }
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the centre chooser modally and passes this form to it.
            GARLELIA.Brarorex.frmCenterSelection frm = new frmCenterSelection(this);
            frm.ShowDialog();
        }

        /// <summary>
        /// Checks the cached role list instead of the database. The Export button is visible only
        /// when a row for DocumentId has Export_Permission set, and a missing row hides it. If more
        /// than one row matches, the exception is not caught here.
        /// </summary>
        public void ExportAuthorization(int DocumentId)
        {
            var role = from vw_StartupRolePermision in Utility.userRoleList.Values.Cast<vw_StartupRolePermision>()
                       where vw_StartupRolePermision.Document_ID == DocumentId
                       select vw_StartupRolePermision;
            vw_StartupRolePermision RolePermission = role.SingleOrDefault();
            if (RolePermission != null)
            {
                if (RolePermission.Export_Permission == true)
                    this.btnfind.Visible = true;
                else
                    this.btnfind.Visible = false;
            }
            else
                this.btnfind.Visible = false;
        }
        /// <summary>
        /// Uses the same cached lookup: SMS_Permission controls the SMS button and Email_Permission
        /// the EMAIL button, and both are hidden when no row matches.
        /// </summary>
        public void SMSEmailAuthorization(int DocumentId)
        {
            var role = from vw_StartupRolePermision in Utility.userRoleList.Values.Cast<vw_StartupRolePermision>()
                       where vw_StartupRolePermision.Document_ID == DocumentId
                       select vw_StartupRolePermision;
            vw_StartupRolePermision RolePermission = role.SingleOrDefault();
            if (RolePermission != null)
            {
                if (RolePermission.SMS_Permission == true)
                    this.btnPrint.Visible = true;
                else
                    this.btnPrint.Visible = false;
            }
            else
                this.btnPrint.Visible = false;

            if (RolePermission != null)
            {
                if (RolePermission.Email_Permission == true)
                    this.btnok.Visible = true;
                else
                    this.btnok.Visible = false;
            }
            else
                this.btnok.Visible = false;


        }

    }
}
