/*
 * Loads a chosen enquiry into the admission form and copies the installment grid back into an
 * admission entity. Pressing F2 in the student name box opens a ListDetails dialog filtered to
 * this centre's enquiries that have no admission row yet. A nonzero Utility.id after the dialog
 * closes is read as the picked enquiry and passed to GetEnquirydata. For a new admission
 * (txtAdd_Id is "0"), GetEnquirydata also drives the university, course, semester and session
 * combos in that order. FillAddmisionTekenByConbo fills the employee combo, and SetInstallment
 * reconciles the admission's Installments with the rows of gdInstallment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using System.IO;
using System.Drawing;

namespace GARLELIA.Brarorex
{
    public partial class frmAdmission : TTemplate
    {
        /// <summary>
        /// Key handler for the student name box; any key goes to ShowStudent, which acts only on
        /// F2.
        /// </summary>
        private void txtStudentName_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // ShowStudent catches every exception itself, so the message box below only shows
                // errors raised outside its try block.
                ShowStudent(e);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Opens the enquiry picker on F2 and loads the enquiry whose id the picker leaves in the
        /// shared Utility.id.
        /// </summary>
        private void ShowStudent(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F2)
                {
                    // The filter keeps enquiries of the current centre whose Enq_Id is not already
                    // in Addmission, so an enquiry can be picked for admission only once.
                    GARLELIA.Brarorex.ListDetails list = new ListDetails(11, "Enquiry.Enq_Id NOT IN(Select Enq_Id From Addmission) AND Enquiry.Centre_Id=" + Utility.Centre_Id);
                    list.ShowDialog();
                    // Zero means nothing was picked.
                    if (Utility.id != 0)
                    {
                        using (GARLELIADataContext db = new GARLELIADataContext())
                        {
                            // SingleOrDefault returns null for an unknown id and throws if two
                            // rows share the id; that exception ends silently in the empty catch
                            // below.
                            Enquiry objEnquiry = db.Enquiries.SingleOrDefault(c => c.Enq_Id == Convert.ToInt32(Utility.id));
                            if (objEnquiry != null)
                            {
                                GetEnquirydata(objEnquiry);
                                // Reset so the next F2 starts from zero; it is reset only when the
                                // enquiry was found.
                                Utility.id = 0;
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies enquiry fields to the form labels, then for a new admission sets the course
        /// combos from the enquiry's courses, then shows the stored photo.
        /// </summary>
        protected void GetEnquirydata(Enquiry objEnquiry)
        {
            lblEnqId.Text = objEnquiry.Enq_Id.ToString();
            txtStudentName.Text = objEnquiry.Student_Name;
            this.lblEnqDate.Text = Convert.ToDateTime(objEnquiry.Enq_Date).ToString("dd-MMM-yyyy");
            // A missing birth date shows "N/A" instead of a formatted date.
            if (objEnquiry.Birth_Date.HasValue)
            {
                this.lblDOB.Text = Convert.ToDateTime(objEnquiry.Birth_Date).ToString("dd-MMM-yyyy");
            }
            else
            {
                this.lblDOB.Text = "N/A";
            }
            this.lblsource.Text = objEnquiry.Enquiry_Source.SourceName;
            this.lblAddress.Text = objEnquiry.Address;
            this.lblEmail.Text = objEnquiry.E_Mail;
            this.lblMobile.Text = objEnquiry.Mob;
            this.lblAadharCardNo.Text = objEnquiry.Aadhaar_Card_No;
            // Combos are set only when txtAdd_Id is "0"; with two enquiry courses the loop runs
            // twice and the combos end on the second course's values.
            if (txtAdd_Id.Text == "0" && objEnquiry.Enquiry_Courses.Count > 0)
            {
                for (int i = 0; i < objEnquiry.Enquiry_Courses.Count; i++)
                {
                    Enquiry_Course objEnquiryCource = objEnquiry.Enquiry_Courses[i];
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        // Looks up the matrix row for university, course, module and this centre;
                        // SingleOrDefault yields null if none matches and throws if more than one
                        // does.
                        var objCourseSem = (from c in db.CourseSemesterMatrixes
                                            where c.UniversityId == Convert.ToInt32(objEnquiryCource.University_Id)
                                            && c.Course_Id == Convert.ToInt32(objEnquiryCource.Cource_ID)
                                            && c.ModuleId == Convert.ToInt32(objEnquiryCource.Module_Id)
                                            && c.Centre_Id == Utility.Centre_Id
                                            select new
                                            {
                                                Sem = c.CourseSemesters,
                                                inst = c.Course_Semester_Installments
                                            }).SingleOrDefault();

                        if (objCourseSem != null)
                        {
                            double total_Sem_Amt = 0;
                            for (int j = 0; j < objCourseSem.Sem.Count; j++)
                            {
                                CourseSemester objSem = objCourseSem.Sem[j];
                                total_Sem_Amt += Convert.ToDouble(objSem.Amount);
                            }
                        }
                        // SelectedValue is set as decimal to match the combo's value type, and
                        // each SelectionChangeCommitted handler is called directly because setting
                        // SelectedValue in code does not raise that event; the order university,
                        // course, semester, session lets each handler run before the next combo is
                        // set.
                        cmbUniversity.SelectedValue = Convert.ToDecimal(objEnquiryCource.University_Id);
                        cmbUniversity_SelectionChangeCommitted(this, new EventArgs());
                        cmbCourse.SelectedValue = Convert.ToDecimal(objEnquiryCource.Cource_ID);
                        cmbCourse_SelectionChangeCommitted(this, new EventArgs());
                        cmbSemester.SelectedValue = Convert.ToDecimal(objEnquiryCource.Module_Id);
                        cmbSemester_SelectionChangeCommitted(this, new EventArgs());
                        cmbSession.SelectedValue = Convert.ToDecimal(objEnquiryCource.Session_Id);
                    }
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        // Reads the session just chosen; if the value was not found in the combo,
                        // SelectedValue is null, Convert.ToInt32 gives 0, and the label keeps its
                        // old text.
                        var objSession = (from c in db.BatchSessions where c.BatchSession_Id == Convert.ToInt32(cmbSession.SelectedValue) select new { c.End_Date }).SingleOrDefault();
                        if (objSession != null)
                        {
                            this.lblSession.Text = "End Date : " + objSession.End_Date.ToString("dd-MMM-yyyy");
                        }
                    }
                }
            }
            try
            {
                // StudentImage is turned into a byte array and decoded; a null image clears both
                // the Image and ImageLocation so no earlier photo remains.
                if (objEnquiry.StudentImage != null)
                {
                    byte[] picData = new byte[0];
                    picData = objEnquiry.StudentImage.ToArray();
                    // GDI+ needs the stream to stay open for as long as an Image built from it is
                    // in use.
                    MemoryStream mst = new MemoryStream(picData);
                    this.picStudent.Image = Image.FromStream(mst);
                }
                else
                {
                    this.picStudent.Image = null;
                    this.picStudent.ImageLocation = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Fills the "admission taken by" combo from the Employee table for this centre or for
        /// employees with no centre.
        /// </summary>
        public void FillAddmisionTekenByConbo(string Mode)
        {
            // Clearing DataSource first drops the old binding before LoadCombo binds the new
            // result.
            ddlAddmission_Taken_By.DataSource = null;
            // Mode "E" uses the query without the DOR condition; any other value uses the one with
            // it and then preselects the logged-in employee.
            if (Mode == "E")
            {
                Utility.LoadCombo(ddlAddmission_Taken_By, "Select Emp_Id,Name from Employee where Centre_Id IS NULL or Centre_Id=" + Utility.Centre_Id + " Order by Name");
            }
            else
            {

                Utility.LoadCombo(ddlAddmission_Taken_By, "Select Emp_Id,Name from Employee  where Centre_Id IS NULL or Centre_Id=" + Utility.Centre_Id + " AND DOR IS NULL Order by Name");
                ddlAddmission_Taken_By.SelectedValue = Convert.ToDecimal(Utility.EmployeeId);
            }
        }

        /// <summary>
        /// Makes objAdmission.Installments match gdInstallment: column 0 holds the InstallmentId, 0
        /// for a row not saved yet; column 1 holds the number or "D.P."; column 2 holds the due
        /// date.
        /// </summary>
        private void SetInstallment(Addmission objAdmission)
        {
            List<Installment> oldInstallment = new List<Installment>();
            bool flag;
            // First pass: any existing installment whose id appears in no grid row was deleted in
            // the grid and is queued for removal.
            foreach (Installment obj in objAdmission.Installments)
            {
                flag = false;
                for (int i = 0; i < gdInstallment.Rows.Count; i++)
                {
                    // Ids are compared as strings; a null cell value in column 0 throws here.
                    if (gdInstallment.Rows[i].Cells[0].Value.ToString() == obj.InstallmentId.ToString())
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    oldInstallment.Add(obj);
                }
            }
            // Removes the queued installments and leaves the list empty for reuse by the
            // hidden-row pass below.
            while (oldInstallment.Count != 0)
            {
                objAdmission.Installments.Remove(oldInstallment[0]);
                oldInstallment.RemoveAt(0);
            }
            // Second pass: rows with id 0 become new installments, and other rows update the
            // installment with the same id.
            for (int i = 0; i < gdInstallment.Rows.Count; i++)
            {
                if (Convert.ToInt32(gdInstallment.Rows[i].Cells[0].Value.ToString()) == 0)
                {
                    Installment objInstallment = new Installment();
                    // "D.P." is stored as installment number 0; any other text must parse as an
                    // integer, so "3" becomes 3.
                    objInstallment.InstallmentNo = gdInstallment.Rows[i].Cells[1].Value.ToString() == "D.P." ? 0 : Convert.ToInt32(gdInstallment.Rows[i].Cells[1].Value.ToString());
                    objInstallment.InstallmentDueDate = Convert.ToDateTime(gdInstallment.Rows[i].Cells[2].Value.ToString());
                    // Exclusive mode stores the Amount column as Amount and Total_Amount as
                    // Balance, and inclusive mode swaps them; if neither radio is checked, a new
                    // installment keeps its default Amount and Balance.
                    if (rdoExclusive.Checked)
                    {
                        objInstallment.Amount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value.ToString());
                        objInstallment.Balance = Convert.ToDouble(gdInstallment.Rows[i].Cells["Total_Amount"].Value.ToString());
                    }
                    else if (rdoInclusive.Checked)
                    {
                        objInstallment.Amount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Total_Amount"].Value.ToString());
                        objInstallment.Balance = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value.ToString());
                    }
                    // Its follow-up on Fee Collection Follow-up, as Receipt_INSERT gives a new installment.
                    objInstallment.Fees_Followups.Add(new Fees_Followup { Centre_Id = objAdmission.Centre_Id, FollowupDueDate = objInstallment.InstallmentDueDate, LastUpdated_By = Utility.UserId, Last_Updated_Date = DateTime.Now });
                    objAdmission.Installments.Add(objInstallment);
                }
                else
                {
                    // The inner loop stops at the first installment with a matching id.
                    foreach (Installment obj in objAdmission.Installments)
                    {
                        if (obj.InstallmentId == Convert.ToInt32(gdInstallment.Rows[i].Cells[0].Value.ToString()))
                        {
                            obj.InstallmentNo = gdInstallment.Rows[i].Cells[1].Value.ToString() == "D.P." ? 0 : Convert.ToInt32(gdInstallment.Rows[i].Cells[1].Value.ToString());
                            obj.InstallmentDueDate = Convert.ToDateTime(gdInstallment.Rows[i].Cells[2].Value.ToString());
                            if (rdoExclusive.Checked)
                            {
                                obj.Amount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value.ToString());
                                obj.Balance = Convert.ToDouble(gdInstallment.Rows[i].Cells["Total_Amount"].Value.ToString());
                            }
                            else if (rdoInclusive.Checked)
                            {
                                obj.Amount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Total_Amount"].Value.ToString());
                                obj.Balance = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value.ToString());
                            }
                            // A visible row is only updated; a hidden row is updated and then
                            // queued so it is removed after the loop.
                            if (gdInstallment.Rows[i].Visible == true)
                            {
                                break;
                            }
                            else
                            {
                                oldInstallment.Add(obj);
                                break;
                            }

                        }

                    }
                }

            }

            // Removal is done here, outside the foreach over Installments, so that collection is
            // not changed while it is being enumerated.
            foreach (Installment obj in oldInstallment)
            {
                objAdmission.Installments.Remove(obj);
            }
        }
    }
}
