/*
 * Maintains exam papers (Question rows) and, for each, the modules it draws from with a weightage
 * per module (QuestionPaperModule rows). ClearForm returns to add mode and calls LoadModules,
 * which rebuilds the grid with one unticked row per module and the summed marks of its enabled
 * bank questions. btnfind loads the paper whose id ListDetails leaves in Utility.id and ticks the
 * grid rows of its saved modules. btnok validates, writes the paper and replaces all its module
 * rows in one SubmitChanges. Grid cells are read by the column names "Select", "ModuleId",
 * "BankMarks" and "MarksWightage".
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Question Paper (Examination > Question Paper): a paper's marks and time, and the modules
    /// whose questions it is drawn from with the marks weightage of each (QuestionPaperModule).
    /// </summary>
    public partial class frmQuestionPaper : TMaster
    {
        public frmQuestionPaper()
        {
            InitializeComponent();
            ClearForm();
        }

        /// <summary>
        /// Lists every module with the marks of its enabled questions in the bank.
        /// </summary>
        protected void LoadModules()
        {
            // Cleared first so that repeated ClearForm calls do not stack duplicate rows.
            gdModules.Rows.Clear();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The enabled bank is read once into memory and summed per module there. `!= true`
                // keeps rows whose IsDisable is false or null. A null Marks counts as 0, so
                // enabled questions of 2 and 3 marks plus a disabled 5-mark one give 5.
                var bank = objGARLELIADataContext.QuestionsBanks.Where(c => c.IsDisable != true).ToList();
                foreach (Module objModule in objGARLELIADataContext.Modules.OrderBy(c => c.ModuleName))
                    gdModules.Rows.Add(false, objModule.ModuleId, objModule.ModuleName, bank.Where(c => c.ModuleId == objModule.ModuleId).Sum(c => c.Marks ?? 0), "");
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateData())
                    return;
                // 0 means a new paper; otherwise the id loaded by btnfind.
                int Id = Convert.ToInt32(txtQuestionPaperId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // Single throws if the paper was deleted meanwhile, and the catch shows the
                    // message.
                    Question objPaper = Id == 0 ? new Question() : objGARLELIADataContext.Questions.Single(c => c.Question_Paper_ID == Id);
                    objPaper.QuestionPaper_Name = txtQuestionPaperName.Text.Trim();
                    objPaper.Total_Questions = Convert.ToInt32(txtTotalQuestions.Text);
                    objPaper.MarksPerQuestion = Convert.ToInt32(txtMarksPerQuestion.Text);
                    objPaper.Total_Marks = Convert.ToInt32(txtTotalMarks.Text);
                    objPaper.PassingMarks = Convert.ToInt32(txtPassingMarks.Text);
                    objPaper.ETimeMin = Convert.ToInt32(txtETimeMin.Text);
                    // Practical marks are optional and blank stores null. ValidateData does not
                    // check this box, so non-numeric text throws here and the catch shows the
                    // message.
                    objPaper.PracticalMarks = string.IsNullOrEmpty(txtPracticalMarks.Text) ? (decimal?)null : Convert.ToDecimal(txtPracticalMarks.Text);
                    // The user and time are stamped on every save, insert or update.
                    objPaper.LastUpdated_By = Utility.UserId;
                    objPaper.Last_Updated_Date = DateTime.Now;
                    if (Id == 0)
                        objGARLELIADataContext.Questions.InsertOnSubmit(objPaper);
                    // The checked modules replace the ones saved before.
                    objGARLELIADataContext.QuestionPaperModules.DeleteAllOnSubmit(objGARLELIADataContext.QuestionPaperModules.Where(c => c.Question_Paper_ID == Id));
                    // New rows link through the Question association rather than an id, so they
                    // also work for a new paper whose id exists only after SubmitChanges.
                    foreach (DataGridViewRow row in gdModules.Rows)
                        if (Convert.ToBoolean(row.Cells["Select"].Value))
                            objGARLELIADataContext.QuestionPaperModules.InsertOnSubmit(new QuestionPaperModule { Question = objPaper, ModuleId = Convert.ToDecimal(row.Cells["ModuleId"].Value), MarksWightage = Convert.ToDecimal(row.Cells["MarksWightage"].Value) });
                    // The paper, the removed module rows and the new ones are all sent in this one
                    // call.
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Question Paper", UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Question Paper", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Question Paper?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Question Paper", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                int Id = Convert.ToInt32(txtQuestionPaperId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // The paper's module rows are queued for deletion before the paper itself, in
                    // the same submit.
                    objGARLELIADataContext.QuestionPaperModules.DeleteAllOnSubmit(objGARLELIADataContext.QuestionPaperModules.Where(c => c.Question_Paper_ID == Id));
                    objGARLELIADataContext.Questions.DeleteOnSubmit(objGARLELIADataContext.Questions.Single(c => c.Question_Paper_ID == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Question Paper deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Question Paper", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                // Any failure, including a missing paper, gives only this generic message.
                UMessageBox.Show("Question Paper cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Question Paper", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            // Reset first, so a dialog closed without a choice leaves 0 and the method returns
            // early.
            Utility.id = 0;
            new ListDetails(Utility.QuestionList, "").ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Question objPaper = objGARLELIADataContext.Questions.Single(c => c.Question_Paper_ID == Utility.id);
                // ClearForm reloads the grid with every row unticked, so only the paper's saved
                // modules end up ticked below.
                ClearForm();
                Authorization(Utility.QuestionList, "E");
                btndelete.Enabled = true;
                txtQuestionPaperId.Text = objPaper.Question_Paper_ID.ToString();
                txtQuestionPaperName.Text = objPaper.QuestionPaper_Name;
                txtTotalQuestions.Text = objPaper.Total_Questions.ToString();
                txtMarksPerQuestion.Text = objPaper.MarksPerQuestion.ToString();
                txtTotalMarks.Text = objPaper.Total_Marks.ToString();
                txtPassingMarks.Text = objPaper.PassingMarks.ToString();
                txtETimeMin.Text = objPaper.ETimeMin.ToString();
                // A null PracticalMarks gives an empty string, because Nullable ToString returns
                // "" when there is no value.
                txtPracticalMarks.Text = objPaper.PracticalMarks.ToString();
                // Each saved module is matched to its grid row by ModuleId; a saved module with no
                // matching row is skipped.
                foreach (QuestionPaperModule objModule in objGARLELIADataContext.QuestionPaperModules.Where(c => c.Question_Paper_ID == objPaper.Question_Paper_ID))
                    foreach (DataGridViewRow row in gdModules.Rows)
                        if (Convert.ToDecimal(row.Cells["ModuleId"].Value) == objModule.ModuleId)
                        {
                            row.Cells["Select"].Value = true;
                            row.Cells["MarksWightage"].Value = objModule.MarksWightage;
                        }
            }
            // Cleared so no later caller reuses this id.
            Utility.id = 0;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// The paper needs its name and whole-number marks and time; each checked module's
        /// weightage may not exceed the marks of its questions in the bank, and the weightages
        /// must add up to the total marks.
        /// </summary>
        protected bool ValidateData()
        {
            bool flag = true;
            int Number;
            decimal Weightage, Total = 0;
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(txtQuestionPaperName.Text.Trim()))
            {
                errorProvider1.SetError(txtQuestionPaperName, "Please enter Question Paper.");
                flag = false;
            }
            else if (Utility.IsDucplicateRecord("Questions", "QuestionPaper_Name", txtQuestionPaperName.Text.Trim(), "Question_Paper_ID", txtQuestionPaperId.Text))
            {
                errorProvider1.SetError(txtQuestionPaperName, txtQuestionPaperName.Text + " already exist.Duplicate entry not allowed.");
                flag = false;
            }
            // Each of these five must parse as an int of at least 1; practical marks are not in
            // this list.
            foreach (TextBox txt in new[] { txtTotalQuestions, txtMarksPerQuestion, txtTotalMarks, txtPassingMarks, txtETimeMin })
                if (!int.TryParse(txt.Text, out Number) || Number < 1)
                {
                    errorProvider1.SetError(txt, "Please enter a number.");
                    flag = false;
                }
            foreach (DataGridViewRow row in gdModules.Rows)
            {
                // Row errors from an earlier run are cleared, including on rows now unticked.
                row.ErrorText = "";
                if (!Convert.ToBoolean(row.Cells["Select"].Value))
                    continue;
                // A blank or non-numeric weightage fails, as does one outside 1 to the bank marks.
                // Example: with 5 marks in the bank, "6" fails and "4" passes.
                if (!decimal.TryParse(Convert.ToString(row.Cells["MarksWightage"].Value), out Weightage) || Weightage < 1 || Weightage > Convert.ToDecimal(row.Cells["BankMarks"].Value))
                {
                    row.ErrorText = "Weightage should be more than 0 and not more than the marks in the bank.";
                    flag = false;
                }
                // A failed row still adds its parsed value (0 when unparsable), but flag is
                // already false then, so the total check below is skipped.
                Total += Weightage;
            }
            // The sum is compared only once everything else passed, which also ensures
            // txtTotalMarks parses. Example: total 20 with weightages 12 and 8 passes; 12 and 5
            // fails.
            if (flag && Total != Convert.ToDecimal(txtTotalMarks.Text))
            {
                errorProvider1.SetError(gdModules, "Total of module weightage should be equal to Total Marks.");
                flag = false;
            }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.QuestionList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // txtQuestionPaperId is a child of groupBox1, so this loop blanks it too and the next
            // line must restore "0".
            foreach (Control ctl in groupBox1.Controls)
                if (ctl is TextBox)
                    ctl.Text = "";
            txtQuestionPaperId.Text = "0";
            // Rebuilds the grid, so every module is unticked and its weightage blank.
            LoadModules();
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
