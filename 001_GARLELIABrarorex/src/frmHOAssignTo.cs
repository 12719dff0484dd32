/*
 * Sets the AssignTo employee of an existing ticket. Find and delete are hidden. The employee list
 * is loaded once in the constructor, while ClearForm reloads the tickets after every save or
 * reset. Both combos are left unselected, so the user must pick a ticket and an employee before
 * Save writes the single AssignTo field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// H.O./Centre Ticket Assign (Tickets > H.O./Centre Ticket Assign): assigns a raised ticket
    /// (HOTicket) to the employee who is to attend to it.
    /// </summary>
    public partial class frmHOAssignTo : TTemplate
    {
        public frmHOAssignTo()
        {
            InitializeComponent();
            btnfind.Visible = false;
            btndelete.Visible = false;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // ToList loads the employees before the context is disposed, so the combo stays
                // bound to plain in-memory objects.
                cmbEmployee.DataSource = objGARLELIADataContext.Employees.OrderBy(c => c.Name).ToList();
                cmbEmployee.DisplayMember = "Name";
                cmbEmployee.ValueMember = "Emp_Id";
            }
            ClearForm();
        }

        /// <summary>
        /// Lists the tickets as "No. - centre - type (priority)".
        /// </summary>
        protected void LoadTickets()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The first ToList fetches the tickets, newest first. The projection then runs in
                // memory and reads each ticket's Centre, Ticket_Type and Priority while the
                // context is still open. Example: ticket 42 of centre "North" with type "Network"
                // and priority "High" shows as "42 - North - Network (High)".
                cmbHOTicket.DataSource = objGARLELIADataContext.HOTickets.OrderByDescending(c => c.HOTicket_Id).ToList()
                    .Select(c => new { c.HOTicket_Id, Ticket = c.HOTicket_Id + " - " + c.Centre.Name + " - " + c.Ticket_Type.Ticket_Type1 + " (" + c.Priority.Priority_Name + ")" }).ToList();
                cmbHOTicket.DisplayMember = "Ticket";
                cmbHOTicket.ValueMember = "HOTicket_Id";
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();
                // Both checks run before returning, so a missing ticket and a missing employee are
                // both flagged at once.
                if (cmbHOTicket.SelectedIndex == -1)
                    errorProvider1.SetError(cmbHOTicket, "Please select Ticket.");
                if (cmbEmployee.SelectedIndex == -1)
                    errorProvider1.SetError(cmbEmployee, "Please select Employee.");
                if (cmbHOTicket.SelectedIndex == -1 || cmbEmployee.SelectedIndex == -1)
                    return;
                decimal Id = Convert.ToDecimal(cmbHOTicket.SelectedValue);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // Single throws if the ticket no longer exists. The catch below then shows
                    // that message, and the form is not cleared.
                    objGARLELIADataContext.HOTickets.Single(c => c.HOTicket_Id == Id).AssignTo = Convert.ToDecimal(cmbEmployee.SelectedValue);
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Ticket Assign", UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Ticket Assign", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        public void ClearForm()
        {
            Authorization(Utility.HOAssignToList, "A");
            errorProvider1.Clear();
            LoadTickets();
            // The ticket list is reloaded so it reflects the latest tickets. Both selections are
            // then cleared so nothing is preselected, and the next save needs an explicit pick.
            cmbHOTicket.SelectedIndex = -1;
            cmbEmployee.SelectedIndex = -1;
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
