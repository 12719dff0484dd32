namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Admission Reports > HR Report: the admissions of the chosen dates with the employee who took each (vw_rptHR).
    /// </summary>
    public class frmHR : TViewReport
    {
        public frmHR(int DocId)
            : base(DocId, "HR Report", "vw_rptHR", "Add_Date", 0)
        {
            AddFilter("Employee", "Emp_Id", "SELECT Emp_Id, Name FROM Employee WHERE @Centre_Id = 0 OR Centre_Id = @Centre_Id ORDER BY Name");
        }
    }
}
