/*
 * Collects the fee amounts and installments for one centre, university, course and semester, and
 * inserts them as one CourseSemesterMatrix row with its CourseSemester and
 * Course_Semester_Installment children. The constructor fills the fee grid with every fee type at
 * zero. The installment button totals the amounts and opens the setup dialog, which fills the
 * installment grid through SetInstallment. Saving reads both grids as they stand, so the
 * installments follow the fee total from the last press of the button, not later edits to the
 * amounts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Creates the Course - Semester Matrix of a centre, university, course and semester (opened by
    /// the admission screen when the combination has none): the amount of each fee type, the default
    /// number of installments and installment day, and the installments, which the Installment
    /// Setup (frmInstallmentSetupMatrix) hands back through SetInstallment. After saving, the
    /// admission screen reloads the semester so it takes the new fees and installments.
    /// </summary>
    public partial class frmCourseSemesterMatrix : TMaster
    {
        /// <summary>
        /// May be null; saving then skips the admission screen's reload.
        /// </summary>
        private frmAdmission objfrmAdmission;
        /// <summary>
        /// The ids the matrix is saved under; ModuleId holds the semester id passed to the
        /// constructor.
        /// </summary>
        private int Centre_Id, UniversityId, Course_Id, ModuleId;

        public frmCourseSemesterMatrix(frmAdmission objAdmission, int centreId, int universityId, int courseId, int semesterId)
        {
            try
            {
                InitializeComponent();
                objfrmAdmission = objAdmission;
                Centre_Id = centreId;
                UniversityId = universityId;
                Course_Id = courseId;
                ModuleId = semesterId;
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // Each SingleOrDefault gives null for a missing row, which concatenates as
                    // empty, so the label keeps its separators, e.g. " / CourseName /
                    // SemesterName".
                    lblCourse.Text = objGARLELIADataContext.Universities.Where(c => c.UniversityId == universityId).Select(c => c.UniversityName).SingleOrDefault() + " / "
                        + objGARLELIADataContext.Courses.Where(c => c.Course_Id == courseId).Select(c => c.CourseName).SingleOrDefault() + " / "
                        + objGARLELIADataContext.Modules.Where(c => c.ModuleId == semesterId).Select(c => c.ModuleName).SingleOrDefault();
                    // Lists every fee type in Fees_Id order with amount and maximum discount at 0;
                    // the id goes to the hidden Fees_Id column, which saving reads back.
                    foreach (Fee objFee in objGARLELIADataContext.Fees.OrderBy(c => c.Fees_Id))
                    {
                        gdFees.Rows.Add(objFee.Fees_Id, objFee.Fees_Name, 0, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Course - Semester Matrix", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Called by frmInstallmentSetupMatrix for each installment it sets up (0 is the down payment).
        /// </summary>
        public void SetInstallment(double Amount, int InstallmentNo)
        {
            // Rows appear in call order; the down payment is labelled "D.P.", which btnok_Click
            // turns back into installment number 0.
            gdInstallment.Rows.Add(InstallmentNo == 0 ? "D.P." : InstallmentNo.ToString(), Amount);
        }

        private void btnInstallment_Click(object sender, EventArgs e)
        {
            try
            {
                double Total = 0;
                for (int i = 0; i < gdFees.Rows.Count; i++)
                {
                    // A blank cell converts to 0 and a non-numeric one throws into the catch; e.g.
                    // amounts 5000, 2000 and 0 give a Total of 7000.
                    Total += Convert.ToDouble(gdFees.Rows[i].Cells["Amount"].Value);
                }
                // Cleared first so the dialog's SetInstallment calls replace the previous setup
                // instead of adding to it.
                gdInstallment.Rows.Clear();
                // An empty or non-numeric installment count throws here, before the dialog opens;
                // ShowDialog blocks until the setup is closed.
                frmInstallmentSetupMatrix frm = new frmInstallmentSetupMatrix(0, Convert.ToInt32(txtNoOfInstallment.Text), Total, this);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Course - Semester Matrix", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    CourseSemesterMatrix objMatrix = new CourseSemesterMatrix();
                    objMatrix.Centre_Id = Centre_Id;
                    objMatrix.UniversityId = UniversityId;
                    objMatrix.Course_Id = Course_Id;
                    objMatrix.ModuleId = ModuleId;
                    // An empty box leaves the field at its default value instead of failing the
                    // conversion.
                    if (txtNoOfInstallment.Text != "")
                        objMatrix.NoOfInstallment = Convert.ToDecimal(txtNoOfInstallment.Text);
                    if (txtInstallmentDate.Text != "")
                        objMatrix.DefaultInstallmentDate = Convert.ToDecimal(txtInstallmentDate.Text);
                    // Only the fees given an amount belong to the matrix.
                    for (int i = 0; i < gdFees.Rows.Count; i++)
                    {
                        // Zero, negative and blank amounts are skipped, so those fees get no
                        // CourseSemester row.
                        if (Convert.ToDouble(gdFees.Rows[i].Cells["Amount"].Value) > 0)
                        {
                            CourseSemester objCourseSemester = new CourseSemester();
                            objCourseSemester.Fees_Id = Convert.ToDecimal(gdFees.Rows[i].Cells["Fees_Id"].Value);
                            objCourseSemester.Amount = Convert.ToDouble(gdFees.Rows[i].Cells["Amount"].Value);
                            // A blank discount cell converts to 0.
                            objCourseSemester.Percentage_Basis = Convert.ToDecimal(gdFees.Rows[i].Cells["Percentage_Basis"].Value);
                            objMatrix.CourseSemesters.Add(objCourseSemester);
                        }
                    }
                    for (int i = 0; i < gdInstallment.Rows.Count; i++)
                    {
                        Course_Semester_Installment objInstallment = new Course_Semester_Installment();
                        // Example: rows "D.P.", "1" and "2" are saved as installment numbers 0, 1
                        // and 2.
                        objInstallment.CourseSemester_InstallmentNo = Convert.ToString(gdInstallment.Rows[i].Cells[0].Value) == "D.P." ? 0 : Convert.ToDecimal(gdInstallment.Rows[i].Cells[0].Value);
                        objInstallment.Amount = Convert.ToDouble(gdInstallment.Rows[i].Cells[1].Value);
                        objMatrix.Course_Semester_Installments.Add(objInstallment);
                    }
                    objGARLELIADataContext.CourseSemesterMatrixes.InsertOnSubmit(objMatrix);
                    // The matrix and all its child rows are inserted by this one submit.
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Course - Semester Matrix", UMessageBox.AnimateStyle.FadeIn);
                // Re-runs the admission screen's semester selection so it loads the matrix just
                // saved.
                if (objfrmAdmission != null)
                    objfrmAdmission.cmbSemester_SelectionChangeCommitted(this, new EventArgs());
                // Reached only after a successful save; on an exception the form stays open with
                // its entries intact.
                this.Close();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Course - Semester Matrix", UMessageBox.AnimateStyle.FadeIn);
            }
        }
    }
}
