namespace GARLELIA.Brarorex
{
    /// <summary>
    /// H.O. Ticket (Tickets > H.O./Centre Ticket, for an administrator with no centre selected):
    /// the centre ticket screen over every centre; the head office raises a ticket for the
    /// centre it picks.
    /// </summary>
    public partial class frmHOTicketSystem : frmCentreTicketSystem
    {
        public frmHOTicketSystem()
        {
            InitializeComponent();
            HeadOffice = true;
        }
    }
}
