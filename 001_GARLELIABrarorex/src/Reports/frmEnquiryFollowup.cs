namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Enquiry Reports > Follow-Up History Report: the follow-ups of enquiries made in the chosen dates (vw_enquiryFollowup).
    /// </summary>
    public class frmEnquiryFollowup : TViewReport
    {
        public frmEnquiryFollowup(int DocId)
            : base(DocId, "Follow-Up History Report", "vw_enquiryFollowup", "FollowUpDate", 1)
        {
        }
    }
}
