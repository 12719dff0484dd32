namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Enquiry Reports > Birthday Report: the enquiries whose birthday this year falls in the chosen dates (vw_enquiryBirthday).
    /// </summary>
    public class frmEnquiryBirthday : TViewReport
    {
        public frmEnquiryBirthday(int DocId)
            : base(DocId, "Enquiry Birthday Report", "vw_enquiryBirthday", "BirthDay", 0)
        {
        }
    }
}
