namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Collection Reports > Fees Received Report: the receipts of the chosen dates (vw_rptReceipt).
    /// </summary>
    public class frmFeesReceived : TViewReport
    {
        public frmFeesReceived(int DocId)
            : base(DocId, "Fees Received Report", "vw_rptReceipt", "Receipt_Date", 3)
        {
        }
    }
}
