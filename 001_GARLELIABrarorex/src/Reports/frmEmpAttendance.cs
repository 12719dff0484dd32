namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Employee Report > Staff Attendance Report: the employees' attendance of the chosen dates, for one employee or all (vw_rptEmpAttendance).
    /// </summary>
    public class frmEmpAttendance : TViewReport
    {
        public frmEmpAttendance(int DocId)
            : base(DocId, "Staff Attendance Report", "vw_rptEmpAttendance", "AttendanceDate", 3)
        {
            AddFilter("Employee", "Emp_Id", "SELECT Emp_Id, Name FROM Employee WHERE @Centre_Id = 0 OR Centre_Id = @Centre_Id ORDER BY Name");
        }
    }
}
