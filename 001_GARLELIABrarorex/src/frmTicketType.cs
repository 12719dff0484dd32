/*
 * Maintains the list of ticket types that the ticket form offers in its type combo. ClearForm sets
 * new mode with a hidden id of 0. btnfind_Click loads a type chosen in the ListDetails dialog
 * through Utility.id. btnok_Click inserts or updates by that id after ValidateData rejects blank
 * or duplicate names. Deletion uses the same hidden id and reports any failure with one generic
 * message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Ticket Type master (Tickets > Ticket Type): the kinds of complaint a ticket is raised for.
    /// </summary>
    public partial class frmTicketType : TMaster
    {
        public frmTicketType()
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
                // 0 means a new type; otherwise it is the id loaded by btnfind_Click, read with
                // Single, which throws into the catch if the row is gone.
                int Id = Convert.ToInt32(txtTicketTypeId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Ticket_Type objType = Id == 0 ? new Ticket_Type() : objGARLELIADataContext.Ticket_Types.Single(c => c.Ticket_Type_Id == Id);
                    objType.Ticket_Type1 = txtTicketType.Text.Trim();
                    // Each save stamps the current user and time, for edits as well as inserts.
                    objType.LastUpdated_By = Utility.UserId;
                    objType.Last_Updated_Date = DateTime.Now;
                    // Edited rows are already tracked by the context, so only new ones are
                    // inserted.
                    if (Id == 0)
                        objGARLELIADataContext.Ticket_Types.InsertOnSubmit(objType);
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Ticket Type", UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Ticket Type", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Ticket Type?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Ticket Type", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                // With nothing loaded the id is 0 and Single throws, which the bare catch reports
                // like any other failure.
                int Id = Convert.ToInt32(txtTicketTypeId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    objGARLELIADataContext.Ticket_Types.DeleteOnSubmit(objGARLELIADataContext.Ticket_Types.Single(c => c.Ticket_Type_Id == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Ticket Type deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Ticket Type", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                UMessageBox.Show("Ticket Type cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Ticket Type", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            // Reset before the dialog so a leftover id is not loaded; 0 afterwards means the
            // dialog closed without a pick.
            Utility.id = 0;
            new ListDetails(Utility.TicketTypeList, "").ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Ticket_Type objType = objGARLELIADataContext.Ticket_Types.Single(c => c.Ticket_Type_Id == Utility.id);
                // ClearForm runs first, then the "E" authorization and the delete button, so the
                // loaded record replaces the new-record state.
                ClearForm();
                Authorization(Utility.TicketTypeList, "E");
                btndelete.Enabled = true;
                txtTicketTypeId.Text = objType.Ticket_Type_Id.ToString();
                txtTicketType.Text = objType.Ticket_Type1;
            }
            // Cleared so the next search starts from 0.
            Utility.id = 0;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        protected bool ValidateData()
        {
            errorProvider1.Clear();
            // At most one error is set: the duplicate lookup runs only for a non-empty name and is
            // given the trimmed name and the current hidden id.
            if (string.IsNullOrEmpty(txtTicketType.Text.Trim()))
                errorProvider1.SetError(txtTicketType, "Please enter Ticket Type.");
            else if (Utility.IsDucplicateRecord("Ticket_Type", "Ticket_Type", txtTicketType.Text.Trim(), "Ticket_Type_Id", txtTicketTypeId.Text))
                errorProvider1.SetError(txtTicketType, txtTicketType.Text + " already exist.Duplicate entry not allowed.");
            else
                return true;
            // Reached only when one of the errors above was set.
            return false;
        }

        public void ClearForm()
        {
            Authorization(Utility.TicketTypeList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // "0" is what btnok_Click reads as a new record and what btndelete_Click finds no row
            // for.
            txtTicketTypeId.Text = "0";
            txtTicketType.Text = "";
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
