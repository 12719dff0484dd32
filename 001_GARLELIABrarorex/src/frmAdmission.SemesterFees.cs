/*
 * Keeps the admission form's fee breakdown, course fee and installments in step with the chosen
 * university, course and semester at the form's centre. The semester handler picks the source: a
 * saved admission still on its stored combination is reloaded through FillCourseDetails, otherwise
 * the matching Course - Semester matrix supplies the total fee, installment count and default
 * date. Both paths then run Fill_gdFeesBreakUp, which ticks and prices the grid rows for that
 * matrix, and UpdateBreakeUp. The shared count field carries the lookup outcome between them: 0
 * after a match or reload, 1 after a lookup that found no matrix.
 */
namespace GARLELIA.Brarorex
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Message;
    using GARLELIA.Brarorex.Data;

    public partial class frmAdmission : TTemplate
    {
        /// <summary>
        /// Fill the gdFeesBreakUp DataGridView with the Fees based on the Course - Semester Matrix of the selected (Centre, University, Course & Semester)
        /// </summary>
        private void Fill_gdFeesBreakUp()
        {
            using (GARLELIADataContext dc = new GARLELIADataContext())
            {
                // SingleOrDefault gives null when no matrix exists for the four keys and throws
                // when more than one does; called from the semester handler, that exception
                // reaches its outer catch and is shown as a message.
                CourseSemesterMatrix _CourseSemesterMatrix = (from C in dc.CourseSemesterMatrixes
                                                              where C.ModuleId == Convert.ToInt32(cmbSemester.SelectedValue)
                                                              && C.Course_Id == Convert.ToInt32(cmbCourse.SelectedValue)
                                                              && C.UniversityId == Convert.ToInt32(cmbUniversity.SelectedValue)
                                                              && C.Centre_Id == Utility.Centre_Id
                                                              select C).SingleOrDefault();
                // Every row is unticked and zeroed before matching, so fees that belong to a
                // previously selected combination do not survive into this one. A newly chosen
                // combination with no matrix (count 1) is left with no fee ticked; the admission's
                // own combination with no matrix keeps the grid as it was.
                if (_CourseSemesterMatrix != null || count == 1)
                {
                    for (int i = 0; i < gdFeesBreakUp.Rows.Count; i++)
                    {
                        gdFeesBreakUp.Rows[i].Cells["Column5"].Value = false;
                        gdFeesBreakUp.Rows[i].Cells["dataGridViewTextBoxColumn3"].Value = 0;
                        gdFeesBreakUp.Rows[i].Cells["MaxDiscountPerc"].Value = 0;
                        gdFeesBreakUp.Rows[i].Cells["Column2"].Value = 0;
                        gdFeesBreakUp.Rows[i].Cells["DiscountRs"].Value = 0;
                        gdFeesBreakUp.Rows[i].Cells["BalanceAmount"].Value = 0;
                    }
                }
                if (_CourseSemesterMatrix != null)
                {
                    int CourseSemesterId = (int)_CourseSemesterMatrix.CourseSemesterId;
                    // Each fee line of the matrix is matched against every grid row by fee id in
                    // Column1; a fee with no grid row is skipped, and rows that match nothing stay
                    // unticked with zero amounts from the reset above.
                    for (int j = 0; j < _CourseSemesterMatrix.CourseSemesters.Count; j++)
                    {
                        CourseSemester _CourseSemester = _CourseSemesterMatrix.CourseSemesters[j];
                        for (int i = 0; i < gdFeesBreakUp.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["Column1"].Value) == Convert.ToInt32(_CourseSemester.Fees_Id))
                            {
                                gdFeesBreakUp.Rows[i].Cells["Column5"].Value = true;
                                gdFeesBreakUp.Rows[i].Cells["Column1"].Value = _CourseSemester.Fees_Id;
                                gdFeesBreakUp.Rows[i].Cells["dataGridViewTextBoxColumn2"].Value = _CourseSemester.Fee.Fees_Name;

                                // When the selection is still the admission's stored course,
                                // semester and university, the row shows the amount held in
                                // Amount_Old rather than the matrix price. Any change of
                                // combination prices the row from the matrix. Non-numeric text in
                                // the old fields makes Convert.ToInt32 throw.
                                if (Convert.ToInt32(txtOldCourse_Id.Text) == Convert.ToInt32(cmbCourse.SelectedValue)
                                    && Convert.ToInt32(txtOldSemester.Text) == Convert.ToInt32(cmbSemester.SelectedValue)
                                    && Convert.ToInt32(txtOldUniversity.Text) == Convert.ToInt32(cmbUniversity.SelectedValue))
                                {
                                    gdFeesBreakUp.Rows[i].Cells["dataGridViewTextBoxColumn3"].Value = gdFeesBreakUp.Rows[i].Cells["Amount_Old"].Value;
                                }
                                else
                                {
                                    gdFeesBreakUp.Rows[i].Cells["dataGridViewTextBoxColumn3"].Value = _CourseSemester.Amount;
                                }
                                if (Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["dataGridViewTextBoxColumn3"].Value) == 0)
                                {
                                    gdFeesBreakUp.Rows[i].Cells["BalanceAmount"].Value = "";
                                }
                                else
                                {
                                    gdFeesBreakUp.Rows[i].Cells["BalanceAmount"].Value = _CourseSemester.Amount;
                                }
                                // The discount ceiling comes from the matrix in both branches,
                                // never from the old values.
                                gdFeesBreakUp.Rows[i].Cells["MaxDiscountPerc"].Value = _CourseSemester.Percentage_Basis;

                            }
                        }
                    }
                    // Runs only when an entry past the first in the agent list is chosen, and only
                    // after every row is refilled. It passes this form as sender.
                    if (cmbAgent.SelectedIndex > 0)
                    {
                        cmbAgent_SelectionChangeCommitted(this, new EventArgs());
                    }
                }
            }
        }

        #region Control Events

        /// <summary>
        /// Raised on a committed semester choice. It recalculates fee, installments and breakdown
        /// for the current three combo values.
        /// </summary>
        public void cmbSemester_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Skips the call while any combo has no value, or while the semester combo's value
                // is still a whole bound row rather than its id.
                if (cmbUniversity.SelectedValue != null && cmbCourse.SelectedValue != null && cmbSemester.SelectedValue != null && cmbSemester.SelectedValue.ToString() != "System.Data.DataRowView")
                {

                    // Course is compared as text and semester and university as integers. The
                    // reload applies only to a saved admission (txtAdd_Id not "0") whose stored
                    // course is set and whose three stored values all equal the current selection.
                    if (txtOldCourse_Id.Text != "0" && txtOldCourse_Id.Text == Convert.ToString(cmbCourse.SelectedValue) && txtAdd_Id.Text != "0"
                        && Convert.ToInt32(txtOldSemester.Text) == Convert.ToInt32(cmbSemester.SelectedValue)
                        && Convert.ToInt32(txtOldUniversity.Text) == Convert.ToInt32(cmbUniversity.SelectedValue))
                    {
                        // count 0 here means a missing matrix later leaves the grid exactly as
                        // this reload filled it.
                        FillCourseDetails("E", Convert.ToInt32(txtAdd_Id.Text));
                        count = 0;
                    }
                    else
                    {
                        using (GARLELIADataContext dc = new GARLELIADataContext())
                        {
                            var CourseDetails = (from c in dc.CourseSemesterMatrixes
                                                 where (c.UniversityId == Convert.ToInt32(cmbUniversity.SelectedValue)
                                                 && c.Course_Id == Convert.ToInt32(cmbCourse.SelectedValue)
                                                 && c.ModuleId == Convert.ToInt32(cmbSemester.SelectedValue)
                                                 && c.Centre_Id == Utility.Centre_Id)
                                                 select new
                                                 {
                                                     c.CourseSemesters,
                                                     c.DefaultInstallmentDate,
                                                     c.NoOfInstallment,
                                                     c.Course_Semester_Installments
                                                 }).SingleOrDefault();
                            if (CourseDetails != null)
                            {
                                // The course fee is the sum of every fee line in the matrix, e.g.
                                // lines of 5000 and 2500 give 7500, shown as "7500".
                                double Total = 0;
                                for (int j = 0; j < CourseDetails.CourseSemesters.Count; j++)
                                {
                                    CourseSemester _CourseSemester = CourseDetails.CourseSemesters[j];
                                    Total = Total + Convert.ToDouble(_CourseSemester.Amount);
                                }
                                txtCoursefee.Text = Total.ToString();
                                if (CourseDetails.NoOfInstallment != null)
                                {
                                    txtNoOfInstall.Text = CourseDetails.NoOfInstallment.ToString();
                                }
                                else
                                {
                                    txtNoOfInstall.Text = "";
                                }
                                if (CourseDetails.DefaultInstallmentDate != null)
                                {
                                    txtInstllDate.Text = CourseDetails.DefaultInstallmentDate.ToString();
                                }
                                else
                                {
                                    txtInstllDate.Text = "";
                                }
                                // Old rows are cleared first so the default installments do not
                                // pile up on the previous combination's schedule.
                                gdInstallment.Rows.Clear();
                                AddDefaultInstallment();
                                count = 0;
                            }
                            else
                            {
                                // With no matrix the fee falls to "0" and installment fields are
                                // emptied, but the default installment rows are still added.
                                txtCoursefee.Text = "0";
                                txtNoOfInstall.Text = "";
                                txtInstllDate.Text = "";
                                gdInstallment.Rows.Clear();
                                AddDefaultInstallment();
                                // Since count becomes 1 below, the prompt appears only on the
                                // first unmatched selection after a match or reload. Further
                                // unmatched selections stay silent until count returns to 0.
                                if (count == 0)
                                {
                                    DialogResult result = UMessageBox.Show("Course - Semester Matrix is not created for this combination. Do you want to Create this ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Admission", UMessageBox.AnimateStyle.FadeIn);
                                    if (result == DialogResult.Yes)
                                    {
                                        // The dialog is modal and gets the current centre,
                                        // university, course and semester ids. Fill_gdFeesBreakUp
                                        // below runs its own fresh query after it closes.
                                        frmCourseSemesterMatrix _frm = new frmCourseSemesterMatrix(this, Utility.Centre_Id, Convert.ToInt32(cmbUniversity.SelectedValue), Convert.ToInt32(cmbCourse.SelectedValue), Convert.ToInt32(cmbSemester.SelectedValue));
                                        _frm.ShowDialog();
                                    }
                                }
                                // Only a new admission has its fee types reloaded; a saved
                                // admission keeps its grid rows.
                                if (txtAdd_Id.Text == "0")
                                {
                                    FillFeesType(null);
                                }
                                count = 1;
                            }
                        }
                    }
                    // Runs on every path past the guard and reads the count just set: 1 clears
                    // every row when no matrix exists, 0 leaves the rows untouched.
                    Fill_gdFeesBreakUp();
                    // Any exception from UpdateBreakeUp is discarded, leaving the grid as
                    // Fill_gdFeesBreakUp left it.
                    try
                    {
                        UpdateBreakeUp();
                    }
                    catch (Exception)
                    {

                    }
                }

            }
            catch (Exception ex)
            {
                // Earlier failures only show their message. Fields already updated before the
                // failure keep their new values.
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Admission", UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion
    }
}
