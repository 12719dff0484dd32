namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Material Reports > Material Issue Report: the material issued to students in the chosen dates, for one material or all (vw_MaterialIssue).
    /// </summary>
    public class frmMaterialIssue : TViewReport
    {
        public frmMaterialIssue(int DocId)
            : base(DocId, "Material Issue Report", "vw_MaterialIssue", "Issue_Date", 3)
        {
            AddFilter("Material", "Material_Id", "SELECT Material_Id, MaterialName FROM Material WHERE @Centre_Id = 0 OR Centre_Id = @Centre_Id ORDER BY MaterialName");
        }
    }
}
