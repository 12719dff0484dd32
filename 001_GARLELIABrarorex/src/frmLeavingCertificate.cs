/*
 * Lets staff create, view, edit, print and delete a leaving certificate for a student admission,
 * storing it through GARLELIADataContext in the LeavingCertificates table. The student list is
 * loaded once with a SQL query, and picking a student either loads that student's saved
 * certificate through Getdata or pre-fills a new one from the student's admission records. The
 * hidden txtLC_Id box is the state that links the steps: "0" means an unsaved certificate, so Save
 * inserts through Setdata, and any other value makes Save update that row through UpdateData.
 * Getdata, ClearForm and the student-selection handlers all rewrite txtLC_Id, so they decide which
 * path the next Save, Print or Delete takes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Message;
using GARLELIA.Brarorex.Data;
using GARLELIA.Brarorex.Reports;

namespace GARLELIA.Brarorex
{
    public partial class frmLeavingCertificate : TMaster
    {
        /// <summary>
        /// Runs InitializeComponent first because LoadAllDropDown binds cmbStudent, which only
        /// exists after the designer code has created it.
        /// </summary>
        public frmLeavingCertificate()
        {
            InitializeComponent();
            LoadAllDropDown();
        }

        /// <summary>
        /// Any failure while loading the student list is shown in a message box instead of being
        /// thrown, so the form still opens, with an empty student list.
        /// </summary>
        public void LoadAllDropDown()
        {
            try
            {
                LoadStudent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Leaving Certificate");
            }
        }

        /// <summary>
        /// Fills cmbStudent from one of two queries, chosen by Utility.Centre_Id. Column 0 (Add_Id)
        /// becomes the value and column 1 the display text, so the later
        /// Convert.ToInt32(cmbStudent.SelectedValue) calls get an admission id.
        /// </summary>
        private void LoadStudent()
        {
            string strQuery = "";
            
            // A nonzero centre limits the list to that centre's admissions whose Status is not
            // 'P', shown as "Student_Name-IdCardNo", for example "Ravi-1024".
            if (Utility.Centre_Id != 0)
            {
                strQuery = "Select Distinct Add_Id,Student_Name+'-'+CONVERT(VARCHAR(50),[IdCardNo]) AS Student_Name from Addmission Where Status != 'P' and Centre_Id=" + Utility.Centre_Id + " Order by Student_Name+'-'+CONVERT(VARCHAR(50),[IdCardNo])";
            }
            else
            {
                // With no single centre set, the query joins Centre so the text also carries the
                // centre short name, for example "Ravi-MAIN-1024".
                strQuery = "Select  dbo.Addmission.Add_Id, dbo.Addmission.Student_Name+'-'+dbo.Centre.Short_Name+'-'+CONVERT(VARCHAR(50),[IdCardNo]) AS Student_Name from  dbo.Addmission INNER JOIN dbo.Centre ON dbo.Addmission.Centre_Id = dbo.Centre.Centre_Id";
                // The Status = 'A' condition and the IN (...) centre list are added together, and
                // only when CentreFilterList is not empty; with an empty list the query returns
                // every admission of every centre.
                if (Utility.CentreFilterList != "")
                {
                    strQuery = strQuery + " Where dbo.Addmission.Status = 'A' and dbo.Addmission.Centre_Id IN (" + Utility.CentreFilterList + ")";
                }
                strQuery = strQuery + " Order by  dbo.Addmission.Student_Name+'-'+dbo.Centre.Short_Name";
            }

            DataSet ds1 = Utility.GetDataSet(strQuery);
            // DataSource is assigned before ValueMember, so change events raised during binding
            // can see the DataRowView as SelectedValue; the selection handlers check for that
            // case.
            cmbStudent.DataSource = ds1.Tables[0];

            cmbStudent.DisplayMember = ds1.Tables[0].Columns[1].ColumnName;
            cmbStudent.ValueMember = ds1.Tables[0].Columns[0].ColumnName;
            // Setting SelectedIndex to -1 leaves no student selected, so the user must pick one
            // before ValidateData will pass.
            if (cmbStudent.Items.Count > 0)
            {
                cmbStudent.SelectedIndex = -1;
            }
        }

        #region " Control Events "
        /// <summary>
        /// Reset clears the form and hides Delete and Print; Getdata turns Print back on once a
        /// certificate is loaded.
        /// </summary>
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
            btndelete.Visible = false;
            btnPrint.Visible = false;
        }
        
        /// <summary>
        /// Puts the form back into new-certificate state: txtLC_Id returns to "0" so the next Save
        /// inserts, Nationality returns to its default text, and the student box and the three
        /// admission boxes are enabled again after Getdata or a selection disabled them.
        /// </summary>
        public void ClearForm()
        {

            cmbStudent.SelectedIndex = -1;
            txtFirstAttededClass.Text = "";
            txtAddmissionDate.Text = "";
            // The date picker cannot be blank, so it is reset to the current date and time.
            dtpLastExamAppearedYear.Value = DateTime.Now;
            txtLastAttededClass.Text = "";
            txtResultofLastExam.Text = "";
            txtLC_Id.Text = "0";
            cmbCertificateIssue.SelectedIndex = -1;
            txtCharecter.Text = "";
            txtProgess.Text = "";
            txtBirthPlace.Text = "";
            txtNationality.Text = "Indian";

            cmbStudent.Enabled = true;
            txtFirstAttededClass.Enabled = true;
            txtAddmissionDate.Enabled = true;
            txtLastAttededClass.Enabled = true;
        }

        /// <summary>
        /// Saves only after ValidateData passes; the txtLC_Id value chooses between insert and
        /// update. Any exception from either path, such as a bad admission date format, is shown as
        /// a message and nothing is reported as saved.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    if (txtLC_Id.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }
                    // Reached only when Setdata or UpdateData returned without throwing; the
                    // success message is the same for both paths.
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Leaving Certificate", UMessageBox.AnimateStyle.FadeIn);

                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Leaving Certificate", UMessageBox.AnimateStyle.FadeIn); 
            }
        }

        /// <summary>
        /// Builds a new LeavingCertificate from the form, inserts it and submits it in a single
        /// context, then calls Getdata with the same entity. Getdata writes its LC_Id into
        /// txtLC_Id, so once that value is nonzero a second Save on the same form takes the
        /// UpdateData path.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext dc = new GARLELIADataContext())
            {
                LeavingCertificate objLeavingCertificate = new LeavingCertificate();
                
                if (cmbStudent.SelectedIndex >= 0) { objLeavingCertificate.Add_Id = Convert.ToInt32(cmbStudent.SelectedValue); }
                
                // When Utility.Centre_Id is 0, the centre is read from the selected student's
                // admission row instead of the current setting.
                objLeavingCertificate.Centre_Id = Utility.Centre_Id != 0 ? Utility.Centre_Id : Convert.ToInt32(dc.Addmissions.Where(c => c.Add_Id == Convert.ToInt32(cmbStudent.SelectedValue)).Select(c => c.Centre_Id).SingleOrDefault());

                // The date picker value is stored as LastDayOfSchool, although its label reads
                // year of last exam appeared.
                objLeavingCertificate.LastDayOfSchool = dtpLastExamAppearedYear.Value;

                #region Last Attended Class

                // Each text field is copied only when it is non-empty; an empty box leaves that
                // property at the value a new entity starts with.
                if (!string.IsNullOrEmpty(txtLastAttededClass.Text))
                {
                    objLeavingCertificate.LastClassAttend = txtLastAttededClass.Text;
                }

                #endregion

                #region First Attended Class

                if (!string.IsNullOrEmpty(txtFirstAttededClass.Text))
                {
                    objLeavingCertificate.FirstClassAttend = txtFirstAttededClass.Text;
                }
                #endregion

                #region Addmission Date
                if (!string.IsNullOrEmpty(txtAddmissionDate.Text))
                {
                    // Convert.ToDateTime parses the text with the current culture; text such as
                    // "05-Jun-2014", which is the format this form writes, parses, while text that
                    // is not a date throws and the save fails.
                    objLeavingCertificate.Add_date = Convert.ToDateTime(txtAddmissionDate.Text);
                }
                #endregion

                #region Result of Last Exam Appeared
                if (!string.IsNullOrEmpty(txtResultofLastExam.Text))
                {
                    objLeavingCertificate.LastExamAppearedResult = txtResultofLastExam.Text;
                }
                #endregion

                #region Progress
                if (!string.IsNullOrEmpty(txtProgess.Text))
                {
                    objLeavingCertificate.Progress = txtProgess.Text;
                }
                #endregion

                #region Character
                if (!string.IsNullOrEmpty(txtCharecter.Text))
                {
                    objLeavingCertificate.Character = txtCharecter.Text;
                }
                #endregion

                #region Birth Place
                if (!string.IsNullOrEmpty(txtBirthPlace.Text))
                {
                    objLeavingCertificate.Birth_Place = txtBirthPlace.Text;
                }
                #endregion

                #region Nationality
                if (!string.IsNullOrEmpty(txtNationality.Text))
                {
                    objLeavingCertificate.Nationality = txtNationality.Text;
                }
                #endregion


                // Only the exact combo text "Issued" sets Status true; "Not Issued", no selection
                // or any typed text sets it false.
                if (cmbCertificateIssue.Text == "Issued")
                {
                    objLeavingCertificate.Status = true;
                }
                else
                {
                    objLeavingCertificate.Status = false;
                }



                // Records who saved the row and when, using Utility.UserId and the local clock.
                objLeavingCertificate.LastUpdated_By = Utility.UserId;
                objLeavingCertificate.Last_Updated_Date = System.DateTime.Now;
                dc.LeavingCertificates.InsertOnSubmit(objLeavingCertificate);
                dc.SubmitChanges();
                
                Getdata(objLeavingCertificate);
            }
        }

        /// <summary>
        /// Loads the row whose LC_Id is in txtLC_Id, copies the form onto it and submits. If no row
        /// has that id, nothing is saved, yet btnok_Click still reports success because no
        /// exception is raised.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext dc = new GARLELIADataContext())
            {
                LeavingCertificate objLeavingCertificate = dc.LeavingCertificates.Where(c => c.LC_Id == Convert.ToInt32(txtLC_Id.Text)).SingleOrDefault<LeavingCertificate>();
                if (objLeavingCertificate != null)
                {
                    if (cmbStudent.SelectedIndex >= 0) { objLeavingCertificate.Add_Id = Convert.ToInt32(cmbStudent.SelectedValue); }
                   

                    // Same centre rule as Setdata: the current centre if nonzero, otherwise the
                    // centre of the selected admission.
                    objLeavingCertificate.Centre_Id = Utility.Centre_Id != 0 ? Utility.Centre_Id : Convert.ToInt32(dc.Addmissions.Where(c => c.Add_Id == Convert.ToInt32(cmbStudent.SelectedValue)).Select(c => c.Centre_Id).SingleOrDefault());

                    objLeavingCertificate.LastDayOfSchool = dtpLastExamAppearedYear.Value;

                    #region Last Attended Class
                    // As in Setdata, only non-empty boxes are copied, so clearing a box here keeps
                    // the value already stored for that field rather than blanking it.
                    if (!string.IsNullOrEmpty(txtLastAttededClass.Text))
                    {
                        objLeavingCertificate.LastClassAttend = txtLastAttededClass.Text;
                    }
                    #endregion

                    #region First Attended Class
                    if (!string.IsNullOrEmpty(txtFirstAttededClass.Text))
                    {
                        objLeavingCertificate.FirstClassAttend = txtFirstAttededClass.Text;
                    }
                    #endregion

                    #region Addmission Date
                    if (!string.IsNullOrEmpty(txtAddmissionDate.Text))
                    {
                        objLeavingCertificate.Add_date = Convert.ToDateTime(txtAddmissionDate.Text);
                    }

                    #endregion

                    #region Result of Last Exam Appeared
                    if (!string.IsNullOrEmpty(txtResultofLastExam.Text))
                    {
                        objLeavingCertificate.LastExamAppearedResult = txtResultofLastExam.Text;
                    }


                    #endregion
                    #region Progress
                    if (!string.IsNullOrEmpty(txtProgess.Text))
                    {
                        objLeavingCertificate.Progress = txtProgess.Text;
                    }
                    #endregion

                    #region Character
                    if (!string.IsNullOrEmpty(txtCharecter.Text))
                    {
                        objLeavingCertificate.Character = txtCharecter.Text;
                    }
                    #endregion


                    #region Birth Place
                    if (!string.IsNullOrEmpty(txtBirthPlace.Text))
                    {
                        objLeavingCertificate.Birth_Place = txtBirthPlace.Text;
                    }
                    #endregion

                    #region Nationality
                    if (!string.IsNullOrEmpty(txtNationality.Text))
                    {
                        objLeavingCertificate.Nationality = txtNationality.Text;
                    }
                    #endregion

                    // Status is always rewritten, with the same "Issued" rule as in Setdata.
                    if (cmbCertificateIssue.Text == "Issued")
                    {
                        objLeavingCertificate.Status = true;
                    }
                    else
                    {
                        objLeavingCertificate.Status = false;
                    }


                    objLeavingCertificate.LastUpdated_By = Utility.UserId;
                    objLeavingCertificate.Last_Updated_Date = System.DateTime.Now;
                    dc.SubmitChanges();
                    
                    // Reloads the form from the updated entity, which also re-applies the disabled
                    // state of the admission boxes.
                    Getdata(objLeavingCertificate);
                }
            }
        }

        /// <summary>
        /// Checks every required field instead of stopping at the first gap, so all missing fields
        /// get their error icons at once. Student, nationality, last exam result, progress and
        /// character are required; birth place, the class boxes and the admission date are not.
        /// </summary>
        protected bool ValidateData()
        {
            bool Flag = false;
            // Clearing first removes icons left by an earlier failed attempt that the user has
            // since fixed.
            errorProvider1.Clear();

            if (cmbStudent.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbStudent, "Please Select Student Name.");
                Flag = true;
            }
            if (string.IsNullOrEmpty(txtNationality.Text))
            {
                errorProvider1.SetError(txtNationality, "Please enter Nationality.");
                Flag = true;
            }
            if (string.IsNullOrEmpty(txtResultofLastExam.Text))
            {
                errorProvider1.SetError(txtResultofLastExam, "Please enter Result of the last attended exam.");
                Flag = true;
            }
            if (string.IsNullOrEmpty(txtProgess.Text))
            {
                errorProvider1.SetError(txtProgess, "Please enter Progress of Student.");
                Flag = true; 
                
            }
            if (string.IsNullOrEmpty(txtCharecter.Text))
            {
                errorProvider1.SetError(txtCharecter, "Please enter Character of Student.");
                Flag = true;
            }
            if (Flag == true)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Opens the ListDetails dialog with code 151 and a centre filter, then reads Utility.id
        /// once it closes; a nonzero value is taken as the chosen LC_Id.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter text is built from Utility.Centre_Id, so with a centre of 3 it is
                // "LeavingCertificate.Centre_Id=3".
                ListDetails ListDetails = new ListDetails(151, "LeavingCertificate.Centre_Id=" + Utility.Centre_Id);
                ListDetails.ShowDialog();

                if (Utility.id != 0)
                {
                    using (GARLELIADataContext dc = new GARLELIADataContext())
                    {
                        LeavingCertificate objLeavingCertificate = dc.LeavingCertificates.Where(c => c.LC_Id == Convert.ToInt32(Utility.id)).SingleOrDefault<LeavingCertificate>();

                        if (objLeavingCertificate != null)
                        {
                            Getdata(objLeavingCertificate);
                            // Utility.id is set back to 0 only after a certificate was found and
                            // loaded.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Leaving Certificates", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Copies a saved certificate onto the form and puts it into edit state: txtLC_Id receives
        /// the row id so Save updates it, Print becomes visible and Delete is enabled.
        /// Authorization(151, "E") is called before the fields are filled.
        /// </summary>
        protected void Getdata(LeavingCertificate objLeavingCertificate)
        {
            btnPrint.Visible = true;
            btndelete.Enabled = true;

            Authorization(151, "E");

            txtLC_Id.Text = objLeavingCertificate.LC_Id.ToString();

            // Selecting by Add_Id puts the student's list entry in the combo; this changes its
            // text, which raises cmbStudent_TextChanged.
            cmbStudent.SelectedValue = objLeavingCertificate.Add_Id;

            #region Last Attended Class

            // Stored class and admission date values lock their boxes;
            // cmbStudent_SelectionChangeCommitted also locks them when it pre-fills a new
            // certificate, and ClearForm unlocks them.
            if (!string.IsNullOrEmpty(objLeavingCertificate.LastClassAttend))
            {

                txtLastAttededClass.Text = objLeavingCertificate.LastClassAttend.Trim();
                txtLastAttededClass.Enabled = false;
            }
            else
            {
                txtLastAttededClass.Text = "";
            }
            #endregion

            #region Year of Last Exam Appeared
            System.DateTime LastDayOfSchool = objLeavingCertificate.LastDayOfSchool;

            // LastDayOfSchool is a DateTime, whose ToString is never empty, so the picker always
            // receives the stored value.
            if (!string.IsNullOrEmpty(LastDayOfSchool.ToString()))
            {
                dtpLastExamAppearedYear.Value = objLeavingCertificate.LastDayOfSchool;
            }
            #endregion

            #region Result of Last Attended Exam

            if (!string.IsNullOrEmpty(objLeavingCertificate.LastExamAppearedResult.ToString()))
            {
                txtResultofLastExam.Text = objLeavingCertificate.LastExamAppearedResult.Trim();
            }
            #endregion

            #region First Attended Class

            if (!string.IsNullOrEmpty(objLeavingCertificate.FirstClassAttend))
            {
                txtFirstAttededClass.Text = objLeavingCertificate.FirstClassAttend.Trim();
                txtFirstAttededClass.Enabled = false;
            }
            else
            {
                txtFirstAttededClass.Text = "";
            }
            #endregion

            #region Addmission Date

            System.DateTime Add_date = objLeavingCertificate.Add_date;

            // Add_date is also a DateTime, so this branch always runs: the date is written as
            // "dd-MMM-yyyy" (for example "05-Jun-2014") and the box is locked.
            if (!string.IsNullOrEmpty(Add_date.ToString()))
            {
                txtAddmissionDate.Text = Convert.ToDateTime(objLeavingCertificate.Add_date).ToString("dd-MMM-yyyy");
                txtAddmissionDate.Enabled = false;
            }

            #endregion

            #region Progress
            if (!string.IsNullOrEmpty(objLeavingCertificate.Progress.ToString()))
            {
                txtProgess.Text = objLeavingCertificate.Progress.Trim();
            }
            #endregion

            #region Character
            if (!string.IsNullOrEmpty(objLeavingCertificate.Character.ToString()))
            {
                txtCharecter.Text = objLeavingCertificate.Character.ToString();
            }
            #endregion

            #region Birth Place
            // Birth place is checked for null, and a missing value clears the box so text from a
            // previously shown certificate does not remain.
            if (objLeavingCertificate.Birth_Place != null)
            {
                txtBirthPlace.Text = objLeavingCertificate.Birth_Place.ToString();
            }
            else
            {
                txtBirthPlace.Text = "";
            }
            #endregion

            #region Nationality
            if (!string.IsNullOrEmpty(objLeavingCertificate.Nationality.ToString()))
            {
                txtNationality.Text = objLeavingCertificate.Nationality.ToString();
            }
            #endregion


            // The Status flag is turned back into the combo text that Setdata and UpdateData read,
            // "Issued" for true and "Not Issued" otherwise.
            if (objLeavingCertificate.Status == true)
            {
                cmbCertificateIssue.Text = "Issued";
            }
            else
            {
                cmbCertificateIssue.Text = "Not Issued";
            }
        }

        /// <summary>
        /// Opens the report form of the same name from the Reports namespace, passing the
        /// certificate id from txtLC_Id and the selected admission id. It is shown non-modally, so
        /// this form stays usable.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Reports.frmLeavingCertificate ObjLeavingCertificate = new Reports.frmLeavingCertificate(Convert.ToInt32(txtLC_Id.Text), Convert.ToInt32(cmbStudent.SelectedValue));
                ObjLeavingCertificate.Show();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Leaving Certificate", UMessageBox.AnimateStyle.FadeIn); 
            }
        }

        /// <summary>
        /// Deletes the row whose id is in txtLC_Id once the user answers Yes, then clears the form
        /// so txtLC_Id is back to "0".
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                result = UMessageBox.Show("Do you want to delete this Leaving Certificates ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Leaving Certificates", UMessageBox.AnimateStyle.FadeIn);

                // The dialog result is compared by its name, so only the Yes answer proceeds.
                if (result.ToString() == "Yes")
                {
                    using (GARLELIADataContext dc = new GARLELIADataContext())
                    {
                        var objLeavingCertificate = dc.LeavingCertificates.Where(c => c.LC_Id == Convert.ToInt32(txtLC_Id.Text)).SingleOrDefault<LeavingCertificate>();

                        if (objLeavingCertificate != null)
                        {
                            dc.LeavingCertificates.DeleteOnSubmit(objLeavingCertificate);
                            dc.SubmitChanges();
                            ClearForm();
                            UMessageBox.Show("Leaving Certificates deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Leaving Certificates", UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, whatever its cause, is replaced by one fixed message; the
                // exception detail is not shown.
                UMessageBox.Show("Leaving Certificates cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Leaving Certificates", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        /// <summary>
        /// Runs when the user commits a pick from the list. It skips null values and the case where
        /// SelectedValue is still the bound DataRowView instead of an Add_Id.
        /// </summary>
        private void cmbStudent_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int count = 0;
            if (cmbStudent.SelectedValue != null)
            {
                if (cmbStudent.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    try
                    {
                        using (GARLELIADataContext dc = new GARLELIADataContext())
                        {
                            // A student with a saved certificate has it loaded through Getdata;
                            // otherwise the form is reset for a new certificate and pre-filled
                            // from the admissions.
                            var objLeavingcertificate = dc.LeavingCertificates.Where(c => c.Add_Id == Convert.ToInt32(cmbStudent.SelectedValue)).SingleOrDefault<LeavingCertificate>();
                            if (objLeavingcertificate != null)
                            {
                                Getdata(objLeavingcertificate);

                            }
                            else 
                            {
                                txtNationality.Text = "Indian";
                                // Setting txtLC_Id to "0" makes the next Save insert a new
                                // certificate for this student.
                                txtLC_Id.Text = "0";
                                txtProgess.Text = "";
                                txtResultofLastExam.Text = "";
                                txtCharecter.Text = "";
                                txtBirthPlace.Text = "";
                                // These three boxes are locked here because they are filled from
                                // the admission records below.
                                txtAddmissionDate.Enabled = false;
                                txtFirstAttededClass.Enabled = false;
                                txtLastAttededClass.Enabled = false;
                                cmbCertificateIssue.SelectedIndex = -1;

                                var objAdmission = dc.Addmissions.Where(c => c.Add_Id == Convert.ToInt32(cmbStudent.SelectedValue)).SingleOrDefault<Addmission>();
                                if (objAdmission != null)
                                {
                                    // Uses every admission under the same enquiry as the selected
                                    // one: the first in the collection gives the first class and
                                    // admission date, and the last gives the last class and the
                                    // date used for the last day.
                                    count = objAdmission.Enquiry.Addmissions.Count();
                                    var AddmissionBegin = objAdmission.Enquiry.Addmissions[0];
                                    var AddmissionEnd = objAdmission.Enquiry.Addmissions[count - 1];


                                    txtLastAttededClass.Text = AddmissionEnd.AddmissionCourses.Trim();

                                    txtFirstAttededClass.Text = AddmissionBegin.AddmissionCourses.Trim();
                                    txtAddmissionDate.Text = Convert.ToDateTime(AddmissionBegin.Add_Date).ToString("dd-MMM-yyyy");
                                    // The last day is the last admission's date plus one year; an
                                    // Add_Date of 15-Jun-2014 gives 15-Jun-2015, and 29-Feb-2016
                                    // gives 28-Feb-2017.
                                    DateTime dt = AddmissionEnd.Add_Date;
                                    DateTime lastdayofschool = dt.AddYears(1);
                                    dtpLastExamAppearedYear.Value = lastdayofschool;
                                }

                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Leaving Certificates", UMessageBox.AnimateStyle.FadeIn);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps as cmbStudent_SelectionChangeCommitted whenever the combo text
        /// changes, which includes typing and selections made in code, such as by LoadStudent,
        /// ClearForm and Getdata.
        /// </summary>
        private void cmbStudent_TextChanged(object sender, EventArgs e)
        {
            int count = 0;
            if (cmbStudent.SelectedValue != null)
            {
                // The same guard skips the binding-time case where SelectedValue is the
                // DataRowView rather than an Add_Id.
                if (cmbStudent.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    try
                    {
                        using (GARLELIADataContext dc = new GARLELIADataContext())
                        {
                            var objLeavingcertificate = dc.LeavingCertificates.Where(c => c.Add_Id == Convert.ToInt32(cmbStudent.SelectedValue)).SingleOrDefault<LeavingCertificate>();
                            if (objLeavingcertificate != null)
                            {
                                Getdata(objLeavingcertificate);

                            }
                            else
                            {
                                txtNationality.Text = "Indian";
                                txtLC_Id.Text = "0";
                                txtProgess.Text = "";
                                txtResultofLastExam.Text = "";
                                txtCharecter.Text = "";
                                txtBirthPlace.Text = "";
                                txtAddmissionDate.Enabled = false;
                                txtFirstAttededClass.Enabled = false;
                                txtLastAttededClass.Enabled = false;
                                cmbCertificateIssue.SelectedIndex = -1;

                                var objAdmission = dc.Addmissions.Where(c => c.Add_Id == Convert.ToInt32(cmbStudent.SelectedValue)).SingleOrDefault<Addmission>();
                                if (objAdmission != null)
                                {
                                    // Same pre-fill as the commit handler: first admission for the
                                    // first class and admission date, last admission for the last
                                    // class and for the last day plus one year.
                                    count = objAdmission.Enquiry.Addmissions.Count();
                                    var AddmissionBegin = objAdmission.Enquiry.Addmissions[0];
                                    var AddmissionEnd = objAdmission.Enquiry.Addmissions[count - 1];


                                    txtLastAttededClass.Text = AddmissionEnd.AddmissionCourses.Trim();

                                    txtFirstAttededClass.Text = AddmissionBegin.AddmissionCourses.Trim();
                                    txtAddmissionDate.Text = Convert.ToDateTime(AddmissionBegin.Add_Date).ToString("dd-MMM-yyyy");
                                    DateTime dt = AddmissionEnd.Add_Date;
                                    DateTime lastdayofschool = dt.AddYears(1);
                                    dtpLastExamAppearedYear.Value = lastdayofschool;
                                }

                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Leaving Certificates", UMessageBox.AnimateStyle.FadeIn);
                    }
                }
            }
        }

        /// <summary>
        /// Opens frmCenterSelection as a modal dialog, passing this form to it.
        /// </summary>
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection Obj = new frmCenterSelection(this);
            Obj.ShowDialog();
        }
    }
}
