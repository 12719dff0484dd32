/*
 * Shows the questions of one module in an editable grid and saves every row in one pass. Choosing
 * a module reloads the grid from GetModulewiseQuestions. OK first validates each filled row, then
 * inserts rows whose hidden Question_ID is empty and updates the others, committing all of them
 * with a single SubmitChanges. The selected module drives loading, validation and the ModuleId
 * written to every saved row. The constructor and Refresh call ClearForm, which clears the
 * selection and the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Bulk Question Bank (Examination > Question Bank): the questions of one module in a grid
    /// (GetModulewiseQuestions); rows typed into the grid's last line are added, changed rows are
    /// updated, all with one Save.
    /// </summary>
    public partial class frmBulkQuestionBank : TTemplate
    {
        public frmBulkQuestionBank()
        {
            InitializeComponent();
            // Rows on this form are only added or changed, so find and delete have nothing to act
            // on.
            btnfind.Visible = false;
            btndelete.Visible = false;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                cmbModule.DisplayMember = "ModuleName";
                cmbModule.ValueMember = "ModuleId";
                // ToList reads the modules while the context is still open; a deferred query bound
                // here would be enumerated after the using block has disposed the context.
                cmbModule.DataSource = objGARLELIADataContext.Modules.OrderBy(c => c.ModuleName).ToList();
            }
            // Leaves no module selected, so the grid opens empty until the user picks one.
            ClearForm();
        }

        private void cmbModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadQuestions();
        }

        /// <summary>
        /// Lists the questions already in the bank for the chosen module.
        /// </summary>
        public void LoadQuestions()
        {
            // Clearing first means a switch to another module, or to no module, never leaves the
            // previous module's rows behind.
            gdQuestions.Rows.Clear();
            // SelectedIndex is -1 after ClearForm resets the combo; the grid then stays empty.
            if (cmbModule.SelectedIndex == -1)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // Values go in grid column order, and Question_ID lands in the hidden Id column so
                // Save can tell stored rows from newly typed ones.
                foreach (GetModulewiseQuestionsResult objQuestion in objGARLELIADataContext.GetModulewiseQuestions(Convert.ToInt32(cmbModule.SelectedValue)))
                    gdQuestions.Rows.Add(objQuestion.Question_ID, objQuestion.Question, objQuestion.A, objQuestion.B, objQuestion.C, objQuestion.D, objQuestion.Answer, objQuestion.Marks);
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
                    foreach (DataGridViewRow row in gdQuestions.Rows)
                    {
                        // The blank entry line that AllowUserToAddRows keeps at the bottom holds
                        // no data.
                        if (row.IsNewRow)
                            continue;
                        // A typed row has null in the hidden Id, so ?? 0 makes it 0 and it becomes
                        // an insert. A loaded row holding 42 fetches record 42 instead.
                        int Id = Convert.ToInt32(row.Cells["Question_ID"].Value ?? 0);
                        // Single throws if the stored id no longer exists; the catch then shows
                        // the message, and nothing is written because SubmitChanges is never
                        // reached.
                        QuestionsBank objQuestion = Id == 0 ? new QuestionsBank() : objGARLELIADataContext.QuestionsBanks.Single(c => c.Question_ID == Id);
                        // Every row, old or new, is written with the currently selected module.
                        objQuestion.ModuleId = Convert.ToDecimal(cmbModule.SelectedValue);
                        objQuestion.Question = Convert.ToString(row.Cells["Question"].Value).Trim();
                        objQuestion.A = Convert.ToString(row.Cells["A"].Value);
                        objQuestion.B = Convert.ToString(row.Cells["B"].Value);
                        objQuestion.C = Convert.ToString(row.Cells["C"].Value);
                        objQuestion.D = Convert.ToString(row.Cells["D"].Value);
                        // The same Trim and ToUpper that ValidateData checks against, so " b " is
                        // stored as "B".
                        objQuestion.Answer = Convert.ToString(row.Cells["Answer"].Value).Trim().ToUpper();
                        objQuestion.Marks = Convert.ToInt32(row.Cells["Marks"].Value);
                        // Fetched rows are already tracked by the context, so only new rows need
                        // InsertOnSubmit.
                        if (Id == 0)
                        {
                            objQuestion.IsDisable = false;
                            objGARLELIADataContext.QuestionsBanks.InsertOnSubmit(objQuestion);
                        }
                    }
                    // Saves all inserts and updates in a single submit.
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Bulk Question Bank", UMessageBox.AnimateStyle.FadeIn);
                // Reloading puts the new database ids into the hidden column. Without it, new rows
                // would keep a null id and a second Save would insert them again.
                LoadQuestions();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Bulk Question Bank", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Each row needs its question, an answer A to D and marks; a faulty row gets the error
        /// in its row header.
        /// </summary>
        protected bool ValidateData()
        {
            bool flag = true;
            int Marks;
            errorProvider1.Clear();
            if (cmbModule.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbModule, "Please select Module.");
                return false;
            }
            foreach (DataGridViewRow row in gdQuestions.Rows)
            {
                if (row.IsNewRow)
                    continue;
                // Resets the old message so a corrected row loses its error mark.
                row.ErrorText = "";
                // Every row is checked without stopping early, so each bad row is marked. For
                // example, Answer "E", Marks "0" or Marks "abc" each fail the check.
                if (string.IsNullOrEmpty(Convert.ToString(row.Cells["Question"].Value).Trim()) || !new[] { "A", "B", "C", "D" }.Contains(Convert.ToString(row.Cells["Answer"].Value).Trim().ToUpper())
                    || !int.TryParse(Convert.ToString(row.Cells["Marks"].Value), out Marks) || Marks < 1)
                {
                    row.ErrorText = "Please enter Question, Answer (A, B, C or D) and Marks.";
                    flag = false;
                }
            }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.QuestionBankList, "A");
            errorProvider1.Clear();
            cmbModule.SelectedIndex = -1;
            gdQuestions.Rows.Clear();
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
