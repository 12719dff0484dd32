/*
 * Records practical marks per student for a chosen question paper at the current centre. The combo
 * holds Question objects, newest paper first. Choosing one loads the students returned by
 * GetMarksUploadStudent; only the Practical Marks column is editable. OK validates every row, then
 * writes each non-blank mark into the first answer sheet of the student's hall ticket, creating
 * one if needed. All rows are saved with a single SubmitChanges.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Practical Marks Update (Examination > Practical Marks Update): the students of the centre
    /// with a hall ticket for a question paper (GetMarksUploadStudent); the practical marks typed
    /// for each go into the answer sheet of the ticket, which is opened when the student has none.
    /// </summary>
    public partial class frmUploadMarksheet : TTemplate
    {
        public frmUploadMarksheet()
        {
            InitializeComponent();
            // Find and delete have no use on this screen, so they are hidden.
            btnfind.Visible = false;
            btndelete.Visible = false;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // ValidateData casts SelectedItem to Question, so the data source must stay a list
                // of Question entities. ToList loads them before the context is disposed.
                cmbQuestionPaper.DisplayMember = "QuestionPaper_Name";
                cmbQuestionPaper.ValueMember = "Question_Paper_ID";
                cmbQuestionPaper.DataSource = objGARLELIADataContext.Questions.OrderByDescending(c => c.Question_Paper_ID).ToList();
            }
            // Binding the data source selects the first paper and loads its students. ClearForm
            // then sets the selection back to none and empties the grid, so the form opens blank.
            ClearForm();
        }

        private void cmbQuestionPaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadStudents();
        }

        public void LoadStudents()
        {
            // The grid is cleared before the -1 check, so removing the selection leaves an empty
            // grid.
            gdStudents.Rows.Clear();
            if (cmbQuestionPaper.SelectedIndex == -1)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // Cells follow the column order set in the designer. The hidden Add_Id cell
                // carries the key that btnok_Click uses to find the hall ticket.
                foreach (GetMarksUploadStudentResult objStudent in objGARLELIADataContext.GetMarksUploadStudent(Utility.Centre_Id, Convert.ToInt32(cmbQuestionPaper.SelectedValue)))
                    gdStudents.Rows.Add(objStudent.Add_Id, objStudent.IdCardNo, objStudent.Student_Name, objStudent.InternalMarks, objStudent.ExternalMarks);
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
                    // Single throws if the paper is missing, and the catch below reports it.
                    Question objPaper = objGARLELIADataContext.Questions.Single(c => c.Question_Paper_ID == Convert.ToDecimal(cmbQuestionPaper.SelectedValue));
                    foreach (DataGridViewRow row in gdStudents.Rows)
                    {
                        // Blank rows are skipped. Emptying a cell therefore leaves any stored
                        // practical marks unchanged.
                        if (string.IsNullOrEmpty(Convert.ToString(row.Cells["ExternalMarks"].Value)))
                            continue;
                        decimal AddId = Convert.ToDecimal(row.Cells["Add_Id"].Value);
                        // First throws when the student has no hall ticket for this paper and
                        // centre. The loop then stops before SubmitChanges, so no row of the batch
                        // is saved.
                        HallTicket objHallTicket = objGARLELIADataContext.HallTickets.First(c => c.Add_ID == AddId && c.Question_Paper_ID == objPaper.Question_Paper_ID && c.Centre_Id == Utility.Centre_Id);
                        // Only the ticket's first answer sheet is updated.
                        AnswerSheet objAnswerSheet = objHallTicket.AnswerSheets.FirstOrDefault();
                        if (objAnswerSheet == null)
                        {
                            // The exam date comes from the hall ticket, or from the picker when
                            // the ticket has none. Adding the sheet through the ticket's
                            // association queues it for insert.
                            objAnswerSheet = new AnswerSheet { Centre_Id = Utility.Centre_Id, Exam_Date = objHallTicket.ExamDate ?? dtpPracticalExamDate.Value.Date, Question_Paper_Id = objPaper.Question_Paper_ID, Total_Marks = 0, OutOfMarks = objPaper.Total_Marks,
                                Estimate_Time = objPaper.ETimeMin, Exam_Ended = false, Add_Id = AddId };
                            objHallTicket.AnswerSheets.Add(objAnswerSheet);
                        }
                        // ValidateData has already checked this text, so the conversion cannot
                        // fail here.
                        objAnswerSheet.PracticalMarks = Convert.ToDecimal(row.Cells["ExternalMarks"].Value);
                        objAnswerSheet.PracticalExamDate = dtpPracticalExamDate.Value.Date;
                        objAnswerSheet.LastUpdated_By = Utility.UserId.ToString();
                        objAnswerSheet.Last_Updated_Date = DateTime.Now;
                    }
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Practical Marks Update", UMessageBox.AnimateStyle.FadeIn);
                // Reloading shows the marks as they were stored.
                LoadStudents();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Practical Marks Update", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Marks typed must be numbers from 0 up to the paper's practical marks.
        /// </summary>
        protected bool ValidateData()
        {
            bool flag = true;
            decimal Marks;
            errorProvider1.Clear();
            if (cmbQuestionPaper.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbQuestionPaper, "Please select Question Paper.");
                return false;
            }
            // A paper without practical marks gives 0, so only 0 is accepted. For example, with
            // 50: "50" passes, while "50.5", "-1" and "abc" fail. Blank cells are not checked.
            decimal MaxMarks = ((Question)cmbQuestionPaper.SelectedItem).PracticalMarks ?? 0;
            foreach (DataGridViewRow row in gdStudents.Rows)
            {
                // Errors from an earlier attempt are cleared row by row.
                row.ErrorText = "";
                string Value = Convert.ToString(row.Cells["ExternalMarks"].Value);
                // Every row is checked, so all bad rows are marked in one pass.
                if (!string.IsNullOrEmpty(Value) && (!decimal.TryParse(Value, out Marks) || Marks < 0 || Marks > MaxMarks))
                {
                    row.ErrorText = "Practical Marks should be from 0 to " + MaxMarks + ".";
                    flag = false;
                }
            }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.MarkSheetUploadList, "A");
            errorProvider1.Clear();
            // If this changes the selection, the handler's LoadStudents clears the grid and
            // returns at its -1 check.
            cmbQuestionPaper.SelectedIndex = -1;
            dtpPracticalExamDate.Value = DateTime.Now.Date;
            gdStudents.Rows.Clear();
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
