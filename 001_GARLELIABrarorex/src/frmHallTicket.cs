/*
 * Lets a user add, edit or delete one student's hall ticket at the current centre. The constructor
 * fills the student, examination and question paper lists, then ClearForm puts the form in add
 * mode with the hidden id box at "0". Find fills the form from a chosen ticket and switches to
 * edit mode. Save runs ValidateData and then inserts a new row or updates the loaded one,
 * depending on whether that id is 0.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Single Hall Ticket Task (Examination > Hall Ticket): one student's hall ticket for an
    /// examination and question paper. The number is made as frmHallTicketList makes it: centre,
    /// student, examination and paper joined by "-".
    /// </summary>
    public partial class frmHallTicket : TTemplate
    {
        public frmHallTicket()
        {
            InitializeComponent();
            // Each list is turned into a List before the using block ends, so the combos keep
            // their data after the context is disposed.
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // Only admissions of the current centre with status 'A' are offered. The first
                // ToList runs the query, so the name and IdCardNo are joined in memory for the
                // display text.
                cmbStudent.DataSource = objGARLELIADataContext.Addmissions.Where(c => c.Centre_Id == Utility.Centre_Id && c.Status == 'A').OrderBy(c => c.Student_Name).ToList()
                    .Select(c => new { c.Add_Id, Student_Name = c.Student_Name + "-" + c.IdCardNo }).ToList();
                cmbStudent.DisplayMember = "Student_Name";
                cmbStudent.ValueMember = "Add_Id";
                // Examinations and question papers are ordered by descending id, so the newest
                // appear first.
                cmbExamination.DataSource = objGARLELIADataContext.Examinations.OrderByDescending(c => c.Examination_Id).ToList();
                cmbExamination.DisplayMember = "ExamName";
                cmbExamination.ValueMember = "Examination_Id";
                cmbQuestionPaper.DataSource = objGARLELIADataContext.Questions.OrderByDescending(c => c.Question_Paper_ID).ToList();
                cmbQuestionPaper.DisplayMember = "QuestionPaper_Name";
                cmbQuestionPaper.ValueMember = "Question_Paper_ID";
            }
            // Binding a DataSource selects the first item, so ClearForm is called afterwards to
            // leave every combo empty.
            ClearForm();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateData())
                    return;
                // An id of 0, set by ClearForm, means a new ticket; any other value is the ticket
                // loaded by Find.
                int Id = Convert.ToInt32(txtHallTicketId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // An existing ticket is fetched through this same context, so the changes
                    // below are tracked and written by SubmitChanges.
                    HallTicket objHallTicket = Id == 0 ? new HallTicket() : objGARLELIADataContext.HallTickets.Single(c => c.Hall_Ticket_Id == Id);
                    objHallTicket.Centre_Id = Utility.Centre_Id;
                    objHallTicket.Add_ID = Convert.ToDecimal(cmbStudent.SelectedValue);
                    objHallTicket.Examination_Id = Convert.ToDecimal(cmbExamination.SelectedValue);
                    objHallTicket.Question_Paper_ID = Convert.ToDecimal(cmbQuestionPaper.SelectedValue);
                    // The number is rebuilt on every save, so changing the student, examination or
                    // paper of an existing ticket also changes its number.
                    objHallTicket.Hall_Ticket_No = Utility.Centre_Name + "-" + objHallTicket.Add_ID + "-" + objHallTicket.Examination_Id + "-" + objHallTicket.Question_Paper_ID;
                    objHallTicket.ExamDate = dtpExamDate.Value.Date;
                    objHallTicket.Ex_Tm_from = txtExTmFrom.Text.Trim();
                    objHallTicket.Ex_Tm_To = txtExTmTo.Text.Trim();
                    objHallTicket.LastUpdated_By = Utility.UserId;
                    objHallTicket.Last_Updated_Date = DateTime.Now;
                    // Only new tickets need InsertOnSubmit; a fetched row is already attached to
                    // the context.
                    if (Id == 0)
                        objGARLELIADataContext.HallTickets.InsertOnSubmit(objHallTicket);
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Hall Ticket", UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                // Any exception from saving is shown to the user as its own message, and the form
                // is not cleared.
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Hall Ticket", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete is enabled only after Find loads a ticket, so the id here is that
                // ticket's id.
                if (UMessageBox.Show("Do you want to delete this Hall Ticket?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Hall Ticket", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                int Id = Convert.ToInt32(txtHallTicketId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    objGARLELIADataContext.HallTickets.DeleteOnSubmit(objGARLELIADataContext.HallTickets.Single(c => c.Hall_Ticket_Id == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Hall Ticket deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Hall Ticket", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                // Every failure, whatever its cause, gets the same message.
                UMessageBox.Show("Hall Ticket cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Hall Ticket", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            // Utility.id is shared with ListDetails, which sets it to the picked ticket. It is
            // reset before the dialog so a 0 afterwards means nothing was picked, and reset again
            // at the end so a later caller does not see the old value.
            Utility.id = 0;
            // The filter text limits the list to tickets of the current centre.
            new ListDetails(Utility.HallTicketList, "HallTicket.Centre_Id=" + Utility.Centre_Id).ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                HallTicket objHallTicket = objGARLELIADataContext.HallTickets.Single(c => c.Hall_Ticket_Id == Utility.id);
                // ClearForm sets add mode, so it must run before the switch to edit mode and
                // before Delete is enabled.
                ClearForm();
                Authorization(Utility.HallTicketList, "E");
                btndelete.Enabled = true;
                txtHallTicketId.Text = objHallTicket.Hall_Ticket_Id.ToString();
                cmbStudent.SelectedValue = objHallTicket.Add_ID;
                cmbExamination.SelectedValue = objHallTicket.Examination_Id;
                cmbQuestionPaper.SelectedValue = objHallTicket.Question_Paper_ID;
                // When the ticket has no exam date of its own, the examination's start date is
                // shown instead.
                dtpExamDate.Value = objHallTicket.ExamDate ?? objHallTicket.Examination.ExamDate;
                txtExTmFrom.Text = objHallTicket.Ex_Tm_from.Trim();
                txtExTmTo.Text = objHallTicket.Ex_Tm_To.Trim();
                // The stored number is shown as saved; it is only recomputed when the ticket is
                // saved again.
                txtHallTicketNo.Text = objHallTicket.Hall_Ticket_No;
            }
            Utility.id = 0;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Student, examination, paper and times are required; the exam date must fall within the
        /// examination's days, and a student gets one ticket per examination and paper.
        /// </summary>
        protected bool ValidateData()
        {
            bool flag = true;
            errorProvider1.Clear();
            foreach (ComboBox cmb in new[] { cmbStudent, cmbExamination, cmbQuestionPaper })
                if (cmb.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cmb, "Please select a value.");
                    flag = false;
                }
            if (string.IsNullOrEmpty(txtExTmFrom.Text.Trim()) || string.IsNullOrEmpty(txtExTmTo.Text.Trim()))
            {
                errorProvider1.SetError(txtExTmTo, "Please enter Exam Time.");
                flag = false;
            }
            // Returning here avoids the date and duplicate checks below, which cast SelectedItem
            // and convert the selected values and would fail on an empty selection.
            if (!flag)
                return false;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // SelectedItem is an Examination entity because the combo is bound to a list of
                // them.
                Examination objExamination = (Examination)cmbExamination.SelectedItem;
                // With no ExamTill, only the start date bounds the exam date. For an examination
                // from the 10th to the 12th, the 13th is rejected; with ExamTill unset, any date
                // from the 10th on is accepted.
                if (dtpExamDate.Value.Date < objExamination.ExamDate.Date || (objExamination.ExamTill != null && dtpExamDate.Value.Date > objExamination.ExamTill.Value.Date))
                {
                    errorProvider1.SetError(dtpExamDate, "Exam Date should be within the Examination's dates.");
                    flag = false;
                }
                decimal AddId = Convert.ToDecimal(cmbStudent.SelectedValue), ExamId = Convert.ToDecimal(cmbExamination.SelectedValue), PaperId = Convert.ToDecimal(cmbQuestionPaper.SelectedValue), Id = Convert.ToDecimal(txtHallTicketId.Text);
                // The current ticket's id is excluded, so saving an edited ticket does not match
                // itself; a new ticket has id 0.
                if (objGARLELIADataContext.HallTickets.Any(c => c.Add_ID == AddId && c.Examination_Id == ExamId && c.Question_Paper_ID == PaperId && c.Hall_Ticket_Id != Id))
                {
                    errorProvider1.SetError(cmbStudent, "This student already has a Hall Ticket for this Examination and Question Paper.");
                    flag = false;
                }
            }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.HallTicketList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // The "0" marks add mode for btnok and ValidateData.
            txtHallTicketId.Text = "0";
            cmbStudent.SelectedIndex = -1;
            cmbExamination.SelectedIndex = -1;
            cmbQuestionPaper.SelectedIndex = -1;
            dtpExamDate.Value = DateTime.Now.Date;
            txtExTmFrom.Text = "";
            txtExTmTo.Text = "";
            txtHallTicketNo.Text = "";
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
