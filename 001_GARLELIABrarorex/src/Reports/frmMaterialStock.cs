namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Material Reports > Material Stock Report: each material's opening balance, purchases, issues and balance (vw_MaterialBalance).
    /// </summary>
    public class frmMaterialStock : TViewReport
    {
        public frmMaterialStock(int DocId)
            : base(DocId, "Material Stock Report", "vw_MaterialBalance", null, 0)
        {
        }
    }
}
