namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Enquiry Reports > Remarks Report: the remark and last follow-up remark of each enquiry made in the chosen dates (vw_enquiryRemarks).
    /// </summary>
    public class frmEnquiryRemark : TViewReport
    {
        public frmEnquiryRemark(int DocId)
            : base(DocId, "Enquiry Remarks Report", "vw_enquiryRemarks", "Enq_Date", 0)
        {
        }
    }
}
