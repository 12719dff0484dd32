namespace GARLELIA.Brarorex
{
    public partial class frmHOTicketSystem : frmCentreTicketSystem
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblHead.Text = "H.O. Ticket";
            // 
            // frmHOTicketSystem
            // 
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmHOTicketSystem";
            this.Text = "H.O. Ticket";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
