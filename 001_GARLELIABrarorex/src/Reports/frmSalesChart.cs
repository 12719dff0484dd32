namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Admission Reports > Sales Chart: the number of admissions and their fees per centre in the chosen dates (vw_rptChartSales).
    /// </summary>
    public class frmSalesChart : TViewReport
    {
        public frmSalesChart(int DocId)
            : base(DocId, "Sales Chart", "vw_rptChartSales", "Add_Date", 0)
        {
            Columns = "Short_Name, COUNT(*) AS Admissions, SUM(Net_Fees) AS Sales";
            GroupBy = "GROUP BY Short_Name ORDER BY Short_Name";
        }
    }
}
