namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Batch Schedule Reports > Batch Report: the batch schedules with their time, faculty, course and number of students (vw_rptBatchSchedule).
    /// </summary>
    public class frmBatch : TViewReport
    {
        public frmBatch(int DocId)
            : base(DocId, "Batch Report", "vw_rptBatchSchedule", null, 0)
        {
            AddFilter("Faculty", "Emp_Id", "SELECT Emp_Id, Name FROM Employee WHERE @Centre_Id = 0 OR Centre_Id = @Centre_Id ORDER BY Name");
        }
    }
}
