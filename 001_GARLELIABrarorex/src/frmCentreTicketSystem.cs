/*
 * Lets a centre raise tickets to the head office and lists existing tickets with their assignee;
 * with HeadOffice set, any centre can be picked and every centre's tickets are listed. The
 * constructor fills the three drop-downs once. OnLoad enables the centre picker according to
 * HeadOffice and calls ClearForm, which clears the selections and calls LoadTickets to rebuild the
 * grid. Saving runs ValidateData and inserts one HOTicket; saving and deleting both end in
 * ClearForm, so the grid is reloaded after each successful change. Each database step opens and
 * disposes its own GARLELIADataContext.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Centre Ticket (Tickets > H.O./Centre Ticket, for a centre): the centre raises a ticket of a
    /// type and priority to the head office and sees its tickets with the employee each is
    /// assigned to (frmHOAssignTo). frmHOTicketSystem is the head office's view of every centre.
    /// </summary>
    public partial class frmCentreTicketSystem : TTemplate
    {
        /// <summary>Set by frmHOTicketSystem: the centre is picked and every centre's tickets are listed.</summary>
        protected bool HeadOffice = false;

        public frmCentreTicketSystem()
        {
            InitializeComponent();
            btnfind.Visible = false;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // ToList runs each query while the context is open, so the combos bind to plain
                // lists that outlive the using block. Centres and ticket types are sorted by name,
                // priorities by id.
                cmbCentre.DataSource = objGARLELIADataContext.Centres.OrderBy(c => c.Name).ToList();
                cmbCentre.DisplayMember = "Name";
                cmbCentre.ValueMember = "Centre_Id";
                cmbTicketType.DataSource = objGARLELIADataContext.Ticket_Types.OrderBy(c => c.Ticket_Type1).ToList();
                cmbTicketType.DisplayMember = "Ticket_Type1";
                cmbTicketType.ValueMember = "Ticket_Type_Id";
                cmbPriority.DataSource = objGARLELIADataContext.Priorities.OrderBy(c => c.Priority_Id).ToList();
                cmbPriority.DisplayMember = "Priority_Name";
                cmbPriority.ValueMember = "Priority_Id";
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This runs at load rather than in the constructor, so a HeadOffice value set by a
            // derived class's constructor is already in place.
            cmbCentre.Enabled = HeadOffice;
            ClearForm();
        }

        /// <summary>
        /// Lists the tickets of the working centre, or of every centre for the head office.
        /// </summary>
        protected void LoadTickets()
        {
            gdTickets.Rows.Clear();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // When HeadOffice is true the filter passes every row; otherwise only the working
                // centre's tickets are listed. Newest tickets come first, since ids are sorted
                // descending. The values are added in the grid's column order (id, centre, type,
                // priority, assignee). A ticket with no Employee shows an empty Assigned To cell.
                // The related Centre, Ticket_Type and Priority are read inside the using block,
                // while the context is still open.
                foreach (HOTicket objTicket in objGARLELIADataContext.HOTickets.Where(c => HeadOffice || c.Centre_Id == Utility.Centre_Id).OrderByDescending(c => c.HOTicket_Id))
                    gdTickets.Rows.Add(objTicket.HOTicket_Id, objTicket.Centre.Name, objTicket.Ticket_Type.Ticket_Type1, objTicket.Priority.Priority_Name, objTicket.Employee == null ? "" : objTicket.Employee.Name);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateData())
                    return;
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    HOTicket objTicket = new HOTicket();
                    // Outside head-office mode the centre combo is disabled and not validated, so
                    // the working centre is used instead of its selection.
                    objTicket.Centre_Id = HeadOffice ? Convert.ToDecimal(cmbCentre.SelectedValue) : Utility.Centre_Id;
                    objTicket.Ticket_Type_Id = Convert.ToInt32(cmbTicketType.SelectedValue);
                    objTicket.Priority_Id = Convert.ToDecimal(cmbPriority.SelectedValue);
                    // Only centre, type and priority are set, so a new ticket starts with no
                    // employee and shows a blank Assigned To.
                    objGARLELIADataContext.HOTickets.InsertOnSubmit(objTicket);
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, lblHead.Text, UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                // On failure the selections are kept, so the user can retry without picking them
                // again.
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, lblHead.Text, UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Deletes the ticket selected in the list.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected row the method returns without asking.
                if (gdTickets.CurrentRow == null || UMessageBox.Show("Do you want to delete this Ticket?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, lblHead.Text, UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                // The "HOTicket_Id" cell name comes from the id column's Name in the designer;
                // renaming that column breaks this lookup.
                decimal Id = Convert.ToDecimal(gdTickets.CurrentRow.Cells["HOTicket_Id"].Value);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // Single throws if the ticket no longer exists, and that, like any database
                    // refusal, ends in the generic message below.
                    objGARLELIADataContext.HOTickets.DeleteOnSubmit(objGARLELIADataContext.HOTickets.Single(c => c.HOTicket_Id == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Ticket deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, lblHead.Text, UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                UMessageBox.Show("Ticket cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, lblHead.Text, UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        protected bool ValidateData()
        {
            bool flag = true;
            errorProvider1.Clear();
            // Every listed combo is checked rather than stopping at the first gap, so all missing
            // picks get a marker at once. For example, a centre user with nothing selected gets
            // two errors and false.
            foreach (ComboBox cmb in HeadOffice ? new[] { cmbCentre, cmbTicketType, cmbPriority } : new[] { cmbTicketType, cmbPriority })
                if (cmb.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cmb, "Please select a value.");
                    flag = false;
                }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.HOTicketList, "A");
            errorProvider1.Clear();
            cmbCentre.SelectedIndex = -1;
            cmbCentre.SelectedIndex = -1;
            cmbTicketType.SelectedIndex = -1;
            cmbTicketType.SelectedIndex = -1;
            cmbPriority.SelectedIndex = -1;
            cmbPriority.SelectedIndex = -1;
            LoadTickets();
            // Delete is enabled only while the reloaded grid has at least one row.
            btndelete.Enabled = gdTickets.Rows.Count > 0;
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
