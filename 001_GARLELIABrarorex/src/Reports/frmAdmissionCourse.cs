namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Admission Reports > Admission Analysis Reports > Admission Course: the courses of the admissions of the chosen dates, for one course or all (vw_AdmissionCourse).
    /// </summary>
    public class frmAdmissionCourse : TViewReport
    {
        public frmAdmissionCourse(int DocId)
            : base(DocId, "Admission Course Report", "vw_AdmissionCourse", "Add_Date", 0)
        {
            AddFilter("Course", "Course_Id", "SELECT Course_Id, CourseName FROM Course ORDER BY CourseName");
        }
    }
}
