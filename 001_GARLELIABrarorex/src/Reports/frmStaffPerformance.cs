namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Employee Report > Staff Performance Report: per employee, the enquiries, admissions, sales and collection of the chosen dates (vw_rptFacultyPerformance).
    /// </summary>
    public class frmStaffPerformance : TViewReport
    {
        public frmStaffPerformance(int DocId)
            : base(DocId, "Staff Performance Report", "vw_rptFacultyPerformance", "PerformanceDate", 0)
        {
            Columns = "Emp_Id, EmployeeName, SUM(Enquiries) AS Enquiries, SUM(Admissions) AS Admissions, SUM(Sales) AS Sales, SUM(Collection) AS Collection";
            GroupBy = "GROUP BY Emp_Id, EmployeeName ORDER BY EmployeeName";
        }
    }
}
