namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Examination > Examination Report > Certificate Parent Copy Report: the parents' copy of the certificates of the students who passed an exam in the chosen dates (vw_AnsersheetDetails).
    /// </summary>
    public class frmCertificateOfParentCopy : TViewReport
    {
        public frmCertificateOfParentCopy(int DocId)
            : base(DocId, "Certificate Parent Copy Report", "vw_AnsersheetDetails", "Exam_Date", 3)
        {
            Condition = "Result = 'Pass'";
        }
    }
}
