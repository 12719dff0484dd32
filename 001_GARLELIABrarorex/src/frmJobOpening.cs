/*
 * Maintains job openings for the current centre, together with the set of courses tied to each
 * opening. The constructor binds the company, designation and course lists, then calls ClearForm
 * so that nothing is selected. btnfind_Click loads a chosen opening and ticks its courses.
 * btnok_Click validates the form, saves the opening and replaces its course links in one
 * SubmitChanges call. The hidden txtJobOpeningId box holds the record id: "0" means the next save
 * inserts a new opening.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Job Opening (Placement > Job Opening): a company's vacancy for a job designation, with the
    /// courses whose students may apply. The "..." button opens frmJobDesignation, which calls
    /// FillJobDesignation back after each save.
    /// </summary>
    public partial class frmJobOpening : TTemplate
    {
        public frmJobOpening()
        {
            InitializeComponent();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The list is bound to Company objects, so SelectedValue yields CompanyId. Binding
                // also selects the first entry, which ClearForm later clears.
                cmbCompany.DataSource = objGARLELIADataContext.Companies.Where(c => c.Centre_Id == Utility.Centre_Id).OrderBy(c => c.CompanyName).ToList();
                cmbCompany.DisplayMember = "CompanyName";
                cmbCompany.ValueMember = "CompanyId";
                // All courses are listed with no centre filter. The items are Course objects,
                // which btnok_Click and btnfind_Click cast back to read Course_Id.
                clbCourse.DataSource = objGARLELIADataContext.Courses.OrderBy(c => c.CourseName).ToList();
                clbCourse.DisplayMember = "CourseName";
                clbCourse.ValueMember = "Course_Id";
            }
            FillJobDesignation();
            // ClearForm must come after every list is bound, or its SelectedIndex = -1 and
            // unchecking would act on empty lists.
            ClearForm();
        }

        /// <summary>
        /// Reloads the job designations of the current centre (called back by frmJobDesignation).
        /// </summary>
        public void FillJobDesignation()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                cmbJobDesignation.DataSource = objGARLELIADataContext.JobDesignations.Where(c => c.Centre_Id == Utility.Centre_Id).OrderBy(c => c.JobDesignationName).ToList();
                cmbJobDesignation.DisplayMember = "JobDesignationName";
                cmbJobDesignation.ValueMember = "JobDesignationId";
                // Rebinding selects the first designation, so this clears it. After
                // frmJobDesignation saves, the user must pick the designation again.
                cmbJobDesignation.SelectedIndex = -1;
            }
        }

        private void btnAddDesignation_Click(object sender, EventArgs e)
        {
            new frmJobDesignation(this).ShowDialog();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateData())
                    return;
                int Id = Convert.ToInt32(txtJobOpeningId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // Single throws if the id no longer exists, and the catch below shows that
                    // exception's message.
                    JobOpening objJobOpening = Id == 0 ? new JobOpening() : objGARLELIADataContext.JobOpenings.Single(c => c.JobOpeningId == Id);
                    objJobOpening.Centre_Id = Utility.Centre_Id;
                    objJobOpening.JobTitle = txtJobTitle.Text.Trim();
                    objJobOpening.CompanyId = Convert.ToDecimal(cmbCompany.SelectedValue);
                    objJobOpening.JobDesignationId = Convert.ToDecimal(cmbJobDesignation.SelectedValue);
                    objJobOpening.Requiredskills = txtRequiredSkills.Text.Trim();
                    objJobOpening.JobOpeningDate = dtpJobOpeningDate.Value.Date;
                    objJobOpening.JobEndingDate = dtpJobEndingDate.Value.Date;
                    objJobOpening.MinExperience = txtMinExperience.Text.Trim();
                    objJobOpening.MaxExperience = txtMaxExperience.Text.Trim();
                    objJobOpening.NoOfVacancy = txtNoOfVacancy.Text.Trim();
                    objJobOpening.AnnualPackage = txtAnnualPackage.Text.Trim();
                    objJobOpening.JobDescription = txtJobDescription.Text.Trim();
                    objJobOpening.LastUpdated_By = Utility.UserId;
                    objJobOpening.Last_Updated_Date = DateTime.Now;
                    if (Id == 0)
                        objGARLELIADataContext.JobOpenings.InsertOnSubmit(objJobOpening);
                    // The checked courses replace the ones saved before.
                    objGARLELIADataContext.JobOpeningCourses.DeleteAllOnSubmit(objGARLELIADataContext.JobOpeningCourses.Where(c => c.JobOpeningId == Id));
                    foreach (Course objCourse in clbCourse.CheckedItems)
                        objGARLELIADataContext.JobOpeningCourses.InsertOnSubmit(new JobOpeningCourse { JobOpening = objJobOpening, Course_Id = objCourse.Course_Id });
                    // The opening, the removal of its old links and the new links are all sent in
                    // this one call.
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Job Opening", UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Job Opening", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Job Opening?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Job Opening", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                int Id = Convert.ToInt32(txtJobOpeningId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // The course links are queued for deletion together with the opening itself
                    // and submitted in the same call.
                    objGARLELIADataContext.JobOpeningCourses.DeleteAllOnSubmit(objGARLELIADataContext.JobOpeningCourses.Where(c => c.JobOpeningId == Id));
                    objGARLELIADataContext.JobOpenings.DeleteOnSubmit(objGARLELIADataContext.JobOpenings.Single(c => c.JobOpeningId == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Job Opening deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Job Opening", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                // Any failure, including a missing row found by Single, ends here and the form
                // keeps its values.
                UMessageBox.Show("Job Opening cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Job Opening", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            // Utility.id is reset before the dialog so that a value left from an earlier lookup is
            // not taken as a new choice.
            Utility.id = 0;
            new ListDetails(Utility.JobOpeningList, "JobOpening.Centre_Id=" + Utility.Centre_Id).ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                JobOpening objJobOpening = objGARLELIADataContext.JobOpenings.Single(c => c.JobOpeningId == Utility.id);
                ClearForm();
                Authorization(Utility.JobOpening, "E");
                btndelete.Enabled = true;
                txtJobOpeningId.Text = objJobOpening.JobOpeningId.ToString();
                txtJobTitle.Text = objJobOpening.JobTitle;
                cmbCompany.SelectedValue = objJobOpening.CompanyId;
                cmbJobDesignation.SelectedValue = objJobOpening.JobDesignationId;
                txtRequiredSkills.Text = objJobOpening.Requiredskills;
                dtpJobOpeningDate.Value = objJobOpening.JobOpeningDate;
                // A stored opening with no ending date shows its opening date instead, which also
                // keeps the date check in ValidateData satisfied.
                dtpJobEndingDate.Value = objJobOpening.JobEndingDate ?? objJobOpening.JobOpeningDate;
                txtMinExperience.Text = objJobOpening.MinExperience;
                txtMaxExperience.Text = objJobOpening.MaxExperience;
                txtNoOfVacancy.Text = objJobOpening.NoOfVacancy;
                txtAnnualPackage.Text = objJobOpening.AnnualPackage;
                txtJobDescription.Text = objJobOpening.JobDescription;
                for (int i = 0; i < clbCourse.Items.Count; i++)
                    clbCourse.SetItemChecked(i, objJobOpening.JobOpeningCourses.Any(c => c.Course_Id == ((Course)clbCourse.Items[i]).Course_Id));
            }
            Utility.id = 0;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        protected bool ValidateData()
        {
            // Every check runs, with no early return, so all invalid fields get their error icons
            // at once.
            bool flag = true;
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(txtJobTitle.Text.Trim()))
            {
                errorProvider1.SetError(txtJobTitle, "Please enter Job Title.");
                flag = false;
            }
            if (cmbCompany.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbCompany, "Please select Company.");
                flag = false;
            }
            if (cmbJobDesignation.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbJobDesignation, "Please select Job Designation.");
                flag = false;
            }
            // Only the dates are compared, so an opening date of the 10th with an ending date of
            // the 9th fails, while the same day passes.
            if (dtpJobEndingDate.Value.Date < dtpJobOpeningDate.Value.Date)
            {
                errorProvider1.SetError(dtpJobEndingDate, "Ending Date should not be less than Opening Date.");
                flag = false;
            }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.JobOpening, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtJobOpeningId.Text = "0";
            // This loop also empties the hidden txtJobOpeningId, which is why the id is set back
            // to "0" after it.
            foreach (Control ctl in groupBox1.Controls)
                if (ctl is TextBox)
                    ctl.Text = "";
            txtJobOpeningId.Text = "0";
            cmbCompany.SelectedIndex = -1;
            cmbJobDesignation.SelectedIndex = -1;
            // Both pickers start on today's date, which passes the ending date check.
            dtpJobOpeningDate.Value = DateTime.Now.Date;
            dtpJobEndingDate.Value = DateTime.Now.Date;
            for (int i = 0; i < clbCourse.Items.Count; i++)
                clbCourse.SetItemChecked(i, false);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
