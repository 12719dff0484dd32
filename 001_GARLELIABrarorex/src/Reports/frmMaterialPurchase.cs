namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Material Reports > Material Purchase Report: the material purchased in the chosen dates, for one material or all (vw_MaterialPurchase).
    /// </summary>
    public class frmMaterialPurchase : TViewReport
    {
        public frmMaterialPurchase(int DocId)
            : base(DocId, "Material Purchase Report", "vw_MaterialPurchase", "Purchse_Date", 0)
        {
            AddFilter("Material", "Material_Id", "SELECT Material_Id, MaterialName FROM Material WHERE @Centre_Id = 0 OR Centre_Id = @Centre_Id ORDER BY MaterialName");
        }
    }
}
