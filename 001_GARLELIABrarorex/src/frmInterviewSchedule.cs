/*
 * Windows Forms screen that creates, edits and deletes an interview schedule for a job opening,
 * and records which students take part and how each one ended. Choosing a company fills the
 * job-opening list. Choosing an opening shows its date range, and the filter button fills the
 * student grid from a stored procedure. Saving validates the header and the grid, then either
 * inserts a new schedule with its checked students or updates the loaded one by adding, changing
 * or removing student rows. The hidden id text box, the grid's hidden columns and the two date
 * labels carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Linq;
using GARLELIA.Brarorex.Data;
using GARLELIA.Brarorex.Message;
// using Microsoft.SqlServer.Management.Common;   // not available here, and nothing from it is used
using System.Drawing;
namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Form built on TTemplate, which supplies the members this class uses without declaring them:
    /// btnok, btndelete, btnfind, btnrefresh, pnBody, pnFooter, lblHead, toolTip1, lnkCentre and
    /// Authorization.
    /// </summary>
    public class frmInterviewSchedule : TTemplate
    {
        #region Class Level Declarations
        /// <summary>
        /// Created in InitializeComponent with this form as its container control; ValidateData
        /// clears it and then sets one message per invalid header control.
        /// </summary>
        ErrorProvider errorProvider1;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first, because LoadAllDropDown fills combo boxes that it
        /// creates.
        /// </summary>
        public frmInterviewSchedule()
        {
            InitializeComponent();
            LoadAllDropDown();
        }

        /// <summary>
        /// Fills the status filter and the company list. The job-opening list stays empty until a
        /// company is chosen.
        /// </summary>
        public void LoadAllDropDown()
        {
            Authorization(119, "A");
            Utility.LoadCombo(cmbStatus, "Select * from AddmissionStatus");
            FillCompany();
        }

       public void FillCompany()
       {
           // Only companies of the current Utility.Centre_Id are listed, ordered by name. The
           // combo's selected value is CompanyId, which FillJobOpening reads.
           Utility.LoadCombo(cmbCompany, "Select CompanyId,CompanyName from Company where Centre_Id=" + Utility.Centre_Id + " Order by CompanyName");
       }

       public void FillJobOpening()
       {
           // Convert.ToInt32 turns a null SelectedValue into 0, so with no company chosen the
           // query filters on CompanyId=0 rather than failing.
           Utility.LoadCombo(cmbJobOpening, "Select JobOpeningId,JobTitle,CompanyId from JobOpening where CompanyId=" + Convert.ToInt32(cmbCompany.SelectedValue) + " Order by JobTitle");
       }
        #endregion

        #region Event Handling
        /// <summary>
        /// Save entry point. Nothing is written unless ValidateData passes. Any exception from
        /// validation or saving is shown as a message box, and the form is then left as it was, not
        /// cleared.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // ClearForm sets the hidden id to "0" and Getdata sets it to the loaded
                    // schedule's id, so "0" means a new schedule that has to be inserted.
                    if (txtInterviewScheduleId.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }

                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Interview Schedule", GARLELIA.Brarorex.Message.UMessageBox.AnimateStyle.FadeIn);
                    // Resetting after a save returns the form to new-schedule mode, so a second
                    // click inserts a fresh record instead of updating this one.
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Interview Schedule", GARLELIA.Brarorex.Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Only a schedule loaded through Find can be deleted here, because ClearForm disables this
        /// button and only Getdata enables it again.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.DialogResult result = Message.UMessageBox.Show("Do you want to delete this Interview Schedule ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Interview Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    using (GARLELIADataContext dt = new GARLELIADataContext())
                    {
                        // With the id still "0", no row matches and nothing is deleted.
                        InterviewSchedule objInterviewSchedule = dt.InterviewSchedules.Where(c => c.InterviewScheduleId == Convert.ToInt32(txtInterviewScheduleId.Text)).SingleOrDefault();
                        if (objInterviewSchedule != null)
                        {
                            dt.InterviewSchedules.DeleteOnSubmit(objInterviewSchedule);
                            dt.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Interview Schedule deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Interview Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                // Any failure during the lookup or the delete ends here, and only this fixed
                // message is shown, not the exception text.
                Message.UMessageBox.Show("Interview Schedule cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hardware", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Opens the shared list dialog, limited to schedules of the current centre. When the
        /// dialog closes, a nonzero Utility.id is taken as the chosen schedule id.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails frm = null;
                frm = new ListDetails(83, "InterviewSchedule.Centre_Id="+Utility.Centre_Id);
                frm.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext dt = new GARLELIADataContext())
                    {
                        InterviewSchedule objInterviewSchedule = dt.InterviewSchedules.Where(c => c.InterviewScheduleId == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objInterviewSchedule != null)
                        {
                            Getdata(objInterviewSchedule);
                            // Utility.id is reset only after a record was found and loaded, so the
                            // next Find starts from zero.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Checks every rule before returning and does not stop at the first failure, so all errors
        /// show at once. Returns true only when no check set errorFlag.
        /// </summary>
        protected bool ValidateData()
        {
            Boolean errorFlag = false;
            errorProvider1.Clear();
            // SelectedIndex -1 means nothing is chosen, which is the state ClearForm leaves both
            // combos in.
            if (cmbCompany.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbCompany, "Please select Company Name.");
                errorFlag = true;
            }
            if (cmbJobOpening.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbJobOpening, "Please select Job Opening.");
                errorFlag = true;
            }
            string strMessage;
            // The interview date must be on or after the opening date. It must also be on or
            // before the ending date when there is one; an empty ending label means the opening
            // has no end. Only the date parts are compared, so any time on the last day passes.
            // With no opening chosen there are no dates to compare.
            if (cmbJobOpening.SelectedIndex != -1 && (dtpInterviewDate.Value.Date < Convert.ToDateTime(lblJobOpeningDate.Text).Date || (!string.IsNullOrEmpty(lblJobEndingDate.Text) && dtpInterviewDate.Value.Date > Convert.ToDateTime(lblJobEndingDate.Text).Date)))
            {
                // The wording depends on whether the opening has an ending date. With both dates
                // it reads as a range ("between … And …"). With only an opening date it asks for a
                // later date. Both are formatted like the date picker (dd-MMM-yyyy).
                strMessage = "Interview Schedule Date Should be ";
                if (!string.IsNullOrEmpty(lblJobEndingDate.Text))
                {
                    strMessage = strMessage + "between " + Convert.ToDateTime(lblJobOpeningDate.Text).ToString("dd-MMM-yyyy") + " And " + Convert.ToDateTime(lblJobEndingDate.Text).ToString("dd-MMM-yyyy") + ".";
                    errorProvider1.SetError(dtpInterviewDate, strMessage);
                    errorFlag = true;
                }
                else
                {
                    strMessage = strMessage + "greater than " + Convert.ToDateTime(lblJobOpeningDate.Text).ToString("dd-MMM-yyyy") + ".";
                    errorProvider1.SetError(dtpInterviewDate, strMessage);
                    errorFlag = true;
                }
            }


            // Joining date and package are required only for rows marked Selected that already
            // have a saved detail id. A row still at id "0" can be saved as Selected without them.
            // Errors go on the cells, not on errorProvider1.
            for (int i = 0; i < gdStudents.Rows.Count; i++)
            {
                if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Selected" && gdStudents.Rows[i].Cells["InterviewScheduleStudentId"].Value.ToString() != "0")
                {
                    if (gdStudents.Rows[i].Cells["DateOfJoining"].Value == null)
                    {
                        gdStudents.Rows[i].Cells["DateOfJoining"].ErrorText = "Please enter Date Of Joining.";
                        errorFlag = true;
                    }
                    if (gdStudents.Rows[i].Cells["AnnualPackage"].Value == null)
                    {
                        gdStudents.Rows[i].Cells["AnnualPackage"].ErrorText = "Please enter Annual Package.";
                        errorFlag = true;
                    }
                }
            }
            if (errorFlag) return false; else return true;
        }

        /// <summary>
        /// Inserts a new schedule stamped with the current centre, user and time, and attaches one
        /// detail per checked grid row. A single SubmitChanges writes the header and the details
        /// together.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext dt = new GARLELIADataContext())
            {
                InterviewSchedule objInterviewSchedule = new InterviewSchedule();
                // Reached only when the hidden id is "0" (see btnok_Click), so this test is false
                // here and the key is left for the database to assign.
                if (!string.IsNullOrEmpty(txtInterviewScheduleId.Text) && txtInterviewScheduleId.Text!="0")
                {
                    objInterviewSchedule.InterviewScheduleId = Convert.ToInt32(txtInterviewScheduleId.Text);
                }
                objInterviewSchedule.Centre_Id = Utility.Centre_Id;
                objInterviewSchedule.JobOpeningId = Convert.ToInt32(cmbJobOpening.SelectedValue);
                objInterviewSchedule.InterviewDate = dtpInterviewDate.Value;
                objInterviewSchedule.LastUpdated_By = Utility.UserId;
                objInterviewSchedule.Last_Updated_Date = System.DateTime.Now;

                for (int i = 0; i < gdStudents.Rows.Count; i++)
                {
                    // Only rows with the Select box ticked become details. Rows hidden by the name
                    // filter still count if they are ticked.
                    if (gdStudents.Rows[i].Cells["Select"].Value.ToString() == "True")
                    {
                        InterviewScheduleStudentDetail objInterviewScheduleStudentDetail = new InterviewScheduleStudentDetail();

                        // The detail is tied to the new header only through this association
                        // property; the loop keeps no other reference to it.
                        objInterviewScheduleStudentDetail.InterviewSchedule = objInterviewSchedule;
                        objInterviewScheduleStudentDetail.Add_Id = Convert.ToInt32(gdStudents.Rows[i].Cells["Add_Id"].Value);

                        // Status text becomes a code: Open 0, Selected 1, Reject 2, Cancelled 3.
                        // Getdata reads the codes back with the same mapping, and any other text
                        // leaves IsSelected unset.
                        if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Open")
                        {
                            objInterviewScheduleStudentDetail.IsSelected = 0;
                        }
                        else if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Selected")
                        {
                            objInterviewScheduleStudentDetail.IsSelected = 1;
                        }
                        else if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Reject")
                        {
                            objInterviewScheduleStudentDetail.IsSelected = 2;
                        }
                        else if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Cancelled")
                        {
                            objInterviewScheduleStudentDetail.IsSelected = 3;
                        }
                    }
                }

                dt.InterviewSchedules.InsertOnSubmit(objInterviewSchedule);
                dt.SubmitChanges();

            }
        }

        /// <summary>
        /// Updates the loaded schedule's header, then reconciles its student details with the grid,
        /// row by row. A checked row with no saved id is added, a checked row with a saved id is
        /// updated, and an unchecked row with a saved id is removed. Unchecked rows that were never
        /// saved are ignored. All changes go out in one SubmitChanges.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext dt = new GARLELIADataContext())
            {
                // If the schedule is no longer in the database, the method does nothing and
                // btnok_Click still reports success.
                InterviewSchedule objInterviewSchedule = dt.InterviewSchedules.Where(c => c.InterviewScheduleId == Convert.ToInt32(txtInterviewScheduleId.Text)).SingleOrDefault();
                if (objInterviewSchedule != null)
                {
                    if (!string.IsNullOrEmpty(txtInterviewScheduleId.Text) && txtInterviewScheduleId.Text != "0")
                    {
                        objInterviewSchedule.InterviewScheduleId = Convert.ToInt32(txtInterviewScheduleId.Text);
                    }
                    objInterviewSchedule.Centre_Id = Utility.Centre_Id;
                    objInterviewSchedule.JobOpeningId = Convert.ToInt32(cmbJobOpening.SelectedValue);
                    objInterviewSchedule.InterviewDate = Convert.ToDateTime(dtpInterviewDate.Value);
                    objInterviewSchedule.LastUpdated_By = Utility.UserId;
                    objInterviewSchedule.Last_Updated_Date = System.DateTime.Now;

                    InterviewScheduleStudentDetail objInterviewScheduleStudentDetail;
                    for (int i = 0; i < gdStudents.Rows.Count; i++)
                    {
                        // A detail id of "0" comes from LoadStudent and means this student has no
                        // saved detail yet.
                        if (gdStudents.Rows[i].Cells["Select"].Value.ToString() == "True" && gdStudents.Rows[i].Cells["InterviewScheduleStudentId"].Value.ToString() == "0")
                        {
                            objInterviewScheduleStudentDetail = new InterviewScheduleStudentDetail();

                            // The branch condition already requires the cell text to be "0", so
                            // this always yields 0. For example, cell "0" gives ToString "0", and
                            // Convert gives 0.
                            objInterviewScheduleStudentDetail.InterviewScheduleStudentId = Convert.ToInt32((gdStudents.Rows[i].Cells["InterviewScheduleStudentId"].Value == null ? "0" : gdStudents.Rows[i].Cells["InterviewScheduleStudentId"].Value.ToString()));

                            // The new detail is linked by the parent's existing key, then added to
                            // the parent's collection below.
                            objInterviewScheduleStudentDetail.InterviewScheduleId = objInterviewSchedule.InterviewScheduleId;
                            objInterviewScheduleStudentDetail.Add_Id = Convert.ToInt32(gdStudents.Rows[i].Cells["Add_Id"].Value.ToString());

                            if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Open")
                            {
                                objInterviewScheduleStudentDetail.IsSelected = 0;
                                
                            }
                            else if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Selected")
                            {
                                objInterviewScheduleStudentDetail.IsSelected = 1;
                            }
                            else if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Reject")
                            {
                                objInterviewScheduleStudentDetail.IsSelected = 2;
                            }
                            else if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Cancelled")
                            {
                                objInterviewScheduleStudentDetail.IsSelected = 3;
                            }
                            objInterviewSchedule.InterviewScheduleStudentDetails.Add(objInterviewScheduleStudentDetail);
                        }
                        else if (gdStudents.Rows[i].Cells["Select"].Value.ToString() == "True" && gdStudents.Rows[i].Cells["InterviewScheduleStudentId"].Value.ToString() != "0")
                        {
                            // Finds the saved detail by its id among those already attached to
                            // this schedule. If none matches, the row is skipped unchanged.
                            objInterviewScheduleStudentDetail = objInterviewSchedule.InterviewScheduleStudentDetails.Where(m => m.InterviewScheduleStudentId == Convert.ToInt32(gdStudents.Rows[i].Cells["InterviewScheduleStudentId"].Value.ToString())).SingleOrDefault();
                            if (objInterviewScheduleStudentDetail != null)
                            {
                                if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Open")
                                {
                                    objInterviewScheduleStudentDetail.IsSelected = 0;
                                    
                                }
                                else if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Selected")
                                {
                                    objInterviewScheduleStudentDetail.IsSelected = 1;
                                }
                                else if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Reject")
                                {
                                    objInterviewScheduleStudentDetail.IsSelected = 2;
                                }
                                else if (gdStudents.Rows[i].Cells["Status"].Value.ToString() == "Cancelled")
                                {
                                    objInterviewScheduleStudentDetail.IsSelected = 3;
                                }
                                // Only status 1 (Selected) keeps a joining date and a package.
                                // Every other code clears both, so switching a student from
                                // Selected to Reject wipes the saved values.
                                if (objInterviewScheduleStudentDetail.IsSelected == 0)
                                {
                                    objInterviewScheduleStudentDetail.DateOfJoining = null;
                                    objInterviewScheduleStudentDetail.AnnualPackage = null;
                                }
                                else if (objInterviewScheduleStudentDetail.IsSelected == 1)
                                {
                                    // The values are parsed from the cell text. ValidateData has
                                    // already rejected null cells for saved Selected rows, which
                                    // is exactly this branch.
                                    objInterviewScheduleStudentDetail.DateOfJoining = Convert.ToDateTime(gdStudents.Rows[i].Cells["DateOfJoining"].Value.ToString());
                                    objInterviewScheduleStudentDetail.AnnualPackage = Convert.ToString(gdStudents.Rows[i].Cells["AnnualPackage"].Value.ToString());
                                }
                                else if (objInterviewScheduleStudentDetail.IsSelected == 2)
                                {
                                    objInterviewScheduleStudentDetail.DateOfJoining = null;
                                    objInterviewScheduleStudentDetail.AnnualPackage = null;
                                }
                                else if (objInterviewScheduleStudentDetail.IsSelected == 3)
                                {
                                    objInterviewScheduleStudentDetail.DateOfJoining = null;
                                    objInterviewScheduleStudentDetail.AnnualPackage = null;
                                }
                                // A blank remark cell leaves the stored remark as it was. A filled
                                // one replaces it after trimming.
                                if (!string.IsNullOrEmpty(Convert.ToString(gdStudents.Rows[i].Cells["Remark"].Value))){
                                    objInterviewScheduleStudentDetail.Remark = Convert.ToString(gdStudents.Rows[i].Cells["Remark"].Value).Trim();
                                }
                                
                            }
                        }
                        else if(gdStudents.Rows[i].Cells["Select"].Value.ToString() == "False" && gdStudents.Rows[i].Cells["InterviewScheduleStudentId"].Value.ToString() != "0")
                        {
                            // Unticking a saved student takes its detail out of the schedule's
                            // collection; SubmitChanges below then applies the change.
                            objInterviewScheduleStudentDetail = objInterviewSchedule.InterviewScheduleStudentDetails.Where(m => m.InterviewScheduleStudentId == Convert.ToInt32(gdStudents.Rows[i].Cells["InterviewScheduleStudentId"].Value.ToString())).SingleOrDefault();
                            if (objInterviewScheduleStudentDetail != null)
                            {
                                objInterviewSchedule.InterviewScheduleStudentDetails.Remove(objInterviewScheduleStudentDetail);
                            }
                        }
                    }

                    dt.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Puts the form in new-schedule mode. The id becomes "0", the grid is emptied, Delete is
        /// disabled, and the per-student result columns (status, remark, joining date, package) are
        /// hidden so that only selection is offered.
        /// </summary>
        public void ClearForm()
        {
            Authorization(123, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // The select-all box is offered only in new mode; Getdata hides it again.
            chkSelect.Visible = true;
            txtInterviewScheduleId.Text = "0";
            gdStudents.Rows.Clear();
            cmbStatus.SelectedIndex = -1;
            dtpInterviewDate.Value = System.DateTime.Now;
            // Clearing the company here can raise cmbCompany_TextChanged, which empties the
            // job-opening list.
            cmbCompany.SelectedIndex = -1;
            cmbCompany.Enabled = true;
            cmbJobOpening.SelectedIndex = -1;
            cmbJobOpening.Enabled = true;
            cmbJobOpening.SelectedIndex = -1;
            cmbJobOpening.Enabled = true;
            chkSelect.Checked = false;
            Status.Visible = false;            
            DateOfJoining.Visible = false;
            AnnualPackage.Visible = false;
            Remark.Visible = false;
            // Empty labels tell ValidateData that no range is loaded. An empty ending label also
            // means the opening has no end.
            lblJobEndingDate.Text = "";
            lblJobOpeningDate.Text = "";
        }

        /// <summary>
        /// Loads a saved schedule into the form. The order matters: clear first, pick the company,
        /// refill its openings, pick the opening (which clears the grid and sets the date labels),
        /// then load students and mark the saved ones. Loading students before choosing the opening
        /// would query with an opening id of 0.
        /// </summary>
        protected void Getdata(InterviewSchedule objInterviewSchedule)
        {
            ClearForm();
            Authorization(83, "E");
            btndelete.Enabled = true;
            chkSelect.Visible = false;
            txtInterviewScheduleId.Text = objInterviewSchedule.InterviewScheduleId.ToString();
            cmbCompany.SelectedValue = objInterviewSchedule.JobOpening.CompanyId;
            // The handler is called directly so that the opening list for this company exists
            // before the opening is selected on the next line.
            cmbCompany_TextChanged(this, new EventArgs());
            cmbJobOpening.SelectedValue = objInterviewSchedule.JobOpeningId;
            // In edit mode the per-student result columns are shown, so each student's outcome can
            // be recorded.
            Status.Visible = true;
           
            DateOfJoining.Visible = true;
            AnnualPackage.Visible = true;
            Remark.Visible = true;

            // A default DateTime is treated as no stored date, and the picker keeps the value
            // ClearForm gave it.
            if (objInterviewSchedule.InterviewDate != default(DateTime))
            {
                dtpInterviewDate.Value = Convert.ToDateTime(objInterviewSchedule.InterviewDate);
            }

            // The schedule id is passed so the procedure can include students already on this
            // schedule, alongside those picked by the current filters.
            LoadStudent(objInterviewSchedule.InterviewScheduleId);

            // For each saved detail, the matching grid row is found by Add_Id. The row gets
            // ticked, given the saved detail id (which makes UpdateData treat it as existing) and
            // its status. The inner loop stops at the first match, and details whose student is
            // not in the grid are skipped.
            foreach (InterviewScheduleStudentDetail objInterviewScheduleStudentDetail in objInterviewSchedule.InterviewScheduleStudentDetails)
            {
                for (int j = 0; j < gdStudents.Rows.Count; j++)
                {
                    if (objInterviewScheduleStudentDetail.Add_Id == Convert.ToInt32(gdStudents.Rows[j].Cells["Add_Id"].Value))
                    {
                        gdStudents.Rows[j].Cells["Select"].Value = true;
                        gdStudents.Rows[j].Cells["InterviewScheduleStudentId"].Value = objInterviewScheduleStudentDetail.InterviewScheduleStudentId;
                        // Codes 0 to 3 map back to Open, Selected, Reject and Cancelled, as in
                        // Setdata. Only Selected restores the joining date and package. A null or
                        // other code keeps the Open status that LoadStudent set.
                        if(objInterviewScheduleStudentDetail.IsSelected==1 && objInterviewScheduleStudentDetail.IsSelected !=null){
                            gdStudents.Rows[j].Cells["Status"].Value = "Selected";
                            gdStudents.Rows[j].Cells["DateOfJoining"].Value = objInterviewScheduleStudentDetail.DateOfJoining;
                            gdStudents.Rows[j].Cells["AnnualPackage"].Value = objInterviewScheduleStudentDetail.AnnualPackage;
                        }
                        else if (objInterviewScheduleStudentDetail.IsSelected == 0 && objInterviewScheduleStudentDetail.IsSelected != null)
                        {
                            gdStudents.Rows[j].Cells["Status"].Value = "Open";
                            gdStudents.Rows[j].Cells["DateOfJoining"].Value = null;
                            gdStudents.Rows[j].Cells["AnnualPackage"].Value = null;
                        }
                        else if (objInterviewScheduleStudentDetail.IsSelected == 2 && objInterviewScheduleStudentDetail.IsSelected != null)
                        {
                            gdStudents.Rows[j].Cells["Status"].Value = "Reject";
                            gdStudents.Rows[j].Cells["DateOfJoining"].Value = null;
                            gdStudents.Rows[j].Cells["AnnualPackage"].Value = null;
                        }
                        else if (objInterviewScheduleStudentDetail.IsSelected == 3 && objInterviewScheduleStudentDetail.IsSelected != null)
                        {
                            gdStudents.Rows[j].Cells["Status"].Value = "Cancelled";
                            gdStudents.Rows[j].Cells["DateOfJoining"].Value = null;
                            gdStudents.Rows[j].Cells["AnnualPackage"].Value = null;
                        }
                        if(!string.IsNullOrEmpty(Convert.ToString(objInterviewScheduleStudentDetail.Remark)))
                        {
                            gdStudents.Rows[j].Cells["Remark"].Value = objInterviewScheduleStudentDetail.Remark;
                        }
                        else
                        {
                            gdStudents.Rows[j].Cells["Remark"].Value = null;
                        }                                                       
                        break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs whenever the company text changes, including programmatic changes. The opening list
        /// is always emptied first, so a stale opening cannot stay selected under a new company.
        /// </summary>
        private void cmbCompany_TextChanged(object sender, EventArgs e)
        {
            cmbJobOpening.DataSource = null;            
            // During binding, SelectedValue can be the bound row object instead of the key. Its
            // ToString is then the type name, and this check skips that state.
            if (cmbCompany.SelectedValue != null && cmbCompany.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                FillJobOpening();                
            }
        }

        /// <summary>
        /// Rebuilds the student grid from the stored procedure for the chosen opening. The filters
        /// are the course status (null when none is chosen) and the fees-paid box. Every row starts
        /// unticked, with detail id 0 and status Open.
        /// </summary>
        protected void LoadStudent(decimal InterviewScheduleId)
        {
            using (GARLELIA.Brarorex.Data.GARLELIADataContext dt = new GARLELIA.Brarorex.Data.GARLELIADataContext())
            {
                ISingleResult<GetPlacementStudentByJobOpeningResult> students;

                // Convert.ToInt32 gives 0 for a null opening, and the decimal schedule id is
                // narrowed to int.
                students = dt.GetPlacementStudentByJobOpening(Convert.ToInt32(cmbJobOpening.SelectedValue), Convert.ToInt32(InterviewScheduleId), cmbStatus.SelectedValue==null ? null : Convert.ToString(cmbStatus.SelectedValue), IsfeesPaid.Checked);
                gdStudents.Rows.Clear();
                int Row = 0;
                foreach (GetPlacementStudentByJobOpeningResult result in students)
                {
                    gdStudents.Rows.Add();
                    Row = gdStudents.Rows.Count - 1;
                    gdStudents.Rows[Row].Cells["InterviewScheduleStudentId"].Value = 0;
                    gdStudents.Rows[Row].Cells["Select"].Value = false;
                    gdStudents.Rows[Row].Cells["Add_Id"].Value = result.Add_Id;
                    gdStudents.Rows[Row].Cells["Student_Name"].Value = result.Student_Name;
                    gdStudents.Rows[Row].Cells["IdCardNo"].Value = result.IdCardNo;
                    gdStudents.Rows[Row].Cells["Mob"].Value = result.Mob;
                    gdStudents.Rows[Row].Cells["Status"].Value = "Open";
                }
            }
        }

        private void cmbJobOpening_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Ticks or unticks every row, including rows hidden by the name filter, and switches the
        /// caption to match.
        /// </summary>
        private void chkSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelect.Checked == true)
            {
                for (int i = 0; i < gdStudents.Rows.Count; i++)
                {
                    gdStudents.Rows[i].Cells["Select"].Value = true;
                }
                chkSelect.Text = "Undo Checked";
            }
            else
            {
                for (int i = 0; i < gdStudents.Rows.Count; i++)
                {
                    gdStudents.Rows[i].Cells["Select"].Value = false;
                }
                chkSelect.Text = "Select All Students";
            }
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           // Opens the centre selection dialog with this form as its argument.
           frmCenterSelection objfrmCenterSelection = new frmCenterSelection(this);
           objfrmCenterSelection.ShowDialog();
        }

        /// <summary>
        /// Passing 0 as the schedule id lists students by the filters alone, and any ticks already
        /// in the grid are lost.
        /// </summary>
        private void btnFilterStudent_Click(object sender, EventArgs e)
        {
             LoadStudent(0);
        }              

        /// <summary>
        /// Column 6 is Status, by the order the designer adds columns to gdStudents. Moving columns
        /// changes that index. The joining date and package cells are editable and white only while
        /// the row is Selected, and read-only and silver otherwise.
        /// </summary>
        private void gdStudents_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 6)
                {
                    if (gdStudents.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "Selected")
                    {
                        gdStudents.Rows[e.RowIndex].Cells["DateOfJoining"].ReadOnly = false;
                        gdStudents.Rows[e.RowIndex].Cells["AnnualPackage"].ReadOnly = false;
                        gdStudents.Rows[e.RowIndex].Cells["DateOfJoining"].Style.BackColor = Color.White;
                        gdStudents.Rows[e.RowIndex].Cells["AnnualPackage"].Style.BackColor = Color.White;
                    }
                    else
                    {
                        gdStudents.Rows[e.RowIndex].Cells["DateOfJoining"].ReadOnly = true;
                        gdStudents.Rows[e.RowIndex].Cells["AnnualPackage"].ReadOnly = true;
                        gdStudents.Rows[e.RowIndex].Cells["DateOfJoining"].Style.BackColor = Color.Silver;
                        gdStudents.Rows[e.RowIndex].Cells["AnnualPackage"].Style.BackColor = Color.Silver;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Wired to the opening combo's TextChanged, so it also runs when Getdata sets the opening
        /// in code. It clears the grid and shows the opening's date range in short date format,
        /// with an empty ending label when there is no end date.
        /// </summary>
        private void cmbJobOpening_TextChanged_1(object sender, EventArgs e)
        {
            if (cmbJobOpening.SelectedValue != null && cmbJobOpening.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                gdStudents.Rows.Clear();
                using (GARLELIADataContext dt = new GARLELIADataContext())
                {
                    JobOpening objJobOpening = dt.JobOpenings.Where(c => c.JobOpeningId == Convert.ToInt32(cmbJobOpening.SelectedValue)).SingleOrDefault();
                    if (objJobOpening != null)
                    {
                        lblJobOpeningDate.Text = Convert.ToString(objJobOpening.JobOpeningDate.Date.ToShortDateString());
                        lblJobEndingDate.Text = objJobOpening.JobEndingDate == null ? "" : Convert.ToDateTime(objJobOpening.JobEndingDate).Date.ToShortDateString();                        

                    }
                }
            }
        }

        /// <summary>
        /// Shows only the rows whose name contains the typed text, ignoring case. For example, "an"
        /// matches "ANITA". Empty text shows every row. Rows are hidden, not removed, so saving
        /// still sees them.
        /// </summary>
        private void txtStudentName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < gdStudents.Rows.Count; i++)
                {
                    if (gdStudents.Rows[i].Cells["Student_Name"].Value.ToString().ToUpper().Contains(txtStudentName.Text.ToUpper()))
                    {
                        gdStudents.Rows[i].Visible = true;
                    }
                    else
                    {
                        gdStudents.Rows[i].Visible = false;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs only when the user commits a choice, and refills the openings the same way
        /// cmbCompany_TextChanged does.
        /// </summary>
        private void cmbCompany_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cmbJobOpening.DataSource = null;
            if (cmbCompany.SelectedValue != null && cmbCompany.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                FillJobOpening();
            }
        }

        /// <summary>
        /// User-commit path for the opening. The labels here take DateTime.ToString, which includes
        /// a time of midnight. ValidateData parses either format with Convert.ToDateTime and
        /// compares dates only.
        /// </summary>
        private void cmbJobOpening_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbJobOpening.SelectedValue != null && cmbJobOpening.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                gdStudents.Rows.Clear();
                using (GARLELIADataContext dt = new GARLELIADataContext())
                {
                    JobOpening objJobOpening = dt.JobOpenings.Where(c => c.JobOpeningId == Convert.ToInt32(cmbJobOpening.SelectedValue)).SingleOrDefault();
                    if (objJobOpening != null)
                    {
                        lblJobOpeningDate.Text = Convert.ToString(objJobOpening.JobOpeningDate.Date);
                        lblJobEndingDate.Text = objJobOpening.JobEndingDate == null ? "" : Convert.ToDateTime(objJobOpening.JobEndingDate).Date.ToString();


                    }
                }
            }
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbCompany;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.DateTimePicker dtpInterviewDate;
        internal System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbJobOpening;
        internal System.Windows.Forms.Label Label4;
        /// <summary>
        /// Hidden and read-only, holding the current schedule id as text. "0" means new, and it is
        /// the switch btnok_Click uses to choose insert or update.
        /// </summary>
        internal System.Windows.Forms.TextBox txtInterviewScheduleId;
        private System.Windows.Forms.CheckBox chkSelect;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Course status filter. A null SelectedValue is passed as null to the student procedure.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbStatus;
        /// <summary>
        /// Fees-paid filter, passed as a flag to the student procedure.
        /// </summary>
        private System.Windows.Forms.CheckBox IsfeesPaid;
        /// <summary>
        /// Student grid whose column order is fixed in InitializeComponent. Code reads cells by
        /// column name, except gdStudents_CellEndEdit, which relies on Status being at index 6.
        /// </summary>
        private System.Windows.Forms.DataGridView gdStudents;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnFilterStudent;
        /// <summary>
        /// Holds the opening's ending date as text, or an empty string when the opening has none.
        /// ValidateData parses it back with Convert.ToDateTime.
        /// </summary>
        private System.Windows.Forms.Label lblJobEndingDate;
        private System.Windows.Forms.Label lblJobOpeningDate;
        /// <summary>
        /// Checkbox column whose value the save methods compare as the text "True" or "False".
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        /// <summary>
        /// Hidden column with the saved detail id, or 0 for a student not yet on the schedule.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn InterviewScheduleStudentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Add_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Student_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mob;
        /// <summary>
        /// Combo column whose four items are the texts the save methods map to codes 0 to 3.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private CalendarColumn DateOfJoining;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnnualPackage;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// Disposes the designer container, which owns errorProvider1, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. Both combos have TextChanged and
        /// SelectionChangeCommitted handlers. DateOfJoining and AnnualPackage start read-only and
        /// silver, AnnualPackage accepts at most 9 characters and shows them in N0 format, and the
        /// result columns start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dateOfJoiningCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle annualPackageCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpInterviewDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbJobOpening = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblJobEndingDate = new System.Windows.Forms.Label();
            this.lblJobOpeningDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnFilterStudent = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.chkSelect = new System.Windows.Forms.CheckBox();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.IsfeesPaid = new System.Windows.Forms.CheckBox();
            this.gdStudents = new System.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.InterviewScheduleStudentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Add_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Student_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateOfJoining = new CalendarColumn();
            this.AnnualPackage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtInterviewScheduleId = new System.Windows.Forms.TextBox();
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdStudents)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Margin = new System.Windows.Forms.Padding(4);
            this.pnBody.Size = new System.Drawing.Size(1016, 634);
            this.pnBody.Controls.SetChildIndex(this.pnFooter, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // lblHead
            // 
            this.lblHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHead.Size = new System.Drawing.Size(291, 27);
            this.lblHead.Text = "Interview Schedule";
            // 
            // btnClose
            // 
            this.toolTip1.SetToolTip(this.btnClose, "Close Alt+C");
            // 
            // btnrefresh
            // 
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnok
            // 
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btndelete
            // 
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnfind
            // 
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // pnFooter
            // 
            this.pnFooter.Location = new System.Drawing.Point(0, 599);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(2);
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cmbCompany
            // 
            this.cmbCompany.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(433, 27);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(222, 25);
            this.cmbCompany.TabIndex = 0;
            this.cmbCompany.SelectionChangeCommitted += new System.EventHandler(this.cmbCompany_SelectionChangeCommitted);
            this.cmbCompany.TextChanged += new System.EventHandler(this.cmbCompany_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(313, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 16);
            this.label12.TabIndex = 163;
            this.label12.Text = "Company";
            // 
            // dtpInterviewDate
            // 
            this.dtpInterviewDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpInterviewDate.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInterviewDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInterviewDate.Location = new System.Drawing.Point(436, 93);
            this.dtpInterviewDate.Name = "dtpInterviewDate";
            this.dtpInterviewDate.Size = new System.Drawing.Size(128, 24);
            this.dtpInterviewDate.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(313, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 16);
            this.label7.TabIndex = 62;
            this.label7.Text = "Interview Date";
            // 
            // cmbJobOpening
            // 
            this.cmbJobOpening.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbJobOpening.FormattingEnabled = true;
            this.cmbJobOpening.Location = new System.Drawing.Point(434, 60);
            this.cmbJobOpening.Name = "cmbJobOpening";
            this.cmbJobOpening.Size = new System.Drawing.Size(222, 25);
            this.cmbJobOpening.TabIndex = 5;
            this.cmbJobOpening.SelectionChangeCommitted += new System.EventHandler(this.cmbJobOpening_SelectionChangeCommitted);
            this.cmbJobOpening.TextChanged += new System.EventHandler(this.cmbJobOpening_TextChanged_1);
            // 
            // Label4
            // 
            this.Label4.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(313, 62);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(93, 16);
            this.Label4.TabIndex = 44;
            this.Label4.Text = "Job Opening";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblJobEndingDate);
            this.groupBox1.Controls.Add(this.lblJobOpeningDate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cmbCompany);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.dtpInterviewDate);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmbJobOpening);
            this.groupBox1.Controls.Add(this.Label4);
            this.groupBox1.Controls.Add(this.txtInterviewScheduleId);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(4, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1012, 575);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Interview Schedule";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(858, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 191;
            this.label8.Text = "Till";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(662, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 190;
            this.label6.Text = "Opening From";
            // 
            // lblJobEndingDate
            // 
            this.lblJobEndingDate.AutoSize = true;
            this.lblJobEndingDate.Location = new System.Drawing.Point(887, 66);
            this.lblJobEndingDate.Name = "lblJobEndingDate";
            this.lblJobEndingDate.Size = new System.Drawing.Size(14, 13);
            this.lblJobEndingDate.TabIndex = 189;
            this.lblJobEndingDate.Text = "0";
            // 
            // lblJobOpeningDate
            // 
            this.lblJobOpeningDate.AutoSize = true;
            this.lblJobOpeningDate.Location = new System.Drawing.Point(753, 67);
            this.lblJobOpeningDate.Name = "lblJobOpeningDate";
            this.lblJobOpeningDate.Size = new System.Drawing.Size(14, 13);
            this.lblJobOpeningDate.TabIndex = 188;
            this.lblJobOpeningDate.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(416, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 17);
            this.label3.TabIndex = 187;
            this.label3.Text = "*";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtStudentName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnFilterStudent);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.chkSelect);
            this.groupBox2.Controls.Add(this.cmbStatus);
            this.groupBox2.Controls.Add(this.IsfeesPaid);
            this.groupBox2.Controls.Add(this.gdStudents);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(5, 131);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(991, 439);
            this.groupBox2.TabIndex = 186;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Eligible Students :: Filter";
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(559, 32);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(128, 24);
            this.txtStudentName.TabIndex = 192;
            this.txtStudentName.TextChanged += new System.EventHandler(this.txtStudentName_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(445, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 17);
            this.label5.TabIndex = 191;
            this.label5.Text = "Student Name";
            // 
            // btnFilterStudent
            // 
            this.btnFilterStudent.Location = new System.Drawing.Point(728, 32);
            this.btnFilterStudent.Margin = new System.Windows.Forms.Padding(2);
            this.btnFilterStudent.Name = "btnFilterStudent";
            this.btnFilterStudent.Size = new System.Drawing.Size(118, 24);
            this.btnFilterStudent.TabIndex = 190;
            this.btnFilterStudent.Text = "Show Student";
            this.btnFilterStudent.UseVisualStyleBackColor = true;
            this.btnFilterStudent.Click += new System.EventHandler(this.btnFilterStudent_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(166, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 189;
            this.label1.Text = "Course Status";
            // 
            // chkSelect
            // 
            this.chkSelect.AutoSize = true;
            this.chkSelect.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelect.Location = new System.Drawing.Point(863, 39);
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.Size = new System.Drawing.Size(132, 21);
            this.chkSelect.TabIndex = 183;
            this.chkSelect.Text = "Select All Student";
            this.chkSelect.UseVisualStyleBackColor = true;
            this.chkSelect.CheckedChanged += new System.EventHandler(this.chkSelect_CheckedChanged);
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(266, 30);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(131, 25);
            this.cmbStatus.TabIndex = 188;
            // 
            // IsfeesPaid
            // 
            this.IsfeesPaid.AutoSize = true;
            this.IsfeesPaid.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.IsfeesPaid.Location = new System.Drawing.Point(8, 32);
            this.IsfeesPaid.Name = "IsfeesPaid";
            this.IsfeesPaid.Size = new System.Drawing.Size(160, 20);
            this.IsfeesPaid.TabIndex = 187;
            this.IsfeesPaid.Text = "Full Fees Paid Students";
            this.IsfeesPaid.UseVisualStyleBackColor = true;
            // 
            // gdStudents
            // 
            this.gdStudents.AllowUserToAddRows = false;
            this.gdStudents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdStudents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.InterviewScheduleStudentId,
            this.Add_Id,
            this.Student_Name,
            this.IdCardNo,
            this.Mob,
            this.Status,
            this.Remark,
            this.DateOfJoining,
            this.AnnualPackage});
            this.gdStudents.Location = new System.Drawing.Point(5, 66);
            this.gdStudents.Name = "gdStudents";
            this.gdStudents.Size = new System.Drawing.Size(978, 367);
            this.gdStudents.TabIndex = 186;
            this.gdStudents.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdStudents_CellEndEdit);
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.Width = 80;
            // 
            // InterviewScheduleStudentId
            // 
            this.InterviewScheduleStudentId.HeaderText = "InterviewScheduleStudentId";
            this.InterviewScheduleStudentId.Name = "InterviewScheduleStudentId";
            this.InterviewScheduleStudentId.Visible = false;
            // 
            // Add_Id
            // 
            this.Add_Id.HeaderText = "Add_Id";
            this.Add_Id.Name = "Add_Id";
            this.Add_Id.Visible = false;
            // 
            // Student_Name
            // 
            this.Student_Name.HeaderText = "Student Name";
            this.Student_Name.Name = "Student_Name";
            this.Student_Name.ReadOnly = true;
            this.Student_Name.Width = 150;
            // 
            // IdCardNo
            // 
            this.IdCardNo.HeaderText = "Id Card No";
            this.IdCardNo.Name = "IdCardNo";
            this.IdCardNo.ReadOnly = true;
            // 
            // Mob
            // 
            this.Mob.HeaderText = "Mobile No";
            this.Mob.Name = "Mob";
            this.Mob.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.HeaderText = "Student Status";
            this.Status.Items.AddRange(new object[] {
            "Open",
            "Selected",
            "Reject",
            "Cancelled"});
            this.Status.Name = "Status";
            this.Status.Visible = false;
            this.Status.Width = 80;
            // 
            // Remark
            // 
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.Visible = false;
            // 
            // DateOfJoining
            // 
            dateOfJoiningCellStyle.BackColor = System.Drawing.Color.Silver;
            this.DateOfJoining.DefaultCellStyle = dateOfJoiningCellStyle;
            this.DateOfJoining.HeaderText = "Date Of Joining";
            this.DateOfJoining.Name = "DateOfJoining";
            this.DateOfJoining.ReadOnly = true;
            this.DateOfJoining.Visible = false;
            // 
            // AnnualPackage
            // 
            annualPackageCellStyle.BackColor = System.Drawing.Color.Silver;
            annualPackageCellStyle.Format = "N0";
            annualPackageCellStyle.NullValue = null;
            this.AnnualPackage.DefaultCellStyle = annualPackageCellStyle;
            this.AnnualPackage.HeaderText = "Annual Package";
            this.AnnualPackage.MaxInputLength = 9;
            this.AnnualPackage.Name = "AnnualPackage";
            this.AnnualPackage.ReadOnly = true;
            this.AnnualPackage.Visible = false;
            this.AnnualPackage.Width = 150;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(418, 63);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(16, 17);
            this.label15.TabIndex = 174;
            this.label15.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(418, 97);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(16, 17);
            this.label14.TabIndex = 173;
            this.label14.Text = "*";
            // 
            // txtInterviewScheduleId
            // 
            this.txtInterviewScheduleId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInterviewScheduleId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterviewScheduleId.ForeColor = System.Drawing.Color.Black;
            this.txtInterviewScheduleId.Location = new System.Drawing.Point(941, 11);
            this.txtInterviewScheduleId.Name = "txtInterviewScheduleId";
            this.txtInterviewScheduleId.ReadOnly = true;
            this.txtInterviewScheduleId.Size = new System.Drawing.Size(48, 22);
            this.txtInterviewScheduleId.TabIndex = 1;
            this.txtInterviewScheduleId.TabStop = false;
            this.txtInterviewScheduleId.Text = "0";
            this.txtInterviewScheduleId.Visible = false;
            // 
            // frmInterviewSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 634);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmInterviewSchedule";
            this.pnBody.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdStudents)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
