/*
 * Edits one feedback form: its name, active period, active flag and which of the centre's batches
 * and questions belong to it. txtFeedbackFormId carries the form's id between steps, and "0" means
 * a new form. ClearForm resets the fields and loads both lists with nothing ticked. btnfind_Click
 * fills the fields from a saved form and reloads the lists with its links ticked. btnok_Click
 * validates, turns the ticks into add and delete strings and passes everything to InsertFeedback
 * in one call, while btndelete_Click removes the links and then the form in one submit.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Feedback Form (Feedback > Feedback Form): a set of feedback questions (polls) put to the
    /// students of the chosen batches while it is active. The student kiosk (SolraBex) asks an
    /// active form's questions to the students of its batches at login. Saved by InsertFeedback.
    /// </summary>
    public partial class frmFeedbackForm : TTemplate
    {
        public frmFeedbackForm()
        {
            InitializeComponent();
            // Opens on a new form; ClearForm sets controls, so it must follow InitializeComponent.
            ClearForm();
        }

        /// <summary>
        /// Lists the centre's active batches and questions, ticking those of the form FeedbackId
        /// (0: a new form, nothing ticked).
        /// </summary>
        protected void LoadLists(int FeedbackId)
        {
            clbBatches.Items.Clear();
            clbPolls.Items.Clear();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // A non-null Feedback_Batch_id means the batch is already linked to this form, so
                // it starts ticked; the result row itself is the list item, which btnok_Click
                // casts back to read its ids.
                foreach (GetFeedbackBatchesByFeedbackIdResult objBatch in objGARLELIADataContext.GetFeedbackBatchesByFeedbackId(FeedbackId, Utility.Centre_Id))
                    clbBatches.Items.Add(objBatch, objBatch.Feedback_Batch_id != null);
                // The same holds for questions: a non-null FeedBackDetails_Id marks a saved link
                // and ticks the row.
                foreach (GetFeedbackDetailsByFeedbackIdResult objPoll in objGARLELIADataContext.GetFeedbackDetailsByFeedbackId(FeedbackId, Utility.Centre_Id))
                    clbPolls.Items.Add(objPoll, objPoll.FeedBackDetails_Id != null);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateData())
                    return;
                // Ticked rows are sent as "id,Batch_Schedule_ID|..." and "id,PK_PollId|..." (id 0:
                // new); rows unticked since they were saved are sent as the ids to delete.
                StringBuilder Batches = new StringBuilder(), BatchDeletes = new StringBuilder(), Polls = new StringBuilder(), PollDeletes = new StringBuilder();
                // Example: saved link 12 to schedule 5 ticked, schedule 7 newly ticked and saved
                // link 13 unticked give Batches "12,5|0,7|" and BatchDeletes "13,"; a row never
                // saved and left unticked goes into neither.
                for (int i = 0; i < clbBatches.Items.Count; i++)
                {
                    GetFeedbackBatchesByFeedbackIdResult objBatch = (GetFeedbackBatchesByFeedbackIdResult)clbBatches.Items[i];
                    if (clbBatches.GetItemChecked(i))
                        Batches.Append((objBatch.Feedback_Batch_id ?? 0) + "," + objBatch.Batch_Schedule_ID + "|");
                    else if (objBatch.Feedback_Batch_id != null)
                        BatchDeletes.Append(objBatch.Feedback_Batch_id + ",");
                }
                for (int i = 0; i < clbPolls.Items.Count; i++)
                {
                    GetFeedbackDetailsByFeedbackIdResult objPoll = (GetFeedbackDetailsByFeedbackIdResult)clbPolls.Items[i];
                    if (clbPolls.GetItemChecked(i))
                        Polls.Append((objPoll.FeedBackDetails_Id ?? 0) + "," + objPoll.PK_PollId + "|");
                    else if (objPoll.FeedBackDetails_Id != null)
                        PollDeletes.Append(objPoll.FeedBackDetails_Id + ",");
                }
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // The dates are sent without their time of day, and the trailing separator of
                    // each string is trimmed, so "12,5|0,7|" goes as "12,5|0,7" and a list with
                    // nothing in it goes as an empty string.
                    objGARLELIADataContext.InsertFeedback(Convert.ToInt32(txtFeedbackFormId.Text), txtFeedbackFormName.Text.Trim(), Utility.Centre_Id, dtpActiveDate.Value.Date, dtpActiveTill.Value.Date, null,
                        chkIsActive.Checked, Utility.UserId, DateTime.Now, Batches.ToString().TrimEnd('|'), BatchDeletes.ToString().TrimEnd(','), Polls.ToString().TrimEnd('|'), PollDeletes.ToString().TrimEnd(','));
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Feedback Form", UMessageBox.AnimateStyle.FadeIn);
                // Clearing sets the id back to "0", so another OK starts a new form rather than
                // changing this one.
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Feedback Form", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Feedback Form?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Feedback Form", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                // btndelete is enabled only after btnfind_Click has loaded a form; ClearForm
                // disables it.
                int Id = Convert.ToInt32(txtFeedbackFormId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // Child rows are queued before the form row, and SubmitChanges sends all three
                    // deletes together; if Single finds no form it throws and the catch shows the
                    // cannot-be-deleted message.
                    objGARLELIADataContext.FeedbackBatches.DeleteAllOnSubmit(objGARLELIADataContext.FeedbackBatches.Where(c => c.FeedbackForm_Id == Id));
                    objGARLELIADataContext.FeedbackDetails.DeleteAllOnSubmit(objGARLELIADataContext.FeedbackDetails.Where(c => c.FeedbackForm_Id == Id));
                    objGARLELIADataContext.Feedbacks.DeleteOnSubmit(objGARLELIADataContext.Feedbacks.Single(c => c.FeedbackForm_Id == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Feedback Form deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Feedback Form", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                UMessageBox.Show("Feedback Form cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Feedback Form", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            // Reset first so that an unchanged 0 after the dialog means nothing was picked.
            Utility.id = 0;
            new ListDetails(Utility.FeedbackList, "Feedback.Centre_Id=" + Utility.Centre_Id).ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // Single throws if the picked form no longer exists; this handler has no catch.
                Feedback objFeedback = objGARLELIADataContext.Feedbacks.Single(c => c.FeedbackForm_Id == Utility.id);
                // ClearForm runs before the fields are filled because it resets them and loads
                // unticked lists; LoadLists below reloads them with this form's ticks.
                ClearForm();
                Authorization(Utility.FeedbackList, "E");
                btndelete.Enabled = true;
                txtFeedbackFormId.Text = objFeedback.FeedbackForm_Id.ToString();
                txtFeedbackFormName.Text = objFeedback.FeedbackForm_Name;
                dtpActiveDate.Value = objFeedback.ActiveDate;
                // A form saved without an end date shows its start date as the end.
                dtpActiveTill.Value = objFeedback.ActiveTill ?? objFeedback.ActiveDate;
                chkIsActive.Checked = objFeedback.IsActive;
                LoadLists(Utility.id);
            }
            Utility.id = 0;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        protected bool ValidateData()
        {
            bool flag = true;
            // Every check runs rather than stopping at the first, so each failing control gets its
            // error mark at once.
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(txtFeedbackFormName.Text.Trim()))
            {
                errorProvider1.SetError(txtFeedbackFormName, "Please enter Feedback Form.");
                flag = false;
            }
            // An end date equal to the start date passes.
            if (dtpActiveTill.Value.Date < dtpActiveDate.Value.Date)
            {
                errorProvider1.SetError(dtpActiveTill, "Active Till date should not be less than Active From date.");
                flag = false;
            }
            if (clbBatches.CheckedItems.Count == 0)
            {
                errorProvider1.SetError(clbBatches, "Please select Batches.");
                flag = false;
            }
            if (clbPolls.CheckedItems.Count == 0)
            {
                errorProvider1.SetError(clbPolls, "Please select Questions.");
                flag = false;
            }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.FeedbackList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtFeedbackFormId.Text = "0";
            txtFeedbackFormName.Text = "";
            dtpActiveDate.Value = DateTime.Now.Date;
            // A new form defaults to ending a week from today.
            dtpActiveTill.Value = DateTime.Now.Date.AddDays(7);
            chkIsActive.Checked = true;
            LoadLists(0);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
