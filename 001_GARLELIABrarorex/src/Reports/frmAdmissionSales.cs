namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Admission Reports > Sales Report: the admissions of the chosen dates with their fees, fees received and balance (vw_Sales).
    /// </summary>
    public class frmAdmissionSales : TViewReport
    {
        public frmAdmissionSales(int DocId)
            : base(DocId, "Sales Report", "vw_Sales", "Add_Date", 0)
        {
        }
    }
}
