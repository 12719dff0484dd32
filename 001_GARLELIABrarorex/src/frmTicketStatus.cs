/*
 * Maintains the list of ticket statuses and whether each leaves a ticket open or closes it.
 * ClearForm sets new mode with a hidden id of 0 and "Open" selected. btnfind_Click loads a status
 * chosen in the ListDetails dialog through Utility.id. btnok_Click inserts or updates by that id
 * after ValidateData rejects blank or duplicate names. The Type letter saved here is what the
 * ticket form checks before it lets a ticket close without remarks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Ticket Status master (Tickets > Ticket Status): the statuses a ticket can be given. Type
    /// "O" marks a status that leaves the ticket open, "C" one that closes it.
    /// </summary>
    public partial class frmTicketStatus : TMaster
    {
        public frmTicketStatus()
        {
            InitializeComponent();
            ClearForm();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateData())
                    return;
                // 0 means a new status; otherwise it is the id loaded by btnfind_Click, and Single
                // throws into the catch if that row is gone.
                int Id = Convert.ToInt32(txtTicketStatusId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Ticket_Status objStatus = Id == 0 ? new Ticket_Status() : objGARLELIADataContext.Ticket_Status.Single(c => c.Ticket_Status_Id == Id);
                    objStatus.Ticket_Status1 = txtTicketStatus.Text.Trim();
                    // The combo holds only "Open" and "Closed", so any text other than "Closed" is
                    // saved as 'O'.
                    objStatus.Type = cmbType.Text == "Closed" ? 'C' : 'O';
                    // Each save, new or edited, stamps the current user and time.
                    objStatus.LastUpdated_By = Utility.UserId;
                    objStatus.Last_Updated_Date = DateTime.Now;
                    if (Id == 0)
                        objGARLELIADataContext.Ticket_Status.InsertOnSubmit(objStatus);
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Ticket Status", UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Ticket Status", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Ticket Status?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Ticket Status", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                // Any failure, including Single finding no row when the id is 0, ends in the bare
                // catch and its generic message.
                int Id = Convert.ToInt32(txtTicketStatusId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    objGARLELIADataContext.Ticket_Status.DeleteOnSubmit(objGARLELIADataContext.Ticket_Status.Single(c => c.Ticket_Status_Id == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Ticket Status deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Ticket Status", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                UMessageBox.Show("Ticket Status cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Ticket Status", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            // Reset first so only a pick made in this dialog is loaded; the empty filter string
            // passes no condition to the list.
            Utility.id = 0;
            new ListDetails(Utility.TicketStatusList, "").ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Ticket_Status objStatus = objGARLELIADataContext.Ticket_Status.Single(c => c.Ticket_Status_Id == Utility.id);
                ClearForm();
                Authorization(Utility.TicketStatusList, "E");
                btndelete.Enabled = true;
                txtTicketStatusId.Text = objStatus.Ticket_Status_Id.ToString();
                txtTicketStatus.Text = objStatus.Ticket_Status1;
                // Reverse of the save mapping: any Type other than 'C' shows as "Open".
                cmbType.Text = objStatus.Type == 'C' ? "Closed" : "Open";
            }
            // Cleared again so the next search starts from 0.
            Utility.id = 0;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        protected bool ValidateData()
        {
            errorProvider1.Clear();
            // The checks form an else-if chain, so at most one error is set. The duplicate lookup
            // runs only for a non-empty name and is given the trimmed name and the current hidden
            // id.
            if (string.IsNullOrEmpty(txtTicketStatus.Text.Trim()))
                errorProvider1.SetError(txtTicketStatus, "Please enter Ticket Status.");
            else if (Utility.IsDucplicateRecord("Ticket_Status", "Ticket_Status", txtTicketStatus.Text.Trim(), "Ticket_Status_Id", txtTicketStatusId.Text))
                errorProvider1.SetError(txtTicketStatus, txtTicketStatus.Text + " already exist.Duplicate entry not allowed.");
            else
                return true;
            // Reached only after one of the two errors above was set.
            return false;
        }

        public void ClearForm()
        {
            Authorization(Utility.TicketStatusList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtTicketStatusId.Text = "0";
            txtTicketStatus.Text = "";
            // Index 0 is "Open", so a new status defaults to leaving tickets open.
            cmbType.SelectedIndex = 0;
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
