namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Admission Reports > Student Status Report: the admissions of the chosen dates with their status, for one status or all (vw_StudentStatus).
    /// </summary>
    public class frmStudentStatus : TViewReport
    {
        public frmStudentStatus(int DocId)
            : base(DocId, "Student Status Report", "vw_StudentStatus", "Add_Date", 0)
        {
            AddFilter("Status", "Status", "SELECT StatusCode, StatusName FROM AddmissionStatus ORDER BY StatusName");
        }
    }
}
