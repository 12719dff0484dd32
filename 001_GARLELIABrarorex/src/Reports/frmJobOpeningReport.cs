namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Placement > Job Opening Report: the job openings of the chosen dates, for one company or all (vw_rptJobOpening).
    /// </summary>
    public class frmJobOpeningReport : TViewReport
    {
        public frmJobOpeningReport(int DocId)
            : base(DocId, "Job Opening Report", "vw_rptJobOpening", "JobOpeningDate", 0)
        {
            AddFilter("Company", "CompanyId", "SELECT CompanyId, CompanyName FROM Company WHERE @Centre_Id = 0 OR Centre_Id = @Centre_Id ORDER BY CompanyName");
        }
    }
}
