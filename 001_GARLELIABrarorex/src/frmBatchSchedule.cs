/*
 * Runs the class schedule screen. The user picks a class (batch), a faculty, a course, a semester
 * and a subject, collects students in the grid and saves them as one Batch_Schedule with one
 * Batch_Schedule_Detail per student. The combos cascade: a course loads its semesters and a
 * semester loads its papers. A class or faculty change reloads the seat counts, the grid of active
 * schedules and the generated name. Between load and save the grid is the working copy: a
 * first-column id of 0 marks an unsaved student, a hidden row marks a saved student to remove, and
 * grey rows mark an ended schedule. Setdata reads all three marks when it writes through LINQ to
 * SQL, and txtId holds the schedule being edited, with "0" meaning a new one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.Linq;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    public partial class frmBatchScheduling : TTemplate
    {
      
        /// <summary>
        /// Builds the controls before LoadAllDropDown, because the combos it fills exist only after
        /// InitializeComponent. A failure in either step is shown in a message box and is not
        /// rethrown, so the form is still constructed.
        /// </summary>
        public frmBatchScheduling()
        {
            try
            {
                this.InitializeComponent();
                LoadAllDropDown();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #region Load DropDown

        /// <summary>
        /// Course list for cmbCourse, sorted by name; it starts the course → semester → paper
        /// cascade.
        /// </summary>
        public void LoadCourse()
        {
            Utility.LoadCombo(cmbCourse, "SELECT Course.Course_Id,Course.CourseName FROM Course Order by Course.CourseName ");
            
        }
        public void LoadSemester()
        {
            // Semesters are the modules linked to the chosen course through CourseModules.
            // Convert.ToInt32 of a null SelectedValue is 0, so with no course chosen the query
            // asks for Course_Id=0.
            Utility.LoadCombo(cmbSemester, "SELECT dbo.CourseModules.ModuleId, dbo.Module.ModuleName " +
                                             "FROM dbo.CourseModules INNER JOIN dbo.Module ON dbo.CourseModules.ModuleId = dbo.Module.ModuleId" +
                                             " where dbo.CourseModules.Course_Id=" + Convert.ToInt32(cmbCourse.SelectedValue) + "");
        }
        public void LoadPaper()
        {
            // Papers are subjects tied to both the chosen course and the chosen semester through
            // CourseSemesterSubjectMatrix and CourseSubject, so this must run after cmbSemester
            // holds the wanted value. GetData relies on that by calling the semester handler
            // before it sets cmbPaper.
            Utility.LoadCombo(cmbPaper,
                              "SELECT dbo.Subject.Subject_Id, dbo.Subject.SubjectName " +
                              " FROM dbo.Subject INNER JOIN dbo.CourseSubject ON dbo.Subject.Subject_Id = dbo.CourseSubject.Subject_Id INNER JOIN " +
                              " dbo.CourseSemesterSubjectMatrix ON dbo.CourseSubject.CourseSemesterSubjectMatrix_Id = dbo.CourseSemesterSubjectMatrix.CourseSemesterSubjectMatrix_Id " +
                              " Where " +
                              " dbo.CourseSemesterSubjectMatrix.Course_Id = " + Convert.ToInt32(cmbCourse.SelectedValue) +
                              " AND dbo.CourseSemesterSubjectMatrix.ModuleId=" + Convert.ToInt32(cmbSemester.SelectedValue) + "");
            
        }

        /// <summary>
        /// Startup order: faculty and class lists, then courses, then Authorization(7, "A"), then a
        /// first generated name built from whatever the class and faculty combos show at that
        /// point.
        /// </summary>
        public void LoadAllDropDown()
        {
            FillCombo();LoadCourse();
            Authorization(7, "A");
            GenrateBatchName();
        }
        protected void FillCombo()
        {
           // Faculty are employees of the current centre whose designation has IsFacultyType=1,
           // sorted by name; unlike LoadFaculty, this query has no DOR IS NULL condition.
           Utility.LoadCombo(cmbfaculty, "Select Emp_Id,Name from Employee E INNER JOIN Designation D ON D.Designation_Id =E.Designation_Id WHERE D.IsFacultyType=1 and E.Centre_Id=" + Utility.Centre_Id +" ORDER BY E.Name"  );
           // Classes of the current centre, keyed by Batch_Id and shown by BatchTime.
           Utility.LoadCombo(cmbbatches, "Select Batch_Id,BatchTime from Batches Where Centre_ID=" + Utility.Centre_Id);
        }
        /// <summary>
        /// Runs the same query as the class line of FillCombo, so the class list can be reloaded on
        /// its own.
        /// </summary>
        public void LoadBatches()
        {
            Utility.LoadCombo(cmbbatches, "Select Batch_Id,BatchTime from Batches Where Centre_ID=" + Utility.Centre_Id);
        }
        /// <summary>
        /// Reloads the faculty of the current centre with the extra DOR IS NULL condition, so only
        /// employees whose DOR is empty are listed; Clearform runs the same filter without the
        /// ORDER BY.
        /// </summary>
        public void LoadFaculty()
        {
           Utility.LoadCombo(cmbfaculty, "Select Emp_Id,Name from Employee E INNER JOIN Designation D ON D.Designation_Id =E.Designation_Id WHERE D.IsFacultyType=1 and DOR IS NULL and E.Centre_Id=" + Utility.Centre_Id + " ORDER BY E.Name");
        }

        #endregion

        #region Fill Combo

        /// <summary>
        /// A class change updates the seat counts, reloads the grid for the current faculty when
        /// one is chosen, and rebuilds the generated name, which contains the class text.
        /// </summary>
        private void cmbbatches_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                GetVacantStudent();
                // FacultyIndexChanged clears the grid and txtId, so it runs only when a faculty is
                // chosen; with none, the grid keeps its rows.
                if (cmbfaculty.SelectedIndex != -1)
                {
                    FacultyIndexChanged();
                }
                GenrateBatchName();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Same capacity count as GetVacantStudent, but it loads the whole Batch entity. txtstudent
        /// gets Max_Students, and txtvacunt gets Max_Students minus the students in the class's
        /// schedules that are not ended. If no class matches the selected id, both boxes keep their
        /// text.
        /// </summary>
        protected void RefreshStudent()
        {
            using (GARLELIADataContext dx = new GARLELIADataContext())
            {
                Batch b = dx.Batches.Where(c => c.Batch_Id == Convert.ToInt32(cmbbatches.SelectedValue)).SingleOrDefault();
                if (b != null)
                {
                    txtstudent.Text = b.Max_Students.ToString();
                    int s = 0;
                    foreach (Batch_Schedule bc in b.Batch_Schedules)
                    {
                        if (bc.IsBatchEnd == false)
                        {
                            // Worked example: Max_Students 30, active schedules holding 12 and 10
                            // students and an ended one holding 5 give s = 22 and 8 vacant seats,
                            // because ended schedules free their seats.
                            s = s + bc.Batch_Schedule_Details.Count;
                        }
                    }
                    txtvacunt.Text = Convert.ToString(b.Max_Students - s);
                }
            }
        }
        /// <summary>
        /// Runs after a class change, a row removal and a load. It projects only Max_Students and
        /// the schedules, then counts as RefreshStudent does. The count comes from the database, so
        /// rows added or hidden in the grid but not yet saved are not reflected.
        /// </summary>
        protected void GetVacantStudent()
        {
            using (GARLELIADataContext dx = new GARLELIADataContext())
            {
                var obj = dx.Batches.Where(c => c.Batch_Id == Convert.ToInt32(cmbbatches.SelectedValue)).Select(c => new { c.Max_Students, c.Batch_Schedules }).SingleOrDefault();
                if (obj != null)
                {
                    txtstudent.Text = obj.Max_Students.ToString();
                    int s = 0;
                    foreach (var bc in obj.Batch_Schedules)
                    {
                        if (bc.IsBatchEnd == false)
                        {
                            s = s + bc.Batch_Schedule_Details.Count;
                        }
                    }
                    txtvacunt.Text = Convert.ToString(obj.Max_Students - s);
                }
            }
        }

        /// <summary>
        /// A faculty pick made by the user reloads the grid with that faculty's active schedules in
        /// the selected class; this event is not raised when code sets the faculty.
        /// </summary>
        private void cmbfaculty_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                FacultyIndexChanged();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Reloads the grid after frmBatchShifting has moved a student out of schedule
        /// batchScheduleId.
        /// </summary>
        public void FacultyIndexChanged(int batchScheduleId)
        {
            FacultyIndexChanged();
        }
        /// <summary>
        /// Rebuilds the grid from the database for the selected class and faculty, taking only
        /// schedules whose IsBatchEnd is false. Each detail of each such schedule becomes one row,
        /// and txtId is left on the id of the last schedule read; that is the schedule Setdata and
        /// btndelete then act on. With no match, the grid stays empty and txtId stays "0".
        /// </summary>
        protected void FacultyIndexChanged()
        {
            using (GARLELIADataContext dx = new GARLELIADataContext())
            {
                // lblAddId and txtId are reset so that no stale admission or schedule id from an
                // earlier add or faculty is carried over.
                lblAddId.Text = "0";
                txtId.Text = "0";
                gdBatch_Schedule.Rows.Clear();
                // Convert.ToInt32 of a null SelectedValue is 0, so with nothing chosen the filter
                // looks for Batch_Id or Emp_Id 0.
                List<Batch_Schedule> BatchSc = (from emp in dx.Batch_Schedules
                                                where emp.Batch_Id == Convert.ToInt32(cmbbatches.SelectedValue) && emp.Emp_Id == Convert.ToInt32(cmbfaculty.SelectedValue) && emp.IsBatchEnd == false
                                            select emp).ToList();
                if (BatchSc!=null)
               
                    {
                        List<Batch_Schedule> ListBatchSc = BatchSc.ToList();
                        for (int i = 0; i < ListBatchSc.Count; i++)
                        {
                            Batch_Schedule bth = ListBatchSc[i];
                            // Overwritten on every pass, so when one class and faculty have two
                            // active schedules, txtId ends up holding the later one in the list.
                            txtId.Text = bth.Batch_Schedule_ID.ToString();
                            for (int j = 0; j < bth.Batch_Schedule_Details.Count; j++)
                            {
                                Batch_Schedule_Detail bthd = bth.Batch_Schedule_Details[j];
                                int r = gdBatch_Schedule.Rows.Add();
                                // Rows are indexed by the added row, so the details of every
                                // schedule get rows of their own.
                                gdBatch_Schedule.Rows[r].Cells["BatchScheduleId"].Value = bthd.Batch_Schedule_Detail_ID.ToString();
                                gdBatch_Schedule.Rows[r].Cells["Add_Id"].Value = bthd.Add_Id.ToString();
                                // Sr.No is the row index plus one and counts across the details of
                                // all schedules, so the third row added shows 3.
                                gdBatch_Schedule.Rows[r].Cells["srNo"].Value = r + 1;
                                gdBatch_Schedule.Rows[r].Cells["StudentName"].Value = bthd.Addmission.Enquiry.Student_Name.ToString();
                                // University, course and semester come from the first
                                // Addmission_Courses entry, and the hidden id columns at the end
                                // take their ids from that same entry.
                                gdBatch_Schedule.Rows[r].Cells["University"].Value = bthd.Addmission.Addmission_Courses[0].University.UniversityName.ToString();
                                gdBatch_Schedule.Rows[r].Cells["Course"].Value = bthd.Addmission.Addmission_Courses[0].Course.CourseName.ToString();
                                gdBatch_Schedule.Rows[r].Cells["Semester"].Value = bthd.Addmission.Addmission_Courses[0].Module.ModuleName.ToString();
                                // Subject comes from the detail's parent schedule, so all rows of
                                // one schedule show the same paper.
                                gdBatch_Schedule.Rows[r].Cells["Subject"].Value = bthd.Batch_Schedule.Subject.SubjectName.ToString();
                                gdBatch_Schedule.Rows[r].Cells["AddmissionDt"].Value = bthd.Addmission.Add_Date.ToString("dd-MMM-yyyy");
                                // The contact here is the Enquiry's Mob alone, while GetData and
                                // SelectStudent fall back to the other phone fields.
                                gdBatch_Schedule.Rows[r].Cells["Contact"].Value = bthd.Addmission.Enquiry.Mob;
                                gdBatch_Schedule.Rows[r].Cells["UniversityId"].Value = bthd.Addmission.Addmission_Courses[0].University.UniversityId;
                                gdBatch_Schedule.Rows[r].Cells["CourseId"].Value = bthd.Addmission.Addmission_Courses[0].Course.Course_Id;
                                gdBatch_Schedule.Rows[r].Cells["SemId"].Value = bthd.Addmission.Addmission_Courses[0].Module.ModuleId;
                            }
                            // Inside this loop BatchSc.Count is at least one, so btndelete ends
                            // enabled whenever an active schedule was found. With none, the loop
                            // body never runs and btndelete keeps its previous state.
                            if (BatchSc.Count > 0)
                            {
                                btndelete.Enabled = true;
                            }
                            else
                            {
                                btndelete.Enabled = false;
                            }
                        }
                   }
            }
        }
        /// <summary>
        /// Writes the form to the database in one SubmitChanges call. With txtId "0" it builds a
        /// new schedule, adds a detail for each grid row and inserts it. Otherwise it loads the
        /// stored schedule and applies the grid's changes to it. btnok_Click calls it only after
        /// ValidateData passes.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext dxx = new GARLELIADataContext())
            {
                Batch_Schedule objBatch_Schedule = new Batch_Schedule();
                // A nonzero txtId replaces the blank object with the stored schedule, so the
                // assignments below become updates tracked by this context.
                if (txtId.Text != "0")
                {
                    objBatch_Schedule = dxx.Batch_Schedules.Where(c => c.Batch_Schedule_ID == Convert.ToInt32(txtId.Text)).SingleOrDefault();
                }
                // Each foreign key is copied only when its combo has a selection, so an empty
                // combo leaves an existing schedule's value unchanged.
                if (cmbbatches.SelectedIndex != -1)
                {
                    objBatch_Schedule.Batch_Id = Convert.ToInt32(cmbbatches.SelectedValue);
                }
                if (cmbfaculty.SelectedIndex != -1)
                {
                    objBatch_Schedule.Emp_Id = Convert.ToInt32(cmbfaculty.SelectedValue);
                }
                if (cmbCourse.SelectedIndex != -1)
                {
                   objBatch_Schedule.Course_Id = Convert.ToInt32(cmbCourse.SelectedValue);
                }
                if (cmbSemester.SelectedIndex != -1)
                {
                    objBatch_Schedule.ModuleId = Convert.ToInt32(cmbSemester.SelectedValue);
                }
                if (cmbPaper.SelectedIndex != -1)
                {
                    objBatch_Schedule.Subject_Id = Convert.ToInt32(cmbPaper.SelectedValue);
                }
                // The same text fills both BatchScheduleName and BatchName; ValidateData checks
                // BatchScheduleName for duplicates in the centre.
                objBatch_Schedule.BatchScheduleName = txtname.Text;
                objBatch_Schedule.BatchName = txtname.Text;
                objBatch_Schedule.LastUpdated_By = Utility.UserId;
                objBatch_Schedule.Last_Updated_Date = DateTime.Now;
                objBatch_Schedule.Centre_Id = Utility.Centre_Id;
                if (txtId.Text != "0")
                {
                    // Update path, row by row. An id of 0 is a student added on screen and becomes
                    // a new detail. A nonzero id on a hidden row is a saved student removed with
                    // btnbatchdel, and its detail is deleted. Visible saved rows are left as they
                    // are.
                    for (int i = 0; i < gdBatch_Schedule.Rows.Count; i++)
                    {
                        Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells["BatchScheduleId"].Value);
                        if (Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells["BatchScheduleId"].Value) == 0)
                        {
                            Batch_Schedule_Detail bth = new Batch_Schedule_Detail();
                            bth.Batch_Schedule = objBatch_Schedule;
                            bth.Batch_Schedule_Detail_ID = Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells["BatchScheduleId"].Value);
                            bth.Add_Id = Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells["Add_Id"].Value);
                            // The detail row names the admission course of the student (Add_Details_Id is required).
                            bth.Add_Details_Id = dxx.Addmission_Courses.First(c => c.Add_ID == bth.Add_Id).Add_Details_Id;
                            objBatch_Schedule.Batch_Schedule_Details.Add(bth);
                        }
                        else if (Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells["BatchScheduleId"].Value) != 0 && gdBatch_Schedule.Rows[i].Visible == false)
                        {
                            // The detail is looked up by the row's id in the loaded schedule's own
                            // detail list.
                            Batch_Schedule_Detail itemId = objBatch_Schedule.Batch_Schedule_Details.Where(n => n.Batch_Schedule_Detail_ID == Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells["BatchScheduleId"].Value)).SingleOrDefault();
                            dxx.Batch_Schedule_Details.DeleteOnSubmit(itemId);
                        }
                        // IsBatchEnd is reassigned for every row, so the colour of the last row
                        // decides it. btnbatchend and GetData grey all rows together, which keeps
                        // the rows in agreement. With an empty grid, the stored value is kept.
                        if (gdBatch_Schedule.Rows[i].DefaultCellStyle.BackColor == Color.Gray)
                        {
                            objBatch_Schedule.IsBatchEnd = true;
                        }
                        else
                        {
                            objBatch_Schedule.IsBatchEnd = false;
                        }

                    }
                    // Ending the schedule ends its semester too, so it leaves attendance and the alerts.
                    if (objBatch_Schedule.IsBatchEnd)
                    {
                        foreach (BatchSchedule_CourseModule objModule in objBatch_Schedule.BatchSchedule_CourseModules)
                        {
                            objModule.IsBatchEnd = true;
                        }
                    }
                }
                else
                {
                    // A new schedule is active on every day (the screen has no day choice) and runs
                    // its semester from today for the semester's duration in days.
                    objBatch_Schedule.IsActive = true;
                    objBatch_Schedule.Mon = objBatch_Schedule.Tue = objBatch_Schedule.Wed = objBatch_Schedule.Thu = objBatch_Schedule.Fri = objBatch_Schedule.Sat = objBatch_Schedule.Sun = true;
                    // Worked example: a semester whose Duration is 180 gets StartDate today and
                    // EndDate today plus 180 days. ModuleId.Value is read, so this path needs a
                    // semester chosen, and Single needs exactly one Module row with that id.
                    objBatch_Schedule.BatchSchedule_CourseModules.Add(new BatchSchedule_CourseModule { Module_Id = objBatch_Schedule.ModuleId.Value, StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(dxx.Modules.Single(c => c.ModuleId == objBatch_Schedule.ModuleId).Duration), IsBatchEnd = false });
                    // For a new schedule every grid row becomes a detail, whatever its colour or
                    // visibility.
                    for (int i = 0; i < gdBatch_Schedule.Rows.Count; i++)
                    {
                        Batch_Schedule_Detail bth = new Batch_Schedule_Detail();
                        bth.Batch_Schedule = objBatch_Schedule;
                        bth.Batch_Schedule_Detail_ID = Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells["BatchScheduleId"].Value);
                        bth.Add_Id = Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells["Add_Id"].Value);
                        // The detail row names the admission course of the student (Add_Details_Id is required).
                        bth.Add_Details_Id = dxx.Addmission_Courses.First(c => c.Add_ID == bth.Add_Id).Add_Details_Id;
                        objBatch_Schedule.Batch_Schedule_Details.Add(bth);
                    }
                }

                // Only a new schedule is inserted. An existing one was loaded by this same
                // context, so SubmitChanges picks up its changes without an insert.
                if (txtId.Text == "0")
                {
                    dxx.Batch_Schedules.InsertOnSubmit(objBatch_Schedule);
                }
                dxx.SubmitChanges();
            }
        }

        /// <summary>
        /// Builds, without touching the database, one Batch_Schedule for each grid row, carrying
        /// the first-column id, the chosen faculty and the current user and time.
        /// </summary>
        public List<Batch_Schedule> SetDeleteData()
        {
            List<Batch_Schedule> deletebth = new List<Batch_Schedule>();          
            if (gdBatch_Schedule.Rows.Count > 0)
            {
                for (int i = 0; i < gdBatch_Schedule.Rows.Count; i++)
                {
                    Batch_Schedule objBachNew = new Batch_Schedule();
                    objBachNew.Batch_Schedule_ID = Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells[0].Value);
                    if (cmbfaculty.SelectedIndex != -1)
                    {
                        objBachNew.Emp_Id = Convert.ToInt32(cmbfaculty.SelectedValue);
                    }
                    objBachNew.LastUpdated_By = Utility.UserId;
                    objBachNew.Last_Updated_Date = DateTime.Now;
                    if (!string.IsNullOrEmpty(gdBatch_Schedule.Rows[i].Cells[3].Value.ToString()))
                    {
                        objBachNew.Batch_Schedule_Details[0].Add_Id = Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells[1].Value);
                    }
                    deletebth.Add(objBachNew);
                }
            }
            return deletebth;
        }

        #endregion

        #region Cli

        /// <summary>
        /// Removes a student from the grid. A row with id "0" was never saved, so it is dropped and
        /// txtvacunt gets one seat back on screen. A saved row is only hidden, after
        /// DeleteBatchSchedule confirms it; Setdata deletes it on the next save, so the row has to
        /// stay in the grid until then.
        /// </summary>
        private void btnbatchdel_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdBatch_Schedule.SelectedRows.Count > 0 && gdBatch_Schedule.SelectedRows[0].Cells[0].Value.ToString()=="0")
                {
                    gdBatch_Schedule.Rows.Remove(gdBatch_Schedule.SelectedRows[0]);
                    txtvacunt.Text = Convert.ToString(Convert.ToInt32(txtvacunt.Text) + 1);
                }
                else if (gdBatch_Schedule.SelectedRows.Count > 0 && DeleteBatchSchedule(Convert.ToInt32(gdBatch_Schedule.SelectedRows[0].Cells[0].Value)))
                {
                    // The row is hidden rather than removed so that Setdata can still find its id.
                    // GetVacantStudent then reads the database, where this student still counts
                    // until the save.
                    gdBatch_Schedule.Rows[gdBatch_Schedule.SelectedRows[0].Index].Visible = false;
                    GetVacantStudent();
                }
                
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Save: validate, write, confirm, then reset the form. If ValidateData fails, the form
        /// keeps everything and shows the error icon. If Setdata throws, the reset is skipped, so
        /// the user's input stays.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Setdata();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                    Clearform();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Deletes the whole schedule named by txtId after a confirmation, and asks a second time
        /// when any of its details has attendance records. Any exception, including one raised when
        /// the database refuses the delete, ends in the same "cannot be deleted" message.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult d = Message.UMessageBox.Show("Do you want to delete this Class Schedule ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                if (d == DialogResult.Yes)
                {

                    StringBuilder  relatedData = new StringBuilder();
                    bool ifRelatedData = false;
                    using (GARLELIADataContext dc = new GARLELIADataContext())
                    {
                        // With txtId "0" no schedule matches, objBatch_Schedule is null and
                        // nothing further happens after the first question.
                        Batch_Schedule objBatch_Schedule = dc.Batch_Schedules.Where(c => c.Batch_Schedule_ID == Convert.ToInt32(txtId.Text)).SingleOrDefault();
                        List<Batch_Schedule_Detail> lstbDetails = dc.Batch_Schedule_Details.Where(c => c.Batch_Schedule_ID == Convert.ToInt32(txtId.Text)).ToList();
                        if (objBatch_Schedule != null)
                        {
                            foreach (Batch_Schedule_Detail bsd in lstbDetails) 
                            {
                                // The scan stops at the first detail with attendance, since one is
                                // enough to trigger the second question.
                                if (bsd.StudentAttendanceDetails != null && bsd.StudentAttendanceDetails.Count > 0)
                                {

                                    relatedData.Append("Student Attendance");
                                    ifRelatedData = true;
                                    break;
                                }
                            }

                            if (ifRelatedData)
                            {

                                d = Message.UMessageBox.Show("All related data of " + relatedData.ToString() + " will be deleted with this action. Do you still want to delete this ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                                if (d == DialogResult.Yes)
                                {

                                    // Only the schedule is passed to DeleteOnSubmit; what happens
                                    // to its details and attendance rows is decided by the
                                    // database.
                                    dc.Batch_Schedules.DeleteOnSubmit(objBatch_Schedule);
                                    dc.SubmitChanges();
                                    Clearform();
                                    RefreshStudent();
                                    Message.UMessageBox.Show("Class Schedule deleted successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                                }

                            }
                            else
                            {
                                dc.Batch_Schedules.DeleteOnSubmit(objBatch_Schedule);
                                dc.SubmitChanges();
                                Clearform();
                                RefreshStudent();
                                Message.UMessageBox.Show("Class Schedule deleted successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                            }
                        }
                    }
                }
            }
            catch
            {
                Message.UMessageBox.Show("This Class Schedule cannot be deleted .", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Deletes nothing itself. After the user answers Yes, it returns true when a detail with
        /// that id exists. It returns false on No, on a missing detail or after an error message.
        /// The caller hides the row on true, and Setdata deletes the detail at save.
        /// </summary>
        public bool DeleteBatchSchedule(int  id)
        {          
            try
            {
                DialogResult _dr = Message.UMessageBox.Show("Do you want to delete this record ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                if (_dr == DialogResult.Yes)
                {
                    using (GARLELIADataContext dx = new GARLELIADataContext())
                    {
                        Batch_Schedule_Detail b = dx.Batch_Schedule_Details.Where(c => c.Batch_Schedule_Detail_ID == Convert.ToInt32(id)).SingleOrDefault();
                        if (b != null)
                        {
                            return true;
                           
                        }
                    }
                }
            }
            catch
            {
                Message.UMessageBox.Show("This Student cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
            return false;
        }
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
             {
             // Opens the list dialog filtered to the current centre, and the chosen schedule id
             // comes back through Utility.id. A nonzero value after the dialog closes loads that
             // schedule, and Utility.id is set back to 0 once the schedule has loaded.
             ListDetails lstDetails = new ListDetails((int)Utility.ListNames.BatchSchedule, "Batch_Schedule.Centre_Id=" + Utility.Centre_Id);
              lstDetails.ShowDialog();
                    if (Utility.id != 0)
                    {
                        using (GARLELIADataContext dc = new GARLELIADataContext())
                        {
                            Batch_Schedule objBatch_Schedule = dc.Batch_Schedules.Where(c => c.Batch_Schedule_ID == Convert.ToInt32(Utility.id)).SingleOrDefault();
                            if (objBatch_Schedule != null)
                            {
                                GetData(objBatch_Schedule);
                                Utility.id = 0;
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Fills the form from a stored schedule for editing. It locks the class, sets the combos,
        /// and calls the cascade handlers directly so that the semester and paper lists exist
        /// before their values are set. Grid rows come from GetBatchSchedulewiseBatchDetails.
        /// txtname is set after cmbfaculty, whose SelectedIndexChanged rebuilds the generated name,
        /// so the stored name wins.
        /// </summary>
        protected void GetData(GARLELIA.Brarorex.Data.Batch_Schedule objBatch_Schedule)
        {
            Authorization(7, "E");
            btnAddBatch.Visible = false;
            cmbbatches.SelectedValue=objBatch_Schedule.Batch_Id;           
            cmbbatches.Enabled = false;
            txtId.Text = objBatch_Schedule.Batch_Schedule_ID.ToString();
            cmbfaculty.SelectedValue=objBatch_Schedule.Emp_Id;
            cmbCourse.SelectedValue = objBatch_Schedule.Course_Id;
            cmbCourse_SelectionChangeCommitted(this, new EventArgs());
            cmbSemester.SelectedValue = objBatch_Schedule.ModuleId;
            cmbSemester_SelectionChangeCommitted(this, new EventArgs());
            cmbPaper.SelectedValue = objBatch_Schedule.Subject_Id;
            txtname.Text = objBatch_Schedule.BatchScheduleName;
            GARLELIADataContext dc = new GARLELIADataContext();
            ISingleResult<GetBatchSchedulewiseBatchDetailsResult> GetBatchSc = dc.GetBatchSchedulewiseBatchDetails(Convert.ToInt32(objBatch_Schedule.Batch_Schedule_ID));
            gdBatch_Schedule.Rows.Clear();
            GetVacantStudent(); 
            int i = 0;
            foreach (GetBatchSchedulewiseBatchDetailsResult bth in GetBatchSc)
            {

                gdBatch_Schedule.Rows.Add();
                // Index of the row just added. Sr.No is the row count, so the first row shows 1.
                i = gdBatch_Schedule.Rows.Count -1;
                gdBatch_Schedule.Rows[i].Cells["BatchScheduleId"].Value = bth.Batch_Schedule_Detail_ID;
                gdBatch_Schedule.Rows[i].Cells["Add_Id"].Value = bth.Add_Id;
                gdBatch_Schedule.Rows[i].Cells["srNo"].Value = gdBatch_Schedule.Rows.Count;
                gdBatch_Schedule.Rows[i].Cells["StudentName"].Value = bth.Student_Name;
                gdBatch_Schedule.Rows[i].Cells["University"].Value = bth.UniversityName;
                gdBatch_Schedule.Rows[i].Cells["Course"].Value = bth.Course_Short_Name;
                gdBatch_Schedule.Rows[i].Cells["Semester"].Value = bth.ModuleName;
                gdBatch_Schedule.Rows[i].Cells["Subject"].Value = bth.SubjectName;
                gdBatch_Schedule.Rows[i].Cells["AddmissionDt"].Value = bth.Add_Date.ToString("dd-MMM-yyyy");
                // Contact falls back from mobile to residence phone to office phone; with all
                // three empty, the cell stays blank.
                if (!string.IsNullOrEmpty(bth.Mob))
                {
                    gdBatch_Schedule.Rows[i].Cells["Contact"].Value = bth.Mob;
                }
                else if (!string.IsNullOrEmpty(bth.Res_Tel))
                {
                    gdBatch_Schedule.Rows[i].Cells["Contact"].Value = bth.Res_Tel;
                }
                else if (!string.IsNullOrEmpty(bth.Off_Tel))
                {
                    gdBatch_Schedule.Rows[i].Cells["Contact"].Value = bth.Off_Tel;
                }
            }
            if (gdBatch_Schedule.Rows.Count>0)
            {
                btndelete.Enabled = true;
            }
            else
            {
                btndelete.Enabled = false;
            }
            // An ended schedule gets its add, remove and end buttons hidden and every row greyed.
            // The grey is what makes Setdata keep IsBatchEnd true if the schedule is saved again.
            if (objBatch_Schedule.IsBatchEnd)
            {
                btnAdd.Visible = false;
                btnbatchdel.Visible = false;
                btnbatchend.Visible = false;
                cmbbatches.Enabled = false;
                foreach(DataGridViewRow gd in gdBatch_Schedule.Rows)
                {
                    gd.DefaultCellStyle.BackColor = Color.Gray;
                }
            }
        }
        /// <summary>
        /// Marks the schedule as ended on screen: after confirmation it hides the add, remove and
        /// end buttons, reloads the grid and greys every row. Nothing is written here. IsBatchEnd
        /// and the semester flags are set by Setdata when the user saves, which reads the grey
        /// colour.
        /// </summary>
        private void btnbatchend_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshStudent();
                if (gdBatch_Schedule.SelectedRows.Count >0) 
                {
                    // A row with id "0" has not been saved, so ending is refused, and the message
                    // names the student from the fourth cell.
                    if (gdBatch_Schedule.SelectedRows[0].Cells[0].Value.ToString() != "0")
                    {
                        DialogResult d = Message.UMessageBox.Show("Do you want End this Batch ? ", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Batch Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                        if (d == DialogResult.Yes)
                        {
                            using (GARLELIADataContext dpl = new GARLELIADataContext())
                            {
                                Batch_Schedule objBatch_Schedule = new Batch_Schedule();
                                if (txtId.Text != "0")
                                {
                                    objBatch_Schedule = dpl.Batch_Schedules.Where(c => c.Batch_Schedule_ID == Convert.ToInt32(txtId.Text)).SingleOrDefault();
                                }
                                btnAdd.Visible = false;
                                btnbatchdel.Visible = false;
                                btnbatchend.Visible = false;
                                // The rows are rebuilt first and greyed afterwards; greying before
                                // the reload would be lost when FacultyIndexChanged clears the
                                // rows.
                                FacultyIndexChanged();
                                foreach (DataGridViewRow gd in gdBatch_Schedule.Rows)
                                {
                                    gd.DefaultCellStyle.BackColor = Color.Gray;
                                }
                                RefreshStudent();
                            } 
                        }
                    }
                    else
                    {
                        Message.UMessageBox.Show("End Batch not applicable to " + gdBatch_Schedule.SelectedRows[0].Cells[3].Value.ToString(), Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                    }
                }
            }
            catch (Exception ex)
            {

                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, each putting an error icon on its
        /// control: duplicate name in the centre, class, at least one grid row, faculty, paper,
        /// then seat capacity. Course and semester are not checked here.
        /// </summary>
        protected bool ValidateData()
        {
            errorProvider.Clear();            
            if (Utility.IsCentreDucplicateRecord("Batch_Schedule", "BatchScheduleName", txtname.Text, "Batch_Schedule_ID", txtId.Text)) 
            {
                errorProvider.SetError(txtname, txtname.Text + " already exist.Duplicate entry not allowed.");
                return false;
            }
            if (cmbbatches.SelectedIndex == -1)
            {
                errorProvider.SetError(cmbbatches, "Please Select Class Name.");
                return false;
            }
            if (gdBatch_Schedule.Rows.Count < 1)
            {
                errorProvider.SetError(gdBatch_Schedule, "Please add Student for Class Schedule");
                return false;
            }
            if (cmbfaculty.SelectedIndex == -1)
            {
                errorProvider.SetError(cmbfaculty, "Please Select Faculty Name.");
                return false;
            }
            if (cmbPaper.SelectedIndex == -1)
            {
                errorProvider.SetError(cmbPaper, "Please Select Subject/Paper.");
                return false;
            }
            using (GARLELIADataContext dx = new GARLELIADataContext())
            {
                Batch b = dx.Batches.Where(c => c.Batch_Id == Convert.ToInt32(cmbbatches.SelectedValue)).SingleOrDefault();
                if (b != null)
                {
                    int intMaxStudValue  = Convert.ToInt32(b.Max_Students);
                    int s = 0;
                    foreach (Batch_Schedule bc in b.Batch_Schedules)
                    {
                        if (bc.IsBatchEnd == false)
                        {
                            s = s + bc.Batch_Schedule_Details.Count;
                        }
                    }
                    // s becomes the vacant seats counted in the database, and only grid rows with
                    // id 0, not yet saved, are compared with it. Example: 8 vacant seats with 9
                    // new rows fails, while 8 new rows pass. Saved rows are already inside the
                    // database count.
                    s = intMaxStudValue - s;
                    int intGridValue = 0;
                   for(int i=0;i<gdBatch_Schedule.Rows.Count;i++)
                   {
                       if(Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells[0].Value)==0)
                       {
                           intGridValue = intGridValue + 1;
                       }
                   }
                   if (s < intGridValue)
                   {
                       errorProvider.SetError(gdBatch_Schedule, "Vacant Seats not available. Please delete student from list.");
                       return false;
                   }
                }
            }

            return true;
        }
        /// <summary>
        /// Resets the form to a blank new schedule: permissions back to add mode, faculty list
        /// reloaded, buttons shown, class unlocked, and all boxes, ids and the grid cleared.
        /// Putting txtId back to "0" makes the next save an insert.
        /// </summary>
        public void Clearform()
        {
            Authorization(7, "A");
            Utility.LoadCombo(cmbfaculty, "Select Emp_Id,Name from Employee E INNER JOIN Designation D ON D.Designation_Id =E.Designation_Id WHERE D.IsFacultyType=1 and DOR IS NULL and E.Centre_Id=" + Utility.Centre_Id);
            errorProvider.Clear();
            btnAddBatch.Visible = true;
            btndelete.Enabled = false;
            cmbbatches.Enabled = true;
            btnAdd.Visible = true;
            btnbatchdel.Visible = true;
            btnbatchend.Visible = true;
            cmbbatches.SelectedIndex = -1;
            cmbbatches.SelectedIndex = -1;
            txtstudent.ResetText();
            cmbfaculty.SelectedIndex = -1;
            cmbfaculty.SelectedIndex = -1;
            txtvacunt.ResetText();
            // txtname is cleared after cmbfaculty is reset, because clearing the faculty raises
            // SelectedIndexChanged, which writes a generated name into it.
            txtname.Text = "";
            lblAddId.Text = "0";
            gdBatch_Schedule.Rows.Clear();
            txtId.Text = "0";
            cmbCourse.SelectedIndex = -1;
            cmbCourse.SelectedIndex = -1;
            cmbSemester.SelectedIndex = -1;
            cmbSemester.SelectedIndex = -1;
            cmbPaper.SelectedIndex = -1;
            cmbPaper.SelectedIndex = -1;
        }
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                Clearform();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Opens the class editor as a modal dialog and passes this form to it.
        /// </summary>
        private void btnAddBatch_Click(object sender, EventArgs e)
        {
            try
            {
                frmBatch objBatch = new frmBatch(this);
                objBatch.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btnFaculty_Click(object sender, EventArgs e)
        {
            try
            {
                frmEmployee objemployee = new frmEmployee(this);
                objemployee.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                frmCenterSelection f = new frmCenterSelection(this); 
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// This event is also raised when code changes the faculty, as Clearform and GetData do, so
        /// the generated name follows every faculty change.
        /// </summary>
        private void cmbfaculty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                GenrateBatchName();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// The name is today's date as ddMMyy, a dash, the class text, a dash and the first word of
        /// the faculty text. Example: class text 10AM and faculty text Alpha Beta give
        /// ddMMyy-10AM-Alpha with today's digits. With no faculty chosen, the name ends in a dash.
        /// </summary>
        private void GenrateBatchName()
        {
            string bachname;
            bachname = String.Format("{0:dd}", DateTime.Now.Date) + String.Format("{0:MM}", DateTime.Now.Date) + String.Format("{0:yy}", DateTime.Now.Date) + "-" + cmbbatches.Text + "-" + cmbfaculty.Text.Split(' ')[0].ToString();
            txtname.Text = bachname;
        }
        private void frmBatchSchedule1_Load(object sender, EventArgs e)
        {
            try
            {
                Utility.SetSelectedFocus(pnBody);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Reloads semesters only when SelectedValue is an actual id; during data binding it can
        /// still be the DataRowView itself, whose ToString is the type name tested here. GetData
        /// also calls this handler directly.
        /// </summary>
        private void cmbCourse_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (cmbCourse.SelectedValue != null && cmbCourse.SelectedValue != null && cmbCourse.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    LoadSemester();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                SelectStudent();
            }
            catch (Exception ex)
            {

                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }

        }
        /// <summary>
        /// Adds the students chosen in frmBatchScheduleStudent to the grid. It needs at least one
        /// vacant seat plus a class, course, semester and paper, and it passes those four ids to
        /// the picker. It then reads the chosen admission ids from Utility.Add_ID as a
        /// comma-separated list.
        /// </summary>
        private void SelectStudent()
        {
            try
            {
                bool v = false;    
                
                // Seats are checked once, before the picker opens. Each student added then takes
                // one seat from txtvacunt, and ValidateData checks capacity again against the
                // database at save.
                if (!string.IsNullOrEmpty(txtvacunt.Text) && Convert.ToInt32(txtvacunt.Text) > 0)
                {
                    if (cmbbatches.SelectedIndex > -1 && cmbCourse.SelectedIndex > -1 && cmbSemester.SelectedIndex > -1 && cmbPaper.SelectedIndex > -1)
                    {
                        frmBatchScheduleStudent lstDetails = new frmBatchScheduleStudent(cmbbatches.SelectedValue.ToString(), cmbSemester.SelectedValue.ToString(), cmbCourse.SelectedValue.ToString(), cmbPaper.SelectedValue.ToString());
                        lstDetails.ShowDialog();
                        if (Utility.Add_ID != "")
                        {
                            using (GARLELIADataContext dx = new GARLELIADataContext())
                            {
                                String[] myInClause = Utility.Add_ID.Split(',');
                                // Matching uses the string form of Add_Id, so "12" matches
                                // admission 12; ids that match no admission are simply absent from
                                // the list.
                                List<Addmission> ListAddm = dx.Addmissions.Where(c => myInClause.Contains(c.Add_Id.ToString())).ToList();
                                if (ListAddm.Count > 0)
                                {
                                    for (int intDT = 0; intDT < ListAddm.Count; intDT++)
                                    { 
                                        // v is reset for each admission, so one duplicate does not
                                        // block the others.
                                        v = false;
                                        lblAddId.Text = ListAddm[intDT].Add_Id.ToString();
                                        for (int i = 0; i < gdBatch_Schedule.Rows.Count; i++)
                                        {
                                            // Duplicates are found by comparing the Add_Id column
                                            // of every row, hidden rows included, with the
                                            // candidate's id; a duplicate gets a message and no
                                            // row.
                                            if (gdBatch_Schedule.Rows[i].Cells[1].Value.ToString() == lblAddId.Text)
                                            {

                                                v = true;
                                                break;
                                            }
                                        }
                                        if (v)
                                        {
                                            Message.UMessageBox.Show("Student already exist in Class Schedule.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                                        }
                                        else if (lblAddId.Text != "0")
                                        {
                                            gdBatch_Schedule.Rows.Add();
                                            // A detail id of 0 marks the row as unsaved, which
                                            // Setdata, ValidateData, btnbatchdel and btnbatchend
                                            // all test.
                                            gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["BatchScheduleId"].Value = 0;
                                            gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["Add_Id"].Value = ListAddm[intDT].Add_Id.ToString();
                                            gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["srNo"].Value = gdBatch_Schedule.Rows.Count;
                                            gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["StudentName"].Value = ListAddm[intDT].Enquiry.Student_Name;
                                            gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["Subject"].Value = cmbPaper.Text;
                                            if (!string.IsNullOrEmpty(ListAddm[intDT].Enquiry.Mob))
                                            {
                                                gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["Contact"].Value = ListAddm[intDT].Enquiry.Mob;
                                            }
                                            else if (!string.IsNullOrEmpty(ListAddm[intDT].Enquiry.Res_Tel))
                                            {
                                                gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["Contact"].Value = ListAddm[intDT].Enquiry.Res_Tel;
                                            }
                                            else if (!string.IsNullOrEmpty(ListAddm[intDT].Enquiry.Off_Tel))
                                            {
                                                gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["Contact"].Value = ListAddm[intDT].Enquiry.Off_Tel;
                                            }
                                            gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["AddmissionDt"].Value = Convert.ToDateTime(ListAddm[intDT].Add_Date).ToString("dd-MMM-yyyy");
                                            // Utility.Add_ID is cleared here, but myInClause was
                                            // already split from it, so the remaining picks in the
                                            // loop are still added.
                                            Utility.Add_ID = "";

                                            txtvacunt.Text = Convert.ToString(Convert.ToInt32(txtvacunt.Text) - 1);
                                            gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Selected = true;

                                            // FirstOrDefault takes the first course when an
                                            // admission has more than one, as the grid loaded
                                            // by faculty does.
                                            var ObjAddmission = dx.Addmission_Courses.Where(c => c.Add_ID == Convert.ToInt32(lblAddId.Text)).FirstOrDefault();
                                            if (ObjAddmission != null)
                                            {
                                                gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["University"].Value = ObjAddmission.University.UniversityName;
                                                gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["Course"].Value = ObjAddmission.Course.CourseName;
                                                gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["Semester"].Value = ObjAddmission.Module.ModuleName;

                                                gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["UniversityId"].Value = ObjAddmission.University_Id.ToString();
                                                gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["CourseId"].Value = ObjAddmission.Course_ID.ToString();
                                                // SemId takes Session_Id from the admission course,
                                                // while the grid loaded by faculty fills it from the
                                                // module id.
                                                gdBatch_Schedule.Rows[gdBatch_Schedule.Rows.Count - 1].Cells["SemId"].Value = ObjAddmission.Session_Id.ToString();
                                                Utility.Add_ID = "";

                                            }
                                        }
                                        else
                                        {
                                            Message.UMessageBox.Show("Please select Student to add to Class Schedule.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                                        }

                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // All four combos get an error icon together, whichever of them were
                        // actually missing.
                        errorProvider.SetError(cmbbatches, "Please Select Class Name.");
                        errorProvider.SetError(cmbSemester, "Please Select Semester/Year.");
                        errorProvider.SetError(cmbCourse, "Please Select Course.");
                        errorProvider.SetError(cmbPaper, "Please Select Subject/Paper.");
                    }
                }
                else
                {
                    Message.UMessageBox.Show("Class Schedule no vacant seat. ", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                }
                
            }
            catch (Exception ex)
            {

                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Same DataRowView guard as the course handler; it loads the papers for the chosen course
        /// and semester.
        /// </summary>
        private void cmbSemester_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (cmbSemester.SelectedValue != null && cmbSemester.SelectedValue != null && cmbSemester.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    LoadPaper();
                }
               
            }
            catch (Exception ex)
            {

                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Class Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion
      
    }
}
