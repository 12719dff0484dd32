/*
 * A Windows Forms screen that edits one record tying a university, a course and a semester
 * (module) to a list of subjects, each with internal, internal passing, external and external
 * passing marks. Choosing a university fills the course list, and choosing a course fills the
 * semester list. Choosing a semester looks up any existing record for that trio and loads its
 * subjects into the grid; the Find button instead loads a record picked in a ListDetails dialog.
 * The hidden txtId box carries the loaded record's id, with "0" for a new one, and Setdata,
 * Getdata, GetFeesDetails, the delete handler and ClearForm all read or reset it. Saving validates
 * the grid, writes through a LINQ to SQL data context and then clears the form.
 */
namespace GARLELIA.Brarorex
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using GARLELIA.Brarorex.Data;

    using XCoolForm.UserMessage;
    #endregion

    /// <summary>
    /// Derives from TMaster, which supplies the pnBody, pnHeader, pnBottom, toolTip1, lblname and
    /// the btnok, btndelete, btnfind, btnrefresh buttons that InitializeComponent wires to handlers
    /// here.
    /// </summary>
    public class frmCourseSubjectMatrix : TMaster
    {
        #region Fields

        /// <summary>
        /// Designer container that owns errorProvider1; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbSemester;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCourse;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Grid with one row per subject. The hidden Id column holds the CourseSubject id, or 0 for
        /// rows added through btnAdd. The hidden Subject_Id column holds the subject key, and the
        /// other columns hold the editable marks.
        /// </summary>
        private System.Windows.Forms.DataGridView gdModules;
        private System.Windows.Forms.ComboBox cmbPaper;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Hidden box holding the id of the matrix being edited. "0" means a new matrix: Setdata
        /// inserts only in that case, and ClearForm and GetFeesDetails reset it to "0".
        /// </summary>
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Button btnSubject;
        private System.Windows.Forms.ComboBox cmbUniversity;
        internal System.Windows.Forms.Label label15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn InternalMarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Passing_Internal_Marks;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExternalMarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn PassingMarks;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls first, because the combo loads and the authorization call need them
        /// to exist. Any exception is shown in a message box, so the form is still created even if
        /// a list fails to load.
        /// </summary>
        public frmCourseSubjectMatrix()
        {
            try
            {
                this.InitializeComponent();
                this.LoadPaper();
                this.LoadUniversity();
                // ClearForm repeats this call with "A", while Getdata passes "E" once a stored
                // record has been loaded.
                this.Authorization(123, "A");
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region LoadUniversity
        /// <summary>
        /// Load University
        /// </summary>
        public void LoadUniversity()
        {
            // The query selects the id first and the name second. Elsewhere the form reads
            // SelectedValue as the id and converts it with Convert.ToInt32.
            Utility.LoadCombo(this.cmbUniversity, "Select UniversityId,UniversityName from University Order By UniversityName");
        }

        #endregion

        #region LoadCourse
        private void cmbUniversity_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue can hold the bound DataRowView itself instead of the key while the
                // combo's binding is still settling, so that case is skipped rather than passed on
                // as an id.
                if ((this.cmbUniversity.SelectedValue != null) && (this.cmbUniversity.SelectedValue != null) && (this.cmbUniversity.SelectedValue.ToString() != "System.Data.DataRowView"))
                {
                    this.LoadCourse();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Load Course
        /// </summary>
        public void LoadCourse()
        {
            // The university id goes through Convert.ToInt32 before it is joined into the SQL
            // text, so only an integer reaches the query. A null SelectedValue converts to 0.
            Utility.LoadCombo(this.cmbCourse, "SELECT dbo.Course.Course_Id, dbo.Course.CourseName FROM dbo.Course INNER JOIN dbo.Course_University ON dbo.Course.Course_Id = dbo.Course_University.Course_Id WHERE dbo.Course_University.Univesity_Id=" + Convert.ToInt32(this.cmbUniversity.SelectedValue) + "");
        }

        #endregion

        #region LoadSemester
        /// <summary>
        /// Load Semester
        /// </summary>
        public void LoadSemester()
        {
            // Filters semesters by the chosen course. It runs from the course combo's
            // SelectionChangeCommitted and also from its TextChanged event, because the designer
            // wires both to the same handler.
            Utility.LoadCombo(this.cmbSemester, "SELECT dbo.CourseModules.ModuleId, dbo.Module.ModuleName FROM dbo.CourseModules INNER JOIN dbo.Module ON dbo.CourseModules.ModuleId = dbo.Module.ModuleId where dbo.CourseModules.Course_Id=" + Convert.ToInt32(this.cmbCourse.SelectedValue) +"");
        }
        #endregion

        #region LoadPaper
        /// <summary>
        /// Load Paper
        /// </summary>
        public void LoadPaper()
        {
            // Loads every subject with no filter by university or course. The constructor calls it
            // once.
            Utility.LoadCombo(this.cmbPaper, "Select Subject_Id,SubjectName from Subject Order by SubjectName");
        }
        #endregion

        #region cmbCourse_SelectionChangeCommitted
        /// <summary>
        /// cmbCourse_SelectionChangeCommitted
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void cmbCourse_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // The handler also fires on TextChanged, for example when ClearForm sets
                // SelectedIndex to -1. SelectedValue is null then, so the semester list is not
                // reloaded.
                if ((this.cmbCourse.SelectedValue != null) && (this.cmbCourse.SelectedValue != null) && (this.cmbCourse.SelectedValue.ToString() != "System.Data.DataRowView"))
                {
                    this.LoadSemester();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

        #region AddPapers
        /// <summary>
        /// btnAdd_Click
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Here the flag means the chosen subject is already in the grid.
                bool returnFlag = false;
                if (this.cmbPaper.SelectedValue != null)
                {
                    // Scans the grid for the selected subject. For example, if subject 7 is
                    // already in a row, pressing Add again does nothing and shows no message.
                    for (int i = 0; i < this.gdModules.Rows.Count; i++)
                    {
                        // Both sides are compared as strings, so an int value stored by Getdata
                        // and a boxed key from the combo still match when they print the same.
                        if (this.gdModules.Rows[i].Cells["Subject_Id"].Value.ToString() == this.cmbPaper.SelectedValue.ToString())
                        {
                            returnFlag = true;
                            break;
                        }
                    }

                    if (!returnFlag)
                    {
                        // AllowUserToAddRows is false, so there is no placeholder row and the last
                        // index is always the row just added.
                        this.gdModules.Rows.Add();
                        int rowcnt = this.gdModules.Rows.Count - 1;
                        // An Id of 0 tells Setdata to build a new CourseSubject for this row
                        // instead of looking up a stored one.
                        this.gdModules.Rows[rowcnt].Cells["Id"].Value = 0;
                        this.gdModules.Rows[rowcnt].Cells["Subject"].Value = this.cmbPaper.Text;
                        this.gdModules.Rows[rowcnt].Cells["Subject_Id"].Value = this.cmbPaper.SelectedValue;
                        // All marks start at 0. ValidateData rejects an external mark of 0, so the
                        // user must edit the row before saving.
                        this.gdModules.Rows[rowcnt].Cells["InternalMarks"].Value = 0;
                        this.gdModules.Rows[rowcnt].Cells["ExternalMarks"].Value = 0;
                        this.gdModules.Rows[rowcnt].Cells["PassingMarks"].Value = 0;
                        this.gdModules.Rows[rowcnt].Cells["Passing_Internal_Marks"].Value = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region Set Data
        /// <summary>
        /// Method to Set Data
        /// </summary>
        public void Setdata()
        {
            // Builds or loads the matrix, copies the combo selections and every grid row into it,
            // queues an insert when it is new, and submits. One data context is used per call, so
            // entities never outlive this method.
            using (GARLELIADataContext dataContext = new GARLELIADataContext())
            {
                // Starts as a new entity. It is replaced by the stored one whenever txtId is not
                // "0".
                var objCourseSemesterSubjectMatrix = new CourseSemesterSubjectMatrix();
                if (this.txtId.Text != "0")
                {
                    // The match needs both the id and the currently selected semester. If none
                    // matches, SingleOrDefault gives null, the next property set throws, and
                    // btnok_Click shows that exception's message.
                    objCourseSemesterSubjectMatrix = dataContext.CourseSemesterSubjectMatrixes.SingleOrDefault(c => c.CourseSemesterSubjectMatrix_Id == Convert.ToInt32(this.txtId.Text) && c.ModuleId == Convert.ToInt32(this.cmbSemester.SelectedValue));
                }

                if (!string.IsNullOrEmpty(this.txtId.Text))
                {
                    // For a new matrix this writes 0, taken from txtId.
                    objCourseSemesterSubjectMatrix.CourseSemesterSubjectMatrix_Id = Convert.ToInt32(this.txtId.Text.Trim());
                }

                // Each key is copied only when its combo has a selection. ValidateData requires
                // course and semester, but not university.
                if (this.cmbCourse.SelectedIndex > -1)
                {
                    objCourseSemesterSubjectMatrix.Course_Id = Convert.ToInt32(this.cmbCourse.SelectedValue);
                }

                if (this.cmbSemester.SelectedIndex > -1)
                {
                    objCourseSemesterSubjectMatrix.ModuleId = Convert.ToInt32(this.cmbSemester.SelectedValue);
                }

                if (this.cmbUniversity.SelectedIndex > -1)
                {
                    objCourseSemesterSubjectMatrix.UniversityId = Convert.ToInt32(this.cmbUniversity.SelectedValue);
                }

                // Each cell goes through Convert.ToInt32. A null cell becomes 0, and text that is
                // not a whole number throws a FormatException, which ends the save before
                // SubmitChanges.
                for (int i = 0; i < this.gdModules.Rows.Count; i++)
                {
                    // A nonzero Id means the row came from the database through Getdata or
                    // GetFeesDetails. The matching CourseSubject is found by that Id.
                    if (Convert.ToInt32(this.gdModules.Rows[i].Cells["Id"].Value) != 0)
                    {
                        // First throws InvalidOperationException if the loaded matrix holds no
                        // CourseSubject with this row's Id.
                        var courceSubject = objCourseSemesterSubjectMatrix.CourseSubjects.First(s => s.CourseSubject_Id == Convert.ToInt32(this.gdModules.Rows[i].Cells["Id"].Value));
                        courceSubject.CourseSubject_Id = Convert.ToInt32(this.gdModules.Rows[i].Cells["Id"].Value == null ? "0" : this.gdModules.Rows[i].Cells["Id"].Value.ToString());
                        courceSubject.Subject_Id = Convert.ToInt32(this.gdModules.Rows[i].Cells["Subject_Id"].Value);
                        courceSubject.InternalMarks = Convert.ToInt32(this.gdModules.Rows[i].Cells["InternalMarks"].Value);
                        courceSubject.ExternalMarks = Convert.ToInt32(this.gdModules.Rows[i].Cells["ExternalMarks"].Value);
                        courceSubject.PassingMarks = Convert.ToInt32(this.gdModules.Rows[i].Cells["PassingMarks"].Value);
                        courceSubject.Passing_Internal_Marks = Convert.ToInt32(this.gdModules.Rows[i].Cells["Passing_Internal_Marks"].Value);
                        objCourseSemesterSubjectMatrix.CourseSubjects.Add(courceSubject);
                    }
                    else
                    {
                        // Rows added through btnAdd get a fresh entity. Their Id cell is 0, so
                        // CourseSubject_Id is set to 0.
                        var courceSubject = new CourseSubject();
                        courceSubject.CourseSubject_Id = Convert.ToInt32(this.gdModules.Rows[i].Cells["Id"].Value == null ? "0" : this.gdModules.Rows[i].Cells["Id"].Value.ToString());
                        courceSubject.Subject_Id = Convert.ToInt32(this.gdModules.Rows[i].Cells["Subject_Id"].Value);
                        courceSubject.InternalMarks = Convert.ToInt32(this.gdModules.Rows[i].Cells["InternalMarks"].Value);
                        courceSubject.ExternalMarks = Convert.ToInt32(this.gdModules.Rows[i].Cells["ExternalMarks"].Value);
                        courceSubject.PassingMarks = Convert.ToInt32(this.gdModules.Rows[i].Cells["PassingMarks"].Value);
                        courceSubject.Passing_Internal_Marks = Convert.ToInt32(this.gdModules.Rows[i].Cells["Passing_Internal_Marks"].Value);

                        objCourseSemesterSubjectMatrix.CourseSubjects.Add(courceSubject);
                    }
                }
               
                // Only a new matrix needs InsertOnSubmit. A loaded one is already tracked by this
                // context, so SubmitChanges writes its changed fields.
                if (this.txtId.Text == "0")
                {
                    dataContext.CourseSemesterSubjectMatrixes.InsertOnSubmit(objCourseSemesterSubjectMatrix);
                }

                dataContext.SubmitChanges();
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Event handler for Save Button
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving and clearing happen only after validation passes. If Setdata throws, the
                // form keeps its entries and shows the error instead of the success message.
                if (this.ValidateData())
                {
                    this.Setdata();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
                    this.ClearForm();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region ClearForm
        /// <summary>
        /// Method to Clear Form
        /// </summary>
        private void ClearForm()
        {
            // Restores the same state the constructor leaves the form in.
            this.Authorization(123, "A");
            // Clearing the course raises its TextChanged handler, which skips the semester reload
            // because SelectedValue is then null.
            this.cmbCourse.SelectedIndex = -1;
            this.cmbSemester.SelectedIndex = -1;
            this.cmbPaper.SelectedIndex = -1;
            this.cmbUniversity.SelectedIndex = -1;
            this.errorProvider1.Clear();
            this.gdModules.Rows.Clear();
            // Resetting to "0" makes the next save insert a new matrix.
            this.txtId.Text = "0";
            // Delete stays disabled until Getdata or GetFeesDetails loads a stored record.
            this.btndelete.Enabled = false;
        }

        #endregion

        #region Validate Data
        /// <summary>
        /// Method to Validate Data
        /// </summary>
        /// <returns>
        /// Data Properly Validated or not
        /// </returns>
        protected bool ValidateData()
        {
            // Collects every failure rather than stopping at the first, so all problems show at
            // once. errorProvider1 marks set here are removed only by ClearForm.
            bool returnFlag = false;

            if (this.cmbCourse.SelectedIndex == -1)
            {
                returnFlag = true;
                this.errorProvider1.SetError(this.cmbCourse, "Please Select Course.");
            }

            if (this.cmbSemester.SelectedIndex == -1)
            {
                returnFlag = true;
                this.errorProvider1.SetError(this.cmbSemester, "Please Select Semester.");
            }

            // An empty grid is an error, so a matrix cannot be saved without subjects.
            if (this.gdModules.Rows.Count == 0)
            {
                this.errorProvider1.SetError(this.gdModules, "Please add Subject/Papers.");
                returnFlag = true;
            }

            // An external mark must parse as an integer and be above 0. For example "0" or "abc"
            // sets the cell's error text, and continue skips the clearing line. A null cell skips
            // the test and has its error text cleared.
            for (int i = 0; i < gdModules.Rows.Count; i++)
            {
                if (gdModules.Rows[i].Cells["ExternalMarks"].Value != null)
                {
                    if (!(IsNumeric(gdModules.Rows[i].Cells["ExternalMarks"].Value.ToString()) && Convert.ToInt32(gdModules.Rows[i].Cells["ExternalMarks"].Value.ToString()) > 0))
                    {
                        this.gdModules.Rows[i].Cells["ExternalMarks"].ErrorText = "Marks should be in number and should not be less than 0";
                        returnFlag = true;
                        continue;
                    }
                }
                this.gdModules.Rows[i].Cells["ExternalMarks"].ErrorText = "";
            }

            // A passing mark must parse, be above 0 and not exceed the row's external mark. For
            // example, external 100 with passing 40 passes, and passing 120 fails. If the external
            // cell is null or not numeric while the passing cell is set, the conversion throws and
            // btnok_Click reports it.
            for (int i = 0; i < gdModules.Rows.Count; i++)
            {
                if (gdModules.Rows[i].Cells["PassingMarks"].Value != null)
                {
                    if (!(IsNumeric(gdModules.Rows[i].Cells["PassingMarks"].Value.ToString()) && (Convert.ToInt32(gdModules.Rows[i].Cells["PassingMarks"].Value.ToString()) > 0 && (Convert.ToInt32(gdModules.Rows[i].Cells["ExternalMarks"].Value.ToString()) >= Convert.ToInt32(gdModules.Rows[i].Cells["PassingMarks"].Value.ToString())))))
                    {
                        this.gdModules.Rows[i].Cells["PassingMarks"].ErrorText = "Marks should be in number and should not be greater than " + gdModules.Rows[i].Cells["ExternalMarks"].Value;
                        returnFlag = true;
                        continue;
                    }
                }
                this.gdModules.Rows[i].Cells["PassingMarks"].ErrorText = "";
            }

            // Internal marks and internal passing marks are not checked by this method.
            if (returnFlag)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Treats a string as numeric if Convert.ToInt32 accepts it. Any exception gives false, so
        /// "12.5", an empty string and values beyond Int32 range all return false.
        /// </summary>
        private bool IsNumeric(string value)
        {
            try
            {
                int returnValue = Convert.ToInt32(value);
            }
            catch
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Refresh
        /// <summary>
        /// Event handler for Refresh Button
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            // Reset only clears the form and does not touch the database.
            try
            {
                this.ClearForm();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region Delete
        /// <summary>
        /// Method to Delete Data
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is read or deleted unless the user answers Yes.
                var showMessage = Message.UMessageBox.Show("Do you want to delete this Course-Semester-Subject Matrix ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
                bool IsDataReturned = false;
                if (showMessage == DialogResult.Yes)
                {
                    using (GARLELIADataContext dataContext = new GARLELIADataContext())
                    {
                        // The record is found by txtId alone, which Getdata or GetFeesDetails set
                        // when the record was loaded.
                        var objCourseSemesterSubjectMatrix = dataContext.CourseSemesterSubjectMatrixes.SingleOrDefault(c => c.CourseSemesterSubjectMatrix_Id == Convert.ToInt32(this.txtId.Text));

                        if (objCourseSemesterSubjectMatrix != null)
                        {
                            // This scan runs only when the module, the course and the university
                            // each have at least one answer sheet. It then looks through the
                            // module's answer sheets for one whose course, module and university
                            // ids all equal the current combo values.
                            if (objCourseSemesterSubjectMatrix.Module.AnswerSheets != null && objCourseSemesterSubjectMatrix.Module.AnswerSheets.Count > 0 && objCourseSemesterSubjectMatrix.Course.AnswerSheets != null && objCourseSemesterSubjectMatrix.Course.AnswerSheets.Count > 0 && objCourseSemesterSubjectMatrix.University.AnswerSheets != null && objCourseSemesterSubjectMatrix.University.AnswerSheets.Count > 0)
                            {
                                for (int i = 0; i < objCourseSemesterSubjectMatrix.Module.AnswerSheets.Count; i++)
                                {
                                    var module = objCourseSemesterSubjectMatrix.Module.AnswerSheets[i];

                                    if (module.Course_Id == Convert.ToInt32(this.cmbCourse.SelectedValue) && module.ModuleId == Convert.ToInt32(this.cmbSemester.SelectedValue) && module.UniversityId == Convert.ToInt32(this.cmbUniversity.SelectedValue))
                                    {
                                        // A matching answer sheet blocks the delete, and the flag
                                        // also stops the question scan and the delete below.
                                        IsDataReturned = true;
                                        Message.UMessageBox.Show("This Course-Semester-Subject Matrix cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
                                        break;
                                    }
                                }
                            }
                            // Repeats the same check against questions, but only if no answer
                            // sheet has already blocked the delete.
                            if (!IsDataReturned && objCourseSemesterSubjectMatrix.Module.Questions != null && objCourseSemesterSubjectMatrix.Module.Questions.Count > 0 && objCourseSemesterSubjectMatrix.Course.Questions != null && objCourseSemesterSubjectMatrix.Course.Questions.Count > 0 && objCourseSemesterSubjectMatrix.University.Questions != null && objCourseSemesterSubjectMatrix.University.Questions.Count > 0)
                            {
                                for (int i = 0; i < objCourseSemesterSubjectMatrix.Module.Questions.Count; i++)
                                {
                                    var module = objCourseSemesterSubjectMatrix.Module.Questions[i];

                                    if (module.Course_Id == Convert.ToInt32(this.cmbCourse.SelectedValue) && module.ModuleId == Convert.ToInt32(this.cmbSemester.SelectedValue) && module.UniversityId == Convert.ToInt32(this.cmbUniversity.SelectedValue))
                                    {
                                        IsDataReturned = true;
                                        Message.UMessageBox.Show("This Course-Semester-Subject Matrix cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            dataContext.CourseSemesterSubjectMatrixes.DeleteOnSubmit(objCourseSemesterSubjectMatrix);
                            dataContext.SubmitChanges();
                            Message.UMessageBox.Show("Course-Semester-Subject Matrix deleted successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
                            ClearForm();
                        }

                        // With no matching answer sheet or question, the matrix is deleted and the
                        // form is cleared.
                        if (!IsDataReturned)
                        {
                            dataContext.CourseSemesterSubjectMatrixes.DeleteOnSubmit(objCourseSemesterSubjectMatrix);
                            dataContext.SubmitChanges();
                            Message.UMessageBox.Show("Course-Semester-Subject Matrix deleted successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
                            ClearForm();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including one raised by SubmitChanges, ends up as this one
                // message and the original error text is not shown.
                Message.UMessageBox.Show("This Course-Semester-Subject Matrix cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region Get Data
        /// <summary>
        /// Method to Get Data
        /// </summary>
        /// <param name="objCourseSemesterSubjectMatrix">
        /// The course-semester-subject matrix.
        /// </param>
        protected void Getdata(CourseSemesterSubjectMatrix objCourseSemesterSubjectMatrix)
        {
            // Fills the form from a stored matrix. btnfind_Click calls it while its data context
            // is still open, so University, Course, Module and CourseSubjects can still be loaded
            // from it. A null argument only resets txtId and the grid.
            if (objCourseSemesterSubjectMatrix != null)
            {
                this.Authorization(123, "E");
                this.btndelete.Enabled = true;
                this.txtId.Text = objCourseSemesterSubjectMatrix.CourseSemesterSubjectMatrix_Id.ToString();

                if (objCourseSemesterSubjectMatrix.University != null)
                {
                    // Setting SelectedValue in code does not raise SelectionChangeCommitted, so
                    // the handler is called directly to load the course list before the course is
                    // selected. The order university, then course, then semester matters because
                    // each list depends on the one before.
                    this.cmbUniversity.SelectedValue = objCourseSemesterSubjectMatrix.UniversityId;
                    this.cmbUniversity_SelectionChangeCommitted(this, new EventArgs());
                }
                else
                {
                    this.cmbUniversity.SelectedIndex = -1;
                }

                if (objCourseSemesterSubjectMatrix.Course != null)
                {
                    this.cmbCourse.SelectedValue = objCourseSemesterSubjectMatrix.Course_Id;
                    // Loads the semester list so the semester value set next has an item to
                    // select.
                    this.cmbCourse_SelectionChangeCommitted(this, new EventArgs());
                }
                else
                {
                    this.cmbCourse.SelectedIndex = -1;
                }

                if (objCourseSemesterSubjectMatrix.Module != null)
                {
                    // No handler is called here, so GetFeesDetails does not run; the grid is
                    // filled from this entity instead.
                    this.cmbSemester.SelectedValue = objCourseSemesterSubjectMatrix.ModuleId;
                }
                else
                {
                    this.cmbSemester.SelectedIndex = -1;
                }

                this.gdModules.Rows.Clear();
                for (int i = 0; i < objCourseSemesterSubjectMatrix.CourseSubjects.Count; i++)
                {
                    this.gdModules.Rows.Add();
                    CourseSubject objCourseSubject = objCourseSemesterSubjectMatrix.CourseSubjects[i];
                    objCourseSubject.CourseSemesterSubjectMatrix = objCourseSemesterSubjectMatrix;
                    // The Id is stored as text, and Setdata converts it back with Convert.ToInt32.
                    // A nonzero value marks the row as stored.
                    this.gdModules.Rows[i].Cells["Id"].Value = objCourseSubject.CourseSubject_Id.ToString();
                    this.gdModules.Rows[i].Cells["Subject"].Value = objCourseSubject.Subject.SubjectName;
                    this.gdModules.Rows[i].Cells["Subject_Id"].Value = objCourseSubject.Subject_Id;
                    this.gdModules.Rows[i].Cells["InternalMarks"].Value = objCourseSubject.InternalMarks;
                    this.gdModules.Rows[i].Cells["ExternalMarks"].Value = objCourseSubject.ExternalMarks;
                    this.gdModules.Rows[i].Cells["PassingMarks"].Value = objCourseSubject.PassingMarks;
                    this.gdModules.Rows[i].Cells["Passing_Internal_Marks"].Value = objCourseSubject.Passing_Internal_Marks;
                }
            }
            else
            {
                this.txtId.Text = "0";
                this.gdModules.Rows.Clear();
            }
        }

        #endregion

        #region Find
        /// <summary>
        /// Event handler for Find Button
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal. The chosen record comes back through the static Utility.id,
                // and 0 means nothing was chosen.
                ListDetails objList = new ListDetails(123, string.Empty);
                objList.ShowDialog();

                if (Utility.id != 0)
                {
                    using (GARLELIADataContext dataContext = new GARLELIADataContext())
                    {
                        var objCourseSemesterSubjectMatrix = dataContext.CourseSemesterSubjectMatrixes.SingleOrDefault(c => c.CourseSemesterSubjectMatrix_Id == Convert.ToInt32(Utility.id));
                        if (objCourseSemesterSubjectMatrix != null)
                        {
                            this.Getdata(objCourseSemesterSubjectMatrix);
                            // Resetting the shared id stops a later Find from reloading this
                            // record when nothing new is chosen. It is reset only when the record
                            // was found.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Delete Module Row
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void gdModules_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // Runs before the grid removes a row the user deletes. A row with a null Id is
                // removed without asking.
                if (e.Row.Index > -1 && this.gdModules.Rows[e.Row.Index].Cells["Id"].Value != null)
                {
                    var showMessage = Message.UMessageBox.Show("Do you want to delete this Course-Semester-Subject Matrix ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
                    // Cells[0] is the Id column, the first one added to the grid. A No answer
                    // cancels the removal. A Yes answer on a row with Id "0" removes it from the
                    // grid with no message.
                    if (showMessage == DialogResult.Yes && e.Row.Cells[0].Value != null && e.Row.Cells[0].Value.ToString() != "0")
                    {
                        var objCourseSemesterSubjectMatrix = new CourseSemesterSubjectMatrix();
                        if (this.gdModules.Rows[e.Row.Index].Cells["Id"].Value != null)
                        {
                            objCourseSemesterSubjectMatrix.CourseSemesterSubjectMatrix_Id = int.Parse(this.gdModules.Rows[e.Row.Index].Cells["Id"].Value.ToString());
                        }

                        Message.UMessageBox.Show("Course-Semester-Subject Matrix Module deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
                    }
                    else if (showMessage != DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
                // Any exception cancels the removal, so the row stays in the grid.
                e.Cancel = true;
                Message.UMessageBox.Show("Course Module cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

        #region Get Details
        private void cmbSemester_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Runs on a committed semester choice and reloads the grid for the chosen
                // university, course and semester.
                this.GetFeesDetails();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// GetFeesDetails
        /// </summary>
        private void GetFeesDetails()
        {
            try
            {
                // Needs all three combos selected and a real course key. Otherwise the grid and
                // txtId are left as they are.
                if ((this.cmbCourse.SelectedValue != null) && (this.cmbCourse.SelectedValue != null) && this.cmbUniversity.SelectedValue != null && (this.cmbCourse.SelectedValue.ToString() != "System.Data.DataRowView") && this.cmbSemester.SelectedIndex != -1 && this.cmbUniversity.SelectedIndex != -1)
                {
                    using (GARLELIADataContext dataContext = new GARLELIADataContext())
                    {
                        // SingleOrDefault throws if more than one matrix has this trio. That
                        // exception is caught below and its message shown.
                        var objCourseSemesterSubjectMatrix = dataContext.CourseSemesterSubjectMatrixes.SingleOrDefault(C => C.ModuleId == Convert.ToInt32(cmbSemester.SelectedValue) && C.Course_Id == Convert.ToInt32(cmbCourse.SelectedValue) && C.UniversityId == Convert.ToInt32(cmbUniversity.SelectedValue));
                        if (objCourseSemesterSubjectMatrix != null)
                        {
                            // A found record makes the next save an update and enables delete.
                            // Rows already in the grid are replaced.
                            this.txtId.Text = objCourseSemesterSubjectMatrix.CourseSemesterSubjectMatrix_Id.ToString();
                            this.btndelete.Enabled = true;
                            this.gdModules.Rows.Clear();
                            for (int i = 0; i < objCourseSemesterSubjectMatrix.CourseSubjects.Count; i++)
                            {
                                var objCourseSubject = objCourseSemesterSubjectMatrix.CourseSubjects[i];
                                this.gdModules.Rows.Add();
                                this.gdModules.Rows[i].Cells["Id"].Value = objCourseSubject.CourseSubject_Id.ToString();
                                this.gdModules.Rows[i].Cells["Subject"].Value = objCourseSubject.Subject.SubjectName;
                                this.gdModules.Rows[i].Cells["Subject_Id"].Value = objCourseSubject.Subject_Id;
                                this.gdModules.Rows[i].Cells["InternalMarks"].Value = objCourseSubject.InternalMarks;
                                this.gdModules.Rows[i].Cells["ExternalMarks"].Value = objCourseSubject.ExternalMarks;
                                this.gdModules.Rows[i].Cells["PassingMarks"].Value = objCourseSubject.PassingMarks;
                                this.gdModules.Rows[i].Cells["Passing_Internal_Marks"].Value = objCourseSubject.Passing_Internal_Marks;
                            }
                        }
                        else
                        {
                            // With no stored matrix for the trio, the grid is emptied and txtId
                            // becomes "0", so the next save inserts.
                            this.txtId.Text = "0";
                            this.gdModules.Rows.Clear();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

        #region Papers
        /// <summary>
        /// btnSubject_Click
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnSubject_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the subject form modally and passes this form to it. LoadPaper is public,
                // so another form can call it to refresh the subject list.
                frmSubject objsubject = new frmSubject(this);
                objsubject.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

        #region Load
        /// <summary>
        /// Event Handler for frmCourseSubjectMatrix_Load event
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void frmCourseSubjectMatrix_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs when the form loads, after the constructor has filled the lists; errors are
                // shown rather than stopping the load.
                Utility.SetSelectedFocus(pnBody);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course-Semester-Subject Matrix", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion

        #region Automatic Generated Methods
        /// <summary>
        /// The dispose.
        /// </summary>
        /// <param name="disposing">
        /// The disposing.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets TMaster
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and grid columns in the order Id, Subject_Id, Subject,
        /// InternalMarks, Passing_Internal_Marks, ExternalMarks, PassingMarks, which is why
        /// Cells[0] is Id. It also wires the event handlers, including the course combo's
        /// TextChanged to the selection handler, and gives the hidden Id column a null display
        /// value of "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbUniversity = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnSubject = new System.Windows.Forms.Button();
            this.txtId = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmbPaper = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSemester = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCourse = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gdModules = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InternalMarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Passing_Internal_Marks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExternalMarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PassingMarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // lblname
            // 
            this.lblname.Text = "Course-Semester-Subject Matrix\r\n";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbUniversity);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.btnSubject);
            this.groupBox1.Controls.Add(this.txtId);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.cmbPaper);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbSemester);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCourse);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.gdModules);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.Location = new System.Drawing.Point(11, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(752, 416);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Course-Semester-Subject Matrix";
            // 
            // cmbUniversity
            // 
            this.cmbUniversity.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbUniversity.FormattingEnabled = true;
            this.cmbUniversity.Location = new System.Drawing.Point(232, 21);
            this.cmbUniversity.Name = "cmbUniversity";
            this.cmbUniversity.Size = new System.Drawing.Size(302, 22);
            this.cmbUniversity.TabIndex = 195;
            this.cmbUniversity.SelectionChangeCommitted += new System.EventHandler(this.cmbUniversity_SelectionChangeCommitted);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(133, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 14);
            this.label15.TabIndex = 194;
            this.label15.Text = "University/Board";
            // 
            // btnSubject
            // 
            this.btnSubject.BackColor = System.Drawing.Color.White;
            this.btnSubject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubject.Image = global::GARLELIA.Brarorex.Properties.Resources.add_icon3;
            this.btnSubject.Location = new System.Drawing.Point(631, 118);
            this.btnSubject.Name = "btnSubject";
            this.btnSubject.Size = new System.Drawing.Size(23, 25);
            this.btnSubject.TabIndex = 186;
            this.btnSubject.TabStop = false;
            this.btnSubject.UseVisualStyleBackColor = false;
            this.btnSubject.Click += new System.EventHandler(this.btnSubject_Click);
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(573, 19);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(32, 22);
            this.txtId.TabIndex = 174;
            this.txtId.Text = "0";
            this.txtId.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAdd.Location = new System.Drawing.Point(546, 119);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(77, 23);
            this.btnAdd.TabIndex = 173;
            this.btnAdd.Text = "Add ";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbPaper
            // 
            this.cmbPaper.FormattingEnabled = true;
            this.cmbPaper.Location = new System.Drawing.Point(232, 119);
            this.cmbPaper.Name = "cmbPaper";
            this.cmbPaper.Size = new System.Drawing.Size(302, 22);
            this.cmbPaper.TabIndex = 172;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(133, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 14);
            this.label3.TabIndex = 171;
            this.label3.Text = "Subject/Papers";
            // 
            // cmbSemester
            // 
            this.cmbSemester.FormattingEnabled = true;
            this.cmbSemester.Location = new System.Drawing.Point(232, 87);
            this.cmbSemester.Name = "cmbSemester";
            this.cmbSemester.Size = new System.Drawing.Size(302, 22);
            this.cmbSemester.TabIndex = 170;
            this.cmbSemester.SelectionChangeCommitted += new System.EventHandler(this.cmbSemester_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(133, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 14);
            this.label2.TabIndex = 169;
            this.label2.Text = "Semester/Year";
            // 
            // cmbCourse
            // 
            this.cmbCourse.FormattingEnabled = true;
            this.cmbCourse.Location = new System.Drawing.Point(232, 55);
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.Size = new System.Drawing.Size(302, 22);
            this.cmbCourse.TabIndex = 168;
            this.cmbCourse.SelectionChangeCommitted += new System.EventHandler(this.cmbCourse_SelectionChangeCommitted);
            this.cmbCourse.TextChanged += new System.EventHandler(this.cmbCourse_SelectionChangeCommitted);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(133, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 14);
            this.label8.TabIndex = 167;
            this.label8.Text = "Course";
            // 
            // gdModules
            // 
            this.gdModules.AllowUserToAddRows = false;
            this.gdModules.BackgroundColor = System.Drawing.Color.White;
            this.gdModules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdModules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Subject_Id,
            this.Subject,
            this.InternalMarks,
            this.Passing_Internal_Marks,
            this.ExternalMarks,
            this.PassingMarks});
            this.gdModules.GridColor = System.Drawing.Color.Black;
            this.gdModules.Location = new System.Drawing.Point(19, 160);
            this.gdModules.Name = "gdModules";
            this.gdModules.RowHeadersVisible = false;
            this.gdModules.RowHeadersWidth = 10;
            this.gdModules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdModules.Size = new System.Drawing.Size(717, 244);
            this.gdModules.TabIndex = 166;
            this.gdModules.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.gdModules_UserDeletingRow);
            // 
            // Id
            // 
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = "0";
            this.Id.DefaultCellStyle = dataGridViewCellStyle1;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // Subject_Id
            // 
            this.Subject_Id.HeaderText = "Subject_Id";
            this.Subject_Id.Name = "Subject_Id";
            this.Subject_Id.ReadOnly = true;
            this.Subject_Id.Visible = false;
            // 
            // Subject
            // 
            this.Subject.HeaderText = "Subject/Paper";
            this.Subject.Name = "Subject";
            this.Subject.ReadOnly = true;
            this.Subject.Width = 180;
            // 
            // InternalMarks
            // 
            this.InternalMarks.HeaderText = "Internal Marks";
            this.InternalMarks.Name = "InternalMarks";
            this.InternalMarks.Width = 110;
            // 
            // Passing_Internal_Marks
            // 
            this.Passing_Internal_Marks.HeaderText = "Internal Passing Marks";
            this.Passing_Internal_Marks.Name = "Passing_Internal_Marks";
            this.Passing_Internal_Marks.Width = 150;
            // 
            // ExternalMarks
            // 
            this.ExternalMarks.HeaderText = "External Marks";
            this.ExternalMarks.Name = "ExternalMarks";
            this.ExternalMarks.Width = 110;
            // 
            // PassingMarks
            // 
            this.PassingMarks.HeaderText = "External Passing Marks";
            this.PassingMarks.Name = "PassingMarks";
            this.PassingMarks.Width = 160;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmCourseSubjectMatrix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmCourseSubjectMatrix";
            this.Tag = "123";
            this.Load += new System.EventHandler(this.frmCourseSubjectMatrix_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
