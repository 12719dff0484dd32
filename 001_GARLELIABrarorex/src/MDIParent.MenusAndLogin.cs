/*
 * Runs the main MDI window's menus, login and startup alerts. Most menu handlers close every open
 * child form with CloseAll and then open one screen; some open it only after
 * Utility.IsCenterSelected() agrees, and report items pass their Tag to the report form. LogInUser
 * shows frmLogin and, after a successful login, calls EnableMenu to switch items on by the role's
 * permissions, SwitchTo to set the centre scope, and then the silent startup alerts for
 * announcements, birthdays, ending batches and recurring fees. Logout clears the session held in
 * Utility's static fields, turns the menus off and shows the login again. Every handler reads that
 * shared Utility state, so the login must have filled it before the filters and alerts here mean
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Message;
using GARLELIA.Brarorex.Data;
using GARLELIA.Brarorex.Reports;

namespace GARLELIA.Brarorex
{
    public partial class MDIParent : GradientForm
    {
        #region Report Menus
        /// <summary>
        /// The Tag handed to each report form is the same Tag that EnableItem reads as this item's
        /// permission document id, so one number both switches the item on and becomes the form's
        /// argument.
        /// </summary>
        private void admissionEnquiryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every menu handler closes the open child forms first, so only one child form is open
            // at a time.
            this.CloseAll();
            // The menu item's Tag is passed to the report form as an integer. Convert.ToInt32
            // returns 0 for a null Tag and throws on text that is not a number.
            new frmAdmissionEnquiry(Convert.ToInt32(this.admissionEnquiryToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        /// <summary>
        /// No IsCenterSelected check, so this report opens whether or not a centre is selected,
        /// Centre_Id 0 included.
        /// </summary>
        private void addressReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmAdmissionAddress(Convert.ToInt32(this.addressReportToolStripMenuItem1.Tag)) { MdiParent = this }.Show();
        }

        /// <summary>
        /// Same pattern: the form receives the item's Tag as an integer and opens without a centre
        /// check.
        /// </summary>
        private void hRReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmHR(Convert.ToInt32(this.hRReportToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        /// <summary>
        /// Opens with no centre check; a Tag that is not a number throws here, before any form is
        /// created.
        /// </summary>
        private void salesChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmSalesChart(Convert.ToInt32(this.salesChartToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        /// <summary>
        /// Same Tag-to-integer pattern as the report items above.
        /// </summary>
        private void identityCardReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmIdentityCard(Convert.ToInt32(this.identityCardReportToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }
        #endregion

        /// <summary>
        /// The account masters open with no argument and no centre check, so they also open at head
        /// office with Centre_Id 0.
        /// </summary>
        private void accountGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmAccountGroup { MdiParent = this }.Show();
        }

        private void accountSubGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmAccountSubGroup { MdiParent = this }.Show();
        }

        private void accountToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmAccount { MdiParent = this }.Show();
        }

        /// <summary>
        /// IsCenterSelected runs only after CloseAll, so a refused click still leaves the MDI
        /// window empty.
        /// </summary>
        private void voucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            // Forms behind IsCenterSelected open only when a centre is chosen; otherwise nothing
            // opens after the other forms are closed.
            if (Utility.IsCenterSelected())
                new frmVoucher { MdiParent = this }.Show();
        }

        private void otherIncomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmOtherIncome { MdiParent = this }.Show();
        }

        private void centreToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Course masters open without a centre check, unlike the centre-bound screens further
        /// down.
        /// </summary>
        private void courseModuleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmModule { MdiParent = this }.Show();
        }

        private void courseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmCourse { MdiParent = this }.Show();
        }

        private void designationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmDesignation { MdiParent = this }.Show();
        }

        private void employeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmEmployee { MdiParent = this }.Show();
        }

        private void salaryDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmSaleryDetails { MdiParent = this }.Show();
        }

        /// <summary>
        /// The Material item opens frmStationary, and only when a centre is selected.
        /// </summary>
        private void materialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmStationary { MdiParent = this }.Show();
        }

        /// <summary>
        /// Batches need a selected centre; otherwise only the forms are closed.
        /// </summary>
        private void batchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmBatch { MdiParent = this }.Show();
        }

        private void questionPaperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmQuestionPaper { MdiParent = this }.Show();
        }

        private void educationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmEducation { MdiParent = this }.Show();
        }

        private void taxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmTax { MdiParent = this }.Show();
        }

        private void feesTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmFee { MdiParent = this }.Show();
        }

        private void enquirySourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmEnquirySource { MdiParent = this }.Show();
        }

        private void examScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmExamSchedule { MdiParent = this }.Show();
        }

        private void casteQuotaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmCast { MdiParent = this }.Show();
        }

        /// <summary>
        /// Enquiry needs a selected centre, like the other day-to-day screens of a centre.
        /// </summary>
        private void enquiryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmEnquiry { MdiParent = this }.Show();

        }

        private void enquiryFollowupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            // 0 is passed to frmFollowup when it is opened from the menu.
            if (Utility.IsCenterSelected())
                new frmFollowup(0) { MdiParent = this }.Show();
        }

        /// <summary>
        /// The admission screen opens only for a selected centre and takes no argument from the
        /// menu.
        /// </summary>
        private void admissionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmAdmission { MdiParent = this }.Show();
        }

        private void feeCollectionFollowupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmFeeCollectionFollow { MdiParent = this }.Show();
        }

        /// <summary>
        /// The fees receipt screen needs a selected centre.
        /// </summary>
        private void feesReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmFeesReceipt { MdiParent = this }.Show();
        }

        private void batchScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmBatchScheduling { MdiParent = this }.Show();
        }

        private void singleHallTicketTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmHallTicket { MdiParent = this }.Show();
        }

        private void bulkHallTicketsTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmHallTicketList { MdiParent = this }.Show();
        }

        private void materialIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmMaterialIssue { MdiParent = this }.Show();
        }

        private void materialPurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmMaterialPurchase { MdiParent = this }.Show();
        }

        /// <summary>
        /// Employee attendance opens without a centre check, while student attendance below needs a
        /// selected centre.
        /// </summary>
        private void employeeAttendanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmEmployeeAttendance { MdiParent = this }.Show();
        }

        private void studentAttendanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmStudentAttendance { MdiParent = this }.Show();
        }

        /// <summary>
        /// Closes the open forms and shows a message; no form opens.
        /// </summary>
        private void themeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            UMessageBox.Show("Theme Change Not Nllowed for Demo Version", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Theme", UMessageBox.AnimateStyle.FadeIn);
        }

        private void searchDisplayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmSearchConfig { MdiParent = this }.Show();
        }

        /// <summary>
        /// Same as the theme item: only a message after the forms are closed.
        /// </summary>
        private void userManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            UMessageBox.Show("User Management Not Accessible for Demo Version", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "User Management", UMessageBox.AnimateStyle.FadeIn);
        }

        /// <summary>
        /// Role permissions open with no centre check.
        /// </summary>
        private void roleManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmRolePermission { MdiParent = this }.Show();
        }

        private void practicalMarksUploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmUploadMarksheet { MdiParent = this }.Show();
        }

        /// <summary>
        /// Centre role permissions open with no centre check; EnableMenu reads the same centre
        /// roles through vw_CentreRolePermissionSettings.
        /// </summary>
        private void centreRoleManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmCentreRolePermission { MdiParent = this }.Show();
        }

        private void feedbackQuestionsBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmFeedbackQuestion { MdiParent = this }.Show();
        }

        private void feedbackFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmFeedbackForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// Ticket status and ticket type masters open with no centre check.
        /// </summary>
        private void ticketStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmTicketStatus { MdiParent = this }.Show();
        }

        private void ticketTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmTicketType { MdiParent = this }.Show();
        }

        /// <summary>
        /// Tickets need a selected centre.
        /// </summary>
        private void ticketsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmTicket { MdiParent = this }.Show();
        }

        private void hOCentreTicketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            // An admin with no centre selected (Centre_Id 0) gets the head-office view. Anyone
            // else must have a centre selected to get the centre view.
            if (Utility.IsAdminUser && Utility.Centre_Id == 0)
                new frmHOTicketSystem { MdiParent = this }.Show();
            else
            {
                if (Utility.IsCenterSelected())
                    new frmCentreTicketSystem { MdiParent = this }.Show();
            }
        }

        /// <summary>
        /// Opens for anyone who can reach the item, with no admin or centre check.
        /// </summary>
        private void hOCentreTicketAssignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmHOAssignTo { MdiParent = this }.Show();
        }

        /// <summary>
        /// Opens without a centre check.
        /// </summary>
        private void databaseBackupRestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmDatabaseUtility { MdiParent = this }.Show();
        }

        /// <summary>
        /// Opens the alert setup with no centre check; the Alerts rows it edits are the ones read
        /// by the statistics, installment, batch and recurring handlers here.
        /// </summary>
        private void alertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmAlert { MdiParent = this }.Show();
        }

        private void photoSignUploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmStudentImageUpload { MdiParent = this }.Show();
        }

        private void noticeAnnouncementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmAnnouncement { MdiParent = this }.Show();
        }

        /// <summary>
        /// The automatic SMS configuration opens without a centre check.
        /// </summary>
        private void autoSMSConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmSMSConfig { MdiParent = this }.Show();
        }

        /// <summary>
        /// The head-office announcement screen opens without a centre check, while the centre
        /// announcement screen above needs one.
        /// </summary>
        private void hONoticeAnnouncementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmHOAnnouncement { MdiParent = this }.Show();
        }

        private void centreStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();

            // The context is disposed after the form is shown; the form receives only DaysBefore
            // as an int, so it holds no entity of this context.
            using (GARLELIADataContext dc = new GARLELIADataContext())
            {
                // SingleOrDefault throws if more than one enabled alert shares this id. If the
                // alert is missing or disabled, the menu does nothing.
                Alert Centrestats = dc.Alerts.Where(c => c.IsEnable == true && c.Alert_Id == Utility.CentreStatastics).SingleOrDefault();
                if (Centrestats != null)
                {
                    // Admin users get the statistics form and everyone else the centre form. Both
                    // receive the alert's DaysBefore.
                    if (Utility.IsAdminUser)             
                        new frmStatistics(Centrestats.DaysBefore) { MdiParent = this }.Show();
                    else if (!Utility.IsAdminUser)
                        new frmStatisticsCenter(Centrestats.DaysBefore) { MdiParent = this }.Show();
                }
            }
        }

        /// <summary>
        /// Nothing opens and no message appears when the centre check fails, the alert is missing
        /// or the alert is disabled.
        /// </summary>
        private void installmentDueReminderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
            {
                // SingleOrDefault throws when more than one enabled alert has this id, as in the
                // statistics handler.
                using (GARLELIADataContext dc = new GARLELIADataContext())
                {
                    // Opens only when the installment alert is enabled; otherwise the click does
                    // nothing beyond closing open forms.
                    Alert Installmentstats = dc.Alerts.Where(c => c.IsEnable == true && c.Alert_Id == Utility.InstallmentReceivableAlert).SingleOrDefault();
                    if (Installmentstats != null)
                    {
                        // The form receives only the alert's DaysBefore.
                        new frmInstallmentDue(Installmentstats.DaysBefore) { MdiParent = this }.Show();
                    }
                }
            }
        }

        /// <summary>
        /// DisplayBirthDay closes the forms again; true lets it say when no birthday is found.
        /// </summary>
        private void birthdayAlertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
            {
                DisplayBirthDay(true);
            }
        }

        /// <summary>
        /// true makes DisplayHOAnnouncement report an empty result, which it stays silent about at
        /// login.
        /// </summary>
        private void hOAnnouncementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
            {
                DisplayHOAnnouncement(true);
            }
        }

        /// <summary>
        /// Same as the head-office item, for the centre's own announcements.
        /// </summary>
        private void announcementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
            {
                DisplayAnnouncement(true);
            }
        }

        /// <summary>
        /// DisplayBatches has no menu flag, so from the menu it shows nothing at all when the alert
        /// is off or no batch matches.
        /// </summary>
        private void batchSchedulingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
            {
                DisplayBatches();
            }
        }

        #region methods
        /// <summary>
        /// Shows today's head-office announcements linked to the current centre, each in its own
        /// modal frmHONotice; FromMenu only controls the empty-result message.
        /// </summary>
        public void DisplayHOAnnouncement(bool FromMenu)
        {
            try
            {
                // Menu callers have already run CloseAll; the second call finds no children and
                // does nothing, and the startup call needs it.
                this.CloseAll();
                using (GARLELIADataContext dc = new GARLELIADataContext())
                {
                    // The Table is queried with deferred execution; nothing is read until ToList
                    // below.
                    var query = dc.HOAnnouncements;
                    // The one-day window only narrows the rows loaded. The date check inside the
                    // loop keeps those whose date string equals today's.
                    List<HOAnnouncement> AnnouncementList = query.Where(c => c.HOAnnouncementDate > DateTime.Now.Subtract((new TimeSpan(1, 0, 0, 0, 0)))).ToList();                    
                    // Counts the rows loaded by the one-day window, before the today-only check,
                    // so the "none found" message depends on this count and not on what is shown.
                    if (AnnouncementList.Count != 0)
                    {
                        foreach (HOAnnouncement data in AnnouncementList)
                        {
                            // Compares short date strings in the current culture, so only
                            // announcements dated today by the local calendar are shown.
                            if (data.HOAnnouncementDate.ToShortDateString() == DateTime.Now.ToShortDateString())
                            {
                                // HOAnnouncementCentres and each link's Centre are read through
                                // the still-open context; that is why the loop sits inside the
                                // using.
                                foreach (HOAnnouncementCentre da in data.HOAnnouncementCentres)
                                {
                                    // One dialog opens for each link row matching the current
                                    // centre, so a centre linked twice sees the same notice twice.
                                    if (da.Centre.Centre_Id == Utility.Centre_Id)
                                    {
                                        // The form receives the whole announcement entity.
                                        frmHONotice frm = new frmHONotice(data);
                                        // ShowDialog blocks until the notice is closed, so several
                                        // notices appear one after another.
                                        frm.ShowDialog();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The "none found" box appears only when opened from the menu, so a call
                        // made on startup stays silent. Records that load but are not for today or
                        // this centre produce no message at all.
                        if (FromMenu)
                            UMessageBox.Show("No Announcement found", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "H.O. Announcement", UMessageBox.AnimateStyle.FadeIn);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrowing a new Exception keeps only the message; the original type and stack
                // trace are lost to callers.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The centre version of DisplayHOAnnouncement: today's announcements of Utility.Centre_Id,
        /// shown once for each AnnouncementRole that matches Utility.RoleId.
        /// </summary>
        public void DisplayAnnouncement(bool FromMenu)
        {
            try
            {
                // Called from the menu after a CloseAll and again at login; a second call has
                // nothing to close.
                this.CloseAll();
                using (GARLELIADataContext dc = new GARLELIADataContext())
                {

                    // Deferred like the head-office query; the centre filter runs in SQL because
                    // it is part of the Where.
                    var query = dc.Announcements;
                    // Filters by the current centre in the query, while role membership is checked
                    // per announcement below.
                    List<Announcement> AnnouncementList = query.Where(c => c.AnnouncementDate > DateTime.Now.Subtract((new TimeSpan(1, 0, 0, 0, 0))) && c.Centre_Id == Utility.Centre_Id).ToList();                    
                    if (AnnouncementList.Count != 0)
                    {
                        foreach (Announcement data in AnnouncementList)
                        {
                            if (data.AnnouncementDate.ToShortDateString() == DateTime.Now.ToShortDateString())
                            {
                                // AnnouncementRoles and each Role are read while the context is
                                // still open.
                                foreach (AnnouncementRole da in data.AnnouncementRoles)
                                {
                                    // Each AnnouncementRole matching the user's role opens its own
                                    // modal notice, one after another.
                                    if (da.Role.RoleId == Utility.RoleId)
                                    {
                                        frmNotice frm = new frmNotice(data);
                                        frm.ShowDialog();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (FromMenu)
                            UMessageBox.Show("No Announcement found", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Announcement", UMessageBox.AnimateStyle.FadeIn);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Paints only the menu strip; its colour comes from the text in Utility.TitleBackColour.
        /// </summary>
        public void SetMenuColors()
        {
            // TitleBackColour must hold an integer ARGB value in text form; Int32.Parse throws on
            // anything else, including null.
            this.menuStrip.BackColor = Color.FromArgb(Int32.Parse(Utility.TitleBackColour));

        }
        #region Batch Scheduling
        /// <summary>
        /// Shows frmExtendBatch with the current centre's schedule modules that are due to end or
        /// already past their end, when alert 5 is enabled.
        /// </summary>
        public void DisplayBatches()
        {
            // Clears the MDI area before the modal dialog opens.
            this.CloseAll();
            using (GARLELIADataContext dc = new GARLELIADataContext())
            {
                // Alert 5 drives the batch end check, and its DaysBefore sets how far ahead end
                // dates are matched. A missing or disabled alert shows nothing.
                Alert batchstats = dc.Alerts.Where(c => c.Alert_Id == 5).SingleOrDefault();
                // SingleOrDefault on the id alone throws when two alerts share id 5; the enabled
                // state is checked on the next line.
                if (batchstats != null)
                {
                    // A disabled alert ends the method here with no message, at login and from the
                    // menu alike.
                    if (batchstats.IsEnable)
                    {
                        // Matches schedule rows still open: EndDate set, IsActive null or 1,
                        // IsBatchEnd 0, and EndDate no later than today plus DaysBefore. With
                        // DaysBefore 3 on the 10th, any open module ending on or before the 13th
                        // is listed, including ones already past their end.
                        string batchQuery = "SELECT BatchShedule_ModuleId, Batch_Schedule.Batch_Schedule_ID, Batch_Schedule.Emp_Id, Batch_Schedule.Batch_Id, Employee.Name, Batches.BatchTime,BatchSchedule_CourseModule.StartDate,  BatchSchedule_CourseModule.EndDate,Module.ModuleName FROM Batch_Schedule INNER JOIN BatchSchedule_CourseModule ON BatchSchedule_CourseModule.Batch_Schedule_ID=Batch_Schedule.Batch_Schedule_ID INNER JOIN Module ON BatchSchedule_CourseModule.Module_Id=Module.ModuleId INNER JOIN Batches ON Batch_Schedule.Batch_Id = Batches.Batch_Id INNER JOIN Employee ON Batch_Schedule.Emp_Id = Employee.Emp_Id  WHERE Batch_Schedule.Centre_Id=" + Utility.Centre_Id + " AND BatchSchedule_CourseModule.EndDate IS NOT NULL and (IsActive IS NULL OR IsActive=1) and (BatchSchedule_CourseModule.IsBatchEnd =0) and (BatchSchedule_CourseModule.EndDate <=  DATEADD(day," + batchstats.DaysBefore + ",GETDATE()))";
                        // The centre filter is always added, Centre_Id 0 included, unlike the
                        // recurring queries, which skip it for 0.
                        DataSet ds = Utility.GetDataSet(batchQuery);
                        // The dialog opens only when the query returns at least one row. An empty
                        // result or a null DataSet shows nothing.
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            // The dialog receives the whole result table.
                            frmExtendBatch frmex = new frmExtendBatch(ds.Tables[0]);
                            frmex.ShowDialog();
                        }
                    }
                }
            }
        }
        #endregion
        #region Recurring Register
        /// <summary>
        /// Collects the recurring fee rows due today and those still pending and shows them in one
        /// dialog, both counted back by alert 9's DaysBefore.
        /// </summary>
        public void DisplayRecurringAdmissions()
        {
            // Closes the child forms first so the dialog opens over an empty MDI area.
            this.CloseAll();
            using (GARLELIADataContext dc = new GARLELIADataContext())
            {
                // Alert 9 drives the recurring fee reminder. A missing or disabled alert skips the
                // check without any message.
                Alert duestats = dc.Alerts.Where(c => c.Alert_Id == 9).SingleOrDefault();
                if (duestats != null)
                {
                    if (duestats.IsEnable)
                    {
                        // Both tables take the same DaysBefore from alert 9.
                        DataTable dtDue = DisplayRecFeesDue( duestats.DaysBefore);
                        // Both methods always return a table, so Rows.Count below cannot meet
                        // null.
                        DataTable dtPending = DisplayRecFeesPending(duestats.DaysBefore);

                        // The dialog opens when either table has rows, so a pending list alone
                        // still shows it.
                        if (dtDue.Rows.Count > 0 || dtPending.Rows.Count > 0)
                        {
                            // Due rows come first in the arguments and pending rows second.
                            frmRecurringAdmssion frmReccur = new frmRecurringAdmssion(dtDue, dtPending);
                            frmReccur.StartPosition = FormStartPosition.Manual;
                            // Centred horizontally on the primary screen's working area and placed
                            // 56 pixels from its top. Manual start position is set first; without
                            // it the form would ignore Location.
                            frmReccur.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - frmReccur.Width) / 2, 56);
                            // Modal, so at login the next step waits until this dialog closes.
                            frmReccur.ShowDialog();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the recurring rows whose date is exactly DaysBefore days before today, narrowed
        /// by the document 124 permission and by centre; never null.
        /// </summary>
        public DataTable DisplayRecFeesDue(int DaysBefore)
        {
            // SingleOrDefault throws if the permission list holds more than one entry for document
            // 124, so that document must appear at most once per user.
            var vw = Utility.userRoleList.Values.Cast<vw_StartupRolePermision>().Where(c => c.Document_ID == new decimal(124)).SingleOrDefault();

            // Stays empty when the role has view-all permission or no row for document 124, so no
            // user condition is added.
            string userIds = "";
            // When the role has no row for document 124, vw is null and every user's rows are
            // returned.
            if (vw != null)
            {
                // The row for document 124 decides scope: view-own only limits rows to those last
                // updated by the current user, and neither permission adds LastUpdated_By=0. When
                // view-all is true, or no row exists, userIds stays empty and every user's rows
                // are returned.
                if (vw.ViewOwn_Permission == true && vw.ViewAll_Permission == false)
                {
                    if (string.IsNullOrEmpty(userIds))
                        userIds = " and LastUpdated_By=" + Utility.UserId;
                }
                else if (vw.ViewOwn_Permission == false && vw.ViewAll_Permission == false)
                {
                    if (string.IsNullOrEmpty(userIds))
                        userIds = " and LastUpdated_By=0";
                }
            }

            // The same column list is used by DisplayRecFeesPending, so the two tables passed to
            // frmRecurringAdmssion share one shape.
            string query = "Select Add_Id,RecurringDate,Student_Name,RecurringAmount,IdCardNo,Mob,Fees_Id,AddmissionCourses from vw_Recurring";

            // The whole WHERE clause is built here and appended to the base query below.
            StringBuilder SBquery = new StringBuilder();
            // Selects only recurrences dated exactly DaysBefore days in the past, compared by
            // calendar date after the CAST. With DaysBefore 2 on 2024-05-10 the literal is
            // '2024-05-08'. The invariant-culture yyyy-MM-dd format keeps the literal independent
            // of the machine's regional settings.
            SBquery.Append(" Where CAST(RecurringDate AS DATE) = '" + DateTime.Now.Date.AddDays(-DaysBefore).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "' " + userIds);
            // Centre_Id 0 adds no centre filter, so rows from every centre are returned.
            if (Utility.Centre_Id != 0)
            {
                SBquery.Append(" and Centre_Id=" + Utility.Centre_Id + " ");
            }
            // For example, a view-own user at centre 3 gets "... Where CAST(RecurringDate AS DATE)
            // = 'yyyy-MM-dd'  and LastUpdated_By=<UserId> and Centre_Id=3  Order by
            // [RecurringDate]".
            query = query + SBquery.ToString() + " Order by [RecurringDate]";
            // The SQL text is built by concatenation; only numbers from Utility and a fixed-format
            // date reach it.
            DataSet ds = Utility.GetDataSet(query);
            // A DataSet with no table falls through to the empty table below.
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            // An empty table rather than null lets DisplayRecurringAdmissions read Rows.Count
            // without a null check.
            return new DataTable();
        }        
        #endregion
        #endregion

        #region Start, login and the items with no handler
        /// <summary>
        /// Closes every open child form, so only one child form is open at a time. A child that
        /// cancels its FormClosing event stays open.
        /// </summary>
        public void CloseAll()
        {
            // MdiChildren is an array taken once, so closing forms inside the loop does not change
            // what is iterated.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// false is the state before login: only LogIn, Help and Exit can be used. true turns on
        /// each item whose Tag (a permission document id) the role holds in Utility.userRoleList
        /// and, for a user of a centre with a centre role, that centre role also holds
        /// (vw_CentreRolePermissionSettings); the Tag "X" items are always on.
        /// </summary>
        public void EnableMenu(bool Enable)
        {
            // Must be set before the loop, because EnableItem reads it for every numeric Tag; with
            // a centre role whose list is empty, every item with a numeric Tag stays off.
            using (GARLELIADataContext dc = new GARLELIADataContext())
                CentreRoleDocuments = Utility.CentreRoleId == 0 ? null : dc.vw_CentreRolePermissionSettings.Where(c => c.CentreRoleId == Utility.CentreRoleId).Select(c => c.Document_ID).ToList();
            // Each top-level item is visited, and EnableItem recurses into its drop-downs.
            foreach (ToolStripItem Item in menuStrip.Items)
                EnableItem(Item, Enable);
            // LogIn is the opposite of the rest: on before login, off after.
            this.LogIn.Enabled = !Enable;
            // Runs after the loop, so Exit is on even if EnableItem turned it off from its Tag.
            this.menuExit.Enabled = true;
            // Exit's items (LogOut, Minimize, Close) are forced on as well, whatever their Tags
            // gave.
            foreach (ToolStripItem Item in menuExit.DropDownItems)
                Item.Enabled = true;
        }

        /// <summary>
        /// Document ids the user's centre role allows; null means no centre role, so only the
        /// user's own role decides.
        /// </summary>
        private List<decimal> CentreRoleDocuments;

        /// <summary>
        /// Decides one item's Enabled from its Tag and recurses into drop-downs, so menus of any
        /// depth are covered.
        /// </summary>
        private void EnableItem(ToolStripItem Item, bool Enable)
        {
            // Null for separators and other non-menu items, which then go by their Tag alone.
            ToolStripMenuItem MenuItem = Item as ToolStripMenuItem;
            // A missing Tag becomes "", so untagged leaf items simply follow Enable.
            string Tag = Convert.ToString(Item.Tag);
            // The "X" test comes first, so an "X" drop-down's own items are not visited and keep
            // their designer state.
            if (Tag == "X")
                Item.Enabled = true;
            else if (MenuItem != null && MenuItem.HasDropDownItems)
            {
                // A drop-down is on after login; its items are checked one by one.
                Item.Enabled = Enable;
                // A parent stays enabled after login even when none of its items is allowed.
                foreach (ToolStripItem SubItem in MenuItem.DropDownItems)
                    EnableItem(SubItem, Enable);
            }
            else if (Tag == "")
                Item.Enabled = Enable;
            else
            {
                // Any Tag other than "X" and "" must parse as a number, or Convert.ToDecimal
                // throws and EnableMenu stops part way.
                decimal DocumentId = Convert.ToDecimal(Tag);
                // For Tag "12", the item turns on only when Enable is true, some role row for
                // document 12 grants any of the five permissions, and there is no centre role or
                // it lists 12.
                Item.Enabled = Enable && Utility.userRoleList.Values.Cast<vw_StartupRolePermision>().Any(c => c.Document_ID == DocumentId
                    && (c.Add_Permission || c.Edit_Permission || c.Delete_Permission || c.ViewOwn_Permission || c.ViewAll_Permission))
                    && (CentreRoleDocuments == null || CentreRoleDocuments.Contains(DocumentId));
            }
        }

        /// <summary>
        /// An administrator works for the head office (all centres, Centre_Id 0) until a screen
        /// asks for one centre; a centre user stays at his centre. Switch to H.O. shows only for
        /// the administrator, and the Home icon's tooltip tells who is logged in and where.
        /// </summary>
        public void SwitchTo()
        {
            // Closes the forms because the centre scope may change under them.
            this.CloseAll();
            if (Utility.IsAdminUser)
            {
                using (GARLELIADataContext dc = new GARLELIADataContext())
                {
                    // Ordered by name, so both filter lists below follow name order, not id order.
                    List<Centre> Centres = dc.Centres.OrderBy(c => c.Name).ToList();
                    // Centre_Id 0 is what the other handlers read as head office, and what
                    // IsCenterSelected is asked about.
                    Utility.Centre_Id = 0;
                    Utility.Centre_Name = "";
                    Utility.Centre_FullName = "";
                    // Centres with ids 3 and 7 give "3,7"; the short names are joined with ", " in
                    // the same order.
                    Utility.CentreFilterList = string.Join(",", Centres.Select(c => c.Centre_Id.ToString()));
                    Utility.CentreShortNameFilterList = string.Join(", ", Centres.Select(c => c.Short_Name));
                }
            }
            // A non-admin user never sees the switch, and after logout it is hidden again.
            this.SwitchToHO.Visible = Utility.IsAdminUser;
            // An admin at head office reads " Currently Login: <UserName> at H.O."; with UserId 0,
            // only " Currently Login" remains.
            this.toolStripMenuItemHome.ToolTipText = " Currently Login" + (Utility.UserId == 0 ? "" : ": " + Utility.UserName + " at " + (Utility.Centre_Id == 0 ? "H.O." : Utility.Centre_FullName));
        }

        /// <summary>
        /// Runs once when the main window loads and opens the login straight away.
        /// </summary>
        private void MDIParent_Load(object sender, EventArgs e)
        {
            // The MDI holder of the screens; the window opens with the login.
            Utility.MDIParent = this;
            // Utility.MDIParent is set first, so it already holds this window while the login and
            // startup alerts run.
            LogInUser();
        }

        /// <summary>
        /// Shows the login. A right user name and password fills the session (frmLogin); the menus
        /// of the role come on and the startup alerts run silent.
        /// </summary>
        public void LogInUser()
        {
            // frmLogin fills the Utility session itself; this method reads only its DialogResult.
            frmLogin frm = new frmLogin();
            // Any result but OK, such as closing the login, leaves the menus as they are.
            if (frm.ShowDialog(this) != DialogResult.OK)
                return;
            // EnableMenu comes before SwitchTo; SwitchTo then sets the admin's centre scope that
            // the startup alerts use.
            EnableMenu(true);
            // For an admin this sets Centre_Id to 0 before the alerts below, so they run with
            // head-office scope.
            SwitchTo();
            // false keeps each alert silent when it has nothing to show.
            DisplayHOAnnouncement(false);
            DisplayAnnouncement(false);
            DisplayBirthDay(false);
            // Each of these alerts runs CloseAll and may open a modal dialog, so they appear one
            // after another in this order.
            DisplayBatches();
            // Last, and none of these calls is wrapped in a try, so an exception from any of them
            // reaches whoever called LogInUser.
            DisplayRecurringAdmissions();
        }

        /// <summary>
        /// Today's birthdays of the admitted students of the current centre, in one message. The
        /// "none found" box appears only when opened from the menu.
        /// </summary>
        public void DisplayBirthDay(bool FromMenu)
        {
            this.CloseAll();
            using (GARLELIADataContext dc = new GARLELIADataContext())
            {
                // Read once, so the month and the day come from the same moment.
                DateTime Today = DateTime.Now;
                // The filter runs in SQL; rows whose Birth_Date is null fail the comparison and
                // are left out, and a 29 February birthday matches only in leap years.
                List<string> Names = dc.Addmissions.Where(c => c.Centre_Id == Utility.Centre_Id && c.Status == 'A' && c.Enquiry.Birth_Date.Value.Month == Today.Month && c.Enquiry.Birth_Date.Value.Day == Today.Day)
                    .Select(c => c.Student_Name + " (" + c.IdCardNo + ")").ToList();
                // Names come out as "Student_Name (IdCardNo)", one per line in a single box.
                if (Names.Count != 0)
                    UMessageBox.Show("Today's birthdays:\n" + string.Join("\n", Names), UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Birthday Alert", UMessageBox.AnimateStyle.FadeIn);
                else if (FromMenu)
                    UMessageBox.Show("No Birthday found", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Birthday Alert", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// The twin of DisplayRecFeesDue: recurring dates already past (before DaysBefore days ago)
        /// and not yet updated. Never null.
        /// </summary>
        public DataTable DisplayRecFeesPending(int DaysBefore)
        {
            // Same permission rule as DisplayRecFeesDue; SingleOrDefault also throws here when
            // document 124 appears twice.
            var vw = Utility.userRoleList.Values.Cast<vw_StartupRolePermision>().Where(c => c.Document_ID == new decimal(124)).SingleOrDefault();
            string userIds = "";
            if (vw != null)
            {
                if (vw.ViewOwn_Permission == true && vw.ViewAll_Permission == false)
                    userIds = " and LastUpdated_By=" + Utility.UserId;
                else if (vw.ViewOwn_Permission == false && vw.ViewAll_Permission == false)
                    userIds = " and LastUpdated_By=0";
            }
            // A strict "<" where DisplayRecFeesDue uses "=": with DaysBefore 2, due rows are dated
            // two days ago and pending rows three or more days ago, so the two tables never share
            // a row.
            string query = "Select Add_Id,RecurringDate,Student_Name,RecurringAmount,IdCardNo,Mob,Fees_Id,AddmissionCourses from vw_Recurring"
                + " Where CAST(RecurringDate AS DATE) < '" + DateTime.Now.Date.AddDays(-DaysBefore).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "' " + userIds;
            if (Utility.Centre_Id != 0)
                query += " and Centre_Id=" + Utility.Centre_Id + " ";
            // Same ordering as the due list, oldest recurring date first.
            DataSet ds = Utility.GetDataSet(query + " Order by [RecurringDate]");
            if (ds != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            return new DataTable();
        }

        /// <summary>
        /// Shows the same user and centre as the Home tooltip; after logout it shows an empty user
        /// and "H.O.".
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            UMessageBox.Show("User: " + Utility.UserName + "\nCentre: " + (Utility.Centre_Id == 0 ? "H.O." : Utility.Centre_FullName), UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Currently Login", UMessageBox.AnimateStyle.FadeIn);
        }

        /// <summary>
        /// The same path as at startup, including the startup alerts after a successful login.
        /// </summary>
        private void logInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogInUser();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LogOut: the session is cleared and the menus go off until the next login.
            this.CloseAll();
            // Each session field is reset before EnableMenu and SwitchTo, because both read them.
            Utility.UserId = 0;
            Utility.UserName = "";
            Utility.RoleId = 0;
            Utility.EmployeeId = 0;
            Utility.EmployeeName = "";
            Utility.Centre_Id = 0;
            Utility.Centre_Name = "";
            Utility.Centre_FullName = "";
            Utility.CentreRoleId = 0;
            Utility.IsAdminUser = false;
            Utility.CentreFilterList = "";
            Utility.CentreShortNameFilterList = "";
            // Clearing the permissions leaves EnableItem nothing to match, on top of Enable being
            // false.
            Utility.userRoleList.Clear();
            // CentreRoleId is already 0, so EnableMenu sets CentreRoleDocuments to null here.
            EnableMenu(false);
            // IsAdminUser is now false, so SwitchTo leaves the cleared centre fields alone, hides
            // Switch to H.O. and resets the tooltip.
            SwitchTo();
            // Cancelling this login leaves the logged-out state: only LogIn, the "X" items and
            // Exit with its items are on.
            LogInUser();
        }

        /// <summary>
        /// For an admin this returns to head office; for any other user it only closes the forms
        /// and refreshes the tooltip.
        /// </summary>
        private void switchToAdminToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchTo();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // Exit only opens its items: LogOut, Minimize and Close.
        }

        /// <summary>
        /// Minimizes the main window; the child forms stay open inside it.
        /// </summary>
        private void minimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Closes the main window itself; WinForms closes its MDI children with it.
        /// </summary>
        private void closeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This item and Update Centre open the same form in the same way, so the form cannot tell
        /// them apart.
        /// </summary>
        private void centreSetupWizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmCentreCourse { MdiParent = this }.Show();
        }

        /// <summary>
        /// Same form and call as the wizard item above.
        /// </summary>
        private void updateCentreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmCentreCourse { MdiParent = this }.Show();
        }

        /// <summary>
        /// The vendor, hardware and area masters that follow need a selected centre.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmVendor { MdiParent = this }.Show();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmHardwareCategory { MdiParent = this }.Show();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmArea { MdiParent = this }.Show();
        }

        private void employeeSalaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmEmployeeSalary { MdiParent = this }.Show();
        }

        /// <summary>
        /// Leave management opens only for a selected centre.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmLeaveManagement { MdiParent = this }.Show();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmHardwarePurchase { MdiParent = this }.Show();
        }

        /// <summary>
        /// The question bank items open without a centre check.
        /// </summary>
        private void singleQuestionBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmQuestionBank { MdiParent = this }.Show();
        }

        private void bulkQuestionBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmBulkQuestionBank { MdiParent = this }.Show();
        }

        private void booksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmBooks { MdiParent = this }.Show();
        }

        private void booksIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmBooksIssue { MdiParent = this }.Show();
        }

        private void booksReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmBooksReturn { MdiParent = this }.Show();
        }

        /// <summary>
        /// The placement item opens frmCompany without a centre check.
        /// </summary>
        private void mnPlacement_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmCompany { MdiParent = this }.Show();
        }

        /// <summary>
        /// This handler opens frmJobDesignation, with no centre check.
        /// </summary>
        private void areaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmJobDesignation { MdiParent = this }.Show();
        }

        private void mvlJobOpening_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmJobOpening { MdiParent = this }.Show();
        }

        private void mnlInterviewSchedule_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            if (Utility.IsCenterSelected())
                new frmInterviewSchedule { MdiParent = this }.Show();
        }

        /// <summary>
        /// DisplayRecurringAdmissions closes the forms again; from the menu, a disabled alert or
        /// empty lists give no message.
        /// </summary>
        private void recurringFeesUpdationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            DisplayRecurringAdmissions();
        }

        private void AdmissionSourceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new Reports.frmAdmissionSource(Convert.ToInt32(this.AdmissionSourceReportToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        private void feeCollectionFollowupToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new Reports.frmFeesFollowupReport(Convert.ToInt32(this.feeCollectionFollowupToolStripMenuItem1.Tag)) { MdiParent = this }.Show();
        }

        /// <summary>
        /// Four items open frmSummaryReport and differ only by their Tag, which is all the form
        /// receives.
        /// </summary>
        private void enquiryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new Reports.frmSummaryReport(Convert.ToInt32(this.enquiryReportToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        private void admissionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new Reports.frmSummaryReport(Convert.ToInt32(this.admissionReportToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        private void feesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new Reports.frmSummaryReport(Convert.ToInt32(this.feesReportToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        private void allInOneReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new Reports.frmSummaryReport(Convert.ToInt32(this.allInOneReportToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        /// <summary>
        /// The hardware, book, feedback, job and interview reports that follow use the same Tag
        /// pattern with no centre check.
        /// </summary>
        private void hardwareReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new Reports.frmHardwareReport(Convert.ToInt32(this.hardwareReportToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        private void booksIssueReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new Reports.frmBooksIssueReport(Convert.ToInt32(this.booksIssueReportToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        private void feedbackReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new Reports.frmFeedBack(Convert.ToInt32(this.feedbackReportsToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        private void jobOpeningReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new Reports.frmJobOpeningReport(Convert.ToInt32(this.jobOpeningReportToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        private void interviewScheduleReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new Reports.frmInterviewScheduleReport(Convert.ToInt32(this.interviewScheduleReportToolStripMenuItem.Tag)) { MdiParent = this }.Show();
        }

        /// <summary>
        /// Opens the SMS gateway login screen without a centre check.
        /// </summary>
        private void sMSGatewayServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            new frmSMSLogin { MdiParent = this }.Show();
        }

        /// <summary>
        /// Shows the product name and version from the assembly next to the newest database version
        /// row.
        /// </summary>
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            string DatabaseVersion = "";
            using (GARLELIADataContext dc = new GARLELIADataContext())
            {
                // The row with the highest DatabaseVersionId is taken; with no rows the text stays
                // empty.
                DatabaseVersion Version = dc.DatabaseVersions.OrderByDescending(c => c.DatabaseVersionId).FirstOrDefault();
                if (Version != null)
                    DatabaseVersion = Version.Version;
            }
            // Application.ProductName and ProductVersion come from the running assembly's
            // attributes.
            UMessageBox.Show(Application.ProductName + "\nVersion " + Application.ProductVersion + "\nDatabase Version " + DatabaseVersion, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "About Us", UMessageBox.AnimateStyle.FadeIn);
        }

        /// <summary>
        /// This item and the ones after it only close the forms and show a fixed message.
        /// </summary>
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            UMessageBox.Show("Check for Updates Not Available for Demo Version", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Check for Updates", UMessageBox.AnimateStyle.FadeIn);
        }

        private void checkForUpgradesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            UMessageBox.Show("Check for Upgrades Not Available for Demo Version", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Check for Upgrades", UMessageBox.AnimateStyle.FadeIn);
        }

        private void ourOtherProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            UMessageBox.Show("Our Other Products Not Available for Demo Version", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Our Other Products", UMessageBox.AnimateStyle.FadeIn);
        }

        private void contactUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            UMessageBox.Show("Contact Us Not Available for Demo Version", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Contact Us", UMessageBox.AnimateStyle.FadeIn);
        }

        private void paymentOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseAll();
            UMessageBox.Show("Payment Options Not Available for Demo Version", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Payment Options", UMessageBox.AnimateStyle.FadeIn);
        }
        #endregion
    }
}
