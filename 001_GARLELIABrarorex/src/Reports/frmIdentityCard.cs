namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Identity Card Report: the identity cards of the students admitted in the chosen dates (vw_IdentityCard).
    /// </summary>
    public class frmIdentityCard : TViewReport
    {
        public frmIdentityCard(int DocId)
            : base(DocId, "Identity Card Report", "vw_IdentityCard", "Add_Date", 0)
        {
        }
    }
}
