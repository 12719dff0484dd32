namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Placement > Interview Schedule Report: the interviews of the chosen dates with their students (vw_rptInterviewSchedule).
    /// </summary>
    public class frmInterviewScheduleReport : TViewReport
    {
        public frmInterviewScheduleReport(int DocId)
            : base(DocId, "Interview Schedule Report", "vw_rptInterviewSchedule", "InterviewDate", 5)
        {
        }
    }
}
