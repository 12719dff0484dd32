/*
 * Records one day's student attendance for the current centre. Choosing a date (and optionally a
 * faculty) fills chkBatchList with the batch schedules that run on that weekday within their
 * course dates, all ticked. LoadBatchScheduleList turns the ticked items into a comma-separated id
 * list in lblIds. DisplayAllStudent passes that list, with the date and centre, to
 * GetAllBatchStudent and fills the grid. lblId holds the id of the attendance record already saved
 * for the date, or "0". SaveData packs the grid rows into one delimited string for
 * InsertStudentAttendance. When the biometric settings are present, btnFromDevice_Click can tick
 * students and fill their in and out times from an OleDb log database.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Text;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using System.Linq;
using System.Drawing;
// using GARLELIA.Brarorex.ReportNDataSet;   // not available here, and nothing from it is used
using System.IO;
using GARLELIA.Brarorex.Reports;
using System.Data.OleDb;
using System.Configuration;

namespace GARLELIA.Brarorex
{
    public partial class frmStudentAttendance : TTemplate
    {
        /// <summary>
        /// Set to true by btnLoad_Click when a record exists for the date, and set back to false by
        /// DisplayAllStudent, ClearForm and Clear; nothing in this form reads it.
        /// </summary>
        public bool IsFromGetData=false;

        public frmStudentAttendance()
        {
            // InitializeComponent must run first, because LoadAllDropDown and setTheme work on the
            // controls it creates and rely on the event handlers it wires.
            InitializeComponent();
            LoadAllDropDown();
            setTheme();
        }

        private void setTheme()
        {
            btnExport.BackColor=btnok.BackColor;
        }

        /// <summary>
        /// Order matters here. The faculty combo is filled first. Setting the date then raises
        /// ValueChanged if the value changes, which rebuilds and ticks the batch list. Only after
        /// that can btnLoad_Click load students for those batches.
        /// </summary>
        public void LoadAllDropDown()
        {
            Authorization(68, "A");

            LoadBataches();
            dtpAttendanceDate.Value = DateTime.Now;
            btnLoad_Click(this, new EventArgs());
            ExportAuthorization(68);
            // The text handler is attached only after LoadBataches has filled and reset the combo.
            // Those text changes therefore do not trigger LoadBatchList before the date is set.
            cmbFaculty.TextChanged += new EventHandler(cmbFaculty_SelectedValueChanged);
            
            LoadFromDevice();
        }

        /// <summary>
        /// Device features are shown only when all five settings are present and non-empty. The
        /// date-column and in/out-time settings are not checked here; only btnFromDevice_Click
        /// reads them.
        /// </summary>
        protected void LoadFromDevice()
        {
            string Biomatrics = ConfigurationManager.AppSettings["Biomatrics"];
            string strEmployeeTableName = ConfigurationManager.AppSettings["Biomatrics.EmployeeTableName"];
            string strLogTableName = ConfigurationManager.AppSettings["Biomatrics.LogTableName"];
            string strEmployeeColumnName = ConfigurationManager.AppSettings["Biomatrics.EmployeeColumnName"];
            string strMappingColumnName= ConfigurationManager.AppSettings["Biomatrics.MappingColumnName"];

            if (Biomatrics != null && Biomatrics != "" && strEmployeeTableName != null && strEmployeeTableName != "" && strLogTableName!=null && strLogTableName!="" && strEmployeeColumnName !=null && strEmployeeColumnName!="" && strMappingColumnName!=null && strMappingColumnName!="")
            {
                btnFromDevice.Visible = true;
                // The columns are looked up by name rather than index, so moving them in the
                // designer does not affect this.
                gdStudentAttendance.Columns["InTime"].Visible = true;
                gdStudentAttendance.Columns["OutTime"].Visible = true;
                gdStudentAttendance.Columns["IdCardNo"].Visible = true;
            }
            else
            {
                btnFromDevice.Visible = false;
                gdStudentAttendance.Columns["InTime"].Visible = false;
                gdStudentAttendance.Columns["OutTime"].Visible = false;
                gdStudentAttendance.Columns["IdCardNo"].Visible = false;
            }
           
        }

        /// <summary>
        /// Fills cmbFaculty with the current centre's employees whose designation is of faculty
        /// type and whose DOR is null, ordered by name. Each item carries Name for display and
        /// Emp_Id as its value.
        /// </summary>
        protected void LoadBataches()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                cmbFaculty.DataSource = from c in objGARLELIADataContext.GetTable<Employee>() where c.Centre.Centre_Id == Utility.Centre_Id && c.Designation.IsFacultyType==true && c.DOR == null orderby c.Name select new { c.Name, c.Emp_Id };

                cmbFaculty.DisplayMember = "Name";
                cmbFaculty.ValueMember = "Emp_Id";
                // No selection means LoadBatchList applies no faculty filter. Switching from the
                // designer's DropDownList to DropDown lets the user type a name and get
                // autocomplete from the list items.
                cmbFaculty.SelectedIndex = -1;
                cmbFaculty.DropDownStyle = ComboBoxStyle.DropDown;
                cmbFaculty.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cmbFaculty.AutoCompleteSource = AutoCompleteSource.ListItems;
            }



        }
        private void cmbBatches_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FilterStudent();
        }
        /// <summary>
        /// The grid is redisplayed first. The attendance record for this centre and date is then
        /// looked up, and lblId is set to its id or to "0". If more than one record matches,
        /// SingleOrDefault throws.
        /// </summary>
        private void FilterStudent()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                DisplayAllStudent();

                StudentAttendance AttendanceDetails = (from c in objGARLELIADataContext.GetTable<StudentAttendance>() where c.Centre.Centre_Id == Utility.Centre_Id && c.Attendance_Date == dtpAttendanceDate.Value.Date select c).SingleOrDefault();
     
               
                if (AttendanceDetails != null)
                {
                    lblId.Text = AttendanceDetails.AttendanceId.ToString();
                }
                else
                {
                    lblId.Text = "0";
                }
                
            }
        }
        /// <summary>
        /// The form changes only when ValidateData passes. ClearForm reloads the form for today,
        /// and the grid is then emptied, so the user must load students again. Any exception, from
        /// validation or saving, is shown as a message and leaves the grid as it was.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {

            try
            {
                if (ValidateData())
                {
                    SaveData();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Attendance");
                    ClearForm();
                    gdStudentAttendance.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Attendance");
            }
        }

        protected void LoadAllStudent()
        {
            if (lblId.Text == "0")
            {
                DisplayAllStudent();

            }
        }

        /// <summary>
        /// Builds one string with a row per grid line, each
        /// "detailId,scheduleDetailId,present,inTime,outTime", rows joined by "|". A new unsaved
        /// ticked row for schedule detail 12 starts "0,12,1,". The ids come from columns 0 and 1
        /// and the tick from column 4. lblId "0" is sent for a date with no saved record; otherwise
        /// the existing record's id is sent.
        /// </summary>
        protected void SaveData()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {

                StudentAttendance objStudentAttendance = new StudentAttendance();
                objStudentAttendance.AttendanceId = Convert.ToInt32(lblId.Text);
                objStudentAttendance.Attendance_Date = dtpAttendanceDate.Value.Date;
                objStudentAttendance.LastUpdated_By = Utility.UserId;
                objStudentAttendance.Last_Updated_Date = DateTime.Now;
                StringBuilder sb = new StringBuilder();
                for (int j = 0; j < gdStudentAttendance.Rows.Count; j++)
                {                       
                    
                    sb.Append(Convert.ToInt32(gdStudentAttendance.Rows[j].Cells[0].Value) + ",");
                    // Cells[1] is always set by DisplayAllStudent. A null value here would throw
                    // at ToString.
                    sb.Append(Convert.ToInt32(gdStudentAttendance.Rows[j].Cells[1].Value.ToString()) + ",");
                    // An unset checkbox counts as absent and is written as 0.
                    sb.Append((((gdStudentAttendance.Rows[j].Cells[4].Value == null) ? false : (bool)gdStudentAttendance.Rows[j].Cells[4].Value) ? 1 : 0) + ",");
                    // The cells hold short time strings, so Convert.ToDateTime yields today's date
                    // with that time. A null cell gives DateTime.MinValue. Both are written with
                    // the current culture's DateTime formatting.
                    sb.Append(Convert.ToDateTime(gdStudentAttendance.Rows[j].Cells["InTime"].Value) + ",");
                    sb.Append(Convert.ToDateTime(gdStudentAttendance.Rows[j].Cells["OutTime"].Value));
                    sb.Append("|");

                }
                string AttendanceDetail = sb.ToString();
                // Drops the trailing "|". ValidateData has already ensured at least one row, so
                // the string is not empty at this point.
                AttendanceDetail=AttendanceDetail.Remove(AttendanceDetail.ToString().Length - 1, 1);
                objGARLELIADataContext.InsertStudentAttendance(Convert.ToInt32(lblId.Text), Utility.Centre_Id, Convert.ToDateTime(dtpAttendanceDate.Value.Date), Utility.UserId, DateTime.Now, AttendanceDetail);
            }
            
          
        }

        /// <summary>
        /// Rewrites the record identified by lblId through LINQ to SQL. Rows with detail id 0 get a
        /// new detail attached to the record. Other rows are matched by AttendanceDetailId among
        /// the existing details. SubmitChanges then writes every change at once.
        /// </summary>
        protected void UpdateData()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                StudentAttendance objStudentAttendance = (from c in objGARLELIADataContext.GetTable<StudentAttendance>() where c.AttendanceId == Convert.ToInt32(lblId.Text) select c).SingleOrDefault();
                objStudentAttendance.Attendance_Date = dtpAttendanceDate.Value.Date;
                objStudentAttendance.LastUpdated_By = Utility.UserId;
                objStudentAttendance.Last_Updated_Date = DateTime.Now;
                for (int j = 0; j < gdStudentAttendance.Rows.Count; j++)
                {
                    
                    StudentAttendanceDetail objStudentAttendanceDetail = new StudentAttendanceDetail();
                    // If a non-zero id matches no existing detail, the fresh object made above is
                    // updated but never attached, so nothing is written for that row.
                    if (Convert.ToInt32(gdStudentAttendance.Rows[j].Cells[0].Value) == 0)
                    {
                        objStudentAttendance.StudentAttendanceDetails.Add(objStudentAttendanceDetail);
                        objStudentAttendanceDetail.StudentAttendance = objStudentAttendance;
                        objStudentAttendance.Centre_Id = Utility.Centre_Id;

                    }
                    else
                    {
                        foreach (StudentAttendanceDetail objdetail in objStudentAttendance.StudentAttendanceDetails)
                        {
                            if (objdetail.AttendanceDetailId == Convert.ToInt32(gdStudentAttendance.Rows[j].Cells[0].Value))
                            {
                                objStudentAttendanceDetail = objdetail;
                                break;
                            }
                        }
                    }
                    objStudentAttendanceDetail.Present = (gdStudentAttendance.Rows[j].Cells[4].Value == null) ? 0 : ((bool)gdStudentAttendance.Rows[j].Cells[4].Value ? 1 : 0);

                    objStudentAttendanceDetail.Batch_Schedule_Detail_ID = Convert.ToInt32(gdStudentAttendance.Rows[j].Cells[1].Value.ToString());
                   
                }
                objGARLELIADataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// The grid is cleared only after GetAllBatchStudent returns. Rows are then added one by
        /// one, with rCount tracking the index of the row just added. lblIds is "0" when no batch
        /// is ticked.
        /// </summary>
        private void DisplayAllStudent()
        {
            IsFromGetData = false;
            int rCount = 0;
            // The ticked batches are read again here, because a tick changed from the keyboard
            // raises no SelectedValueChanged.
            LoadBatchScheduleList();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                var Students = objGARLELIADataContext.GetAllBatchStudent(dtpAttendanceDate.Value.Date, Utility.Centre_Id, lblIds.Text);
                gdStudentAttendance.Rows.Clear();
                foreach (var p in Students)
                {
                    gdStudentAttendance.Rows.Add();
                    // Students without a saved detail get id 0. SaveData later sends this value to
                    // mark the row as new.
                    gdStudentAttendance.Rows[rCount].Cells[0].Value = (p.AttendanceDetailId == null) ? 0 : p.AttendanceDetailId;
                    gdStudentAttendance.Rows[rCount].Cells[1].Value = p.Batch_Schedule_Detail_ID.ToString();
                    gdStudentAttendance.Rows[rCount].Cells[2].Value = p.Student_Name.ToString();
                    gdStudentAttendance.Rows[rCount].Cells[3].Value = p.BatchTime;

                    // Colours follow the legend under the grid: 1 is green (Present) and 0 is
                    // tomato (Absent). Any other value, such as no saved attendance, keeps the
                    // default white (Not Yet Saved).
                    if (p.Present == 1)
                        gdStudentAttendance.Rows[rCount].DefaultCellStyle.BackColor = Color.LightGreen;
                    else if (p.Present == 0)
                        gdStudentAttendance.Rows[rCount].DefaultCellStyle.BackColor = Color.Tomato;

                    // Convert.ToInt32 turns a null Present into 0, so unsaved students appear
                    // unticked.
                    gdStudentAttendance.Rows[rCount].Cells[4].Value = (Convert.ToInt32(p.Present) == 0 ? false : true);
                    gdStudentAttendance.Rows[rCount].Cells["IdCardNo"].Value = p.IdCardNo;
                    // A null time becomes DateTime.MinValue, so such students show midnight's
                    // short-time text rather than an empty cell.
                    gdStudentAttendance.Rows[rCount].Cells["InTime"].Value = (Convert.ToDateTime(p.InTime)).ToShortTimeString();
                    gdStudentAttendance.Rows[rCount].Cells["OutTime"].Value = (Convert.ToDateTime(p.OutTime)).ToShortTimeString();
                    rCount = rCount + 1;
                }
           }
        }

        /// <summary>
        /// Both checks always run, so both errors can be shown together. Today's date is allowed;
        /// only later dates fail.
        /// </summary>
        private bool ValidateData()
        {
            errorProvider1.Clear();
            bool blnError = false;

            if (dtpAttendanceDate.Value.Date> DateTime.Now.Date)
            {
                errorProvider1.SetError(dtpAttendanceDate, "Attendance Date should not be greater than current date.");
                blnError = true;
            }

            if (gdStudentAttendance.Rows.Count == 0)
            {
                errorProvider1.SetError(gdStudentAttendance, "No student available for the Attendance. Please create Batch Scheduling");
                blnError = true;
            }

            if (blnError)
                return false;
            else
                return true;

        }

        /// <summary>
        /// Sets or clears the Is Present cell in every row. Row colours are left unchanged, and the
        /// caption toggles to match the state.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                for (int i = 0; i < gdStudentAttendance.Rows.Count; i++)
                {
                    gdStudentAttendance.Rows[i].Cells[4].Value = true;
                }
                checkBox1.Text = "Undo Checked";
            }
            else
            {
                for (int i = 0; i < gdStudentAttendance.Rows.Count; i++)
                {
                    gdStudentAttendance.Rows[i].Cells[4].Value = false;
                }

                checkBox1.Text = "Select All";
            }
        }

        /// <summary>
        /// The list dialog returns its choice through Utility.id, where 0 means nothing was chosen.
        /// Utility.id is reset to 0 only when the chosen record is found and loaded.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {


                ListDetails objListDetails = new ListDetails(68, "StudentAttendance.Centre_Id=" + Utility.Centre_Id);
                objListDetails.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        StudentAttendance objStudentAttendance = (from c in objGARLELIADataContext.GetTable<StudentAttendance>() where c.AttendanceId == Convert.ToInt32(Utility.id) select c).SingleOrDefault();
                        if (objStudentAttendance != null)
                        {
                            Getdata(objStudentAttendance);
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Attendance");
            }
        }

        /// <summary>
        /// lblId is reset before DisplayAllStudent. The date is reset to today last. If that
        /// changes the value, dtpAttendanceDate_ValueChanged clears the grid that was just filled
        /// and rebuilds the ticked batch list.
        /// </summary>
        public void ClearForm()
        {
            errorProvider1.Clear();
            lblId.Text = "0";
            gdStudentAttendance.Rows.Clear();
            DisplayAllStudent();
            Authorization(68, "A");
            btndelete.Enabled = false;
            IsFromGetData = false;
            checkBox1.Checked = false;
            dtpAttendanceDate.Value = DateTime.Now.Date;
            errorProvider1.Clear();

        }

        /// <summary>
        /// Same as ClearForm, except that lblId and the date keep their values.
        /// </summary>
        private void Clear()
        {
            errorProvider1.Clear();
            gdStudentAttendance.Rows.Clear();
            DisplayAllStudent();
            Authorization(68, "A");
            btndelete.Enabled = false;
            IsFromGetData = false;
            checkBox1.Checked = false;
            errorProvider1.Clear();
        }

        /// <summary>
        /// ClearForm runs first, so the loaded record's id and date are not overwritten afterwards.
        /// ValueChanged fires only on a real change, so it is also called directly. That guarantees
        /// the batch list is rebuilt for the record's date before DisplayAllStudent loads the saved
        /// attendance.
        /// </summary>
        protected void Getdata(StudentAttendance objStudentAttendance)
        {
            ClearForm();
            Authorization(68, "E");
            btndelete.Enabled = true;
            lblId.Text = Convert.ToString(objStudentAttendance.AttendanceId);
            gdStudentAttendance.Rows.Clear();
            dtpAttendanceDate.Value = objStudentAttendance.Attendance_Date;
            dtpAttendanceDate_ValueChanged(this, new EventArgs());
            DisplayAllStudent();      
        }
        /// <summary>
        /// Changing the date empties the grid and rebuilds the batch list. Students are not
        /// reloaded until btnLoad is clicked.
        /// </summary>
        private void dtpAttendanceDate_ValueChanged(object sender, EventArgs e)
        {
            gdStudentAttendance.Rows.Clear();
            LoadBatchList();

        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
            // Called explicitly because ClearForm's date reset raises ValueChanged only when the
            // date actually changes.
            dtpAttendanceDate_ValueChanged(this, new EventArgs());
        }

        /// <summary>
        /// Deletes the record named by lblId after confirmation. When lblId is "0" no record
        /// matches and nothing happens. Any exception during the delete produces the generic
        /// failure message.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = Message.UMessageBox.Show("Do you want to delete this day Attendance ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Student Attendance");
                if (dialogResult == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        StudentAttendance objStudentAttendance = (from c in objGARLELIADataContext.GetTable<StudentAttendance>() where c.AttendanceId == Convert.ToInt32(lblId.Text) select c).SingleOrDefault();
                        if (objStudentAttendance != null)
                        {
                            objGARLELIADataContext.StudentAttendances.DeleteOnSubmit(objStudentAttendance);
                            objGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            dtpAttendanceDate_ValueChanged(this, new EventArgs());
                            Message.UMessageBox.Show("Attendance deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Attendance");

                        }
                    }
                }
            }
            catch
            {
                Message.UMessageBox.Show("Attendance cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee Attendance");
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            lblId.Text = "0";
            errorProvider1.Clear();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // Looks up the record by Centre_Id and date. More than one match makes
                // SingleOrDefault throw.
                var objStudentAttendance = (from c in objGARLELIADataContext.GetTable<StudentAttendance>() where c.Centre_Id == Utility.Centre_Id && c.Attendance_Date == dtpAttendanceDate.Value.Date select new {c.AttendanceId }).SingleOrDefault();               
                
                // If a record exists, its id goes into lblId and FilterStudent shows the saved
                // attendance. Otherwise lblId stays "0", so a later save sends 0 for this date.
                if (objStudentAttendance != null)
                {
                    Authorization(68, "E");

                    btndelete.Enabled = true;
                    lblId.Text = objStudentAttendance.AttendanceId.ToString();
                    IsFromGetData = true;
                    gdStudentAttendance.Rows.Clear();
                    FilterStudent();
                }
                else
                {
                    DisplayAllStudent();
                }
            }
        }

        private void cmbFaculty_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the batch list for the picked date. A schedule is included when it is active in
        /// this centre and runs on that weekday. One of its course modules must also be not ended
        /// and have the date between its start and end dates. When a faculty is selected, the
        /// schedule must belong to it.
        /// </summary>
        protected void LoadBatchList()
        {
            chkBatchList.Items.Clear();
            // Takes the first three letters of the DayOfWeek name. For example, Wednesday gives
            // "Wed", which the query matches against the schedule's Wed flag.
            string DayName = dtpAttendanceDate.Value.Date.DayOfWeek.ToString().Substring(0, 3).ToString();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The join yields one row per course module, so Distinct keeps a schedule with
                // several matching modules from appearing more than once.
                List<Batch_Schedule> batchlist = (from b1 in objGARLELIADataContext.GetTable<Batch_Schedule>()
                                                  join b2 in objGARLELIADataContext.GetTable<BatchSchedule_CourseModule>()
                                                  on b1.Batch_Schedule_ID equals b2.Batch_Schedule_ID
                                                  where b1.Centre_Id == Utility.Centre_Id
                                                    && b1.IsActive == true
                                                    && b2.IsBatchEnd==false
                                                    && dtpAttendanceDate.Value.Date>=b2.StartDate.Date && (dtpAttendanceDate.Value.Date <= b2.EndDate.Value.Date)                                                  
                                                 && ((cmbFaculty.SelectedIndex == -1) ||
                                                  (b1.Emp_Id == (Convert.ToDecimal(cmbFaculty.SelectedValue))))
                                                  && ((DayName == "Mon" && b1.Mon == true) || (DayName == "Tue" && b1.Tue == true) ||
                                                  (DayName == "Wed" && b1.Wed == true) || (DayName == "Thu" && b1.Thu == true) ||
                                                  (DayName == "Fri" && b1.Fri == true) || (DayName == "Sat" && b1.Sat == true) || (DayName == "Sun" && b1.Sun == true))
                        orderby b1.BatchName
                        select b1).Distinct().ToList();

                foreach (Batch_Schedule objBatch in batchlist)
                {
                    bool check = true;
                    // Every batch is added already ticked, as "BatchName-Id", for example
                    // "Morning-42". LoadBatchScheduleList later takes the id back out of this
                    // text.
                    chkBatchList.Items.Add(objBatch.BatchName + "-" + objBatch.Batch_Schedule_ID, check);
                }

                // Refreshes lblIds so it matches the ticked items just added.
                LoadBatchScheduleList();
            }
  
        }

        private void chkBatchList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck is raised before the new check state is applied, so CheckedItems read here
            // still reflects the old state.
            LoadBatchScheduleList();
        }
        private void LoadBatchScheduleList()
        {
             CheckedListBox.CheckedItemCollection chkitemCol = chkBatchList.CheckedItems;
             string BatchScheduleId = "";             
                 foreach (Object ct in chkitemCol)
                 {
                     // Takes only the text after the last '-', so batch names that contain '-'
                     // still yield the id. For example, "A-B-42" gives "42".
                     string[] collectionId = ct.ToString().Split('-');
                     BatchScheduleId = BatchScheduleId+collectionId [collectionId.Length-1]+",";
                 }

                 // Two ticked batches, 42 and 57, build "42,57," and the trailing comma is trimmed
                 // to "42,57". With none ticked, lblIds becomes "0".
                 if (BatchScheduleId != "")
                     lblIds.Text = BatchScheduleId.Substring(0, BatchScheduleId.Length - 1).ToString();
                 else
                     lblIds.Text = "0";
        }

        private void cmbCourse_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer wires this to both TextChanged and SelectedValueChanged of chkBatchList.
        /// </summary>
        private void chkBatchList_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadBatchScheduleList();
        }

        private void frmStudentAttendance_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(this.pnBody);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Passes the grid as shown, with the heading text, to the export helper.
            Utility.ExportToExcel(gdStudentAttendance,lblHead.Text);
	  
        }


        public void ExportAuthorization(int DocumentId)
        {
            // Looks up the role entry whose Document_ID matches. More than one matching entry
            // makes SingleOrDefault throw.
            var userRolelist = Utility.userRoleList.Values.Cast<vw_StartupRolePermision>().Where(c => c.Document_ID == DocumentId).SingleOrDefault();
            if (userRolelist != null)
            {
                // Export is visible only when a matching entry exists and grants
                // Export_Permission. A missing entry hides the button.
                if (userRolelist.Export_Permission )
                    btnExport.Visible = true;
                else
                    btnExport.Visible = false;
            }
            else
                btnExport.Visible = false;
        }

        private void chkSelectAllBatch_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkSelectAllBatch.Checked==true)
            {
                // SetItemChecked changes no selection, so the id list is refreshed explicitly
                // after the loop.
                for(int i=0;i<chkBatchList.Items.Count;i++)
                {
                   chkBatchList.SetItemChecked( i,true );
                }              
      
              chkBatchList_SelectedValueChanged(sender, new EventArgs());
              chkSelectAllBatch.Text = "Undo Checked";
            }
            else
            {
                for (int i = 0; i < chkBatchList.Items.Count; i++)
                {
                    chkBatchList.SetItemChecked(i, false);
                }

                chkBatchList_SelectedValueChanged(sender, new EventArgs());
                chkSelectAllBatch.Text = "Select All";
            }
        }

        private void frmStudentAttendance_Shown(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Runs on every text change of the combo, including typing. The batch list is reloaded
        /// only when a value is selected that is not a DataRowView. A null SelectedValue, as after
        /// clearing the selection, reloads nothing.
        /// </summary>
        private void cmbFaculty_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbFaculty.SelectedValue != null && cmbFaculty.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                LoadBatchList();
            }
        }

        private void picRefresh_Click(object sender, EventArgs e)
        {
            // Clearing the selection makes SelectedValue null, which the text handler ignores.
            // LoadBatchList is therefore called directly, and with no faculty filter it lists all
            // matching batches.
            cmbFaculty.SelectedIndex = -1;
            gdStudentAttendance.Rows.Clear();
            LoadBatchList();

        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the centre selection dialog modally, passing this form to it.
            frmCenterSelection fc = new frmCenterSelection(this);
            fc.ShowDialog();
        }

        /// <summary>
        /// This will fetch a date of student data from device and show on the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFromDevice_Click(object sender, EventArgs e)
        {
            // Each run overwrites log.txt in the application folder with the text built in sb. The
            // file is written in finally, so a failed run still leaves its log.
            StringBuilder sb = new StringBuilder();
            string fileName = Application.StartupPath + @"\log.txt";
            try
            {   
                string Biomatrics = ConfigurationManager.AppSettings["Biomatrics"];
                string strEmployeeTableName = ConfigurationManager.AppSettings["Biomatrics.EmployeeTableName"];
                string strLogTableName = ConfigurationManager.AppSettings["Biomatrics.LogTableName"];
                string strEmployeeColumnName = ConfigurationManager.AppSettings["Biomatrics.EmployeeColumnName"];
                string strMappingColumnName = ConfigurationManager.AppSettings["Biomatrics.MappingColumnName"];
                string strAttendanceDateColumnName = ConfigurationManager.AppSettings["Biomatrics.AttendanceDateColumnName"];
                string strAttendanceInTime = ConfigurationManager.AppSettings["Biomatrics.AttendanceInTime"];
                string strAttendanceOutTime = ConfigurationManager.AppSettings["Biomatrics.AttendanceOutTime"];
                //next we extablish the connection              
            OleDbConnection con=new OleDbConnection(Biomatrics);
              // One connection serves every grid row. The query is rebuilt per row from the same
              // settings.
              con.Open();
                
              for (int i = 0; i < gdStudentAttendance.Rows.Count; i++)
              {
                  string queryString;
                  // Joins the employee and log tables on the mapping column. It then keeps log
                  // rows dated between the two date parameters for the employee whose
                  // EmployeeColumnName equals the row's ID card number.
                  queryString = "SELECT " +
                      strAttendanceInTime + "," + strAttendanceOutTime +
                      " FROM " +
                      strEmployeeTableName + "," + strLogTableName +
                      " where " + strEmployeeTableName + "." + strMappingColumnName + "=" + strLogTableName + "." +
                      strMappingColumnName + " AND  " + strLogTableName + "." + strAttendanceDateColumnName +
                      " BETWEEN ? AND ? AND " + strEmployeeTableName + "." + strEmployeeColumnName + "=?";

                sb.Append(" ------------------------------------------------------------------");
                    sb.Append(Environment.NewLine);
                    sb.Append(" ID Card No. " + gdStudentAttendance.Rows[i].Cells["IdCardNo"].Value);
                    sb.Append(Environment.NewLine);
                    sb.Append(" Query " + queryString);
                    sb.Append(Environment.NewLine);
                    OleDbCommand cmd1 = new OleDbCommand(queryString, con);
                    // OleDb binds "?" placeholders by position, not by name. The three parameters
                    // must stay in the order from-date, to-date, card number. The range runs from
                    // midnight of the date to midnight of the next day.
                    cmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = dtpAttendanceDate.Value.Date;
                    cmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = dtpAttendanceDate.Value.Date.AddDays(1.0);
                    cmd1.Parameters.AddWithValue("@IdCardNo", Convert.ToString(gdStudentAttendance.Rows[i].Cells["IdCardNo"].Value));
                  OleDbDataReader dr1 = cmd1.ExecuteReader();
                  // Each row returned ticks the student as present and overwrites both times, so
                  // with several log rows the last one read wins. Students with no rows keep their
                  // earlier tick and times.
                  while (dr1.Read())
                  {
                      sb.Append(" File Read " + gdStudentAttendance.Rows[i].Cells["IdCardNo"].Value);
                      sb.Append(Environment.NewLine);
                      // Logs the in time held in the grid before this row's value replaces it.
                      sb.Append(" In Time :" + gdStudentAttendance.Rows[i].Cells["InTime"].Value);
                      sb.Append(Environment.NewLine);
                      gdStudentAttendance.Rows[i].Cells[4].Value = true;
                      // The in and out times are read by position, in the order of the
                      // AttendanceInTime and AttendanceOutTime settings used in
                      // the SELECT.
                      gdStudentAttendance.Rows[i].Cells["InTime"].Value = Convert.ToDateTime(dr1[0].ToString()).ToShortTimeString();
                      gdStudentAttendance.Rows[i].Cells["OutTime"].Value = Convert.ToDateTime((dr1[1].ToString())).ToShortTimeString();
                  }
                  dr1.Close();
              }

              con.Close();
            }
            catch (Exception ex)
            {
                // After an error, rows already processed keep their new values. The inner and
                // outer exception messages are added to the log.
                MessageBox.Show(ex.Message);
                if (ex.InnerException != null)
                    sb.Append(ex.InnerException.Message);
                sb.Append(ex.Message);
            }
            finally
            {
                StreamWriter objStreamWriter = new StreamWriter(fileName);
                objStreamWriter.Write(sb.ToString());
                objStreamWriter.Close();
            }
        }
    }
}
