namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Course Report: the courses with their fees and number of admissions (vw_rptCourse).
    /// </summary>
    public class frmCourse : TViewReport
    {
        public frmCourse(int DocId)
            : base(DocId, "Course Report", "vw_rptCourse", null, 0)
        {
            HasCentre = false;
        }
    }
}
