namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Admission Reports > Address Report: the address, area and contact of each admission of the chosen dates (vw_addmissionAddress).
    /// </summary>
    public class frmAdmissionAddress : TViewReport
    {
        public frmAdmissionAddress(int DocId)
            : base(DocId, "Admission Address Report", "vw_addmissionAddress", "Add_Date", 0)
        {
        }
    }
}
