/*
 * Provides a two-step student login that ends in marking attendance. Verify looks up the ID card
 * and password, fills the home form's title and photo, and lists the student's batches. Login then
 * records today's attendance for the chosen batch and shows any due birthday, fee, announcement
 * and feedback screens. The steps share state through Program.AddId, Program.CentreId and
 * Program.BatchScheduleId, so Verify must succeed before Login can work. Each database step opens
 * its own GARLELIA_StudentAttendanceDataContext.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GARLELIA.Brarorex.Data;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.Linq;
using System.Drawing;


namespace SolraBex.Controls
{
    /// <summary>
    /// The control is hosted by frmHome and updates that form directly: its title bar, picture box,
    /// menus, attendance button and body panel.
    /// </summary>
    public class UCAttendance : UserControl
    {
        #region Private Declarion
        /// <summary>
        /// Backing field for objfrmHome, set once by the constructor and used by every step that
        /// changes the home form.
        /// </summary>
        private frmHome _objfrmHome;
        private GroupBox groupBox1;
        internal Button btnLog;
        /// <summary>
        /// Bound to BatchList items after a successful Verify; its SelectedValue is a
        /// Batch_Schedule_Detail_ID that the attendance, batch and feedback steps all read.
        /// </summary>
        private ComboBox cmbbatch;
        internal TextBox txtIdentityCardNo;
        internal Button OK;
        internal Label UsernameLabel;
        internal TextBox txtPassword;
        internal Label label2;
        internal Label lblBatch;
        /// <summary>
        /// InitializeComponent wires only RunWorkerCompleted, so the credential lookup runs inside
        /// that handler; a worker started from the UI thread raises it back on that thread, so the
        /// handler can touch controls.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Label lblWait;        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        #endregion
        #region public declaration
        public frmHome objfrmHome
        {
            get { return _objfrmHome; }
            set
            {
                _objfrmHome = value;
            }
        }
        #endregion
        #region constructor
        /// <summary>
        /// InitializeComponent runs first so the child controls exist before any handler can fire.
        /// </summary>
        public UCAttendance(frmHome fHome)
        {
            InitializeComponent();
            objfrmHome = fHome;
        }
        #endregion
        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException if the worker is still busy from an
        /// earlier click.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            lblWait.Visible = true;
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Finds exactly one admission with a matching ID card, password and BatchAssign status.
        /// SingleOrDefault throws when more than one row matches, and the outer catch shows that
        /// message. On success it sets Program.AddId and Program.CentreId, which btnLog_Click
        /// relies on.
        /// </summary>
        private void LoginProccess()
        {
            try
            {
                using (GARLELIA_StudentAttendanceDataContext DC = new GARLELIA_StudentAttendanceDataContext())
                {

                    Addmission objAddmission = DC.Addmissions.SingleOrDefault(c =>
                        c.IdCardNo == txtIdentityCardNo.Text && c.Password == txtPassword.Text && (int)c.Status == (int)Program.AddStatus.BatchAssign);
                    if (objAddmission != null)
                    {
                        objfrmHome.TitleBar.TitleBarCaption = "Welcome " + objAddmission.Student_Name;
                        objfrmHome.Refresh();
                        Program.AddId = Convert.ToInt32(objAddmission.Add_Id);
                        Program.CentreId = Convert.ToInt32(objAddmission.Centre.Centre_Id);
                        // A broken photo only shows a message here and does not stop the login, so
                        // the batch list is still built.
                        try
                        {
                            if (objAddmission.StudentImage != null)
                            {
                                Byte[] imageBytes = new Byte[0];
                                imageBytes = objAddmission.StudentImage.ToArray();
                                // The stream is kept open because GDI+ needs the source stream for
                                // the whole lifetime of an Image made by Image.FromStream.
                                MemoryStream imageStream = new MemoryStream(imageBytes);
                                objfrmHome.picStudent.Image = Image.FromStream(imageStream);
                            }
                            else
                            {
                                objfrmHome.picStudent.Image =null;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Please Upload photo image again");
                        }
                        // Adds one entry for each Batch_Schedule_Detail across all of the
                        // admission's courses. For example, two courses with 2 and 1 details give
                        // 3 entries, whose shown names come from the parent schedule and can
                        // repeat.
                        IList<BatchList> source = new List<BatchList>();
                        foreach (Addmission_Course c in objAddmission.Addmission_Courses)
                        {
                            foreach (Batch_Schedule_Detail p in c.Batch_Schedule_Details)
                            {
                                BatchList objBatchList = new BatchList();
                                objBatchList.Batch_Schedule_ID = Convert.ToInt32(p.Batch_Schedule_Detail_ID);
                                objBatchList.BatchTime = p.Batch_Schedule.BatchName;
                                source.Add(objBatchList);
                            }
                        }
                        cmbbatch.DataSource = source;
                        cmbbatch.DisplayMember = "BatchTime";
                        cmbbatch.ValueMember = "Batch_Schedule_ID";
                        // With at least one batch, the ID field is locked and Verify is disabled
                        // so the verified identity can't change before Login. With no batches, the
                        // controls go back to their first state so the user can try again.
                        if (cmbbatch.Items.Count > 0)
                        {
                            txtIdentityCardNo.ReadOnly = true;
                            OK.Enabled = false;
                            this.lblBatch.Visible = true;
                            this.cmbbatch.Visible = true;
                            this.btnLog.Visible = true;
                        }
                        else
                        {
                            MessageBox.Show("Sorry ! Batch not assign. Please contact Centre Co-ordinator", "Student Attendance", MessageBoxButtons.OK);
                            this.cmbbatch.Visible = false;
                            this.btnLog.Visible = false;
                            this.lblBatch.Visible = false;
                            txtIdentityCardNo.ReadOnly = false;
                            OK.Enabled = true;
                        }
                    }
                    else
                    {
                        // Both fields are cleared after a failed match.
                        MessageBox.Show("Sorry ! Invalid Identity Card Number or Password. Try again.", "Student Attendance", MessageBoxButtons.OK);
                        txtIdentityCardNo.Text = "";
                        txtPassword.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, database errors included, ends as a message box.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Records attendance for the selected batch under the day's single StudentAttendance
        /// header for the centre. The header lookup spans from today's midnight to tomorrow's
        /// midnight inclusive: called at 15:00, it matches headers dated between 00:00 that day and
        /// 00:00 the next day.
        /// </summary>
        private void LoginProccess(Addmission objAddmission)
        {            
            using (GARLELIA_StudentAttendanceDataContext DC = new GARLELIA_StudentAttendanceDataContext())
            {
                StudentAttendance objStudentAttendance=   DC.StudentAttendances.Where(c => c.Attendance_Date >= DateTime.Now.Date  
                    && c.Attendance_Date <= Convert.ToDateTime(DateTime.Now.AddDays(1).Date) && c.Centre_Id == Program.CentreId).FirstOrDefault();
                StudentAttendanceDetail objStudentAttendanceDetails;

                // With no header yet, a new one and its first detail are inserted together by one
                // SubmitChanges call.
                if (objStudentAttendance==null)
                {
                    objStudentAttendance = new StudentAttendance();
                    objStudentAttendance.Attendance_Date = DateTime.Now;
                    // This overwrites the previous line, so the stored date is midnight and still
                    // falls inside the lookup range above.
                    objStudentAttendance.Attendance_Date = DateTime.Now.Date;
                    objStudentAttendance.Centre_Id = Program.CentreId;
                    objStudentAttendance.Last_Updated_Date = DateTime.Now;
                    objStudentAttendance.LastUpdated_By = 1;
                    objStudentAttendanceDetails = new StudentAttendanceDetail();
                    // The detail is tied to its header both through its reference and through the
                    // header's collection, so both rows are saved together.
                    objStudentAttendanceDetails.StudentAttendance = objStudentAttendance;
                    objStudentAttendanceDetails.Batch_Schedule_Detail_ID=Convert.ToInt32(cmbbatch.SelectedValue.ToString());
                    objStudentAttendanceDetails.Present = 1;
                    objStudentAttendance.StudentAttendanceDetails.Add(objStudentAttendanceDetails);
                    DC.StudentAttendances.InsertOnSubmit(objStudentAttendance);                    
                    DC.SubmitChanges();
                    Program.AddId = Convert.ToInt32(objAddmission.Add_Id);
                    Program.BatchScheduleId = Convert.ToInt32(cmbbatch.SelectedValue.ToString());
                }
                else
                {
                    Program.AddId = Convert.ToInt32(objAddmission.Add_Id);
                    // An existing header gets a new detail only when none of its details already
                    // uses the selected batch detail ID, so a batch is recorded at most once per
                    // header. Both sides are compared as strings.
                    bool boolIsFound = false;
                    foreach (StudentAttendanceDetail objSAD in objStudentAttendance.StudentAttendanceDetails)
                    {
                        objStudentAttendanceDetails = objSAD;
                        if ((objStudentAttendanceDetails.Batch_Schedule_Detail.Batch_Schedule_Detail_ID.ToString()) == cmbbatch.SelectedValue.ToString())
                        {
                            boolIsFound = true;
                            break;                           
                        }
                    }
                    if (!boolIsFound )
                    {
                        
                        objStudentAttendanceDetails = new StudentAttendanceDetail();
                        objStudentAttendanceDetails.StudentAttendance = objStudentAttendance;                        
                        objStudentAttendanceDetails.Batch_Schedule_Detail_ID = Convert.ToInt32(cmbbatch.SelectedValue.ToString());
                        objStudentAttendanceDetails.Present = 1;
                        objStudentAttendance.StudentAttendanceDetails.Add(objStudentAttendanceDetails);                        
                        DC.SubmitChanges();
                                       
                    }
                }
                // Only the day and month are compared, so a 29 February birthday matches only in
                // leap years.
                if (objAddmission.Enquiry.Birth_Date != null)
                {
                    if ((objAddmission.Enquiry.Birth_Date.Value.Day == DateTime.Now.Day) && (objAddmission.Enquiry.Birth_Date.Value.Month == DateTime.Now.Month))
                    {
                        frmBirthday frmBirth = new frmBirthday(objAddmission);
                        frmBirth.ShowDialog(this);
                    }
                }
                // Menus are enabled before the dialogs run. The fee, centre and head-office
                // notices then appear as modal dialogs, in that order.
                objfrmHome.EnableDisableMenus(true);                
                DisplayInstallment();
                DisplayAnnouncement();
                DisplayHOAnnouncement();
                objfrmHome.btnAttendance.Enabled=false;
                // Set here so that both branches above leave Program.BatchScheduleId holding the
                // selected batch.
                Program.BatchScheduleId = Convert.ToInt32(cmbbatch.SelectedValue.ToString());
                 // SetFeedbackForm reads cmbbatch.SelectedValue, so it must run before this
                 // control is disposed on the next line.
                 SetFeedbackForm();
                this.Dispose();
            }
        }
        /// <summary>
        /// Queries student notices for the centre dated within the last 24 hours, then keeps only
        /// those whose short date string matches today's. At 10:00, a notice from 18:00 the day
        /// before passes the query but fails the check, while one from 08:00 today is shown.
        /// </summary>
        public void DisplayAnnouncement()
        {            
            try
            {
                using (GARLELIA_StudentAttendanceDataContext DC = new GARLELIA_StudentAttendanceDataContext())
                {
                    Addmission objAdd = DC.Addmissions.SingleOrDefault(c=>c.Add_Id==Convert.ToInt32(Program.AddId));
                    if (objAdd != null)
                    {
                        DateTime dt = Convert.ToDateTime(DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0)));
                        List<Announcement> objAnnouncements = DC.Announcements.Where(c => c.AnnouncementDate > dt && c.IsStudentNotice == true && c.Centre_Id == Program.CentreId).ToList();
                        foreach (Announcement objAnnounce in objAnnouncements)
                        {
                            if (objAnnounce.AnnouncementDate.ToShortDateString() == DateTime.Now.ToShortDateString())
                            {
                                frmNotice frmN = new frmNotice(objAnnounce, objAdd.Enquiry.Centre.Name);
                                frmN.ShowDialog(this);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new Exception carrying the same message.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Uses the same 24-hour and same-day filter, but the query does not filter by centre. A
        /// notice is shown only if one of its HOAnnouncementCentres matches Program.CentreId.
        /// </summary>
        public void DisplayHOAnnouncement()
        {
            try
            {
                using (GARLELIA_StudentAttendanceDataContext DC = new GARLELIA_StudentAttendanceDataContext())
                {
                    Addmission objAdd = DC.Addmissions.SingleOrDefault(c => c.Add_Id == Convert.ToInt32(Program.AddId));
                    if (objAdd != null)
                    {
                        DateTime dt = Convert.ToDateTime(DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0)));
                        List<HOAnnouncement> objAnnouncements = DC.HOAnnouncements.Where(c => c.HOAnnouncementDate > dt && c.IsStudentNotice == true ).ToList();
                        foreach (HOAnnouncement objAnnounce in objAnnouncements)
                        {
                            if (objAnnounce.HOAnnouncementDate.ToShortDateString() == DateTime.Now.ToShortDateString())
                            {
                                foreach (HOAnnouncementCentre objAnnCentre in objAnnounce.HOAnnouncementCentres)
                                {

                                    if (objAnnCentre.Centre.Centre_Id  == Program.CentreId)
                                    {
                                        frmHONotice frmN = new frmHONotice(objAnnounce, objAdd.Enquiry.Centre.Name);
                                        frmN.ShowDialog(this);
                                        // Stops after the first match, so a notice whose centre
                                        // list names the centre twice is still shown only once.
                                        break;
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Makes two passes over the admission's installments. The first adds the full amount of
        /// each installment with any receipt to totalReceivedFees, and adds each installment
        /// without a receipt that is due before today to previousRollOverFees. The second shows an
        /// alert for each installment without a receipt whose due date minus the alert's DaysBefore
        /// equals today.
        /// </summary>
        public void DisplayInstallment()
        {
            try
            {
                using (GARLELIA_StudentAttendanceDataContext DC = new GARLELIA_StudentAttendanceDataContext())
                {
                    Addmission objAdmission = DC.Addmissions.Where(c => c.Add_Id == Convert.ToInt32(Program.AddId)).SingleOrDefault();
                    Alert objAlert = DC.Alerts.Where(c => c.Alert_Id == 4).SingleOrDefault();
                    double totalReceivedFees = 0;
                    double previousRollOverFees = 0;
                    foreach (Installment objInstallment in objAdmission.Installments)
                    {
                        if (objInstallment.Receipts.Count > 0)
                        {
                            totalReceivedFees += objInstallment.Amount;
                        }

                        if (objInstallment.Receipts.Count == 0 && objInstallment.InstallmentDueDate.Date < DateTime.Now.Date)
                        {
                            previousRollOverFees += objInstallment.Amount;
                        }
                    }
                    foreach (Installment objInstallment in objAdmission.Installments)
                    {
                        if (objInstallment.Receipts.Count == 0 && Convert.ToDateTime(objInstallment.InstallmentDueDate.Date.Subtract(new TimeSpan(objAlert.DaysBefore, 0, 0, 0))).Date == DateTime.Now.Date)
                        {
                            frmFeesAlert objfrmFeesAlert = new frmFeesAlert();
                            objfrmFeesAlert.InstallmentAmount = objInstallment.Amount;
                            objfrmFeesAlert.InstallmentDate = objInstallment.InstallmentDueDate;
                            objfrmFeesAlert.StudentName = objAdmission.Student_Name;
                            objfrmFeesAlert.TotalAmount = objAdmission.Net_Fees;
                            // Example: Net_Fees 10000, a paid 3000, an unpaid 3000 due last week,
                            // and 4000 due in 3 days with DaysBefore 3. The alert then shows
                            // balance 7000, previous due 3000 and net payable 7000.
                            objfrmFeesAlert.BalanceAmount = objAdmission.Net_Fees - totalReceivedFees;
                            objfrmFeesAlert.PreviousDue = previousRollOverFees;
                            objfrmFeesAlert.NetPayable = previousRollOverFees + objInstallment.Amount;
                            objfrmFeesAlert.ShowDialog(this);
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Reloads the admission by the Program.AddId set during Verify. This context stays open
        /// while LoginProccess runs, so that method can still load the admission's Enquiry through
        /// it.
        /// </summary>
        private void btnLog_Click(object sender, EventArgs e)
        {
            using (GARLELIA_StudentAttendanceDataContext DC = new GARLELIA_StudentAttendanceDataContext())
            {
                Addmission objAddmission = DC.Addmissions.SingleOrDefault(c => c.Add_Id == Convert.ToInt32(Program.AddId));
                LoginProccess(objAddmission);
            }
        }
        /// <summary>
        /// The login runs synchronously in this handler, so the wait label is hidden only after
        /// every message box has closed.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lblWait.Visible = true;
            LoginProccess();
            lblWait.Visible = false;
        }

        private void txtIdentityCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Finds an active feedback form whose ActiveDate to ActiveTill range includes today's
        /// midnight and which is linked, through FeedbackBatches, to the schedule owning the
        /// selected batch detail. The dates are written in invariant sortable form. The inner join
        /// on FeedbackDetails drops forms that have no details and can repeat rows, so only the
        /// first row's form ID is used.
        /// </summary>
        protected void SetFeedbackForm()
        {

            string strSql = " SELECT Feedback.FeedbackForm_Id FROM Feedback " +
                           " INNER JOIN " +
                           " FeedbackBatches ON Feedback.FeedbackForm_Id = FeedbackBatches.FeedbackForm_Id " +
                           " INNER JOIN" +
                           " Batch_Schedule ON FeedbackBatches.Batch_Schedule_ID = Batch_Schedule.Batch_Schedule_ID" +
                           " INNER JOIN " +
                           " Batch_Schedule_Details ON Batch_Schedule.Batch_Schedule_ID = Batch_Schedule_Details.Batch_Schedule_ID " +
                           " INNER JOIN FeedbackDetails ON Feedback.FeedbackForm_Id = FeedbackDetails.FeedbackForm_Id " +
                           " WHERE Feedback.IsActive = 1  AND '" + DateTime.Now.Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "' >=  Feedback.ActiveDate and '" +
                           DateTime.Now.Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "' <= Feedback.ActiveTill and Batch_Schedule_Details.Batch_Schedule_Detail_ID="
                           + Convert.ToInt32(cmbbatch.SelectedValue.ToString()) + "";
            DataSet ds = Utility.GetDataSet(strSql);
            string Id = "0";
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
            {
                Id = ds.Tables[0].Rows[0][0].ToString();
                using (GARLELIA_StudentAttendanceDataContext objDB = new GARLELIA_StudentAttendanceDataContext())
                {
                      Feedback objFeedback = objDB.Feedbacks.Where(c => c.FeedbackForm_Id == Convert.ToInt32(Id)).SingleOrDefault();
                         // The body panel is cleared before unanswered questions are checked, so
                         // it stays empty when this admission has already answered every question
                         // in PollAnswer.
                         objfrmHome.pnlBody.Controls.Clear();
                     ArrayList arrListFeedback = new ArrayList();
                     DataSet dsPoll = Utility.GetDataSet("Select FeedBackDetails_Id From FeedbackDetails WHERE FeedBackDetails_Id NOT IN " +
                        "(Select FeedBackDetails_Id From PollAnswer WHERE Add_Id=" + Program.AddId + ") and FeedbackForm_Id=" + objFeedback.FeedbackForm_Id + "");
                    if (dsPoll != null && dsPoll.Tables.Count > 0 && dsPoll.Tables[0].Rows.Count > 0)
                    {
                        // Keeps the returned detail IDs that belong to the loaded form, in query
                        // row order, and passes them to UCFeedback.
                        for (int i = 0; i < dsPoll.Tables[0].Rows.Count; i++)
                        {
                            foreach (FeedbackDetail objDetail in objFeedback.FeedbackDetails)
                                if (objDetail.FeedBackDetails_Id.ToString() == dsPoll.Tables[0].Rows[i][0].ToString())
                                {
                                    arrListFeedback.Add(objDetail.FeedBackDetails_Id.ToString());
                                    break;
                                }
                        } 
                    }
                    if (arrListFeedback.Count > 0)
                        objfrmHome.pnlBody.Controls.Add(new UCFeedback(arrListFeedback));
                }
            }
        }

        private void txtIdentityCardNo_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            string strc = e.KeyChar.ToString().ToUpper();
        }

        /// <summary>
        /// components is disposed only on an explicit dispose, never during finalization; the base
        /// call then releases the control itself.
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
        /// Sets up the layout. The ID box forces upper case, the password is limited to 4
        /// characters, and the batch label, combo box and Login button start hidden until Verify
        /// succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblWait = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblBatch = new System.Windows.Forms.Label();
            this.btnLog = new System.Windows.Forms.Button();
            this.cmbbatch = new System.Windows.Forms.ComboBox();
            this.txtIdentityCardNo = new System.Windows.Forms.TextBox();
            this.OK = new System.Windows.Forms.Button();
            this.UsernameLabel = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblWait);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblBatch);
            this.groupBox1.Controls.Add(this.btnLog);
            this.groupBox1.Controls.Add(this.cmbbatch);
            this.groupBox1.Controls.Add(this.txtIdentityCardNo);
            this.groupBox1.Controls.Add(this.OK);
            this.groupBox1.Controls.Add(this.UsernameLabel);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(31, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 175);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Login";
            // 
            // lblWait
            // 
            this.lblWait.AutoSize = true;
            this.lblWait.Font = new System.Drawing.Font("Monotype Corsiva", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWait.ForeColor = System.Drawing.Color.Black;
            this.lblWait.Location = new System.Drawing.Point(163, 140);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(117, 22);
            this.lblWait.TabIndex = 17;
            this.lblWait.Text = "Please wait.......";
            this.lblWait.Visible = false;
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Location = new System.Drawing.Point(163, 70);
            this.txtPassword.MaxLength = 4;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(156, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(10, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 23);
            this.label2.TabIndex = 15;
            this.label2.Text = "Password";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBatch
            // 
            this.lblBatch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatch.ForeColor = System.Drawing.Color.Black;
            this.lblBatch.Location = new System.Drawing.Point(9, 107);
            this.lblBatch.Name = "lblBatch";
            this.lblBatch.Size = new System.Drawing.Size(153, 23);
            this.lblBatch.TabIndex = 14;
            this.lblBatch.Text = "Batch Name";
            this.lblBatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBatch.Visible = false;
            // 
            // btnLog
            // 
            this.btnLog.BackColor = System.Drawing.Color.Gold;
            this.btnLog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLog.ForeColor = System.Drawing.Color.Black;
            this.btnLog.Location = new System.Drawing.Point(390, 107);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(53, 23);
            this.btnLog.TabIndex = 4;
            this.btnLog.Text = "&Login";
            this.btnLog.UseVisualStyleBackColor = false;
            this.btnLog.Visible = false;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // cmbbatch
            // 
            this.cmbbatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbatch.FormattingEnabled = true;
            this.cmbbatch.Location = new System.Drawing.Point(163, 107);
            this.cmbbatch.Name = "cmbbatch";
            this.cmbbatch.Size = new System.Drawing.Size(221, 23);
            this.cmbbatch.TabIndex = 3;
            this.cmbbatch.Visible = false;
            // 
            // txtIdentityCardNo
            // 
            this.txtIdentityCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdentityCardNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdentityCardNo.Location = new System.Drawing.Point(162, 32);
            this.txtIdentityCardNo.Name = "txtIdentityCardNo";
            this.txtIdentityCardNo.Size = new System.Drawing.Size(156, 21);
            this.txtIdentityCardNo.TabIndex = 0;
            this.txtIdentityCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIdentityCardNo_KeyPress_1);
            // 
            // OK
            // 
            this.OK.BackColor = System.Drawing.Color.Gold;
            this.OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.OK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK.ForeColor = System.Drawing.Color.Black;
            this.OK.Location = new System.Drawing.Point(390, 70);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(53, 23);
            this.OK.TabIndex = 2;
            this.OK.Text = "&Verify";
            this.OK.UseVisualStyleBackColor = false;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // UsernameLabel
            // 
            this.UsernameLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UsernameLabel.ForeColor = System.Drawing.Color.Black;
            this.UsernameLabel.Location = new System.Drawing.Point(9, 29);
            this.UsernameLabel.Name = "UsernameLabel";
            this.UsernameLabel.Size = new System.Drawing.Size(153, 23);
            this.UsernameLabel.TabIndex = 6;
            this.UsernameLabel.Text = "Identity Card  Number";
            this.UsernameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // UCAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCAttendance";
            this.Size = new System.Drawing.Size(519, 409);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
