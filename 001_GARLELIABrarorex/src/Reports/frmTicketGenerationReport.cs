namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Tickets > Ticket Generation Report: the tickets raised in the chosen dates, for one status or all (vw_rptTicketGeneration).
    /// </summary>
    public class frmTicketGenerationReport : TViewReport
    {
        public frmTicketGenerationReport(int DocId)
            : base(DocId, "Ticket Generation Report", "vw_rptTicketGeneration", "Ticket_Date", 3)
        {
            AddFilter("Status", "Ticket_Status_Id", "SELECT Ticket_Status_Id, Ticket_Status FROM Ticket_Status ORDER BY Ticket_Status");
        }
    }
}
