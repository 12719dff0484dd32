namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Collection Reports > Fees Receivable Report: the admissions whose fees are not fully received, with the balance (vw_Sales).
    /// </summary>
    public class frmFeesReceivable : TViewReport
    {
        public frmFeesReceivable(int DocId)
            : base(DocId, "Fees Receivable Report", "vw_Sales", null, 0)
        {
            Condition = "Balance > 0";
        }
    }
}
