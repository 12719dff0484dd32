/*
 * Adds, edits and deletes single QuestionsBank rows from one form. The constructor binds the
 * module and question-type combos, then ClearForm puts the form in add mode with a hidden id of 0.
 * btnfind expects the ListDetails dialog to leave the chosen id in the static Utility.id, and
 * loads that row into the controls in edit mode. btnok validates, then inserts when the id is 0 or
 * updates the loaded row otherwise. btndelete removes the row whose id is held. Each handler opens
 * its own short-lived data context, so no entity outlives a click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Single Question Bank (Examination > Question Bank): one question of a module at a time,
    /// with its four options, the right answer and its marks. frmBulkQuestionBank enters many.
    /// </summary>
    public partial class frmQuestionBank : TMaster
    {
        public frmQuestionBank()
        {
            InitializeComponent();
            // Both lists are materialized with ToList before the context is disposed, so the
            // combos hold in-memory objects rather than a query over a closed context.
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                cmbModule.DataSource = objGARLELIADataContext.Modules.OrderBy(c => c.ModuleName).ToList();
                cmbModule.DisplayMember = "ModuleName";
                cmbModule.ValueMember = "ModuleId";
                cmbQuestionType.DataSource = objGARLELIADataContext.QuestionTypes.OrderBy(c => c.Type_Id).ToList();
                cmbQuestionType.DisplayMember = "QuestionType1";
                cmbQuestionType.ValueMember = "Type_Id";
            }
            // Runs after binding because setting a DataSource selects the first item. ClearForm
            // sets every selection back to -1, so the user must choose a module.
            ClearForm();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateData())
                    return;
                // Holds 0 in add mode (set by ClearForm) or the Question_ID loaded by btnfind, and
                // that value alone chooses insert or update below.
                int Id = Convert.ToInt32(txtQuestionId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // Single throws if the row was deleted since it was loaded; the catch then
                    // shows the exception message and the form keeps its input.
                    QuestionsBank objQuestion = Id == 0 ? new QuestionsBank() : objGARLELIADataContext.QuestionsBanks.Single(c => c.Question_ID == Id);
                    objQuestion.ModuleId = Convert.ToDecimal(cmbModule.SelectedValue);
                    // The question type is optional: with no selection, null is stored.
                    objQuestion.Type_Id = cmbQuestionType.SelectedIndex == -1 ? (decimal?)null : Convert.ToDecimal(cmbQuestionType.SelectedValue);
                    objQuestion.Question = txtQuestion.Text.Trim();
                    objQuestion.A = txtA.Text.Trim();
                    objQuestion.B = txtB.Text.Trim();
                    objQuestion.C = txtC.Text.Trim();
                    objQuestion.D = txtD.Text.Trim();
                    // Stores the combo's text, not its index, and btnfind writes it back through
                    // cmbAnswer.Text.
                    objQuestion.Answer = cmbAnswer.Text;
                    // ValidateData has already required an int of at least 1 here.
                    objQuestion.Marks = Convert.ToInt32(txtMarks.Text);
                    objQuestion.IsDisable = chkIsDisable.Checked;
                    // Only a new object needs attaching; an existing row came from Single and is
                    // already tracked, so SubmitChanges writes its edits.
                    if (Id == 0)
                        objGARLELIADataContext.QuestionsBanks.InsertOnSubmit(objQuestion);
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Question Bank", UMessageBox.AnimateStyle.FadeIn);
                // Clearing returns to id 0, so pressing OK again creates a new question rather
                // than overwriting this one.
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Question Bank", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer but Yes leaves the data untouched.
                if (UMessageBox.Show("Do you want to delete this Question?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Question Bank", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                int Id = Convert.ToInt32(txtQuestionId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // Every exception from the lookup or from SubmitChanges ends in the generic
                    // message in the catch below.
                    objGARLELIADataContext.QuestionsBanks.DeleteOnSubmit(objGARLELIADataContext.QuestionsBanks.Single(c => c.Question_ID == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Question deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Question Bank", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                UMessageBox.Show("Question cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Question Bank", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            // Reset first, so closing the dialog without a choice leaves 0 and the method returns
            // without touching the form.
            Utility.id = 0;
            new ListDetails(Utility.QuestionBankList, "").ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                QuestionsBank objQuestion = objGARLELIADataContext.QuestionsBanks.Single(c => c.Question_ID == Utility.id);
                // ClearForm resets to add rights ("A"), so it must come before Authorization
                // switches the form to edit ("E").
                ClearForm();
                Authorization(Utility.QuestionBankList, "E");
                btndelete.Enabled = true;
                txtQuestionId.Text = objQuestion.Question_ID.ToString();
                cmbModule.SelectedValue = objQuestion.ModuleId;
                // A null type leaves the combo unselected, as ClearForm left it.
                if (objQuestion.Type_Id != null)
                    cmbQuestionType.SelectedValue = objQuestion.Type_Id;
                txtQuestion.Text = objQuestion.Question;
                txtA.Text = objQuestion.A;
                txtB.Text = objQuestion.B;
                txtC.Text = objQuestion.C;
                txtD.Text = objQuestion.D;
                cmbAnswer.Text = objQuestion.Answer;
                txtMarks.Text = objQuestion.Marks.ToString();
                // Comparing with true maps a null IsDisable to unchecked.
                chkIsDisable.Checked = objQuestion.IsDisable == true;
            }
            // Cleared again so a later caller does not pick up this id.
            Utility.id = 0;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Checks every field rather than stopping at the first failure, marking each bad control
        /// with its own error. Example: marks "abc" or "0" fail, "3" passes.
        /// </summary>
        protected bool ValidateData()
        {
            bool flag = true;
            int Marks;
            errorProvider1.Clear();
            if (cmbModule.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbModule, "Please select Module.");
                flag = false;
            }
            if (string.IsNullOrEmpty(txtQuestion.Text.Trim()))
            {
                errorProvider1.SetError(txtQuestion, "Please enter Question.");
                flag = false;
            }
            if (cmbAnswer.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbAnswer, "Please select Answer.");
                flag = false;
            }
            if (!int.TryParse(txtMarks.Text, out Marks) || Marks < 1)
            {
                errorProvider1.SetError(txtMarks, "Please enter Marks.");
                flag = false;
            }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.QuestionBankList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // Clears only TextBox children of groupBox1; the combos and check box are reset one by
            // one below.
            foreach (Control ctl in groupBox1.Controls)
                if (ctl is TextBox)
                    ctl.Text = "";
            // Id 0 is what puts btnok into insert mode.
            txtQuestionId.Text = "0";
            cmbModule.SelectedIndex = -1;
            cmbQuestionType.SelectedIndex = -1;
            cmbAnswer.SelectedIndex = -1;
            chkIsDisable.Checked = false;
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
