namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Examination > Hall Ticket > Hall Ticket Report: the hall tickets of the exams in the chosen dates, for one examination or all (vw_rptHallTicket).
    /// </summary>
    public class frmHallTicket : TViewReport
    {
        public frmHallTicket(int DocId)
            : base(DocId, "Hall Ticket Report", "vw_rptHallTicket", "ExamDate", 3)
        {
            AddFilter("Examination", "Examination_Id", "SELECT Examination_Id, ExamName FROM Examination ORDER BY ExamName");
        }
    }
}
