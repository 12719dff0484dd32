namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Enquiry Reports > Market Analysis Reports > Enquiry Course Report: the courses asked for in the enquiries of the chosen dates, for one course or all (vw_enqCource).
    /// </summary>
    public class frmEnquiryCourse : TViewReport
    {
        public frmEnquiryCourse(int DocId)
            : base(DocId, "Enquiry Course Report", "vw_enqCource", "Enq_Date", 0)
        {
            AddFilter("Course", "Course_Id", "SELECT Course_Id, CourseName FROM Course ORDER BY CourseName");
        }
    }
}
