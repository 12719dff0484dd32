/*
 * Lets the user add, edit and delete examination records. The constructor fills the name dropdown
 * from the examination types, sorted by name, and then resets the form. Find loads a chosen record
 * into the controls, OK validates and then inserts or updates, and Delete removes the loaded
 * record. The hidden id box holds the shared state: "0" means a new record, and any other value is
 * the Examination_Id of the loaded record. Each action opens its own short-lived data context.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Exam Schedule (Examination > Exam Schedule): an examination and the days it runs. Its name
    /// can be typed or picked from the examination types.
    /// </summary>
    public partial class frmExamSchedule : TMaster
    {
        public frmExamSchedule()
        {
            InitializeComponent();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // ToList runs the query now, so the dropdown holds loaded rows after the context
                // is disposed at the end of the using block.
                cmbExamName.DataSource = objGARLELIADataContext.ExaminationTypes.OrderBy(c => c.ExamTypeName).ToList();
                cmbExamName.DisplayMember = "ExamTypeName";
                cmbExamName.ValueMember = "ExamType_Id";
            }
            // ClearForm runs after binding so the dropdown starts with no selection and empty
            // text, and the id is "0".
            ClearForm();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // If the input is invalid, the method returns with ValidateData's error icons
                // showing and nothing is saved.
                if (!ValidateData())
                    return;
                int Id = Convert.ToInt32(txtExaminationId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // An id of 0 builds a new entity. Otherwise Single loads the stored row, and
                    // Single throws if no row matches, which the catch below reports.
                    Examination objExamination = Id == 0 ? new Examination() : objGARLELIADataContext.Examinations.Single(c => c.Examination_Id == Id);
                    // The combo's text is saved, so a typed name that is not in the list is stored
                    // as typed; no ExamType_Id is kept.
                    objExamination.ExamName = cmbExamName.Text.Trim();
                    // .Date drops the time, so a pick at 14:30 is stored as midnight of that day.
                    objExamination.ExamDate = dtpExamDate.Value.Date;
                    objExamination.ExamTill = dtpExamTill.Value.Date;
                    objExamination.Notes = txtNotes.Text.Trim();
                    objExamination.LastUpdated_By = Utility.UserId;
                    objExamination.Last_Updated_Date = DateTime.Now;
                    // Only a new entity needs InsertOnSubmit. A loaded entity is already tracked,
                    // and SubmitChanges writes its changed fields.
                    if (Id == 0)
                        objGARLELIADataContext.Examinations.InsertOnSubmit(objExamination);
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Exam Schedule", UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Exam Schedule", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes leaves the record in place.
                if (UMessageBox.Show("Do you want to delete this Examination?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Exam Schedule", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                // ClearForm disables this button until Find has loaded a record, so the id here is
                // normally the loaded Examination_Id.
                int Id = Convert.ToInt32(txtExaminationId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    objGARLELIADataContext.Examinations.DeleteOnSubmit(objGARLELIADataContext.Examinations.Single(c => c.Examination_Id == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Examination deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Exam Schedule", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                // Every failure, whatever its cause, ends in this same message.
                UMessageBox.Show("Examination cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Exam Schedule", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            // Utility.id is shared with the ListDetails dialog. It is reset to 0 first, and a
            // value still at 0 afterwards is treated as no choice made.
            Utility.id = 0;
            new ListDetails(Utility.ExaminationList, "").ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Examination objExamination = objGARLELIADataContext.Examinations.Single(c => c.Examination_Id == Utility.id);
                // ClearForm applies Authorization with "A" and disables delete. The next two lines
                // then switch to "E" and enable delete for the loaded record.
                ClearForm();
                Authorization(Utility.ExaminationList, "E");
                btndelete.Enabled = true;
                txtExaminationId.Text = objExamination.Examination_Id.ToString();
                cmbExamName.Text = objExamination.ExamName;
                dtpExamDate.Value = objExamination.ExamDate;
                // A null ExamTill falls back to ExamDate, which shows as a one-day range.
                dtpExamTill.Value = objExamination.ExamTill ?? objExamination.ExamDate;
                txtNotes.Text = objExamination.Notes;
            }
            // The id is reset again so the picked value is not left behind in Utility.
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
            if (string.IsNullOrEmpty(cmbExamName.Text.Trim()))
            {
                errorProvider1.SetError(cmbExamName, "Please enter Examination.");
                flag = false;
            }
            // Only the dates are compared, so equal dates pass for a one-day exam. Both checks
            // always run, so both errors can show at once.
            if (dtpExamTill.Value.Date < dtpExamDate.Value.Date)
            {
                errorProvider1.SetError(dtpExamTill, "Exam Till date should not be less than Exam From date.");
                flag = false;
            }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.ExaminationList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtExaminationId.Text = "0";
            // Setting SelectedIndex to -1 drops the bound selection, and clearing Text removes any
            // typed name as well.
            cmbExamName.SelectedIndex = -1;
            cmbExamName.Text = "";
            txtNotes.Text = "";
            // Both pickers are set to today, so a reset form passes the till-not-before-from
            // check.
            dtpExamDate.Value = DateTime.Now.Date;
            dtpExamTill.Value = DateTime.Now.Date;
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
