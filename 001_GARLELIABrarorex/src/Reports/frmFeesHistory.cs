namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Collection Reports > Fees History Report: every receipt of one student, or of all (vw_rptReceipt).
    /// </summary>
    public class frmFeesHistory : TViewReport
    {
        public frmFeesHistory(int DocId)
            : base(DocId, "Fees History Report", "vw_rptReceipt", null, 3)
        {
            AddFilter("Student", "Add_Id", "SELECT Add_Id, Student_Name FROM Addmission WHERE @Centre_Id = 0 OR Centre_Id = @Centre_Id ORDER BY Student_Name");
        }
    }
}
