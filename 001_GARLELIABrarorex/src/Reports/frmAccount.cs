namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Profit/Loss Account Report: income (fees, other income) and expenses (vouchers) per account in the chosen dates (vw_rptAccount).
    /// </summary>
    public class frmAccount : TViewReport
    {
        public frmAccount(int DocId)
            : base(DocId, "Profit/Loss Account Report", "vw_rptAccount", "EntryDate", 0)
        {
            Columns = "Type, Account_Name, SUM(Amount) AS Amount";
            GroupBy = "GROUP BY Type, Account_Name ORDER BY Type DESC, Account_Name";
        }
    }
}
