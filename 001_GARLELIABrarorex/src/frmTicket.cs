/*
 * Records student complaints for the current centre and lets staff answer, find, edit or delete
 * them. The constructor fills four lookups from the database, then ClearForm puts the form in
 * new-ticket mode with a hidden id of 0. btnok_Click validates and then either inserts a new
 * ticket (id 0) or updates the row that btnfind_Click loaded. btnfind_Click takes the chosen id
 * from Utility.id after the ListDetails dialog closes. Deleting and reloading both key off that
 * hidden id, and each successful save or delete ends with ClearForm.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Tickets (Tickets > Tickets): a student's complaint about a batch, raised at the centre, and
    /// the remarks, status and employee the centre answers it with. A status of Type "C" closes
    /// the ticket, and a ticket is closed only with remarks.
    /// </summary>
    public partial class frmTicket : TTemplate
    {
        public frmTicket()
        {
            InitializeComponent();
            // The context lives only for the constructor; each query ends in ToList, so the combos
            // keep their items after it is disposed.
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The joins and the centre filter run in the database. The first ToList
                // materialises the rows, so the display text is built in memory, giving items
                // shaped like "StudentName - BatchName" keyed by the batch schedule detail id.
                cmbStudent.DataSource = (from d in objGARLELIADataContext.Batch_Schedule_Details
                                         join b in objGARLELIADataContext.Batch_Schedules on d.Batch_Schedule_ID equals b.Batch_Schedule_ID
                                         join a in objGARLELIADataContext.Addmissions on d.Add_Id equals a.Add_Id
                                         where b.Centre_Id == Utility.Centre_Id
                                         orderby a.Student_Name
                                         select new { d.Batch_Schedule_Detail_ID, a.Student_Name, b.BatchName }).ToList()
                                        .Select(c => new { c.Batch_Schedule_Detail_ID, Student = c.Student_Name + " - " + c.BatchName }).ToList();
                cmbStudent.DisplayMember = "Student";
                cmbStudent.ValueMember = "Batch_Schedule_Detail_ID";
                cmbTicketType.DataSource = objGARLELIADataContext.Ticket_Types.OrderBy(c => c.Ticket_Type1).ToList();
                cmbTicketType.DisplayMember = "Ticket_Type1";
                cmbTicketType.ValueMember = "Ticket_Type_Id";
                cmbTicketStatus.DataSource = objGARLELIADataContext.Ticket_Status.OrderBy(c => c.Ticket_Status_Id).ToList();
                cmbTicketStatus.DisplayMember = "Ticket_Status1";
                cmbTicketStatus.ValueMember = "Ticket_Status_Id";
                cmbRemarksBy.DataSource = objGARLELIADataContext.Employees.Where(c => c.Centre_Id == Utility.Centre_Id).OrderBy(c => c.Name).ToList();
                cmbRemarksBy.DisplayMember = "Name";
                cmbRemarksBy.ValueMember = "Emp_Id";
            }
            // Binding a DataSource selects the first item, so ClearForm is needed here to leave
            // every combo empty.
            ClearForm();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateData())
                    return;
                // 0 means a new ticket; any other value is the id loaded by btnfind_Click.
                int Id = Convert.ToInt32(txtTicketId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // Single throws if the row has gone, which lands in the catch below and shows
                    // the exception text.
                    Ticket objTicket = Id == 0 ? new Ticket() : objGARLELIADataContext.Tickets.Single(c => c.Ticket_Id == Id);
                    objTicket.Centre_Id = Utility.Centre_Id;
                    objTicket.Batch_Schedule_Detail_ID = Convert.ToDecimal(cmbStudent.SelectedValue);
                    objTicket.Ticket_Type_Id = Convert.ToInt32(cmbTicketType.SelectedValue);
                    // Only the date part is stored, e.g. 14:30 on a day is saved as midnight of
                    // that day.
                    objTicket.Ticket_Date = dtpTicketDate.Value.Date;
                    objTicket.Complaint = txtComplaint.Text.Trim();
                    objTicket.Ticket_Status_Id = Convert.ToInt32(cmbTicketStatus.SelectedValue);
                    // Remarks and their timestamp change only when the trimmed text differs from
                    // what is stored, with null counted as empty. A stored null and an empty box
                    // leave both untouched, and re-saving unchanged remarks keeps the first
                    // Remarks_Date.
                    if (txtRemarks.Text.Trim() != (objTicket.Remarks ?? ""))
                    {
                        objTicket.Remarks = txtRemarks.Text.Trim();
                        objTicket.Remarks_Date = DateTime.Now;
                    }
                    // No employee selected stores null rather than a default id.
                    objTicket.Remarks_by = cmbRemarksBy.SelectedIndex == -1 ? (decimal?)null : Convert.ToDecimal(cmbRemarksBy.SelectedValue);
                    // An existing ticket is already tracked by this context, so only a new one
                    // needs inserting.
                    if (Id == 0)
                        objGARLELIADataContext.Tickets.InsertOnSubmit(objTicket);
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Tickets", UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Tickets", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Ticket?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Tickets", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                // If no ticket is loaded the id is 0 and Single throws; the bare catch turns that,
                // or any database failure, into the generic cannot-be-deleted message.
                int Id = Convert.ToInt32(txtTicketId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    objGARLELIADataContext.Tickets.DeleteOnSubmit(objGARLELIADataContext.Tickets.Single(c => c.Ticket_Id == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Ticket deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Tickets", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                UMessageBox.Show("Ticket cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Tickets", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            // Reset before the dialog so a value left from an earlier pick is not read as a
            // choice; 0 afterwards means nothing was picked.
            Utility.id = 0;
            // The filter limits the list to tickets of the current centre.
            new ListDetails(Utility.TicketList, "Tickets.Centre_Id=" + Utility.Centre_Id).ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Ticket objTicket = objGARLELIADataContext.Tickets.Single(c => c.Ticket_Id == Utility.id);
                // ClearForm runs first, so its "A" authorization and empty fields are overwritten
                // by the "E" call and the loaded values.
                ClearForm();
                Authorization(Utility.TicketList, "E");
                btndelete.Enabled = true;
                txtTicketId.Text = objTicket.Ticket_Id.ToString();
                cmbStudent.SelectedValue = objTicket.Batch_Schedule_Detail_ID;
                cmbTicketType.SelectedValue = objTicket.Ticket_Type_Id;
                dtpTicketDate.Value = objTicket.Ticket_Date;
                txtComplaint.Text = objTicket.Complaint;
                cmbTicketStatus.SelectedValue = objTicket.Ticket_Status_Id;
                // When no employee is stored, the combo stays at -1 from ClearForm.
                if (objTicket.Remarks_by != null)
                    cmbRemarksBy.SelectedValue = objTicket.Remarks_by;
                txtRemarks.Text = objTicket.Remarks;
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
            bool flag = true;
            errorProvider1.Clear();
            // Every check runs even after a failure, so all errors are shown at once.
            foreach (ComboBox cmb in new[] { cmbStudent, cmbTicketType, cmbTicketStatus })
                if (cmb.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cmb, "Please select a value.");
                    flag = false;
                }
            if (string.IsNullOrEmpty(txtComplaint.Text.Trim()))
            {
                errorProvider1.SetError(txtComplaint, "Please enter Complaint.");
                flag = false;
            }
            // SelectedItem can be cast because the status combo is bound to Ticket_Status rows;
            // the index check guards the cast when nothing is selected.
            if (cmbTicketStatus.SelectedIndex != -1 && ((Ticket_Status)cmbTicketStatus.SelectedItem).Type == 'C' && string.IsNullOrEmpty(txtRemarks.Text.Trim()))
            {
                errorProvider1.SetError(txtRemarks, "Please enter Remarks to close the Ticket.");
                flag = false;
            }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.TicketList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // An id of "0" is what btnok_Click reads as a new ticket.
            txtTicketId.Text = "0";
            cmbStudent.SelectedIndex = -1;
            cmbTicketType.SelectedIndex = -1;
            cmbTicketStatus.SelectedIndex = -1;
            cmbRemarksBy.SelectedIndex = -1;
            dtpTicketDate.Value = DateTime.Now.Date;
            txtComplaint.Text = "";
            txtRemarks.Text = "";
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
