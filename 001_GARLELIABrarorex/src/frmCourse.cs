/*
 * Maintains course records: a course's details, its modules and the centres that offer it, each
 * with its own course and royalty fees. A constructor loads the module list and the centre grid.
 * Find fills the form through Getdata, and Save runs ValidateData and then Setdata, which packs
 * the module and centre grids into delimited strings for a single InsertCourse call. Module rows
 * are deleted from the database at once, outside Save, while centre links are only changed when
 * the course is saved. After a save or delete, whichever enquiry or admission form opened this one
 * reloads its course list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Data.Linq;


namespace GARLELIA.Brarorex
{
    public partial class frmCourse : TMaster
    {
        #region Data Members

        /// <summary>
        /// Set only by the constructor that takes an enquiry form; when it is not null, its course
        /// list is reloaded after a save or delete.
        /// </summary>
        public frmEnquiry objEnquiry;
        /// <summary>
        /// Set only by the constructor that takes an admission form; when it is not null,
        /// LoadCourseDetails("A", null) runs after a save or delete.
        /// </summary>
        public frmAdmission objAddmission;
        #endregion
        public frmCourse()
        {
            InitializeComponent();
            // Index 1 is "No" in the designer's Yes/No list, so new courses start as
            // non-government.
            txtGovt.SelectedIndex = 1;
            LoadCourseModule();
            // Add mode; Getdata switches to "E" when an existing course is loaded, and ClearForm
            // switches back.
            Authorization(5, "A");
            LoadCentre();
        }

        /// <summary>
        /// Rebuilds gdBranch with one row per centre from GetCourseswiseCenters. With a course id,
        /// centres already linked to that course come back with a Course_Centre_Id, so those rows
        /// are ticked and show their own fees. A null link id becomes 0 and an unticked box, which
        /// Setdata and ValidateData read as "not linked yet".
        /// </summary>
        protected void LoadCentre(int? CourseId=null)
        {
            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                ISingleResult<GetCourseswiseCentersResult> centers = db.GetCourseswiseCenters(CourseId);
                
                // Rows are indexed by rowIndex below, so the grid must start empty for row numbers
                // to match the results.
                gdBranch.Rows.Clear();
                int rowIndex = 0;
                foreach (GetCourseswiseCentersResult c in centers)
                {
                    gdBranch.Rows.Add();
                    // The 0 here is the "new link" marker that Setdata sends for a selected centre
                    // with no saved link.
                    gdBranch.Rows[rowIndex].Cells["CourseCentreId"].Value=c.Course_Centre_Id==null?0:c.Course_Centre_Id;
                    gdBranch.Rows[rowIndex].Cells["Select"].Value = c.Course_Centre_Id == null ? false : true;
                    gdBranch.Rows[rowIndex].Cells["Centre_Id"].Value = c.Centre_Id.ToString();
                    gdBranch.Rows[rowIndex].Cells["Centres"].Value = c.Centres;
                    gdBranch.Rows[rowIndex].Cells["CourseFees"].Value = c.Course_Fees;
                    gdBranch.Rows[rowIndex].Cells["RoyaltyFees"].Value = c.Royalty;
                    rowIndex++;
                }
            }
        }

        #region Parameterized Constructor
        public frmCourse(frmEnquiry objEnq)
        {
            InitializeComponent();
            objEnquiry = objEnq;
            txtGovt.SelectedIndex = 1;
            LoadCourseModule();
            Authorization(5, "A");
            LoadCentre();
        }
        public frmCourse(frmAdmission objAdd)
        {
            InitializeComponent();
            objAddmission = objAdd;
            txtGovt.SelectedIndex = 1;
            LoadCourseModule();
            Authorization(5, "A");
            LoadCentre();
        }
        #endregion
        /// <summary>
        /// Saves the form through the InsertCourse procedure and then resets it. Call it only after
        /// ValidateData has passed, since it converts the grid cells without checking them.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext dataContext = new GARLELIADataContext())
            {
                StringBuilder strCentre = new StringBuilder();
                StringBuilder strRemove = new StringBuilder();
                StringBuilder strModules = new StringBuilder();
                
                // Ticked centres give "linkId,centreId,fees,royalty|". An unticked row that has a
                // saved link id gives "linkId," so that link can be removed. Example: centres 3
                // (new) and 4 (link 12), both at 5000/500, give "0,3,5000,500|12,4,5000,500|".
                for (int i = 0; i < gdBranch.Rows.Count; i++)
                    {
                        // Compares the text of the checkbox value, so every row needs a Select
                        // value; LoadCentre and ClearForm always set one.
                        if(gdBranch.Rows[i].Cells["Select"].Value.ToString()=="True")
                        {
                            strCentre.Append(Convert.ToInt32(gdBranch.Rows[i].Cells["CourseCentreId"].Value == null ? "0" :gdBranch.Rows[i].Cells["CourseCentreId"].Value.ToString()) + ",");
                            strCentre.Append(Convert.ToInt32(gdBranch.Rows[i].Cells["Centre_Id"].Value == null ? "0" : gdBranch.Rows[i].Cells["Centre_Id"].Value.ToString()) + ",");
                            strCentre.Append(Convert.ToDouble(gdBranch.Rows[i].Cells["CourseFees"].Value) + ",");
                            strCentre.Append(Convert.ToDouble(gdBranch.Rows[i].Cells["RoyaltyFees"].Value) + "|");
                        }
                        else if (gdBranch.Rows[i].Cells["CourseCentreId"].Value!=null && gdBranch.Rows[i].Cells["CourseCentreId"].Value.ToString() != "0")
                        {
                            strRemove.Append(Convert.ToInt32(gdBranch.Rows[i].Cells["CourseCentreId"].Value == null ? "0" : gdBranch.Rows[i].Cells["CourseCentreId"].Value.ToString()) + ",");
                        }
                    }
                // Each module row gives "courseModuleId,moduleId|", with 0 as the id for rows
                // added through btnAdd that are not yet saved.
                for (int i = 0; i < gdModules.Rows.Count; i++)
                {
                    strModules.Append(Convert.ToInt32(gdModules.Rows[i].Cells[0].Value == null ? "0" : gdModules.Rows[i].Cells[0].Value.ToString()) + ",");
                    strModules.Append(Convert.ToInt32(gdModules.Rows[i].Cells[2].Value == null ? "0" : gdModules.Rows[i].Cells[2].Value.ToString()) + "|");
                }

                // The last separator is cut off, so "5,9|0,11|" becomes "5,9|0,11"; an empty grid
                // gives "".
                string strModule = strModules.Length > 0 ? strModules.ToString().Remove(strModules.ToString().Length - 1, 1) : "";
                string strRem = strRemove.Length > 0 ? strRemove.ToString().Remove(strRemove.ToString().Length - 1, 1) : "";
                string strCent = strCentre.Length > 0 ? strCentre.ToString().Remove(strCentre.ToString().Length - 1, 1) : "";
                // A Course_Id of 0 comes from ClearForm and a new course; Getdata sets a real id.
                // Empty fee and royalty boxes are sent as 0, and only whole numbers reach here
                // because the key filters accept digits only.
                int id = dataContext.InsertCourse(Convert.ToInt32(txtCourse_Id.Text.Trim()),
                                  txtCourseName.Text.Trim(),
                                  txtCourse_Short_Name.Text.Trim(),txtDuration.Text.Trim(), dtpStart_Date.Value, txtGovt.Text.Trim(), txtfees.Text == "" ? 0 : Convert.ToInt32(txtfees.Text), chkClosed.Checked,
                                  string.IsNullOrEmpty(txtRoyalty.Text) ? 0 : Convert.ToInt32(txtRoyalty.Text),
                                  Utility.UserId, DateTime.Now, strCent, strRem, strModule);

                dataContext.SubmitChanges();
            }
        Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course", Message.UMessageBox.AnimateStyle.FadeIn);
            // ClearForm puts the form back in add mode, so pressing Save again creates a new
            // course rather than updating this one.
            ClearForm();
            if (objEnquiry != null)
            {
                objEnquiry.LoadCourse();
            }
            if (objAddmission != null)
            {
                objAddmission.LoadCourseDetails("A", null);
            }

        }

        /// <summary>
        /// The combo is bound to ModuleId/ModuleName by the query, and btnAdd reads SelectedValue
        /// for the id. DropDown style lets the user type in the box as well as pick from the list.
        /// </summary>
        public void LoadCourseModule()
        {
            Utility.LoadCombo(comboBox1, "Select ModuleId,ModuleName From Module");
            comboBox1.DropDownStyle = ComboBoxStyle.DropDown;
        }
       
        /// <summary>
        /// Fills the form from a stored course and switches it to edit mode. It clears the form
        /// first so that nothing is left over from the last course.
        /// </summary>
        protected void Getdata(Data.Course objCourse)
        {
            ClearForm();
            Authorization(5,"E");
            lblClose.Visible = true;
            chkClosed.Visible = true;
            btndelete.Enabled = true;
            txtCourse_Id.Text = objCourse.Course_Id.ToString();
            if (!string.IsNullOrEmpty(objCourse.CourseName.ToString()))
            {
                txtCourseName.Text = objCourse.CourseName.Trim();
            }
            if (!string.IsNullOrEmpty(objCourse.Course_Short_Name.ToString()))
            {
                txtCourse_Short_Name.Text = objCourse.Course_Short_Name.Trim();
            }
            if (!string.IsNullOrEmpty(objCourse.Duration.ToString()))
            {
                txtDuration.Text = objCourse.Duration.Trim();
            }
            if (objCourse.Start_Date != DateTime.MinValue)
            {
                dtpStart_Date.Value = objCourse.Start_Date;
            }
            // Setting txtfees and txtRoyalty fires their TextChanged handlers, which copy the
            // default into every centre row. The LoadCentre call at the end runs after these, so
            // each centre's own stored fees replace those copies.
            if (!string.IsNullOrEmpty(objCourse.Course_Fees.ToString()))
            {
                txtfees.Text = objCourse.Course_Fees.ToString();
            }
            else
            {
                txtfees.Text = "0";
            }
            if (!string.IsNullOrEmpty(objCourse.Royalty.ToString()))
            {
                txtRoyalty.Text = objCourse.Royalty.ToString();
            }
            else
            {
                txtRoyalty.Text = "0";
            }
            chkClosed.Checked = objCourse.Closed;
            // Setting Text in code does not raise SelectionChangeCommitted, so lblMsg stays hidden
            // even for a government course until the user picks a value again.
            if (!string.IsNullOrEmpty(objCourse.Govt.ToString()))
            {
                txtGovt.Text = objCourse.Govt.Trim();
            }
            // Module rows are filled by position: 0 is the CourseModule id, 1 is the name and 2 is
            // the module id. Setdata and btnAdd use the same positions.
            gdModules.Rows.Clear();
            using (GARLELIADataContext dataContext = new GARLELIADataContext())
            {
                ISingleResult<GetCourseswiseModuleResult> modules = dataContext.GetCourseswiseModule((int)objCourse.Course_Id);
                int index = 0;
                foreach (GetCourseswiseModuleResult c in modules)
                {
                    gdModules.Rows.Add();
                    gdModules.Rows[index].Cells[0].Value = c.CourseModule_Id.ToString();
                    gdModules.Rows[index].Cells[1].Value = c.ModuleName;
                    gdModules.Rows[index].Cells[2].Value = c.ModuleId;
                    index++;
                }
               
            }
            // Reloads the centres for this course so its linked centres come back ticked with
            // their own fees.
            LoadCentre((int)objCourse.Course_Id);
        }
        /// <summary>
        /// Asks for confirmation and then deletes the course shown. Any exception, from the lookup
        /// or from SubmitChanges, shows only the "cannot be deleted" message and leaves the form as
        /// it was.
        /// </summary>
        private void btndelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult result = Message.UMessageBox.Show("Do you want to delete this Course ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Course", Message.UMessageBox.AnimateStyle.FadeIn);
                if (result == DialogResult.Yes)
                {
                    using (GARLELIADataContext dataContext = new GARLELIADataContext())
                    {
                        // txtCourse_Id is "0" in add mode; no course is expected to have id 0, so
                        // SingleOrDefault returns null and nothing is deleted.
                        Data.Course course = dataContext.Courses.Where(c => c.Course_Id == Convert.ToInt32(txtCourse_Id.Text)).SingleOrDefault();
                        if (course != null)
                        {
                            dataContext.Courses.DeleteOnSubmit(course);
                            dataContext.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Course deleted successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course", Message.UMessageBox.AnimateStyle.FadeIn);

                            if (objEnquiry != null)
                            {
                                objEnquiry.LoadCourse();
                            }
                            if (objAddmission != null)
                            {
                                objAddmission.LoadCourseDetails("A", null);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
              Message.UMessageBox.Show("This Course cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Opens the list dialog for entity 5 and reads the chosen id from the shared Utility.id
        /// after the dialog closes. Zero means nothing was chosen.
        /// </summary>
        private void btnfind_Click(object sender, System.EventArgs e)
        {
            try
            {
                ListDetails frmListDetails = new ListDetails(5, string.Empty);
                frmListDetails.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext dataContext = new GARLELIADataContext())
                    {
                        Data.Course course = dataContext.Courses.Where(c => c.Course_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (course != null)
                        {
                            Getdata(course);
                            // Reset only after a course was loaded, so a later Find does not reuse
                            // the old choice.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Message.UMessageBox.Show(exc.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Setdata runs only when validation passes; any exception from either is shown as a
        /// message box.
        /// </summary>
        private void btnok_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    
                    Setdata();
                }
            }
            catch (Exception exc)
            {
                Message.UMessageBox.Show(exc.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, System.EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Returns the form to add mode with empty fields. LoadCentre() runs with no course id, and
        /// the loop after it unticks every centre and sets its link id and fees to 0, whatever the
        /// procedure returned.
        /// </summary>
        private void ClearForm()
        {
            Authorization(5, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtCourse_Id.Text = "0";
            txtCourseName.Text = "";
            txtCourse_Short_Name.Text = "";
            // Start date defaults to today; the designer's fixed date is used only until the form
            // is first cleared.
            dtpStart_Date.Value = DateTime.Now;
            txtfees.Text = "";
            txtGovt.SelectedIndex = 1;
            txtDuration.Text = "";
            chkClosed.Checked = false;
            lblClose.Visible = false;
            chkClosed.Visible = false;
            lblMsg.Visible = false;
            comboBox1.SelectedIndex = -1;
            gdModules.Rows.Clear();
            LoadCentre();
            // This runs after LoadCentre, so its TextChanged sets the royalty cells to ""; the
            // loop below then sets them to 0.
            txtRoyalty.Text = "";
            for (int i = 0; i < gdBranch.Rows.Count; i++)
            {
                     gdBranch.Rows[i].Cells["Select"].Value=false;
                    gdBranch.Rows[i].Cells["CourseCentreId"].Value = 0;
                    gdBranch.Rows[i].Cells["CourseFees"].Value = 0;
                    gdBranch.Rows[i].Cells["RoyaltyFees"].Value = 0;
                    gdBranch.Rows[i].Cells["Select"].ErrorText = "";
                    gdBranch.Rows[i].Cells["CourseFees"].ErrorText = "";
            }
        }
        
        /// <summary>
        /// Lets through digits and backspace (char 8) and drops every other key, including '.' and
        /// '-'. For example, "12.5" can only be typed as "125". Duration shares this handler.
        /// </summary>
        private void txtfees_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sNum = "1234567890" + (char)8;
            if (sNum.Contains(e.KeyChar.ToString()))
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Returns true only when no check failed. Most checks set flag and carry on, so every
        /// error is marked at once. The module check is different: it returns false straight away,
        /// before the centre checks run.
        /// </summary>
        protected bool ValidateData()
        {
            bool flag = false;
            // The course id is passed so that the record being edited is not counted as its own
            // duplicate.
            if (Utility.IsDucplicateRecord("Course", "CourseName", txtCourseName.Text, "Course_Id", txtCourse_Id.Text))
            {
                errorProvider1.SetError(txtCourseName, txtCourseName.Text + " already exist.Duplicate entry not allowed.");
                flag = true;
            }
            if (string.IsNullOrEmpty(txtCourseName.Text))
            {
                errorProvider1.SetError(txtCourseName, "Please enter Course Name.");
                flag = true;
            }
            if (string.IsNullOrEmpty(txtCourse_Short_Name.Text))
            {
                errorProvider1.SetError(txtCourse_Short_Name, "Please enter Course Short Name.");
                flag = true;
            }
            if (string.IsNullOrEmpty(txtDuration.Text))
            {
                errorProvider1.SetError(txtDuration, "Please enter Course Duration(Days).");
                flag = true;
            }
            
            
            // Every pass checks the name cell of the last row, not row i, so this only catches a
            // last row with no module name.
            for (int i = 0; i < gdModules.Rows.Count; i++)
            {
                if (gdModules.Rows[gdModules.Rows.Count-1].Cells[1].Value == null)
                {
                    errorProvider1.SetError(gdModules, "Please enter Course Module.");
                    return false;
                }
            }
            for (int i = 0; i < gdBranch.Rows.Count; i++)
            {
                if (gdBranch.Rows[i].Cells["CourseFees"].Value == null && gdBranch.Rows[i].Cells["Select"].Value.ToString()=="True")
                {
                    gdBranch.Rows[i].Cells["CourseFees"].ErrorText = "Please enter Course Fees.";
                    flag = true;
                }
                // A ticked centre needs a fee other than 0. Fee cells can hold text copied from
                // txtfees, so "" is tested directly before the Convert.ToInt32 call.
                if (gdBranch.Rows[i].Cells["Select"].Value.ToString() == "True" && (gdBranch.Rows[i].Cells["CourseFees"].Value == null ||gdBranch.Rows[i].Cells["CourseFees"].Value == "" || Convert.ToInt32(gdBranch.Rows[i].Cells["CourseFees"].Value) == 0))
                {
                    gdBranch.Rows[i].Cells["CourseFees"].ErrorText = "Please enter Course Fees.";
                    flag = true;
                }
            }

            // Before a link can be removed, checks whether any enquiry or admission at that centre
            // already uses this course. If one does, the row is marked and the save is refused.
            for (int i = 0; i < gdBranch.Rows.Count; i++)
            {
                if (gdBranch.Rows[i].Cells["Select"].Value.ToString() == "False" && gdBranch.Rows[i].Cells["CourseCentreId"].Value != null && gdBranch.Rows[i].Cells["CourseCentreId"].Value.ToString() != "0")
                {
                    using (GARLELIADataContext dataContext = new GARLELIADataContext())
                    {
                        List<Enquiry_Course> enquiryCourses = dataContext.Enquiry_Courses.Where(c => c.Cource_ID == Convert.ToInt32(txtCourse_Id.Text) && c.Enquiry.Centre_Id == Convert.ToInt32(gdBranch.Rows[i].Cells["Centre_Id"].Value.ToString())).ToList();
                        if (enquiryCourses != null && enquiryCourses.Count > 0)
                        {
                            gdBranch.Rows[i].Cells["Select"].ErrorText = "This Course is already refer in Enquiry. Can not remove";
                            flag = true;
                        }

                        List<Addmission_Course> addmission_Courses = dataContext.Addmission_Courses.Where(c => c.Course_ID == Convert.ToInt32(txtCourse_Id.Text) && c.Addmission.Centre_Id == Convert.ToInt32(gdBranch.Rows[i].Cells["Centre_Id"].Value.ToString())).ToList();
                        if (addmission_Courses != null && addmission_Courses.Count > 0)
                        {
                            gdBranch.Rows[i].Cells["Select"].ErrorText = "This Course is already refer in Admission. Can not remove";
                            flag = true;
                        }
                    }
                }
            }
            if (flag)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Shows the "tax will not be applicable" note only while "Yes" is chosen. It fires on user
        /// changes only, so ClearForm hides the note directly.
        /// </summary>
        private void txtGovt_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (txtGovt.Text == "Yes")
            {
                lblMsg.Visible = true;
            }
            else
            {
                lblMsg.Visible = false;
            }
        }        

        /// <summary>
        /// Adds the chosen module with Id 0, meaning not yet saved, unless a row with the same
        /// module id (column 2) is already in the grid. If nothing is chosen, SelectedValue is null
        /// and nothing happens.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            bool found = false;
            if (comboBox1.SelectedValue != null)
            {
                for (int i = 0; i < gdModules.Rows.Count; i++)
                {
                    if (gdModules.Rows[i].Cells[2].Value.ToString() == comboBox1.SelectedValue.ToString())
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    gdModules.Rows.Add();
                    int index = gdModules.Rows.Count - 1;
                    gdModules.Rows[index].Cells[0].Value = 0;
                    gdModules.Rows[index].Cells[1].Value = comboBox1.Text;
                    gdModules.Rows[index].Cells[2].Value = comboBox1.SelectedValue;
                }
            }
        }

        private void btnDelModule_Click(object sender, EventArgs e)
        {
            RemoveModule();
        }


        /// <summary>
        /// Unsaved rows (Id null or "0") leave the grid only. Saved rows are deleted from
        /// CourseModules at once and leave the grid only if that database row was found.
        /// </summary>
        private void RemoveModule()
        {
            if (gdModules.SelectedRows.Count>0)
            {
                if (gdModules.SelectedRows[0].Cells[0].Value == null || gdModules.SelectedRows[0].Cells[0].Value.ToString() == "0")
                {
                    gdModules.Rows.Remove(gdModules.SelectedRows[0]);
                }
                else
                {
                    using (GARLELIADataContext dataContext = new GARLELIADataContext())
                    {
                        if (gdModules.SelectedRows[0].Cells[0].Value != null )
                        {
                            GARLELIA.Brarorex.Data.CourseModule courseModule = dataContext.CourseModules.Where(c => c.CourseModule_Id == Convert.ToInt32(gdModules.SelectedRows[0].Cells[0].Value)).SingleOrDefault();
                            if (courseModule != null)
                            {
                                dataContext.CourseModules.DeleteOnSubmit(courseModule);
                                dataContext.SubmitChanges();
                                gdModules.Rows.Remove(gdModules.SelectedRows[0]);
                            }
                        }
                    }
                }
            }
        }

        

        /// <summary>
        /// Runs when the user deletes a module row from the grid. A saved row (Id not "0") is
        /// removed from the database straight away, without waiting for Save. Answering No cancels
        /// the grid delete. Any exception also cancels it and shows a message, so the row stays.
        /// </summary>
        private void gdModules_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // Rows whose Id cell is null are removed without asking.
                if (e.Row.Index > -1 && gdModules.Rows[e.Row.Index].Cells["Id"].Value != null)
                {
                    DialogResult result = Message.UMessageBox.Show("Do you want to delete this Course Module ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Course Module", Message.UMessageBox.AnimateStyle.FadeIn);
                    if (result == DialogResult.Yes)
                    {
                        if (e.Row.Cells[0].Value != null && e.Row.Cells[0].Value.ToString() != "0")
                        {
                            using (GARLELIADataContext dataContext = new GARLELIADataContext())
                            {
                                if (gdModules.Rows[e.Row.Index].Cells["Id"].Value != null)
                                {
                                    CourseModule courseModule = dataContext.CourseModules.Where(c => c.CourseModule_Id == int.Parse(gdModules.Rows[e.Row.Index].Cells["Id"].Value.ToString())).SingleOrDefault();
                                    if (courseModule != null)
                                    {
                                        dataContext.CourseModules.DeleteOnSubmit(courseModule);
                                        dataContext.SubmitChanges();
                                    }
                                    Message.UMessageBox.Show("Course Module deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course Module", Message.UMessageBox.AnimateStyle.FadeIn);
                                }
                            }
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
                e.Cancel = true;
                Message.UMessageBox.Show("Course Module cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Opens the module form modally and passes this form in, so that form has a reference back
        /// to this one.
        /// </summary>
        private void btnAddModule_Click(object sender, EventArgs e)
        {
            frmModule module = new frmModule(this);
            module.ShowDialog();
        }

        private void frmCourse_Load(object sender, EventArgs e)
        {

            // Sets the starting focus among the controls in pnBody once the form has loaded.
            Utility.SetSelectedFocus(pnBody);
        }

        /// <summary>
        /// Copies the default fee into every centre row, ticked or not, on each change. Typing
        /// "5000" sets each row's CourseFees to "5000" as text, replacing any fee entered for a
        /// single centre.
        /// </summary>
        private void txtfees_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gdBranch.Rows.Count; i++)
            {
                gdBranch.Rows[i].Cells["CourseFees"].Value = txtfees.Text;
            }
        }

        /// <summary>
        /// Works like txtfees_TextChanged, but for the RoyaltyFees column.
        /// </summary>
        private void txtRoyalty_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gdBranch.Rows.Count; i++)
            {
                gdBranch.Rows[i].Cells["RoyaltyFees"].Value = txtRoyalty.Text;
            }
        }

        /// <summary>
        /// Uses the same digits-and-backspace filter as txtfees_KeyPress.
        /// </summary>
        private void txtRoyalty_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sNum = "1234567890" + (char)8;
            if (sNum.Contains(e.KeyChar.ToString()))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Column 2 is the Select checkbox column. Every centre row is set to match the box, so
        /// unticking it also unticks centres that are already linked; Setdata will then remove
        /// those links if ValidateData allows it.
        /// </summary>
        private void chkSelectAll_CheckStateChanged(object sender, EventArgs e)
        {
            bool status = chkSelectAll.Checked;
            for (int i = 0; i < gdBranch.Rows.Count; i++)
            {
                gdBranch.Rows[i].Cells[2].Value = status;
            }
        }
    }
}
