using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Lists the active students of the centre admitted to the course and semester of a class
    /// schedule, leaving out those already seated in a running schedule of the class; the ticked
    /// students go back to frmBatchScheduling through Utility.Add_ID as a comma-separated list of
    /// admission ids.
    /// </summary>
    public partial class frmBatchScheduleStudent : TList
    {
        public frmBatchScheduleStudent(string batchId, string semester, string course, string paper)
        {
            InitializeComponent();
            Utility.Add_ID = "";
            decimal BatchId = Convert.ToDecimal(batchId), ModuleId = Convert.ToDecimal(semester), CourseId = Convert.ToDecimal(course);
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                var students = (from ac in objGARLELIADataContext.Addmission_Courses
                                where ac.Course_ID == CourseId && ac.Module_Id == ModuleId && ac.Addmission.Centre_Id == Utility.Centre_Id && ac.Addmission.Status == 'A'
                                && !objGARLELIADataContext.Batch_Schedule_Details.Any(d => d.Add_Id == ac.Add_ID && d.Batch_Schedule.Batch_Id == BatchId && d.Batch_Schedule.IsBatchEnd == false)
                                select new { ac.Add_ID, ac.Addmission.Enquiry.Student_Name, ac.Addmission.IdCardNo }).ToList();
                foreach (var s in students)
                {
                    gdStudent.Rows.Add(false, s.Add_ID.ToString(), s.Student_Name, s.IdCardNo);
                }
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gdStudent.Rows)
            {
                row.Cells["Select"].Value = true;
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            gdStudent.EndEdit();
            Utility.Add_ID = string.Join(",", gdStudent.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["Select"].Value)).Select(r => r.Cells["Add_Id"].Value.ToString()));
            this.Close();
        }
    }
}
