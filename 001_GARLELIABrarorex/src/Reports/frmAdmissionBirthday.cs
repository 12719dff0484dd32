namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Admission Reports > Birthday Report: the admitted students whose birthday this year falls in the chosen dates (vw_admissionBirthday).
    /// </summary>
    public class frmAdmissionBirthday : TViewReport
    {
        public frmAdmissionBirthday(int DocId)
            : base(DocId, "Admission Birthday Report", "vw_admissionBirthday", "BirthDay", 0)
        {
        }
    }
}
