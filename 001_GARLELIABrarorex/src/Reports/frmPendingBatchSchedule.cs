namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Batch Schedule Reports > Pending Batch Schedule: the courses of active students admitted in the chosen dates that no batch schedule holds yet (vw_NonBatchSchedule).
    /// </summary>
    public class frmPendingBatchSchedule : TViewReport
    {
        public frmPendingBatchSchedule(int DocId)
            : base(DocId, "Pending Batch Schedule Report", "vw_NonBatchSchedule", "Add_Date", 0)
        {
        }
    }
}
