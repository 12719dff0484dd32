namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Admission Reports > Admission Analysis Reports > Admission Source: the admissions of the chosen dates with the enquiry source they came from (vw_AdmissionSource).
    /// </summary>
    public class frmAdmissionSource : TViewReport
    {
        public frmAdmissionSource(int DocId)
            : base(DocId, "Admission Source Report", "vw_AdmissionSource", "Add_Date", 0)
        {
            AddFilter("Enquiry Source", "Source_Id", "SELECT Source_Id, SourceName FROM Enquiry_Source ORDER BY SourceName");
        }
    }
}
