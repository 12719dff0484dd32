/*
 * Edits a feedback question and its scored answer options, saving them as a Poll with PollOption
 * children through a LINQ to SQL data context. The hidden lblId label carries the state shared by
 * every handler: ClearForm sets it to "0" for a new question, Getdata sets it to the id of a
 * loaded poll, and btnok_Click reads it to choose between Setdata (insert) and UpdateData
 * (update). Each database action opens its own short-lived context and submits at once. Options
 * can be removed from the database either through the grid's row-delete event or through
 * RemoveModule, before the question itself is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;


namespace GARLELIA.Brarorex
{
    public partial class frmFeedbackQuestion : TMaster
    {

        public frmFeedbackQuestion()
        {
            InitializeComponent();
        }
        public void LoadAllDropDown()
        {

        }
        /// <summary>
        /// Builds a new poll from the form and inserts it together with one option per grid row, in
        /// a single SubmitChanges call.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                Poll objPoll = new Poll();
                // Convert.ToInt32 throws on a non-numeric label, so the id is only converted when
                // the label has text.
                if (!string.IsNullOrEmpty(lblId.Text))
                {
                    objPoll.PK_PollId = Convert.ToInt32(lblId.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txtPollsName.Text))
                {
                    objPoll.Question = txtPollsName.Text.Trim();
                }
                objPoll.LastUpdated_By = Utility.UserId;
                objPoll.Last_Updated_Date = System.DateTime.Now;
                objPoll.Centre_Id = Utility.Centre_Id;
                objPoll.PollOptions = null;
                // The checkbox means "disable", so a checked box saves the poll as inactive.
                objPoll.Active = (chkClosed.Checked == true ? false : true);
                // Start value for the running maximum; any option mark above it replaces it, so
                // the poll's Marks ends up as the highest option mark. With no grid rows, the poll
                // keeps this start value.
                int PollWeightage = -32325;
                for (int i = 0; i < gdOption.Rows.Count; i++)
                {
                    PollOption objPollOption = new PollOption();
                    // A row added with btnAdd has a null Id cell, and Convert.ToInt32(null) gives
                    // 0, so new rows reach the database with option id 0.
                    objPollOption.PK_OptionId = Convert.ToInt32(gdOption.Rows[i].Cells[0].Value);
                    objPollOption.Answer = Convert.ToString(gdOption.Rows[i].Cells[1].Value);
                    objPollOption.Marks = Convert.ToInt32(gdOption.Rows[i].Cells[2].Value);
                    objPollOption.Poll = objPoll;
                    // Tracks the largest mark. For example, marks 2, 5 and 3 give 5.
                    if (PollWeightage < objPollOption.Marks)
                    {
                        PollWeightage = Convert.ToInt32(objPollOption.Marks);
                    }
                    objPoll.PollOptions.Add(objPollOption);
                }
                objPoll.Marks = PollWeightage;
                db.Polls.InsertOnSubmit(objPoll);
                db.SubmitChanges();
            }

        }
        /// <summary>
        /// Rewrites the loaded question from the form, updates its saved options from their grid
        /// rows and adds the new rows as options, then submits once.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                // If the label does not hold a number, Convert.ToInt32 throws here, and
                // btnok_Click reports the exception text.
                Poll objPoll = db.Polls.Where(c => c.PK_PollId == Convert.ToInt32(lblId.Text)).SingleOrDefault();
                if (objPoll != null)
                {
                    if (!string.IsNullOrEmpty(lblId.Text))
                    {
                        objPoll.PK_PollId = Convert.ToInt32(lblId.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtPollsName.Text))
                    {
                        objPoll.Question = txtPollsName.Text.Trim();
                    }
                    objPoll.LastUpdated_By = Utility.UserId;
                    objPoll.Last_Updated_Date = System.DateTime.Now;
                    objPoll.Centre_Id = Utility.Centre_Id;
                    objPoll.Active = (chkClosed.Checked == true ? false : true);
                    int PollWeightage = -32325;
                    for (int i = 0; i < gdOption.Rows.Count; i++)
                    {
                        // New grid rows have no Id and convert to 0, so they find no saved option
                        // and fall into the branch that creates one.
                        int optionId = Convert.ToInt32(gdOption.Rows[i].Cells[0].Value);
                        // Matches grid rows to saved options by id, so edits go to the tracked
                        // entity and no duplicate is created.
                        PollOption objPollOption = objPoll.PollOptions.FirstOrDefault(o => o.PK_OptionId == optionId);
                        if (objPollOption == null)
                        {
                            objPollOption = new PollOption();
                            objPollOption.PK_OptionId = optionId;
                        }
                        objPollOption.Answer = Convert.ToString(gdOption.Rows[i].Cells[1].Value);
                        objPollOption.Marks = Convert.ToInt32(gdOption.Rows[i].Cells[2].Value);
                        objPollOption.Poll = objPoll;
                        if (PollWeightage < objPollOption.Marks)
                        {
                            PollWeightage = Convert.ToInt32(objPollOption.Marks);
                        }
                        objPoll.PollOptions.Add(objPollOption);
                    }
                    objPoll.Marks = PollWeightage;
                    db.SubmitChanges();
                }
            }

        }
        /// <summary>
        /// Loads a found poll into the form for editing; ClearForm runs first so no state from the
        /// previous poll remains.
        /// </summary>
        protected void Getdata(Poll objPolls)
        {
            ClearForm();
            // Uses the same 70 as the ListDetails lookup, but with "E" where ClearForm passes "A".
            Authorization(70, "E");
            // Once a poll has feedback details recorded against it, the option grid is locked so
            // the answers and marks already used cannot change.
            if (objPolls.FeedbackDetails.Count > 0)
            {
                gdOption.ReadOnly = true;
            }
            else
            {
                gdOption.ReadOnly = false;
            }
            // The disable checkbox and the delete button only become available once an existing
            // poll is loaded; ClearForm hides and disables them again.
            chkClosed.Visible = true;
            btndelete.Enabled = true;
            lblId.Text = objPolls.PK_PollId.ToString();
            if (!string.IsNullOrEmpty(objPolls.PollOptions.ToString()))
            {
                txtPollsName.Text = objPolls.Question.Trim();
            }
            gdOption.Rows.Clear();
            // Rebuilds the grid in the order of the PollOptions collection, putting the option id
            // in the hidden first column so a later save can match rows to saved options.
            for (int i = 0; i < objPolls.PollOptions.Count; i++)
            {
                gdOption.Rows.Add();
                PollOption display = objPolls.PollOptions[i];
                gdOption.Rows[i].Cells[0].Value = display.PK_OptionId.ToString();
                gdOption.Rows[i].Cells[1].Value = display.Answer;
                gdOption.Rows[i].Cells[2].Value = display.Marks;
            }
        }
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.DialogResult Confirm = Message.UMessageBox.Show("Do you want to delete this Polls ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Feedback Question", Message.UMessageBox.AnimateStyle.FadeIn);
                if (Confirm == System.Windows.Forms.DialogResult.Yes)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        // Looks up the poll by the id in lblId; if no poll matches, nothing is
                        // deleted and no message is shown.
                        Poll objPoll = db.Polls.Where(c => c.PK_PollId == Convert.ToInt32(lblId.Text)).SingleOrDefault();
                        if (objPoll != null)
                        {
                            db.Polls.DeleteOnSubmit(objPoll);
                            db.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Polls deleted successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Question", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure during lookup or delete, including a failed SubmitChanges, is
                // reported with this single fixed message.
                Message.UMessageBox.Show("This Polls cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Question", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }



        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a modal list restricted to the current centre, then reads Utility.id once
                // the dialog closes.
                ListDetails lstDetail = new ListDetails(70, "Polls.Centre_Id=" + Utility.Centre_Id);
                lstDetail.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        Poll objUser = db.Polls.Where(c => c.PK_PollId == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objUser != null)
                        {
                            Getdata(objUser);
                            // Resets Utility.id after a successful load so a later lookup does not
                            // reuse it. If no poll is found, the id is left as it is.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Question", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // "0" is the value ClearForm writes, so it marks a question that has not been
                    // saved yet.
                    if (lblId.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Question", Message.UMessageBox.AnimateStyle.FadeIn);
                    // Clearing after the save puts the form back into new-entry mode.
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Question", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }
        /// <summary>
        /// Resets the form to new-entry state: the id returns to "0", the error icons are cleared,
        /// delete is disabled, and the grid is emptied.
        /// </summary>
        public void ClearForm()
        {
            Authorization(70, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;

            lblId.Text = "0";
            txtPollsName.Text = "";
            chkClosed.Checked = false;
            chkClosed.Visible = false;
            gdOption.Rows.Clear();
        }
        /// <summary>
        /// Returns true only when every check passes. blRetVal is set to true once any error is
        /// found, so most checks still run and all of their error icons can show at the same time.
        /// </summary>
        protected bool ValidateData()
        {
            bool blRetVal = false;
            errorProvider1.Clear();
            // Passes the table, the column, the typed question and the current id to the
            // centre-level duplicate check.
            if (Utility.IsCentreDucplicateRecord("Polls", "Question", txtPollsName.Text, "PK_PollId", lblId.Text))
            {
                errorProvider1.SetError(txtPollsName, txtPollsName.Text + " already exist.Duplicate entry not allowed.");
                blRetVal = true;
            }
            if (string.IsNullOrEmpty(txtPollsName.Text))
            {
                errorProvider1.SetError(txtPollsName, "Please enter Feedback Question.");
                blRetVal = true;
            }
            int TotalMarks = 0;
            for (int i = 0; i < gdOption.Rows.Count; i++)
            {
                // A blank option text stops validation at once and returns false, so the marks
                // total is never checked in that case.
                if ((gdOption.Rows[i].Cells[1].Value == null || gdOption.Rows[i].Cells[1].Value.ToString().Trim() == ""))
                {
                    errorProvider1.SetError(gdOption, "Please enter Feedback Options.");
                    return false;
                }
                try
                {
                    // A non-numeric mark makes Convert.ToInt32 throw; the catch flags the error
                    // and the loop moves on to the next row.
                    TotalMarks = TotalMarks + Convert.ToInt32(gdOption.Rows[i].Cells[2].Value);
                }
                catch
                {
                    errorProvider1.SetError(gdOption, "Please enter numeric value for Marks.");
                    blRetVal = true;
                }
            }
            // The sum of all marks must be positive. For example, marks 0 and 0 total 0 and are
            // rejected, and so are 3 and -5, which total -2.
            if (TotalMarks == 0 || TotalMarks < 0)
            {
                errorProvider1.SetError(gdOption, "Marks total should be greater than 0.");
                blRetVal = true;
            }

            if (blRetVal)
                return false;
            else
                return true;
        }
        private void btnDelModule_Click(object sender, EventArgs e)
        {
            RemoveModule();
        }
        /// <summary>
        /// Removes the selected option row. A row with no id was never saved, so it is only dropped
        /// from the grid. A saved row is deleted from the database first and then removed from the
        /// grid; if it is not found in the database, the grid row stays.
        /// </summary>
        private void RemoveModule()
        {
            if (gdOption.SelectedRows.Count > 0)
            {
                if (gdOption.SelectedRows[0].Cells[0].Value == null)
                {
                    gdOption.Rows.Remove(gdOption.SelectedRows[0]);
                }
                else
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        PollOption objOption = db.PollOptions.Where(c => c.PK_OptionId == Convert.ToInt32(gdOption.SelectedRows[0].Cells[0].Value)).SingleOrDefault();
                        if (objOption != null)
                        {
                            db.PollOptions.DeleteOnSubmit(objOption);
                            db.SubmitChanges();
                            gdOption.Rows.Remove(gdOption.SelectedRows[0]);
                        }
                    }
                }
            }
        }



        private void gdModules_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // Only rows that carry a saved, non-zero id ask for confirmation and touch the
                // database; unsaved rows skip this block and the grid deletes them normally.
                if (e.Row.Index > -1 && e.Row.Cells["Id"].Value != null && e.Row.Cells["Id"].Value.ToString() != "0")
                {
                    System.Windows.Forms.DialogResult Confirm = Message.UMessageBox.Show("Do you want to delete this Feedback Option ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Feedback Question", Message.UMessageBox.AnimateStyle.FadeIn);
                    if (Confirm == System.Windows.Forms.DialogResult.Yes)
                    {
                        using (GARLELIADataContext db = new GARLELIADataContext())
                        {
                            PollOption objOption = db.PollOptions.Where(c => c.PK_OptionId == Convert.ToInt32(e.Row.Cells[0].Value)).SingleOrDefault();
                            if (objOption != null)
                            {
                                db.PollOptions.DeleteOnSubmit(objOption);
                                db.SubmitChanges();
                                // The row is removed here by hand, and e.Cancel is then set so the
                                // grid does not try to remove the same row a second time.
                                gdOption.Rows.Remove(e.Row);
                                Message.UMessageBox.Show("Feedback Option deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Question", Message.UMessageBox.AnimateStyle.FadeIn);
                                e.Cancel = true;
                            }
                        }
                    }
                    else
                    {
                        // Answering No cancels the delete, so the row stays in the grid.
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
                // On any error the row is kept, so the grid stays in line with the database.
                e.Cancel = true;
                Message.UMessageBox.Show("Feedback Option cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Question", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Adds an empty row. Its Id cell stays null, and the save methods treat that as a new
            // option.
            gdOption.Rows.Add();
        }

        private void gdOption_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnrefresh_Click_1(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void frmFeedbackQuestion_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the centre selection dialog modally, passing this form to it.
            frmCenterSelection Form = new frmCenterSelection(this);
            Form.ShowDialog();
        }

    }
}
