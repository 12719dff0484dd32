namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Employee Report > Salary BreakUp Report: the salary heads and gross salary of the employees, for one employee or all (vw_SaleryDetails).
    /// </summary>
    public class frmEmpSalaryBreakUp : TViewReport
    {
        public frmEmpSalaryBreakUp(int DocId)
            : base(DocId, "Salary BreakUp Report", "vw_SaleryDetails", null, 1)
        {
            AddFilter("Employee", "Emp_Id", "SELECT Emp_Id, Name FROM Employee WHERE @Centre_Id = 0 OR Centre_Id = @Centre_Id ORDER BY Name");
        }
    }
}
