/*
 * Keeps one leave per student, together with the class schedules it covers. The hidden txtid is
 * the shared state: LoadBatches sets it to the student's Leave_Id or "0", and that value decides
 * whether Setdata inserts or rewrites, which mode Authorization gets and whether Delete is
 * enabled. Choosing a student or saving calls LoadBatches; saving runs ValidateData, then Setdata,
 * then a reload so that the new Leave_Id lands in txtid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Student Break/Leave Management: a student's leave (LeaveManagement) with the running class
    /// schedules of the student that it covers (Leave_Batch). Picking the student shows the
    /// student's schedules, ticked where the student's leave covers them; Delete ends the leave.
    /// </summary>
    public partial class frmLeaveManagement : TTemplate
    {
        public frmLeaveManagement()
        {
            InitializeComponent();
            // Lists admissions of status 'A' in the current centre, sorted by student name; each
            // item's value is Add_Id, which LoadBatches and Setdata read back as the student.
            Utility.LoadCombo(cmbStudent, "SELECT A.Add_Id, E.Student_Name FROM Addmission A INNER JOIN Enquiry E ON E.Enq_Id=A.Enq_Id WHERE A.Status='A' AND A.Centre_Id=" + Utility.Centre_Id + " ORDER BY E.Student_Name");
            Authorization(Utility.LeaveManagementList, "A");
            // No leave is loaded yet, so there is nothing to delete until LoadBatches finds one.
            btndelete.Enabled = false;
        }

        /// <summary>
        /// Lists the running class schedules of the selected student and ticks those of the
        /// student's leave.
        /// </summary>
        public void LoadBatches()
        {
            errorProvider1.Clear();
            gdBatch.Rows.Clear();
            // Reset before the lookup so that a student without a leave, or no selection at all,
            // leaves txtid at "0" and the form in add mode.
            txtid.Text = "0";
            if (cmbStudent.SelectedIndex != -1)
            {
                decimal AddId = Convert.ToDecimal(cmbStudent.SelectedValue);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // If several leaves share the Add_Id, only the first is shown and edited.
                    LeaveManagement objLeave = objGARLELIADataContext.LeaveManagements.FirstOrDefault(c => c.Add_Id == AddId);
                    if (objLeave != null)
                        txtid.Text = objLeave.Leave_Id.ToString();
                    // Only schedules that are not ended are listed, and Setdata rewrites all links
                    // from these rows alone.
                    foreach (var objSchedule in objGARLELIADataContext.Batch_Schedule_Details.Where(c => c.Add_Id == AddId && c.Batch_Schedule.IsBatchEnd == false)
                        .Select(c => new { c.Batch_Schedule_ID, c.Batch_Schedule.BatchScheduleName, c.Batch_Schedule.Batch.BatchTime }).ToList())
                    {
                        // Cells follow column order: tick, schedule id, name, time. Example:
                        // schedules 5 and 7 with a leave covering 7 give rows (false, 5, …) and
                        // (true, 7, …).
                        gdBatch.Rows.Add(objLeave != null && objLeave.Leave_Batches.Any(c => c.Batch_Schedule_ID == objSchedule.Batch_Schedule_ID), objSchedule.Batch_Schedule_ID, objSchedule.BatchScheduleName, objSchedule.BatchTime);
                    }
                }
            }
            // "A" when the student has no leave, "E" when one was found.
            Authorization(Utility.LeaveManagementList, txtid.Text == "0" ? "A" : "E");
            btndelete.Enabled = txtid.Text != "0";
        }

        public void Setdata()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                LeaveManagement objLeave = new LeaveManagement();
                if (txtid.Text != "0")
                {
                    // Single throws if the leave has been removed meanwhile; btnok_Click's catch
                    // shows that error.
                    objLeave = objGARLELIADataContext.LeaveManagements.Single(c => c.Leave_Id == Convert.ToDecimal(txtid.Text));
                    // Existing links are all deleted and rebuilt from the ticks below, so the
                    // saved set matches the grid rather than being merged with it.
                    objGARLELIADataContext.Leave_Batches.DeleteAllOnSubmit(objLeave.Leave_Batches);
                }
                else
                {
                    objLeave.Add_Id = Convert.ToDecimal(cmbStudent.SelectedValue);
                    objGARLELIADataContext.LeaveManagements.InsertOnSubmit(objLeave);
                }
                foreach (DataGridViewRow row in gdBatch.Rows)
                {
                    // "Select" is the Name of the tick column; an untouched tick cell holds null,
                    // which Convert.ToBoolean reads as false.
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                        objLeave.Leave_Batches.Add(new Leave_Batch { Batch_Schedule_ID = Convert.ToDecimal(row.Cells["Batch_Schedule_ID"].Value) });
                }
                // One submit writes the deletions, the new leave if any, and the new links
                // together.
                objGARLELIADataContext.SubmitChanges();
            }
        }

        protected bool ValidateData()
        {
            errorProvider1.Clear();
            if (cmbStudent.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbStudent, "Please select Student.");
                return false;
            }
            // At least one tick is required, so a saved leave never has zero links; removing the
            // last one is done with Delete.
            if (!gdBatch.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToBoolean(r.Cells["Select"].Value)))
            {
                errorProvider1.SetError(gdBatch, "Please select Class Schedule for Leave.");
                return false;
            }
            return true;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a tick cell still in edit mode, so its new value is in Value before
                // ValidateData and Setdata read it.
                gdBatch.EndEdit();
                if (ValidateData())
                {
                    Setdata();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Leave Management", Message.UMessageBox.AnimateStyle.FadeIn);
                    // The reload picks up the new Leave_Id, switching to edit mode and enabling
                    // Delete.
                    LoadBatches();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Leave Management", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.UMessageBox.Show("Do you want to delete this Leave ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Leave Management", Message.UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // If the leave no longer exists, nothing is deleted and no message
                        // appears.
                        LeaveManagement objLeave = objGARLELIADataContext.LeaveManagements.SingleOrDefault(c => c.Leave_Id == Convert.ToDecimal(txtid.Text));
                        if (objLeave != null)
                        {
                            // The child links are queued with the leave itself, both sent in one
                            // submit.
                            objGARLELIADataContext.Leave_Batches.DeleteAllOnSubmit(objLeave.Leave_Batches);
                            objGARLELIADataContext.LeaveManagements.DeleteOnSubmit(objLeave);
                            objGARLELIADataContext.SubmitChanges();
                            LoadBatches();
                            Message.UMessageBox.Show("Leave deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Leave Management", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                // Any failure of the lookup or delete ends here; the error itself is not shown.
                Message.UMessageBox.Show("This Leave cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Leave Management", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            cmbStudent.SelectedIndex = -1;
            cmbStudent.SelectedIndex = -1;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so this
            // explicit call clears the grid and txtid.
            LoadBatches();
        }

        private void cmbStudent_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Runs only on a choice made by the user; load errors are shown instead of thrown.
                LoadBatches();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Leave Management", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void frmLeaveManagement_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection frmCenterSelection = new frmCenterSelection(this);
            frmCenterSelection.ShowDialog();
        }
    }
}
