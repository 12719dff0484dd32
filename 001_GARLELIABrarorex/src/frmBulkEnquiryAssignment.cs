/*
 * Lists enquiries that match the filter controls and assigns the ticked ones to one chosen
 * employee through a single stored-procedure call. The constructor fills both employee combo boxes
 * and then loads the grid. Every date, name-text or committed taken-by change re-runs
 * LoadEnquiries, which rebuilds the grid from the query result. Saving checks that a row is ticked
 * and an assignee is picked, sends the ticked ids as one comma-separated string, and then reloads
 * the grid with the same filters. Both combo boxes start with a placeholder row of value 0, and
 * the code treats index 0 as "nothing chosen".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace GARLELIA.Brarorex
{
    public partial class frmBulkEnquiryAssignment : TTemplate
    {
        private GroupBox groupBox1;
        private Label label1;
        private ComboBox cmbAssignto;
        private Label lblAssignTo;
        private ComboBox cmbEnquiryTakenBy;
        private DataGridView gdStudents;
        private DataGridViewTextBoxColumn EnquiryId;
        private DataGridViewCheckBoxColumn Select;
        private CalendarColumn EnquiryDate;
        private DataGridViewTextBoxColumn StudentName;
        private DataGridViewTextBoxColumn MobileNo;
        private DataGridViewTextBoxColumn EnquiryCourse;
        private DataGridViewTextBoxColumn Email;
        private DataGridViewTextBoxColumn Source;
        private DataGridViewTextBoxColumn EnquiryTakenBy;
        private ErrorProvider errorProvider1;
        private Label label4;
        private Label label3;
        private DateTimePicker dtpTo;
        private DateTimePicker dtpFrom;
        private Label label5;
        private TextBox txtStudentName;
        private CheckBox chkSelectAll;

        public frmBulkEnquiryAssignment()
        {
            InitializeComponent();
            LoadAllDropDown();
        }
        //LoadDropDowns..
        public void LoadAllDropDown()
        {
            // Authorization runs first, so the two Visible = false lines after it win over
            // whatever it sets for the delete and find buttons.
            Authorization(129, "A");
            btndelete.Visible = false;
            btnfind.Visible = false;
            LoadEnqyiryTakenBy();
            LoadEnquiryAssignTo();
            // This first load uses the pickers' designer values. Setting the dates below can raise
            // ValueChanged and reload again. Setting SelectedIndex in code does not raise
            // SelectionChangeCommitted, so the last line does not reload.
            LoadEnquiries();
            dtpFrom.Value = System.DateTime.Now.Date;
            dtpTo.Value = System.DateTime.Now.Date;
            txtStudentName.Text = "";          
            cmbAssignto.SelectedIndex = 0;
            cmbEnquiryTakenBy.SelectedIndex = 0;
        }
        protected void LoadEnqyiryTakenBy()
        {
            string SqlStr = "";           
            cmbEnquiryTakenBy.DataSource = null;
            // With a current centre, the list holds head-office staff (no matching centre row, so
            // the left join gives a null Centre_Id) plus that centre's staff. Only head-office
            // names get a "-HO" suffix.
            if (Utility.Centre_Id != 0)
            {
                SqlStr = "SELECT dbo.Employee.Emp_Id, dbo.Employee.Name+ case WHEN dbo.Centre.Short_Name IS null THEN '-HO' Else '' end As Name FROM dbo.Employee Left outer JOIN dbo.Centre ON dbo.Employee.Centre_Id = dbo.Centre.Centre_Id Where dbo.Centre.Centre_Id IS NULL or dbo.Centre.Centre_Id=" + Utility.Centre_Id + " Order by dbo.Employee.Name+'-'+dbo.Centre.Short_Name";
            }
            else
            {
                // With no current centre, every name gets "-" plus its centre short name, or
                // "-HO". If CentreFilterList is non-empty, it is pasted into an IN list that keeps
                // head-office staff and staff of those centres.
                SqlStr = "SELECT dbo.Employee.Emp_Id, dbo.Employee.Name+'-'+case WHEN dbo.Centre.Short_Name IS null THEN 'HO' Else dbo.Centre.Short_Name end As Name FROM dbo.Employee Left outer JOIN dbo.Centre ON dbo.Employee.Centre_Id = dbo.Centre.Centre_Id ";
                if (Utility.CentreFilterList != "")
                {
                    SqlStr = SqlStr + " Where dbo.Employee.Centre_Id IS NULL OR dbo.Centre.Centre_Id IN (" + Utility.CentreFilterList + ")";
                }
                SqlStr = SqlStr + " Order by dbo.Employee.Name+'-'+dbo.Centre.Short_Name";
            }
            DataSet ds = Utility.GetDataSet(SqlStr);
            DataTable dtbl = ds.Tables[0];
            //Inserting and creating new row..
            DataRow newrow = dtbl.NewRow();
            // The placeholder gets id 0 and goes in at index 0, so "index 0" and "value 0" both
            // mean no employee filter. LoadEnquiries and the reset code rely on this.
            newrow[0] = "0";
            newrow[1] = "Unassigned Enquiries..";
            //inserting new datarow(newrow) in datatable..
            dtbl.Rows.InsertAt(newrow, 0);
            cmbEnquiryTakenBy.DataSource = dtbl;
            cmbEnquiryTakenBy.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbEnquiryTakenBy.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            if (cmbEnquiryTakenBy.Items.Count > 0) cmbEnquiryTakenBy.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs the same employee query as LoadEnqyiryTakenBy. Only the placeholder text differs,
        /// and ValidateData rejects that placeholder as an assignee.
        /// </summary>
        protected void LoadEnquiryAssignTo()
        {
            string SqlStr = "";
            cmbAssignto.DataSource = null;
            if (Utility.Centre_Id != 0)
            {
                SqlStr = "SELECT dbo.Employee.Emp_Id, dbo.Employee.Name+ case WHEN dbo.Centre.Short_Name IS null THEN '-HO' Else '' end As Name FROM dbo.Employee Left outer JOIN dbo.Centre ON dbo.Employee.Centre_Id = dbo.Centre.Centre_Id Where dbo.Centre.Centre_Id IS NULL or dbo.Centre.Centre_Id=" + Utility.Centre_Id + " Order by dbo.Employee.Name+'-'+dbo.Centre.Short_Name";
            }
            else
            {
                SqlStr = "SELECT dbo.Employee.Emp_Id, dbo.Employee.Name+'-'+case WHEN dbo.Centre.Short_Name IS null THEN 'HO' Else dbo.Centre.Short_Name end As Name FROM dbo.Employee Left outer JOIN dbo.Centre ON dbo.Employee.Centre_Id = dbo.Centre.Centre_Id ";
                if (Utility.CentreFilterList != "")
                {
                    SqlStr = SqlStr + " Where dbo.Employee.Centre_Id IS NULL OR dbo.Centre.Centre_Id IN (" + Utility.CentreFilterList + ")";
                }
                SqlStr = SqlStr + " Order by dbo.Employee.Name+'-'+dbo.Centre.Short_Name";
            }
            DataSet ds = Utility.GetDataSet(SqlStr);
            DataTable dtbl = ds.Tables[0];
            //Inserting and creating new row..
            DataRow newrow = dtbl.NewRow();
            newrow[0] = "0";
            newrow[1] = "Select Employee to Assign Enquiries..";
            //inserting new datarow(newrow) in datatable..
            dtbl.Rows.InsertAt(newrow, 0);
            cmbAssignto.DataSource = dtbl;
            cmbAssignto.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbAssignto.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            if (cmbAssignto.Items.Count > 0) cmbAssignto.SelectedIndex = 0;
        }
        protected void LoadEnquiries()
        {
            try
            {
                SqlCommand objCommand = new SqlCommand();
                // A filter that is not in use is left null and sent as a null parameter. This
                // covers an unticked date picker, an empty name box and the taken-by placeholder.
                DateTime? dtpFromDate = null;
                DateTime? dtpToDate = null;
                string StuName = null;

                if (dtpFrom.Checked) dtpFromDate = dtpFrom.Value.Date;
                if (dtpTo.Checked) dtpToDate = dtpTo.Value.Date;
                // A trailing % turns the typed text into a prefix pattern, so "Ra" is sent as
                // "Ra%".
                if (txtStudentName.Text != "") StuName = txtStudentName.Text + "%";

                int? CentreId = null;
                CentreId = Utility.Centre_Id;

                int? EmpId = null;
                if (cmbEnquiryTakenBy.SelectedIndex > 0) EmpId = Convert.ToInt32(cmbEnquiryTakenBy.SelectedValue);

                
                objCommand.Parameters.AddWithValue("@dtpFrom", dtpFromDate);
                objCommand.Parameters.AddWithValue("@dtpTo", dtpToDate);
                objCommand.Parameters.AddWithValue("@CentreId", CentreId);
                objCommand.Parameters.AddWithValue("@EmployeeId", EmpId);
                objCommand.Parameters.AddWithValue("@StudentName", StuName);

                DataSet dsBulkList = Utility.RunStoredProcParamsDS("GetEnquiriesToBulkAssignment",objCommand);
                DataTable dtbllList = new DataTable();
                dtbllList = dsBulkList.Tables[0];

                // Clearing the grid first makes the grid row index equal the result row index i
                // used in the loop below.
                gdStudents.Rows.Clear();

                if (dtbllList.Rows.Count > 0)
                {
                    for (int i = 0; i < dtbllList.Rows.Count; i++)
                    {
                        gdStudents.Rows.Add();
                        // EnquiryId is the hidden first column. SaveData reads it back by position
                        // as Cells[0].
                        gdStudents.Rows[i].Cells["EnquiryId"].Value = Convert.ToString(dtbllList.Rows[i]["Enq_Id"]).Trim();
                        gdStudents.Rows[i].Cells["EnquiryDate"].Value = Convert.ToDateTime(dtbllList.Rows[i]["Enq_Date"]);
                        gdStudents.Rows[i].Cells["StudentName"].Value = Convert.ToString(dtbllList.Rows[i]["Student_Name"]).Trim();
                        gdStudents.Rows[i].Cells["MobileNo"].Value = Convert.ToString(dtbllList.Rows[i]["Mob"]).Trim();
                        gdStudents.Rows[i].Cells["Email"].Value = Convert.ToString(dtbllList.Rows[i]["E_Mail"]).Trim();
                        gdStudents.Rows[i].Cells["Source"].Value = Convert.ToString(dtbllList.Rows[i]["SourceName"]).Trim();
                        gdStudents.Rows[i].Cells["EnquiryCourse"].Value = Convert.ToString(dtbllList.Rows[i]["EnquiryCourses"]).Trim();
                        gdStudents.Rows[i].Cells["EnquiryTakenBy"].Value = Convert.ToString(dtbllList.Rows[i]["EmployeeName"]).Trim();
                    }
                }

                // The Select All box shows only when there are rows. It is unticked on every
                // reload, so a tick never carries over to a new result set.
                if(gdStudents.Rows.Count > 0)
                {
                    chkSelectAll.Visible = true;
                    chkSelectAll.Checked = false;
                }
                else
                {
                    chkSelectAll.Visible = false;
                    chkSelectAll.Checked = false;
                }
            }
            catch (Exception ExceptionVariable)
            {
                Message.UMessageBox.Show(ExceptionVariable.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bulk Enquiries Assignment", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void cmbEnquiryTakenBy_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LoadEnquiries();
        }
        
        //AddData..
        protected void SaveData()
        {
            using (GARLELIA.Brarorex.Data.GARLELIADataContext objDataContext = new GARLELIA.Brarorex.Data.GARLELIADataContext())
            {
                GARLELIA.Brarorex.Data.Enquiry row = new GARLELIA.Brarorex.Data.Enquiry();
                row.LastUpdated_By = Utility.UserId;
                row.Last_Updated_Date = System.DateTime.Now;

                //Comma separated list of enquiry ids selected in grid
                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < gdStudents.Rows.Count; i++)
                {
                    // An unticked or never-touched checkbox cell converts to 0 and a ticked one to
                    // 1, so only ticked rows add their id.
                    if (Convert.ToInt32(gdStudents.Rows[i].Cells["Select"].Value) == 1)
                    {
                        sb.Append(Convert.ToInt32(gdStudents.Rows[i].Cells[0].Value) + ",");
                    }
                }
                // Drops the trailing comma, so "12,15,20," becomes "12,15,20". With no ticked rows
                // the builder is empty and Remove(-1, 1) would throw. btnok_Click avoids this by
                // calling ValidateData first.
                string StrFeeTran = sb.ToString().Remove(sb.ToString().Length - 1, 1);
                // The assignee is the employee id behind the chosen cmbAssignto row. ValidateData
                // has already ruled out the placeholder's 0.
                objDataContext.sp_BulkEnquiryAssignmentSave(Utility.Centre_Id, Utility.UserId,Convert.ToInt32(cmbAssignto.SelectedValue), StrFeeTran);


            }
        }
        //Save Button Click Event..
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveData runs only when validation passes, and the success message and reload
                // run only if SaveData does not throw. A failure goes to the catch below and
                // leaves the grid and ticks as they were.
                if (ValidateData())
                {
                    SaveData();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bulk Enquiries Assignment", Message.UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                }
            }
            catch (Exception ExceptionVariable)
            {
                Message.UMessageBox.Show(ExceptionVariable.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Bulk Enquiries Assignment", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        //Clear all controls..
        public void ClearForm()
        {
            errorProvider1.Clear();
            gdStudents.Rows.Clear();
            // Filters are not reset here, so the reload shows whatever the current filters and the
            // save procedure now return.
            Authorization(129, "A");
            btndelete.Visible = false;
            btnfind.Visible = false;
            LoadEnquiries();
        }
        
        //check empty fields..
        private bool ValidateData()
        {
            errorProvider1.Clear();
            bool Flag = false;

            int ChekedCount=0;
            for (int i = 0; i < gdStudents.Rows.Count; i++)
            {
                // The loop stops at the first ticked row, because validation only needs to know
                // that one exists.
                if (Convert.ToInt32(gdStudents.Rows[i].Cells["Select"].Value) == 1)
                {
                    ChekedCount++;
                    break;
                }
            }
            if (ChekedCount == 0)
            {
                errorProvider1.SetError(gdStudents, "Please Select at least One Enquiry to Assign");
                Flag = true;
            }

            // Both grid errors go to the same control and a later SetError replaces an earlier
            // one. So when the grid is empty, this message replaces the "select at least one"
            // message set above.
            if (gdStudents.Rows.Count == 0)
            {
                errorProvider1.SetError(gdStudents, "No Enquiry available to Assign Enquiry.");
                Flag = true;
            }

            if (cmbAssignto.SelectedIndex <= 0)
            {
                errorProvider1.SetError(cmbAssignto, "Please Select Sales Person to Assign Enquiry");
                Flag = true;
            }
            
           
            // Flag marks that some check failed, so the result is its inverse.
            if (Flag) return false;
            else
                return true;
        }
        /// <summary>
        /// ClearForm reloads with the old filters first. Each filter reset below can then raise its
        /// change event and reload again. The taken-by reset does not, because it is set in code.
        /// </summary>
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
            dtpFrom.Value = System.DateTime.Now.Date;
            dtpTo.Value = System.DateTime.Now.Date;
            txtStudentName.Text = "";
            cmbAssignto.SelectedIndex = 0;
            cmbEnquiryTakenBy.SelectedIndex = 0;
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            LoadEnquiries();
        }
        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            LoadEnquiries();
        }
        private void txtStudentName_TextChanged(object sender, EventArgs e)
        {
            LoadEnquiries();
        }
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The centre selection dialog is modal and gets this form as its argument. The code
            // here does not reload anything after it closes.
            frmCenterSelection dlg = new frmCenterSelection(this);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Ticking sets every row's Select cell to true and relabels the box "Undo Checked".
        /// Unticking clears every row and restores "Select All". With an empty grid the box is
        /// hidden instead.
        /// </summary>
        private void chkSelectAll_CheckStateChanged(object sender, EventArgs e)
        {
            if (gdStudents.Rows.Count > 0)
            {
                chkSelectAll.Visible = true;
                if (chkSelectAll.Checked)
                {
                    for (int i = 0; i < gdStudents.Rows.Count; i++)
                    {
                        gdStudents.Rows[i].Cells["Select"].Value = true;
                    }
                    chkSelectAll.Text = "Undo Checked";
                }
                else
                {
                    for (int i = 0; i < gdStudents.Rows.Count; i++)
                    {
                        gdStudents.Rows[i].Cells["Select"].Value = false;
                    }
                    chkSelectAll.Text = "Select All";
                }
            }
            else
            {
                chkSelectAll.Visible = false;
            }
        }
       
      



    }
}
