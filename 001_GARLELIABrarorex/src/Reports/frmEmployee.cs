namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Employee Report > Employee Personal Report: the personal details of the employees (vw_employee).
    /// </summary>
    public class frmEmployee : TViewReport
    {
        public frmEmployee(int DocId)
            : base(DocId, "Employee Personal Report", "vw_employee", null, 0)
        {
        }
    }
}
