namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Employee Report > Salary Slip Report: the salaries paid in the chosen dates, for one employee or all (vw_empSalery).
    /// </summary>
    public class frmEmpSalarySlip : TViewReport
    {
        public frmEmpSalarySlip(int DocId)
            : base(DocId, "Salary Slip Report", "vw_empSalery", "SalaryDate", 1)
        {
            AddFilter("Employee", "Emp_Id", "SELECT Emp_Id, Name FROM Employee WHERE @Centre_Id = 0 OR Centre_Id = @Centre_Id ORDER BY Name");
        }
    }
}
