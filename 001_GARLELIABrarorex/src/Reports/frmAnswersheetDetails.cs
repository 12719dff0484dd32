namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Examination > Examination Report > AnswerSheet Details Report: the answer sheets of the chosen dates with marks, percentage and result (vw_AnsersheetDetails).
    /// </summary>
    public class frmAnswersheetDetails : TViewReport
    {
        public frmAnswersheetDetails(int DocId)
            : base(DocId, "AnswerSheet Details Report", "vw_AnsersheetDetails", "Exam_Date", 3)
        {
        }
    }
}
