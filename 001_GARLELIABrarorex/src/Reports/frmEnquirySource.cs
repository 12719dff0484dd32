namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Enquiry Reports > Market Analysis Reports > Enquiry Source Report: the enquiries of the chosen dates with the source they came from (vw_enquirySource).
    /// </summary>
    public class frmEnquirySource : TViewReport
    {
        public frmEnquirySource(int DocId)
            : base(DocId, "Enquiry Source Report", "vw_enquirySource", "Enq_Date", 0)
        {
            AddFilter("Enquiry Source", "Source_Id", "SELECT Source_Id, SourceName FROM Enquiry_Source ORDER BY SourceName");
        }
    }
}
