namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Hardware Report: the hardware purchased in the chosen dates, for one category or all (vw_rptHardwarePurchase).
    /// </summary>
    public class frmHardwareReport : TViewReport
    {
        public frmHardwareReport(int DocId)
            : base(DocId, "Hardware Report", "vw_rptHardwarePurchase", "DateOfPurchase", 0)
        {
            AddFilter("Category", "Hardware_Category_Id", "SELECT Hardware_Category_Id, Category_Name FROM Hardware_Category WHERE @Centre_Id = 0 OR Centre_Id = @Centre_Id ORDER BY Category_Name");
        }
    }
}
