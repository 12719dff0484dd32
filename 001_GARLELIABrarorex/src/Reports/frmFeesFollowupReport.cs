namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Collection Reports > Fee Collection Follow-up Report: the fee follow-ups due in the chosen dates (vw_FeesFollowup).
    /// </summary>
    public class frmFeesFollowupReport : TViewReport
    {
        public frmFeesFollowupReport(int DocId)
            : base(DocId, "Fee Collection Follow-up Report", "vw_FeesFollowup", "FollowupDueDate", 1)
        {
        }
    }
}
