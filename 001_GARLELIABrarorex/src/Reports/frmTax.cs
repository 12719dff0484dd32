namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Tax Report: the tax collected on the receipts of the chosen dates, for one tax or all (vw_Tax).
    /// </summary>
    public class frmTax : TViewReport
    {
        public frmTax(int DocId)
            : base(DocId, "Tax Report", "vw_Tax", "Receipt_Date", 5)
        {
            AddFilter("Tax", "Tax_Id", "SELECT Tax_Id, TaxName FROM Tax ORDER BY TaxName");
        }
    }
}
