namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Leave Management Report: the students' leaves with the batches they cover (vw_LeaveManagement).
    /// </summary>
    public class frmLeavemangement : TViewReport
    {
        public frmLeavemangement(int DocId)
            : base(DocId, "Leave Management Report", "vw_LeaveManagement", null, 1)
        {
        }
    }
}
