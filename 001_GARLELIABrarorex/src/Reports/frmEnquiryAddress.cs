namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Enquiry Reports > Address Report: the address, area and contact of each enquiry made in the chosen dates (vw_enqAddress).
    /// </summary>
    public class frmEnquiryAddress : TViewReport
    {
        public frmEnquiryAddress(int DocId)
            : base(DocId, "Enquiry Address Report", "vw_enqAddress", "Enq_Date", 0)
        {
        }
    }
}
