namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Examination > Examination Report > Provisional Certificate Report: the provisional certificates of the students who passed an exam in the chosen dates (vw_AnsersheetDetails).
    /// </summary>
    public class frmCertificate : TViewReport
    {
        public frmCertificate(int DocId)
            : base(DocId, "Provisional Certificate Report", "vw_AnsersheetDetails", "Exam_Date", 3)
        {
            Condition = "Result = 'Pass'";
        }
    }
}
