/*
 * Captures an enquiry for the centre held in Utility.Centre_Id, keeps the courses asked about in a
 * grid, and sends everything to one stored procedure. The text of txtEnqId decides the mode for
 * the whole form: "0" means a new enquiry, and any other value is the id of a saved one. SaveData,
 * btnPrint_Click and btndelete_Click all read it, and only ClearForm and Getdata set it. Each grid
 * row carries an EnqDetailsId, which is 0 until the row is saved; saved rows removed from the grid
 * are queued in deletedCourseIds. The Save handlers run ValidateData before SaveData and reset the
 * form with ClearForm afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Transaction > Enquiry (document 11): records an enquiry of the working centre with the
    /// courses asked about and its first follow-up, finds one again, prints it
    /// (Reports.frmEnquiry) and starts an admission from it (Save and Proceed).
    /// </summary>
    public partial class frmEnquiry : TTemplate
    {
        /// <summary>
        /// Enquiry_Course ids of saved course rows removed from the grid, deleted on Save.
        /// </summary>
        private List<string> deletedCourseIds = new List<string>();

        #region Constructor

        public frmEnquiry()
        {
            try
            {
                // The combos must be filled before ClearForm runs, because ClearForm resets their
                // SelectedIndex to -1.
                InitializeComponent();
                LoadAllDropDown();
                ClearForm();
            }
            catch (Exception ex)
            {
                // A failure while loading is only reported, so the form still opens with whatever
                // was loaded before the exception.
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region Methods

        public void LoadAllDropDown()
        {
            LoadArea();
            LoadSession();
            LoadCourse();
            LoadEducation();
            LoadEnquirySource();
            // Each list is filled by handing a combo and a value/text query to Utility.LoadCombo;
            // the area, session and course queries are limited to the current centre.
            Utility.LoadCombo(cmbCast, "Select Cast_Id, CastName From Cast Order by CastName");
        }

        /// <summary>
        /// The Load methods below are also called back by the masters opened with the + buttons
        /// (frmArea, frmBatchSession, frmCourse, frmEducation, frmEnquirySource) after a change.
        /// </summary>
        public void LoadArea()
        {
            Utility.LoadCombo(cmbArea, "Select AreaId, AreaName From Area where Centre_Id=" + Utility.Centre_Id + " Order by AreaName");
        }

        public void LoadSession()
        {
            Utility.LoadCombo(cmbSession, "Select BatchSession_Id, BatchSessionName From BatchSession where Centre_ID=" + Utility.Centre_Id + " Order by BatchSessionName");
        }

        public void LoadCourse()
        {
            // DISTINCT stops a course from showing twice when it has more than one Course_Centre
            // row for this centre, and Closed=0 leaves closed courses out of the picker.
            Utility.LoadCombo(cmbCourse, "SELECT DISTINCT dbo.Course_Centre.Course_Id, dbo.Course.CourseName FROM dbo.Course_Centre INNER JOIN dbo.Course ON dbo.Course_Centre.Course_Id = dbo.Course.Course_Id where dbo.Course.Closed=0 and dbo.Course_Centre.Centre_Id=" + Utility.Centre_Id + " Order by dbo.Course.CourseName");
        }

        public void LoadEducation()
        {
            Utility.LoadCombo(cmbEducation, "Select Edu_Id, EduName From Education Order by EduName");
        }

        public void LoadEnquirySource()
        {
            Utility.LoadCombo(cmbSource, "Select Source_Id, SourceName From Enquiry_Source Order by SourceName");
        }

        /// <summary>
        /// Saves the enquiry through Enquiry_INSERT_Save and returns its id. The course rows go as
        /// "Enq_Details_Id,Cource_ID,Course_Fees,Session_Id|..." (id 0 for a new row, session 0 for
        /// none); a new enquiry that needs a follow-up sends "due date,joining chances".
        /// </summary>
        public int SaveData()
        {
            // Each grid row becomes one '|'-terminated group, and the trailing '|' is trimmed
            // before the call. For example, a saved row (id 5, course 3, fees 1500, session 2) and
            // a new row (course 7, fees 2000.5, no session) give "5,3,1500,2|0,7,2000.5,0".
            StringBuilder strCourses = new StringBuilder();
            List<string> courseNames = new List<string>();
            foreach (DataGridViewRow row in gdCourses.Rows)
            {
                // Fees are written with the invariant culture so the decimal separator is always
                // '.', whatever the PC's regional settings.
                strCourses.Append(row.Cells["EnqDetailsId"].Value + "," + row.Cells["CourseId"].Value + "," + Convert.ToDouble(row.Cells["Fees"].Value).ToString(CultureInfo.InvariantCulture) + "," + row.Cells["SessionId"].Value + "|");
                // The course names are also joined with ", " and passed separately, alongside the
                // id-based rows.
                courseNames.Add(row.Cells["CourseName"].Value.ToString());
            }
            // When a first follow-up is needed, the due date goes as "yyyy-MM-dd HH:mm:ss", then a
            // comma, then the joining-chances text; every other case sends an empty string.
            string strFollowUp = txtEnqId.Text == "0" && chkFollowUp.Checked ? dtpFollowupDate.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "," + cmbOppPercentage.Text : "";
            string strReturn = "";
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // For optional combos a SelectedIndex of -1 is sent as null. cmbSource is
                // converted directly, which relies on ValidateData having already required a
                // source.
                objGARLELIADataContext.Enquiry_INSERT_Save(Convert.ToDecimal(txtEnqId.Text), ref strReturn, Utility.Centre_Id, dtpEnqDate.Value,
                    txtStudentName.Text.Trim(), dtpBirthDate.Checked ? dtpBirthDate.Value.Date : (DateTime?)null, cmbGender.Text, cmbMarital.Text,
                    txtAddress.Text.Trim(), txtResTel.Text.Trim(), txtOffTel.Text.Trim(), txtMobile.Text.Trim(), txtZip.Text.Trim(), txtEmail.Text.Trim(),
                    cmbEducation.SelectedIndex == -1 ? (decimal?)null : Convert.ToDecimal(cmbEducation.SelectedValue), txtUniversity.Text.Trim(),
                    txtITKnowledge.Text.Trim(), Convert.ToDouble(lblTotalFees.Text), txtPreferredTime.Text.Trim(), Convert.ToDecimal(cmbSource.SelectedValue),
                    Utility.EmployeeId, txtRemark.Text.Trim(), Utility.UserId, DateTime.Now, chkFollowUp.Checked, txtMotherName.Text.Trim(),
                    cmbCast.SelectedIndex == -1 ? (decimal?)null : Convert.ToDecimal(cmbCast.SelectedValue), null, string.Join(", ", courseNames),
                    txtFatherName.Text.Trim(), cmbArea.SelectedIndex == -1 ? (decimal?)null : Convert.ToDecimal(cmbArea.SelectedValue), txtAadhaar.Text.Trim(),
                    strCourses.ToString().TrimEnd('|'), string.Join(",", deletedCourseIds), strFollowUp);
            }
            // The procedure returns the enquiry id through the ref string, and that string is
            // parsed to the int returned here.
            return Convert.ToInt32(strReturn);
        }

        /// <summary>
        /// Fills the screen from a saved enquiry and its courses, in edit mode.
        /// </summary>
        protected void Getdata(Enquiry objEnquiry)
        {
            // ClearForm runs first so that nothing from the previous enquiry is left behind: grid
            // rows, queued deletions and the birth date's checked state are all reset.
            ClearForm();
            // Authorization runs with "E" here and "A" in ClearForm. btnSaveNProceed then copies
            // the visibility that this call leaves on btnok.
            Authorization(11, "E");
            btnSaveNProceed.Visible = btnok.Visible;
            btnPrint.Visible = true;
            btndelete.Enabled = true;
            txtEnqId.Text = objEnquiry.Enq_Id.ToString();
            dtpEnqDate.Value = objEnquiry.Enq_Date;
            txtStudentName.Text = objEnquiry.Student_Name;
            txtFatherName.Text = objEnquiry.FatherName;
            txtMotherName.Text = objEnquiry.MotherName;
            if (objEnquiry.Birth_Date.HasValue)
            {
                dtpBirthDate.Value = objEnquiry.Birth_Date.Value;
                dtpBirthDate.Checked = true;
            }
            // The stored values are trimmed so that they match the combo items' text; if there is
            // no match, the selection is not set.
            cmbGender.SelectedItem = objEnquiry.Gender.Trim();
            cmbMarital.SelectedItem = objEnquiry.Marital.Trim();
            txtAddress.Text = objEnquiry.Address;
            if (objEnquiry.AreaId.HasValue)
                cmbArea.SelectedValue = objEnquiry.AreaId.Value;
            txtZip.Text = (objEnquiry.Zip ?? "").Trim();
            txtMobile.Text = objEnquiry.Mob;
            txtResTel.Text = objEnquiry.Res_Tel;
            txtOffTel.Text = objEnquiry.Off_Tel;
            txtEmail.Text = objEnquiry.E_Mail;
            txtAadhaar.Text = objEnquiry.Aadhaar_Card_No;
            if (objEnquiry.Edu_Id.HasValue)
                cmbEducation.SelectedValue = objEnquiry.Edu_Id.Value;
            txtUniversity.Text = objEnquiry.University;
            txtITKnowledge.Text = objEnquiry.IT_Knowledge;
            if (objEnquiry.Cast_Id.HasValue)
                cmbCast.SelectedValue = objEnquiry.Cast_Id.Value;
            // Source_Id is assigned without a HasValue check, unlike the optional Area, Education
            // and Cast ids.
            cmbSource.SelectedValue = objEnquiry.Source_Id;
            txtPreferredTime.Text = objEnquiry.Preferd_Batch_Time;
            txtRemark.Text = objEnquiry.Remark;
            chkFollowUp.Checked = objEnquiry.IsFollowUpRequired ?? false;
            // The first follow-up is made only with a new enquiry; later ones come from Enquiry Follow-up.
            dtpFollowupDate.Enabled = cmbOppPercentage.Enabled = false;
            foreach (Enquiry_Course objCourse in objEnquiry.Enquiry_Courses)
            {
                // Cells are added by position: EnqDetailsId, CourseId, CourseName, SessionId,
                // session name, Fees. A missing session becomes 0 and "", the same convention
                // btnAddCourse_Click uses.
                gdCourses.Rows.Add(objCourse.Enq_Details_Id, objCourse.Cource_ID, objCourse.Course.CourseName, objCourse.Session_Id ?? 0,
                    objCourse.BatchSession == null ? "" : objCourse.BatchSession.BatchSessionName, objCourse.Course_Fees ?? 0);
            }
            // The total is recomputed from the loaded rows, so the label matches the grid and not
            // any total stored on the enquiry.
            UpdateTotalFees();
        }

        /// <summary>
        /// Puts the screen back to a new enquiry.
        /// </summary>
        public void ClearForm()
        {
            Authorization(11, "A");
            btnSaveNProceed.Visible = btnok.Visible;
            btnPrint.Visible = false;
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // "0" puts the form in new mode: SaveData inserts, btnPrint_Click refuses to print,
            // and SaveData sends the first follow-up.
            txtEnqId.Text = "0";
            foreach (TextBox txt in new[] { txtStudentName, txtFatherName, txtMotherName, txtAddress, txtZip, txtMobile, txtResTel, txtOffTel, txtEmail, txtAadhaar, txtUniversity, txtITKnowledge, txtPreferredTime, txtRemark, txtCourseFees })
                txt.Text = "";
            foreach (ComboBox cmb in new[] { cmbArea, cmbEducation, cmbCast, cmbSource, cmbCourse, cmbSession, cmbOppPercentage })
                cmb.SelectedIndex = -1;
            // Gender and marital status go back to their first item rather than to no selection.
            cmbGender.SelectedIndex = 0;
            cmbMarital.SelectedIndex = 0;
            dtpEnqDate.Value = DateTime.Now;
            dtpBirthDate.Checked = false;
            gdCourses.Rows.Clear();
            // Clearing this list drops any removals not yet saved, so loading another enquiry
            // cannot delete course rows belonging to the previous one.
            deletedCourseIds.Clear();
            // A new enquiry starts with a follow-up requested and its inputs enabled; Getdata
            // disables those inputs for a saved enquiry.
            chkFollowUp.Checked = true;
            dtpFollowupDate.Value = DateTime.Now;
            dtpFollowupDate.Enabled = cmbOppPercentage.Enabled = true;
            UpdateTotalFees();
        }

        private void UpdateTotalFees()
        {
            // Sums the Fees cell of every row and formats it with the current culture, which is
            // the same culture SaveData uses to read the label back. An empty grid gives "0".
            lblTotalFees.Text = gdCourses.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDouble(r.Cells["Fees"].Value)).ToString();
        }

        /// <summary>
        /// The student name, the enquiry source and at least one course are required.
        /// </summary>
        protected bool ValidateData()
        {
            // The checks run in order and only the first failure is flagged. With an empty name
            // and no source, for example, only the name field is marked and reported.
            errorProvider1.Clear();
            string message = null;
            if (string.IsNullOrEmpty(txtStudentName.Text.Trim()))
            {
                message = "Please enter Student Name.";
                errorProvider1.SetError(txtStudentName, message);
            }
            else if (cmbSource.SelectedIndex == -1)
            {
                message = "Please select Enquiry Source.";
                errorProvider1.SetError(cmbSource, message);
            }
            else if (gdCourses.Rows.Count == 0)
            {
                message = "Please add Course.";
                errorProvider1.SetError(gdCourses, message);
            }
            if (message != null)
                UMessageBox.Show(message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry", UMessageBox.AnimateStyle.FadeIn);
            return message == null;
        }

        #endregion

        #region Events

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // The returned id is not needed here, because the form is cleared straight
                    // after saving.
                    SaveData();
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry", UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Saves the enquiry and opens the admission screen on it. The data context stays open
        /// with the enquiry, whose source and courses the admission screen reads.
        /// </summary>
        private void btnSaveNProceed_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // The form is cleared before the admission screen opens, so this screen is
                    // ready for the next enquiry.
                    int enqId = SaveData();
                    ClearForm();
                    GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext();
                    // Single throws unless exactly one enquiry has the saved id; the catch below
                    // then shows that message.
                    Enquiry objEnquiry = objGARLELIADataContext.Enquiries.Single(c => c.Enq_Id == enqId);
                    new frmAdmission(objEnquiry) { MdiParent = this.MdiParent }.Show();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The list dialog is filtered to this centre's enquiries. Utility.id is read after
                // the dialog closes, and any non-zero value is taken as the chosen enquiry's id.
                ListDetails objList = new ListDetails(11, "Enquiry.Centre_Id=" + Utility.Centre_Id);
                objList.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        Enquiry objEnquiry = objGARLELIADataContext.Enquiries.Where(c => c.Enq_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objEnquiry != null)
                        {
                            Getdata(objEnquiry);
                            // Utility.id is reset to 0 after a successful load so the next search
                            // does not reopen the same enquiry.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Enquiry ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Enquiry", UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // btndelete is enabled only by Getdata, so txtEnqId normally holds a saved
                        // id at this point.
                        Enquiry objEnquiry = objGARLELIADataContext.Enquiries.Where(c => c.Enq_Id == Convert.ToInt32(txtEnqId.Text)).SingleOrDefault();
                        if (objEnquiry != null)
                        {
                            // An enquiry that became an admission is kept.
                            if (objEnquiry.Addmissions.Count > 0)
                            {
                                UMessageBox.Show("Enquiry cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry", UMessageBox.AnimateStyle.FadeIn);
                                return;
                            }
                            // The enquiry's course rows and follow-ups are marked for deletion
                            // together with the enquiry, and all of them are sent in the single
                            // SubmitChanges call.
                            objGARLELIADataContext.Enquiry_Courses.DeleteAllOnSubmit(objEnquiry.Enquiry_Courses);
                            objGARLELIADataContext.EnquiryFollowUps.DeleteAllOnSubmit(objEnquiry.EnquiryFollowUps);
                            objGARLELIADataContext.Enquiries.DeleteOnSubmit(objEnquiry);
                            objGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            UMessageBox.Show("Enquiry deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry", UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                // Any exception during the delete shows the same message as the admission check,
                // without its details.
                UMessageBox.Show("Enquiry cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (txtEnqId.Text == "0")
            {
                UMessageBox.Show("Please find the Enquiry to print.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry", UMessageBox.AnimateStyle.FadeIn);
                return;
            }
            // The report form receives the saved enquiry id and opens as a child of the same MDI
            // parent.
            new Reports.frmEnquiry(Convert.ToInt32(txtEnqId.Text)) { MdiParent = this.MdiParent }.Show();
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// A course picked from the list brings its fees at the working centre.
        /// </summary>
        private void cmbCourse_SelectionChangeCommitted(object sender, EventArgs e)
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                decimal courseId = Convert.ToDecimal(cmbCourse.SelectedValue);
                // Fees come from this centre's Course_Centre row. If no row matches,
                // FirstOrDefault returns the type's default, which is then shown as text.
                txtCourseFees.Text = objGARLELIADataContext.Course_Centres.Where(c => c.Course_Id == courseId && c.Centre_Id == Utility.Centre_Id).Select(c => c.Course_Fees).FirstOrDefault().ToString();
            }
        }

        private void btnAddCourse_Click(object sender, EventArgs e)
        {
            // A new row needs a course, while the session and fees are optional.
            if (cmbCourse.SelectedIndex == -1)
            {
                UMessageBox.Show("Please select Course.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry", UMessageBox.AnimateStyle.FadeIn);
                return;
            }
            // A course is listed once.
            if (gdCourses.Rows.Cast<DataGridViewRow>().Any(r => r.Cells["CourseId"].Value.ToString() == cmbCourse.SelectedValue.ToString()))
                return;
            // Text that does not parse as a number leaves fees at 0, so the row is added with zero
            // fees rather than rejected.
            double fees;
            double.TryParse(txtCourseFees.Text, out fees);
            // A new row gets EnqDetailsId 0, which SaveData sends as a new detail; with no session
            // picked, the SessionId cell is 0.
            gdCourses.Rows.Add(0, cmbCourse.SelectedValue, cmbCourse.Text, cmbSession.SelectedIndex == -1 ? 0 : cmbSession.SelectedValue, cmbSession.SelectedIndex == -1 ? "" : cmbSession.Text, fees);
            // The pickers are cleared after each add so the same course is not added again by
            // accident.
            cmbCourse.SelectedIndex = -1;
            cmbSession.SelectedIndex = -1;
            txtCourseFees.Text = "";
            UpdateTotalFees();
        }

        /// <summary>
        /// Nothing happens when no row is selected; only the first selected row is removed.
        /// </summary>
        private void btnRemoveCourse_Click(object sender, EventArgs e)
        {
            if (gdCourses.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = gdCourses.SelectedRows[0];
            // A row with EnqDetailsId 0 has never been saved, so it is just dropped; a saved row's
            // id is queued and sent comma-joined on the next Save.
            if (row.Cells["EnqDetailsId"].Value.ToString() != "0")
                deletedCourseIds.Add(row.Cells["EnqDetailsId"].Value.ToString());
            gdCourses.Rows.Remove(row);
            UpdateTotalFees();
        }

        private void btnAddArea_Click(object sender, EventArgs e)
        {
            // Each master form receives this form, which the Load methods' comment relies on for
            // the callback.
            new frmArea(this).ShowDialog();
        }

        private void btnAddEducation_Click(object sender, EventArgs e)
        {
            new frmEducation(this).ShowDialog();
        }

        private void btnAddSource_Click(object sender, EventArgs e)
        {
            new frmEnquirySource(this).ShowDialog();
        }

        private void btnAddCourseMaster_Click(object sender, EventArgs e)
        {
            new frmCourse(this).ShowDialog();
        }

        private void btnAddSession_Click(object sender, EventArgs e)
        {
            new frmBatchSession(this).ShowDialog();
        }

        private void frmEnquiry_Load(object sender, EventArgs e)
        {
            // The same visibility copy is repeated at load, after the constructor's ClearForm has
            // already applied it.
            btnSaveNProceed.Visible = btnok.Visible;
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The centre selection dialog receives this form; Utility.Centre_Id scopes the area,
            // session and course lists and is sent with every save.
            frmCenterSelection frm = new frmCenterSelection(this);
            frm.ShowDialog();
        }

        #endregion
    }
}
