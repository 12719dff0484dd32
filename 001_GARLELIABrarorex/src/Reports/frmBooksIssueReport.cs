namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Library > Books Issue Report: the books issued in the chosen dates (vw_rptBookIssue).
    /// </summary>
    public class frmBooksIssueReport : TViewReport
    {
        public frmBooksIssueReport(int DocId)
            : base(DocId, "Books Issue Report", "vw_rptBookIssue", "IssueDate", 4)
        {
        }
    }
}
