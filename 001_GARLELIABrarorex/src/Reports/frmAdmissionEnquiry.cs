namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Admission Reports > Admission Analysis Reports > Admission Enquiry: the enquiries of the chosen dates and whether each became an admission (vw_AddmissionEnquiry).
    /// </summary>
    public class frmAdmissionEnquiry : TViewReport
    {
        public frmAdmissionEnquiry(int DocId)
            : base(DocId, "Admission Enquiry Report", "vw_AddmissionEnquiry", "Enq_Date", 0)
        {
        }
    }
}
