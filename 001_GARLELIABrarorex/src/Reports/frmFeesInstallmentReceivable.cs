namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Collection Reports > Installment Receivable Report: the unpaid installments due in the chosen dates (vw_rptInstallment).
    /// </summary>
    public class frmFeesInstallmentReceivable : TViewReport
    {
        public frmFeesInstallmentReceivable(int DocId)
            : base(DocId, "Installment Receivable Report", "vw_rptInstallment", "InstallmentDueDate", 4)
        {
            Condition = "Receipt_No IS NULL";
        }
    }
}
