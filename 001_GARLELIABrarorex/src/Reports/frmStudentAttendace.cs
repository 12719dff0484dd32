namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Student Attendance Report: the students' attendance of the chosen dates, for one batch or all (vw_rptStudentAttendance).
    /// </summary>
    public class frmStudentAttendace : TViewReport
    {
        public frmStudentAttendace(int DocId)
            : base(DocId, "Student Attendance Report", "vw_rptStudentAttendance", "Attendance_Date", 3)
        {
            AddFilter("Batch", "Batch_Schedule_ID", "SELECT Batch_Schedule_ID, BatchName FROM Batch_Schedule WHERE @Centre_Id = 0 OR Centre_Id = @Centre_Id ORDER BY BatchName");
        }
    }
}
