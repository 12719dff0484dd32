#pragma warning disable 1591

namespace GARLELIA.Brarorex
{
    partial class MDIParent
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIParent));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemHome = new System.Windows.Forms.ToolStripMenuItem();
            this.LogIn = new System.Windows.Forms.ToolStripMenuItem();
            this.Master = new System.Windows.Forms.ToolStripMenuItem();
            this.centreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centreSetupWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateCentreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.accountGroupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.accountSubGroupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.accountToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.courseModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.courseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salaryDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.educationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feesTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enquirySourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.casteQuotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.courseFeesOptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Transaction = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryFollowupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.admissionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeCollectionFollowupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feesReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherIncomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialPurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeAttendanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeSalaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentAttendanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.bulkEnquiriesAssignmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Report = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addressReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.birthdayReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remarksReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marketAnalysisReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryCourseReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enquirySourceReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.followUpHistoryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.admissionReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addressReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.birthdayReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.admissionAnalysisReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.admissionCourseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.admissionEnquiryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdmissionSourceReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hRReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentStatusReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.employeePersonalReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salaryBreakUpReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salarySlipReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.staffPerformanceReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.staffAttendanceReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchScheduleReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingBatchScheduleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.batchReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collectionReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feeCollectionFollowupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.feesReceivableReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feesReceivedReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installmentReceivableReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feesHistoryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.courseReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialStockReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialIssueReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialPurchaseReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.identityCardReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentAttendanceReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leaveManagementReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.admissionReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feesReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allInOneReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hardwareReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.themeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roleManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centreRoleManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.campaignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utility = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseBackupRestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.photoSignUploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noticeAnnouncementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoSMSConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hONoticeAnnouncementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enquiryImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExaminationMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.questionPaperToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.questionBankToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.singleQuestionBankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bulkQuestionBankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examScheduleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hallTicketToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.singleHallTicketTaskToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bulkHallTicketsTaskToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hallTicketReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.practicalMarksUploadToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.examinationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.answerSheetDetailsReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.provisionalCertificateReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.certificateParentCopyReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LibrarySystem = new System.Windows.Forms.ToolStripMenuItem();
            this.booksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.booksIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.booksReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.booksIssueReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Feedback = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackQuestionsBankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TicketSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.ticketStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ticketTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ticketsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hOCentreTicketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hOCentreTicketAssignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ticketGenerationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPlacement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPlacement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnvPlacementJobDesignation = new System.Windows.Forms.ToolStripMenuItem();
            this.mvlJobOpening = new System.Windows.Forms.ToolStripMenuItem();
            this.mnlInterviewSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.jobOpeningReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interviewScheduleReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AlertWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.centreStatisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installmentDueReminderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.birthdayAlertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hOAnnouncementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.announcementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchSchedulingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recurringFeesUpdationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SwitchToHO = new System.Windows.Forms.ToolStripMenuItem();
            this.Help = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpgradesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSGatewayServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ourOtherProductsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.Logout = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.AllowDrop = true;
            this.menuStrip.BackColor = System.Drawing.Color.DarkOrange;
            this.menuStrip.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemHome,
            this.LogIn,
            this.Master,
            this.Transaction,
            this.Report,
            this.Setting,
            this.utility,
            this.ExaminationMenu,
            this.LibrarySystem,
            this.Feedback,
            this.TicketSystem,
            this.menuPlacement,
            this.AlertWindow,
            this.SwitchToHO,
            this.Help,
            this.menuExit});
            this.menuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.menuStrip.Size = new System.Drawing.Size(1002, 42);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // toolStripMenuItemHome
            // 
            this.toolStripMenuItemHome.AutoToolTip = true;
            this.toolStripMenuItemHome.BackColor = System.Drawing.Color.White;
            this.toolStripMenuItemHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemHome.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItemHome.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItemHome.Image = global::GARLELIA.Brarorex.Properties.Resources.List;
            this.toolStripMenuItemHome.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.toolStripMenuItemHome.Name = "toolStripMenuItemHome";
            this.toolStripMenuItemHome.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.toolStripMenuItemHome.Padding = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.toolStripMenuItemHome.Size = new System.Drawing.Size(44, 36);
            this.toolStripMenuItemHome.Text = " ";
            this.toolStripMenuItemHome.ToolTipText = " Currently Login";
            this.toolStripMenuItemHome.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            this.toolStripMenuItemHome.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // LogIn
            // 
            this.LogIn.AutoToolTip = true;
            this.LogIn.BackColor = System.Drawing.Color.Khaki;
            this.LogIn.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogIn.ForeColor = System.Drawing.Color.Black;
            this.LogIn.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.LogIn.Name = "LogIn";
            this.LogIn.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.LogIn.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.LogIn.Size = new System.Drawing.Size(47, 36);
            this.LogIn.Text = "Log&In";
            this.LogIn.Click += new System.EventHandler(this.logInToolStripMenuItem_Click);
            this.LogIn.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // Master
            // 
            this.Master.AutoToolTip = true;
            this.Master.BackColor = System.Drawing.Color.Khaki;
            this.Master.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.centreToolStripMenuItem,
            this.toolStripMenuItem2,
            this.courseModuleToolStripMenuItem,
            this.courseToolStripMenuItem,
            this.designationToolStripMenuItem,
            this.employeeToolStripMenuItem,
            this.salaryDetailsToolStripMenuItem,
            this.materialToolStripMenuItem,
            this.batchesToolStripMenuItem,
            this.educationToolStripMenuItem,
            this.taxToolStripMenuItem,
            this.feesTypeToolStripMenuItem,
            this.enquirySourceToolStripMenuItem,
            this.casteQuotaToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.courseFeesOptionToolStripMenuItem});
            this.Master.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Master.ForeColor = System.Drawing.Color.Black;
            this.Master.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.Master.Name = "Master";
            this.Master.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.Master.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Master.Size = new System.Drawing.Size(55, 36);
            this.Master.Tag = "120";
            this.Master.Text = "Master";
            this.Master.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // centreToolStripMenuItem
            // 
            this.centreToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.centreToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.centreSetupWizardToolStripMenuItem,
            this.updateCentreToolStripMenuItem});
            this.centreToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.centreToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.centreToolStripMenuItem.Name = "centreToolStripMenuItem";
            this.centreToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.centreToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.centreToolStripMenuItem.Tag = "4";
            this.centreToolStripMenuItem.Text = "Cent&re";
            // 
            // centreSetupWizardToolStripMenuItem
            // 
            this.centreSetupWizardToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.centreSetupWizardToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.centreSetupWizardToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.centreSetupWizardToolStripMenuItem.Name = "centreSetupWizardToolStripMenuItem";
            this.centreSetupWizardToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.centreSetupWizardToolStripMenuItem.Size = new System.Drawing.Size(224, 30);
            this.centreSetupWizardToolStripMenuItem.Tag = "4";
            this.centreSetupWizardToolStripMenuItem.Text = "&New Centre Setup Wizard";
            this.centreSetupWizardToolStripMenuItem.Click += new System.EventHandler(this.centreSetupWizardToolStripMenuItem_Click);
            // 
            // updateCentreToolStripMenuItem
            // 
            this.updateCentreToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.updateCentreToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.updateCentreToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.updateCentreToolStripMenuItem.Name = "updateCentreToolStripMenuItem";
            this.updateCentreToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.updateCentreToolStripMenuItem.Size = new System.Drawing.Size(224, 30);
            this.updateCentreToolStripMenuItem.Tag = "4";
            this.updateCentreToolStripMenuItem.Text = "&Update Existing Centre";
            this.updateCentreToolStripMenuItem.Click += new System.EventHandler(this.updateCentreToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountGroupToolStripMenuItem1,
            this.accountSubGroupToolStripMenuItem1,
            this.accountToolStripMenuItem2});
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem2.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.toolStripMenuItem2.Size = new System.Drawing.Size(188, 30);
            this.toolStripMenuItem2.Text = "&Accounting";
            // 
            // accountGroupToolStripMenuItem1
            // 
            this.accountGroupToolStripMenuItem1.Name = "accountGroupToolStripMenuItem1";
            this.accountGroupToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.accountGroupToolStripMenuItem1.Tag = "1";
            this.accountGroupToolStripMenuItem1.Text = "Account &Group";
            this.accountGroupToolStripMenuItem1.Click += new System.EventHandler(this.accountGroupToolStripMenuItem_Click);
            // 
            // accountSubGroupToolStripMenuItem1
            // 
            this.accountSubGroupToolStripMenuItem1.Name = "accountSubGroupToolStripMenuItem1";
            this.accountSubGroupToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.accountSubGroupToolStripMenuItem1.Tag = "2";
            this.accountSubGroupToolStripMenuItem1.Text = "Account &Sub Group";
            this.accountSubGroupToolStripMenuItem1.Click += new System.EventHandler(this.accountSubGroupToolStripMenuItem_Click);
            // 
            // accountToolStripMenuItem2
            // 
            this.accountToolStripMenuItem2.Name = "accountToolStripMenuItem2";
            this.accountToolStripMenuItem2.Size = new System.Drawing.Size(185, 22);
            this.accountToolStripMenuItem2.Tag = "3";
            this.accountToolStripMenuItem2.Text = "&Account";
            this.accountToolStripMenuItem2.Click += new System.EventHandler(this.accountToolStripMenuItem1_Click);
            // 
            // courseModuleToolStripMenuItem
            // 
            this.courseModuleToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.courseModuleToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.courseModuleToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.courseModuleToolStripMenuItem.Name = "courseModuleToolStripMenuItem";
            this.courseModuleToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.courseModuleToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.courseModuleToolStripMenuItem.Tag = "69";
            this.courseModuleToolStripMenuItem.Text = "Course Mo&dule";
            this.courseModuleToolStripMenuItem.Click += new System.EventHandler(this.courseModuleToolStripMenuItem_Click);
            // 
            // courseToolStripMenuItem
            // 
            this.courseToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.courseToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.courseToolStripMenuItem.Name = "courseToolStripMenuItem";
            this.courseToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.courseToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.courseToolStripMenuItem.Tag = "5";
            this.courseToolStripMenuItem.Text = "&Course";
            this.courseToolStripMenuItem.Click += new System.EventHandler(this.courseToolStripMenuItem_Click);
            // 
            // designationToolStripMenuItem
            // 
            this.designationToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.designationToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.designationToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.designationToolStripMenuItem.Name = "designationToolStripMenuItem";
            this.designationToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.designationToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.designationToolStripMenuItem.Tag = "22";
            this.designationToolStripMenuItem.Text = "&Designation";
            this.designationToolStripMenuItem.Click += new System.EventHandler(this.designationToolStripMenuItem_Click);
            // 
            // employeeToolStripMenuItem
            // 
            this.employeeToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.employeeToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.employeeToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.employeeToolStripMenuItem.Name = "employeeToolStripMenuItem";
            this.employeeToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.employeeToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.employeeToolStripMenuItem.Tag = "8";
            this.employeeToolStripMenuItem.Text = "E&mployee";
            this.employeeToolStripMenuItem.Click += new System.EventHandler(this.employeeToolStripMenuItem_Click);
            // 
            // salaryDetailsToolStripMenuItem
            // 
            this.salaryDetailsToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.salaryDetailsToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.salaryDetailsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.salaryDetailsToolStripMenuItem.Name = "salaryDetailsToolStripMenuItem";
            this.salaryDetailsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.salaryDetailsToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.salaryDetailsToolStripMenuItem.Tag = "25";
            this.salaryDetailsToolStripMenuItem.Text = "Sala&ry Details";
            this.salaryDetailsToolStripMenuItem.Click += new System.EventHandler(this.salaryDetailsToolStripMenuItem_Click);
            // 
            // materialToolStripMenuItem
            // 
            this.materialToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.materialToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.materialToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.materialToolStripMenuItem.Name = "materialToolStripMenuItem";
            this.materialToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.materialToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.materialToolStripMenuItem.Tag = "18";
            this.materialToolStripMenuItem.Text = "&Material";
            this.materialToolStripMenuItem.Click += new System.EventHandler(this.materialToolStripMenuItem_Click);
            // 
            // batchesToolStripMenuItem
            // 
            this.batchesToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.batchesToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.batchesToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.batchesToolStripMenuItem.Name = "batchesToolStripMenuItem";
            this.batchesToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.batchesToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.batchesToolStripMenuItem.Tag = "7";
            this.batchesToolStripMenuItem.Text = "&Batches";
            this.batchesToolStripMenuItem.Click += new System.EventHandler(this.batchesToolStripMenuItem_Click);
            // 
            // educationToolStripMenuItem
            // 
            this.educationToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.educationToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.educationToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.educationToolStripMenuItem.Name = "educationToolStripMenuItem";
            this.educationToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.educationToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.educationToolStripMenuItem.Tag = "6";
            this.educationToolStripMenuItem.Text = "&Education";
            this.educationToolStripMenuItem.Click += new System.EventHandler(this.educationToolStripMenuItem_Click);
            // 
            // taxToolStripMenuItem
            // 
            this.taxToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.taxToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.taxToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.taxToolStripMenuItem.Name = "taxToolStripMenuItem";
            this.taxToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.taxToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.taxToolStripMenuItem.Tag = "35";
            this.taxToolStripMenuItem.Text = "Ta&x";
            this.taxToolStripMenuItem.Click += new System.EventHandler(this.taxToolStripMenuItem_Click);
            // 
            // feesTypeToolStripMenuItem
            // 
            this.feesTypeToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.feesTypeToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.feesTypeToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.feesTypeToolStripMenuItem.Name = "feesTypeToolStripMenuItem";
            this.feesTypeToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.feesTypeToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.feesTypeToolStripMenuItem.Tag = "9";
            this.feesTypeToolStripMenuItem.Text = "&Fees Type";
            this.feesTypeToolStripMenuItem.Click += new System.EventHandler(this.feesTypeToolStripMenuItem_Click);
            // 
            // enquirySourceToolStripMenuItem
            // 
            this.enquirySourceToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.enquirySourceToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.enquirySourceToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.enquirySourceToolStripMenuItem.Name = "enquirySourceToolStripMenuItem";
            this.enquirySourceToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.enquirySourceToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.enquirySourceToolStripMenuItem.Tag = "10";
            this.enquirySourceToolStripMenuItem.Text = "Enquiry &Source";
            this.enquirySourceToolStripMenuItem.Click += new System.EventHandler(this.enquirySourceToolStripMenuItem_Click);
            // 
            // casteQuotaToolStripMenuItem
            // 
            this.casteQuotaToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.casteQuotaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.casteQuotaToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.casteQuotaToolStripMenuItem.Name = "casteQuotaToolStripMenuItem";
            this.casteQuotaToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.casteQuotaToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.casteQuotaToolStripMenuItem.Tag = "65";
            this.casteQuotaToolStripMenuItem.Text = "C&aste/Quota";
            this.casteQuotaToolStripMenuItem.Click += new System.EventHandler(this.casteQuotaToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem4.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem4.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.toolStripMenuItem4.Size = new System.Drawing.Size(188, 30);
            this.toolStripMenuItem4.Tag = "112";
            this.toolStripMenuItem4.Text = "&Vendor";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem5.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem5.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.toolStripMenuItem5.Size = new System.Drawing.Size(188, 30);
            this.toolStripMenuItem5.Tag = "112";
            this.toolStripMenuItem5.Text = "&Hardware Category";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem6.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem6.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.toolStripMenuItem6.Size = new System.Drawing.Size(188, 30);
            this.toolStripMenuItem6.Tag = "115";
            this.toolStripMenuItem6.Text = "A&rea/Location";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // courseFeesOptionToolStripMenuItem
            // 
            this.courseFeesOptionToolStripMenuItem.Name = "courseFeesOptionToolStripMenuItem";
            this.courseFeesOptionToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.courseFeesOptionToolStripMenuItem.Tag = "131";
            this.courseFeesOptionToolStripMenuItem.Text = "Course Fees Option";
            this.courseFeesOptionToolStripMenuItem.Click += new System.EventHandler(this.courseFeesOptionToolStripMenuItem_Click);
            // 
            // Transaction
            // 
            this.Transaction.AutoToolTip = true;
            this.Transaction.BackColor = System.Drawing.Color.Khaki;
            this.Transaction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enquiryToolStripMenuItem,
            this.enquiryFollowupToolStripMenuItem,
            this.admissionToolStripMenuItem,
            this.feeCollectionFollowupToolStripMenuItem,
            this.feesReceiptToolStripMenuItem,
            this.batchScheduleToolStripMenuItem,
            this.voucherToolStripMenuItem,
            this.otherIncomeToolStripMenuItem,
            this.materialIssueToolStripMenuItem,
            this.materialPurchaseToolStripMenuItem,
            this.employeeAttendanceToolStripMenuItem,
            this.employeeSalaryToolStripMenuItem,
            this.studentAttendanceToolStripMenuItem,
            this.toolStripMenuItem9,
            this.toolStripMenuItem7,
            this.bulkEnquiriesAssignmentToolStripMenuItem});
            this.Transaction.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Transaction.ForeColor = System.Drawing.Color.Black;
            this.Transaction.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.Transaction.Name = "Transaction";
            this.Transaction.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.Transaction.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Transaction.Size = new System.Drawing.Size(83, 36);
            this.Transaction.Text = "Transaction";
            this.Transaction.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // enquiryToolStripMenuItem
            // 
            this.enquiryToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.enquiryToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.enquiryToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.enquiryToolStripMenuItem.Name = "enquiryToolStripMenuItem";
            this.enquiryToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.enquiryToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.enquiryToolStripMenuItem.Tag = "11";
            this.enquiryToolStripMenuItem.Text = "&Enquiry";
            this.enquiryToolStripMenuItem.Click += new System.EventHandler(this.enquiryToolStripMenuItem_Click);
            // 
            // enquiryFollowupToolStripMenuItem
            // 
            this.enquiryFollowupToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.enquiryFollowupToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.enquiryFollowupToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.enquiryFollowupToolStripMenuItem.Name = "enquiryFollowupToolStripMenuItem";
            this.enquiryFollowupToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.enquiryFollowupToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.enquiryFollowupToolStripMenuItem.Tag = "64";
            this.enquiryFollowupToolStripMenuItem.Text = "Enquiry &Follow-up";
            this.enquiryFollowupToolStripMenuItem.Click += new System.EventHandler(this.enquiryFollowupToolStripMenuItem_Click);
            // 
            // admissionToolStripMenuItem
            // 
            this.admissionToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.admissionToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.admissionToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.admissionToolStripMenuItem.Name = "admissionToolStripMenuItem";
            this.admissionToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.admissionToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.admissionToolStripMenuItem.Tag = "12";
            this.admissionToolStripMenuItem.Text = "&Admission";
            this.admissionToolStripMenuItem.Click += new System.EventHandler(this.admissionToolStripMenuItem_Click);
            // 
            // feeCollectionFollowupToolStripMenuItem
            // 
            this.feeCollectionFollowupToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.feeCollectionFollowupToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.feeCollectionFollowupToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.feeCollectionFollowupToolStripMenuItem.Name = "feeCollectionFollowupToolStripMenuItem";
            this.feeCollectionFollowupToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.feeCollectionFollowupToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.feeCollectionFollowupToolStripMenuItem.Tag = "107";
            this.feeCollectionFollowupToolStripMenuItem.Text = "Fee &Collection Follow-up";
            this.feeCollectionFollowupToolStripMenuItem.Click += new System.EventHandler(this.feeCollectionFollowupToolStripMenuItem_Click);
            // 
            // feesReceiptToolStripMenuItem
            // 
            this.feesReceiptToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.feesReceiptToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.feesReceiptToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.feesReceiptToolStripMenuItem.Name = "feesReceiptToolStripMenuItem";
            this.feesReceiptToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.feesReceiptToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.feesReceiptToolStripMenuItem.Tag = "13";
            this.feesReceiptToolStripMenuItem.Text = "&Fees Receipt";
            this.feesReceiptToolStripMenuItem.Click += new System.EventHandler(this.feesReceiptToolStripMenuItem_Click);
            // 
            // batchScheduleToolStripMenuItem
            // 
            this.batchScheduleToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.batchScheduleToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.batchScheduleToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.batchScheduleToolStripMenuItem.Name = "batchScheduleToolStripMenuItem";
            this.batchScheduleToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.batchScheduleToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.batchScheduleToolStripMenuItem.Tag = "7";
            this.batchScheduleToolStripMenuItem.Text = "Batch &Schedule";
            this.batchScheduleToolStripMenuItem.Click += new System.EventHandler(this.batchScheduleToolStripMenuItem_Click);
            // 
            // voucherToolStripMenuItem
            // 
            this.voucherToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.voucherToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.voucherToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.voucherToolStripMenuItem.Name = "voucherToolStripMenuItem";
            this.voucherToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.voucherToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.voucherToolStripMenuItem.Tag = "15";
            this.voucherToolStripMenuItem.Text = "&Voucher";
            this.voucherToolStripMenuItem.Click += new System.EventHandler(this.voucherToolStripMenuItem_Click);
            // 
            // otherIncomeToolStripMenuItem
            // 
            this.otherIncomeToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.otherIncomeToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.otherIncomeToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.otherIncomeToolStripMenuItem.Name = "otherIncomeToolStripMenuItem";
            this.otherIncomeToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.otherIncomeToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.otherIncomeToolStripMenuItem.Tag = "16";
            this.otherIncomeToolStripMenuItem.Text = "&Other Income";
            this.otherIncomeToolStripMenuItem.Click += new System.EventHandler(this.otherIncomeToolStripMenuItem_Click);
            // 
            // materialIssueToolStripMenuItem
            // 
            this.materialIssueToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.materialIssueToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.materialIssueToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.materialIssueToolStripMenuItem.Name = "materialIssueToolStripMenuItem";
            this.materialIssueToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.materialIssueToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.materialIssueToolStripMenuItem.Tag = "19";
            this.materialIssueToolStripMenuItem.Text = "Material &Issue";
            this.materialIssueToolStripMenuItem.Click += new System.EventHandler(this.materialIssueToolStripMenuItem_Click);
            // 
            // materialPurchaseToolStripMenuItem
            // 
            this.materialPurchaseToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.materialPurchaseToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.materialPurchaseToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.materialPurchaseToolStripMenuItem.Name = "materialPurchaseToolStripMenuItem";
            this.materialPurchaseToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.materialPurchaseToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.materialPurchaseToolStripMenuItem.Tag = "20";
            this.materialPurchaseToolStripMenuItem.Text = "Material &Purchase";
            this.materialPurchaseToolStripMenuItem.Click += new System.EventHandler(this.materialPurchaseToolStripMenuItem_Click);
            // 
            // employeeAttendanceToolStripMenuItem
            // 
            this.employeeAttendanceToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.employeeAttendanceToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.employeeAttendanceToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.employeeAttendanceToolStripMenuItem.Name = "employeeAttendanceToolStripMenuItem";
            this.employeeAttendanceToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.employeeAttendanceToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.employeeAttendanceToolStripMenuItem.Tag = "66";
            this.employeeAttendanceToolStripMenuItem.Text = "Employee &Attendance";
            this.employeeAttendanceToolStripMenuItem.Click += new System.EventHandler(this.employeeAttendanceToolStripMenuItem_Click);
            // 
            // employeeSalaryToolStripMenuItem
            // 
            this.employeeSalaryToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.employeeSalaryToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.employeeSalaryToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.employeeSalaryToolStripMenuItem.Name = "employeeSalaryToolStripMenuItem";
            this.employeeSalaryToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.employeeSalaryToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.employeeSalaryToolStripMenuItem.Tag = "114";
            this.employeeSalaryToolStripMenuItem.Text = "Employee Sala&ry Slip";
            this.employeeSalaryToolStripMenuItem.Click += new System.EventHandler(this.employeeSalaryToolStripMenuItem_Click);
            // 
            // studentAttendanceToolStripMenuItem
            // 
            this.studentAttendanceToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.studentAttendanceToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.studentAttendanceToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.studentAttendanceToolStripMenuItem.Name = "studentAttendanceToolStripMenuItem";
            this.studentAttendanceToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.studentAttendanceToolStripMenuItem.Size = new System.Drawing.Size(272, 30);
            this.studentAttendanceToolStripMenuItem.Tag = "67";
            this.studentAttendanceToolStripMenuItem.Text = "&Student Attendance";
            this.studentAttendanceToolStripMenuItem.Click += new System.EventHandler(this.studentAttendanceToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem9.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem9.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.toolStripMenuItem9.Size = new System.Drawing.Size(272, 30);
            this.toolStripMenuItem9.Tag = "103";
            this.toolStripMenuItem9.Text = "Student Break/&Leave Management";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem7.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem7.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.toolStripMenuItem7.Size = new System.Drawing.Size(272, 30);
            this.toolStripMenuItem7.Tag = "119";
            this.toolStripMenuItem7.Text = "Hardware Details";
            this.toolStripMenuItem7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // bulkEnquiriesAssignmentToolStripMenuItem
            // 
            this.bulkEnquiriesAssignmentToolStripMenuItem.Name = "bulkEnquiriesAssignmentToolStripMenuItem";
            this.bulkEnquiriesAssignmentToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.bulkEnquiriesAssignmentToolStripMenuItem.Tag = "129";
            this.bulkEnquiriesAssignmentToolStripMenuItem.Text = "Bulk Enquiries Assignment";
            this.bulkEnquiriesAssignmentToolStripMenuItem.Click += new System.EventHandler(this.bulkEnquiriesAssignmentToolStripMenuItem_Click);
            // 
            // Report
            // 
            this.Report.AutoToolTip = true;
            this.Report.BackColor = System.Drawing.Color.Khaki;
            this.Report.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enquiryReportsToolStripMenuItem,
            this.admissionReportsToolStripMenuItem,
            this.toolStripMenuItem11,
            this.batchScheduleReportsToolStripMenuItem,
            this.collectionReportsToolStripMenuItem,
            this.accountToolStripMenuItem,
            this.courseReportToolStripMenuItem,
            this.materialReportsToolStripMenuItem,
            this.identityCardReportToolStripMenuItem,
            this.taxReportToolStripMenuItem,
            this.studentAttendanceReportToolStripMenuItem,
            this.leaveManagementReportToolStripMenuItem,
            this.summaryReportsToolStripMenuItem,
            this.hardwareReportToolStripMenuItem});
            this.Report.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Report.ForeColor = System.Drawing.Color.Black;
            this.Report.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.Report.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.Report.Name = "Report";
            this.Report.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.Report.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Report.Size = new System.Drawing.Size(60, 36);
            this.Report.Text = "&Reports";
            this.Report.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // enquiryReportsToolStripMenuItem
            // 
            this.enquiryReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addressReportToolStripMenuItem,
            this.birthdayReportToolStripMenuItem,
            this.remarksReportToolStripMenuItem,
            this.marketAnalysisReportsToolStripMenuItem,
            this.followUpHistoryReportToolStripMenuItem});
            this.enquiryReportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("enquiryReportsToolStripMenuItem.Image")));
            this.enquiryReportsToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.enquiryReportsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.enquiryReportsToolStripMenuItem.Name = "enquiryReportsToolStripMenuItem";
            this.enquiryReportsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.enquiryReportsToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.enquiryReportsToolStripMenuItem.Text = "&Enquiry Reports";
            // 
            // addressReportToolStripMenuItem
            // 
            this.addressReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addressReportToolStripMenuItem.Image")));
            this.addressReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.addressReportToolStripMenuItem.Name = "addressReportToolStripMenuItem";
            this.addressReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.addressReportToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.addressReportToolStripMenuItem.Tag = "36";
            this.addressReportToolStripMenuItem.Text = "&Address Report";
            this.addressReportToolStripMenuItem.Click += new System.EventHandler(this.addressReportToolStripMenuItem_Click);
            // 
            // birthdayReportToolStripMenuItem
            // 
            this.birthdayReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("birthdayReportToolStripMenuItem.Image")));
            this.birthdayReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.birthdayReportToolStripMenuItem.Name = "birthdayReportToolStripMenuItem";
            this.birthdayReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.birthdayReportToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.birthdayReportToolStripMenuItem.Tag = "37";
            this.birthdayReportToolStripMenuItem.Text = "&Birthday Report";
            this.birthdayReportToolStripMenuItem.Click += new System.EventHandler(this.birthdayReportToolStripMenuItem_Click);
            // 
            // remarksReportToolStripMenuItem
            // 
            this.remarksReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("remarksReportToolStripMenuItem.Image")));
            this.remarksReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.remarksReportToolStripMenuItem.Name = "remarksReportToolStripMenuItem";
            this.remarksReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.remarksReportToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.remarksReportToolStripMenuItem.Tag = "38";
            this.remarksReportToolStripMenuItem.Text = "&Remarks Report";
            this.remarksReportToolStripMenuItem.Click += new System.EventHandler(this.remarksReportToolStripMenuItem_Click);
            // 
            // marketAnalysisReportsToolStripMenuItem
            // 
            this.marketAnalysisReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enquiryCourseReportToolStripMenuItem1,
            this.enquirySourceReportToolStripMenuItem1});
            this.marketAnalysisReportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("marketAnalysisReportsToolStripMenuItem.Image")));
            this.marketAnalysisReportsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.marketAnalysisReportsToolStripMenuItem.Name = "marketAnalysisReportsToolStripMenuItem";
            this.marketAnalysisReportsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.marketAnalysisReportsToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.marketAnalysisReportsToolStripMenuItem.Text = "&Market Analysis Reports";
            // 
            // enquiryCourseReportToolStripMenuItem1
            // 
            this.enquiryCourseReportToolStripMenuItem1.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.enquiryCourseReportToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.enquiryCourseReportToolStripMenuItem1.Name = "enquiryCourseReportToolStripMenuItem1";
            this.enquiryCourseReportToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.enquiryCourseReportToolStripMenuItem1.Size = new System.Drawing.Size(204, 30);
            this.enquiryCourseReportToolStripMenuItem1.Tag = "39";
            this.enquiryCourseReportToolStripMenuItem1.Text = "Enquiry &Course Report";
            this.enquiryCourseReportToolStripMenuItem1.Click += new System.EventHandler(this.enquiryCourseReportToolStripMenuItem1_Click);
            // 
            // enquirySourceReportToolStripMenuItem1
            // 
            this.enquirySourceReportToolStripMenuItem1.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.enquirySourceReportToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.enquirySourceReportToolStripMenuItem1.Name = "enquirySourceReportToolStripMenuItem1";
            this.enquirySourceReportToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.enquirySourceReportToolStripMenuItem1.Size = new System.Drawing.Size(204, 30);
            this.enquirySourceReportToolStripMenuItem1.Tag = "40";
            this.enquirySourceReportToolStripMenuItem1.Text = "Enquiry &Source Report";
            this.enquirySourceReportToolStripMenuItem1.Click += new System.EventHandler(this.enquirySourceReportToolStripMenuItem1_Click);
            // 
            // followUpHistoryReportToolStripMenuItem
            // 
            this.followUpHistoryReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("followUpHistoryReportToolStripMenuItem.Image")));
            this.followUpHistoryReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.followUpHistoryReportToolStripMenuItem.Name = "followUpHistoryReportToolStripMenuItem";
            this.followUpHistoryReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.followUpHistoryReportToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.followUpHistoryReportToolStripMenuItem.Tag = "81";
            this.followUpHistoryReportToolStripMenuItem.Text = "&Follow-Up History Report";
            this.followUpHistoryReportToolStripMenuItem.Click += new System.EventHandler(this.followUpHistoryReportToolStripMenuItem_Click);
            // 
            // admissionReportsToolStripMenuItem
            // 
            this.admissionReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addressReportToolStripMenuItem1,
            this.birthdayReportToolStripMenuItem1,
            this.admissionAnalysisReportsToolStripMenuItem,
            this.hRReportToolStripMenuItem,
            this.salesChartToolStripMenuItem,
            this.salesReportToolStripMenuItem,
            this.studentStatusReportToolStripMenuItem});
            this.admissionReportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("admissionReportsToolStripMenuItem.Image")));
            this.admissionReportsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.admissionReportsToolStripMenuItem.Name = "admissionReportsToolStripMenuItem";
            this.admissionReportsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.admissionReportsToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.admissionReportsToolStripMenuItem.Text = "&Admission Reports";
            // 
            // addressReportToolStripMenuItem1
            // 
            this.addressReportToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("addressReportToolStripMenuItem1.Image")));
            this.addressReportToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.addressReportToolStripMenuItem1.Name = "addressReportToolStripMenuItem1";
            this.addressReportToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.addressReportToolStripMenuItem1.Size = new System.Drawing.Size(232, 30);
            this.addressReportToolStripMenuItem1.Tag = "41";
            this.addressReportToolStripMenuItem1.Text = "&Address Report";
            this.addressReportToolStripMenuItem1.Click += new System.EventHandler(this.addressReportToolStripMenuItem1_Click);
            // 
            // birthdayReportToolStripMenuItem1
            // 
            this.birthdayReportToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("birthdayReportToolStripMenuItem1.Image")));
            this.birthdayReportToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.birthdayReportToolStripMenuItem1.Name = "birthdayReportToolStripMenuItem1";
            this.birthdayReportToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.birthdayReportToolStripMenuItem1.Size = new System.Drawing.Size(232, 30);
            this.birthdayReportToolStripMenuItem1.Tag = "42";
            this.birthdayReportToolStripMenuItem1.Text = "&Birthday Report";
            this.birthdayReportToolStripMenuItem1.Click += new System.EventHandler(this.birthdayReportToolStripMenuItem1_Click);
            // 
            // admissionAnalysisReportsToolStripMenuItem
            // 
            this.admissionAnalysisReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.admissionCourseToolStripMenuItem,
            this.admissionEnquiryToolStripMenuItem,
            this.AdmissionSourceReportToolStripMenuItem});
            this.admissionAnalysisReportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("admissionAnalysisReportsToolStripMenuItem.Image")));
            this.admissionAnalysisReportsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.admissionAnalysisReportsToolStripMenuItem.Name = "admissionAnalysisReportsToolStripMenuItem";
            this.admissionAnalysisReportsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.admissionAnalysisReportsToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
            this.admissionAnalysisReportsToolStripMenuItem.Text = "&Admission Analysis Reports";
            // 
            // admissionCourseToolStripMenuItem
            // 
            this.admissionCourseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("admissionCourseToolStripMenuItem.Image")));
            this.admissionCourseToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.admissionCourseToolStripMenuItem.Name = "admissionCourseToolStripMenuItem";
            this.admissionCourseToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.admissionCourseToolStripMenuItem.Size = new System.Drawing.Size(180, 30);
            this.admissionCourseToolStripMenuItem.Tag = "43";
            this.admissionCourseToolStripMenuItem.Text = "Admission Course";
            this.admissionCourseToolStripMenuItem.Click += new System.EventHandler(this.admissionCourseToolStripMenuItem_Click);
            // 
            // admissionEnquiryToolStripMenuItem
            // 
            this.admissionEnquiryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("admissionEnquiryToolStripMenuItem.Image")));
            this.admissionEnquiryToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.admissionEnquiryToolStripMenuItem.Name = "admissionEnquiryToolStripMenuItem";
            this.admissionEnquiryToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.admissionEnquiryToolStripMenuItem.Size = new System.Drawing.Size(180, 30);
            this.admissionEnquiryToolStripMenuItem.Tag = "44";
            this.admissionEnquiryToolStripMenuItem.Text = "Admission Enquiry";
            this.admissionEnquiryToolStripMenuItem.Click += new System.EventHandler(this.admissionEnquiryToolStripMenuItem_Click);
            // 
            // AdmissionSourceReportToolStripMenuItem
            // 
            this.AdmissionSourceReportToolStripMenuItem.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.AdmissionSourceReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.AdmissionSourceReportToolStripMenuItem.Name = "AdmissionSourceReportToolStripMenuItem";
            this.AdmissionSourceReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.AdmissionSourceReportToolStripMenuItem.Size = new System.Drawing.Size(180, 30);
            this.AdmissionSourceReportToolStripMenuItem.Tag = "116";
            this.AdmissionSourceReportToolStripMenuItem.Text = "Admission &Source";
            this.AdmissionSourceReportToolStripMenuItem.Click += new System.EventHandler(this.AdmissionSourceReportToolStripMenuItem_Click);
            // 
            // hRReportToolStripMenuItem
            // 
            this.hRReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hRReportToolStripMenuItem.Image")));
            this.hRReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.hRReportToolStripMenuItem.Name = "hRReportToolStripMenuItem";
            this.hRReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.hRReportToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
            this.hRReportToolStripMenuItem.Tag = "80";
            this.hRReportToolStripMenuItem.Text = "&HR Report";
            this.hRReportToolStripMenuItem.Click += new System.EventHandler(this.hRReportToolStripMenuItem_Click);
            // 
            // salesChartToolStripMenuItem
            // 
            this.salesChartToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salesChartToolStripMenuItem.Image")));
            this.salesChartToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.salesChartToolStripMenuItem.Name = "salesChartToolStripMenuItem";
            this.salesChartToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.salesChartToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
            this.salesChartToolStripMenuItem.Tag = "102";
            this.salesChartToolStripMenuItem.Text = "Sales &Chart";
            this.salesChartToolStripMenuItem.Click += new System.EventHandler(this.salesChartToolStripMenuItem_Click);
            // 
            // salesReportToolStripMenuItem
            // 
            this.salesReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salesReportToolStripMenuItem.Image")));
            this.salesReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.salesReportToolStripMenuItem.Name = "salesReportToolStripMenuItem";
            this.salesReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.salesReportToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
            this.salesReportToolStripMenuItem.Tag = "104";
            this.salesReportToolStripMenuItem.Text = "&Sales Report";
            this.salesReportToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click);
            // 
            // studentStatusReportToolStripMenuItem
            // 
            this.studentStatusReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("studentStatusReportToolStripMenuItem.Image")));
            this.studentStatusReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.studentStatusReportToolStripMenuItem.Name = "studentStatusReportToolStripMenuItem";
            this.studentStatusReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.studentStatusReportToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
            this.studentStatusReportToolStripMenuItem.Tag = "108";
            this.studentStatusReportToolStripMenuItem.Text = "Student Status &Report";
            this.studentStatusReportToolStripMenuItem.Click += new System.EventHandler(this.studentStatusReportToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.employeePersonalReportToolStripMenuItem,
            this.salaryBreakUpReportToolStripMenuItem,
            this.salarySlipReportToolStripMenuItem,
            this.staffPerformanceReportToolStripMenuItem,
            this.staffAttendanceReportToolStripMenuItem});
            this.toolStripMenuItem11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem11.Image")));
            this.toolStripMenuItem11.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.toolStripMenuItem11.Size = new System.Drawing.Size(230, 30);
            this.toolStripMenuItem11.Text = "Employee Report";
            // 
            // employeePersonalReportToolStripMenuItem
            // 
            this.employeePersonalReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("employeePersonalReportToolStripMenuItem.Image")));
            this.employeePersonalReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.employeePersonalReportToolStripMenuItem.Name = "employeePersonalReportToolStripMenuItem";
            this.employeePersonalReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.employeePersonalReportToolStripMenuItem.Size = new System.Drawing.Size(226, 30);
            this.employeePersonalReportToolStripMenuItem.Tag = "45";
            this.employeePersonalReportToolStripMenuItem.Text = "&Employee Personal Report";
            this.employeePersonalReportToolStripMenuItem.Click += new System.EventHandler(this.employeePersonalReportToolStripMenuItem_Click);
            // 
            // salaryBreakUpReportToolStripMenuItem
            // 
            this.salaryBreakUpReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salaryBreakUpReportToolStripMenuItem.Image")));
            this.salaryBreakUpReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.salaryBreakUpReportToolStripMenuItem.Name = "salaryBreakUpReportToolStripMenuItem";
            this.salaryBreakUpReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.salaryBreakUpReportToolStripMenuItem.Size = new System.Drawing.Size(226, 30);
            this.salaryBreakUpReportToolStripMenuItem.Tag = "46";
            this.salaryBreakUpReportToolStripMenuItem.Text = "&Salary BreakUp Report";
            this.salaryBreakUpReportToolStripMenuItem.Click += new System.EventHandler(this.salaryBreakUpReportToolStripMenuItem_Click);
            // 
            // salarySlipReportToolStripMenuItem
            // 
            this.salarySlipReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salarySlipReportToolStripMenuItem.Image")));
            this.salarySlipReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.salarySlipReportToolStripMenuItem.Name = "salarySlipReportToolStripMenuItem";
            this.salarySlipReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.salarySlipReportToolStripMenuItem.Size = new System.Drawing.Size(226, 30);
            this.salarySlipReportToolStripMenuItem.Tag = "47";
            this.salarySlipReportToolStripMenuItem.Text = "Salary S&lip Report";
            this.salarySlipReportToolStripMenuItem.Click += new System.EventHandler(this.salarySlipReportToolStripMenuItem_Click);
            // 
            // staffPerformanceReportToolStripMenuItem
            // 
            this.staffPerformanceReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("staffPerformanceReportToolStripMenuItem.Image")));
            this.staffPerformanceReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.staffPerformanceReportToolStripMenuItem.Name = "staffPerformanceReportToolStripMenuItem";
            this.staffPerformanceReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.staffPerformanceReportToolStripMenuItem.Size = new System.Drawing.Size(226, 30);
            this.staffPerformanceReportToolStripMenuItem.Tag = "82";
            this.staffPerformanceReportToolStripMenuItem.Text = "Staff &Performance Report";
            this.staffPerformanceReportToolStripMenuItem.Click += new System.EventHandler(this.staffPerformanceReportToolStripMenuItem_Click);
            // 
            // staffAttendanceReportToolStripMenuItem
            // 
            this.staffAttendanceReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("staffAttendanceReportToolStripMenuItem.Image")));
            this.staffAttendanceReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.staffAttendanceReportToolStripMenuItem.Name = "staffAttendanceReportToolStripMenuItem";
            this.staffAttendanceReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.staffAttendanceReportToolStripMenuItem.Size = new System.Drawing.Size(226, 30);
            this.staffAttendanceReportToolStripMenuItem.Tag = "87";
            this.staffAttendanceReportToolStripMenuItem.Text = "Staff &Attendance Report";
            this.staffAttendanceReportToolStripMenuItem.Click += new System.EventHandler(this.staffAttendanceReportToolStripMenuItem_Click);
            // 
            // batchScheduleReportsToolStripMenuItem
            // 
            this.batchScheduleReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pendingBatchScheduleToolStripMenuItem1,
            this.batchReportToolStripMenuItem});
            this.batchScheduleReportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("batchScheduleReportsToolStripMenuItem.Image")));
            this.batchScheduleReportsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.batchScheduleReportsToolStripMenuItem.Name = "batchScheduleReportsToolStripMenuItem";
            this.batchScheduleReportsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.batchScheduleReportsToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.batchScheduleReportsToolStripMenuItem.Text = "&Batch Schedule Reports";
            // 
            // pendingBatchScheduleToolStripMenuItem1
            // 
            this.pendingBatchScheduleToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("pendingBatchScheduleToolStripMenuItem1.Image")));
            this.pendingBatchScheduleToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.pendingBatchScheduleToolStripMenuItem1.Name = "pendingBatchScheduleToolStripMenuItem1";
            this.pendingBatchScheduleToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.pendingBatchScheduleToolStripMenuItem1.Size = new System.Drawing.Size(212, 30);
            this.pendingBatchScheduleToolStripMenuItem1.Tag = "79";
            this.pendingBatchScheduleToolStripMenuItem1.Text = "Pending Batch Schedule";
            this.pendingBatchScheduleToolStripMenuItem1.Click += new System.EventHandler(this.pendingBatchScheduleToolStripMenuItem1_Click);
            // 
            // batchReportToolStripMenuItem
            // 
            this.batchReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("batchReportToolStripMenuItem.Image")));
            this.batchReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.batchReportToolStripMenuItem.Name = "batchReportToolStripMenuItem";
            this.batchReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.batchReportToolStripMenuItem.Size = new System.Drawing.Size(212, 30);
            this.batchReportToolStripMenuItem.Tag = "48";
            this.batchReportToolStripMenuItem.Text = "Batch Report";
            this.batchReportToolStripMenuItem.Click += new System.EventHandler(this.batchReportToolStripMenuItem_Click);
            // 
            // collectionReportsToolStripMenuItem
            // 
            this.collectionReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.feeCollectionFollowupToolStripMenuItem1,
            this.feesReceivableReportToolStripMenuItem,
            this.feesReceivedReportToolStripMenuItem,
            this.installmentReceivableReportToolStripMenuItem,
            this.feesHistoryReportToolStripMenuItem});
            this.collectionReportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("collectionReportsToolStripMenuItem.Image")));
            this.collectionReportsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.collectionReportsToolStripMenuItem.Name = "collectionReportsToolStripMenuItem";
            this.collectionReportsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.collectionReportsToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.collectionReportsToolStripMenuItem.Text = "&Collection Reports";
            // 
            // feeCollectionFollowupToolStripMenuItem1
            // 
            this.feeCollectionFollowupToolStripMenuItem1.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.feeCollectionFollowupToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.feeCollectionFollowupToolStripMenuItem1.Name = "feeCollectionFollowupToolStripMenuItem1";
            this.feeCollectionFollowupToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.feeCollectionFollowupToolStripMenuItem1.Size = new System.Drawing.Size(258, 30);
            this.feeCollectionFollowupToolStripMenuItem1.Tag = "117";
            this.feeCollectionFollowupToolStripMenuItem1.Text = "Fee &Collection Follow-up Report";
            this.feeCollectionFollowupToolStripMenuItem1.Click += new System.EventHandler(this.feeCollectionFollowupToolStripMenuItem1_Click);
            // 
            // feesReceivableReportToolStripMenuItem
            // 
            this.feesReceivableReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("feesReceivableReportToolStripMenuItem.Image")));
            this.feesReceivableReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.feesReceivableReportToolStripMenuItem.Name = "feesReceivableReportToolStripMenuItem";
            this.feesReceivableReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.feesReceivableReportToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.feesReceivableReportToolStripMenuItem.Tag = "49";
            this.feesReceivableReportToolStripMenuItem.Text = "Fees &Receivable Report";
            this.feesReceivableReportToolStripMenuItem.Click += new System.EventHandler(this.feesReceivableReportToolStripMenuItem_Click);
            // 
            // feesReceivedReportToolStripMenuItem
            // 
            this.feesReceivedReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("feesReceivedReportToolStripMenuItem.Image")));
            this.feesReceivedReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.feesReceivedReportToolStripMenuItem.Name = "feesReceivedReportToolStripMenuItem";
            this.feesReceivedReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.feesReceivedReportToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.feesReceivedReportToolStripMenuItem.Tag = "50";
            this.feesReceivedReportToolStripMenuItem.Text = "Fees &Received Report";
            this.feesReceivedReportToolStripMenuItem.Click += new System.EventHandler(this.feesReceivedReportToolStripMenuItem_Click);
            // 
            // installmentReceivableReportToolStripMenuItem
            // 
            this.installmentReceivableReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("installmentReceivableReportToolStripMenuItem.Image")));
            this.installmentReceivableReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.installmentReceivableReportToolStripMenuItem.Name = "installmentReceivableReportToolStripMenuItem";
            this.installmentReceivableReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.installmentReceivableReportToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.installmentReceivableReportToolStripMenuItem.Tag = "63";
            this.installmentReceivableReportToolStripMenuItem.Text = "&Installment Receivable Report";
            this.installmentReceivableReportToolStripMenuItem.Click += new System.EventHandler(this.installmentReceivableReportToolStripMenuItem_Click);
            // 
            // feesHistoryReportToolStripMenuItem
            // 
            this.feesHistoryReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("feesHistoryReportToolStripMenuItem.Image")));
            this.feesHistoryReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.feesHistoryReportToolStripMenuItem.Name = "feesHistoryReportToolStripMenuItem";
            this.feesHistoryReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.feesHistoryReportToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.feesHistoryReportToolStripMenuItem.Tag = "77";
            this.feesHistoryReportToolStripMenuItem.Text = "Fees &History Report";
            this.feesHistoryReportToolStripMenuItem.Click += new System.EventHandler(this.feesHistoryReportToolStripMenuItem_Click);
            // 
            // accountToolStripMenuItem
            // 
            this.accountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("accountToolStripMenuItem.Image")));
            this.accountToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.accountToolStripMenuItem.Name = "accountToolStripMenuItem";
            this.accountToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.accountToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.accountToolStripMenuItem.Tag = "62";
            this.accountToolStripMenuItem.Text = "P&rofit/Loss Account Report";
            this.accountToolStripMenuItem.Click += new System.EventHandler(this.accountToolStripMenuItem_Click);
            // 
            // courseReportToolStripMenuItem
            // 
            this.courseReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("courseReportToolStripMenuItem.Image")));
            this.courseReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.courseReportToolStripMenuItem.Name = "courseReportToolStripMenuItem";
            this.courseReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.courseReportToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.courseReportToolStripMenuItem.Tag = "51";
            this.courseReportToolStripMenuItem.Text = "&Course Report";
            this.courseReportToolStripMenuItem.Click += new System.EventHandler(this.courseReportToolStripMenuItem_Click);
            // 
            // materialReportsToolStripMenuItem
            // 
            this.materialReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.materialStockReportToolStripMenuItem,
            this.materialIssueReportToolStripMenuItem,
            this.materialPurchaseReportToolStripMenuItem});
            this.materialReportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("materialReportsToolStripMenuItem.Image")));
            this.materialReportsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.materialReportsToolStripMenuItem.Name = "materialReportsToolStripMenuItem";
            this.materialReportsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.materialReportsToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.materialReportsToolStripMenuItem.Text = "&Material Reports";
            // 
            // materialStockReportToolStripMenuItem
            // 
            this.materialStockReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("materialStockReportToolStripMenuItem.Image")));
            this.materialStockReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.materialStockReportToolStripMenuItem.Name = "materialStockReportToolStripMenuItem";
            this.materialStockReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.materialStockReportToolStripMenuItem.Size = new System.Drawing.Size(220, 30);
            this.materialStockReportToolStripMenuItem.Tag = "52";
            this.materialStockReportToolStripMenuItem.Text = "Material Stock Report";
            this.materialStockReportToolStripMenuItem.Click += new System.EventHandler(this.materialStockReportToolStripMenuItem_Click);
            // 
            // materialIssueReportToolStripMenuItem
            // 
            this.materialIssueReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("materialIssueReportToolStripMenuItem.Image")));
            this.materialIssueReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.materialIssueReportToolStripMenuItem.Name = "materialIssueReportToolStripMenuItem";
            this.materialIssueReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.materialIssueReportToolStripMenuItem.Size = new System.Drawing.Size(220, 30);
            this.materialIssueReportToolStripMenuItem.Tag = "53";
            this.materialIssueReportToolStripMenuItem.Text = "Material Issue Report";
            this.materialIssueReportToolStripMenuItem.Click += new System.EventHandler(this.materialIssueReportToolStripMenuItem_Click);
            // 
            // materialPurchaseReportToolStripMenuItem
            // 
            this.materialPurchaseReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("materialPurchaseReportToolStripMenuItem.Image")));
            this.materialPurchaseReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.materialPurchaseReportToolStripMenuItem.Name = "materialPurchaseReportToolStripMenuItem";
            this.materialPurchaseReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.materialPurchaseReportToolStripMenuItem.Size = new System.Drawing.Size(220, 30);
            this.materialPurchaseReportToolStripMenuItem.Tag = "54";
            this.materialPurchaseReportToolStripMenuItem.Text = "Material Purchase Report";
            this.materialPurchaseReportToolStripMenuItem.Click += new System.EventHandler(this.materialPurchaseReportToolStripMenuItem_Click);
            // 
            // identityCardReportToolStripMenuItem
            // 
            this.identityCardReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("identityCardReportToolStripMenuItem.Image")));
            this.identityCardReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.identityCardReportToolStripMenuItem.Name = "identityCardReportToolStripMenuItem";
            this.identityCardReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.identityCardReportToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.identityCardReportToolStripMenuItem.Tag = "56";
            this.identityCardReportToolStripMenuItem.Text = "&Identity Card Report";
            this.identityCardReportToolStripMenuItem.Click += new System.EventHandler(this.identityCardReportToolStripMenuItem_Click);
            // 
            // taxReportToolStripMenuItem
            // 
            this.taxReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("taxReportToolStripMenuItem.Image")));
            this.taxReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.taxReportToolStripMenuItem.Name = "taxReportToolStripMenuItem";
            this.taxReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.taxReportToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.taxReportToolStripMenuItem.Tag = "58";
            this.taxReportToolStripMenuItem.Text = "&Tax Report";
            this.taxReportToolStripMenuItem.Click += new System.EventHandler(this.taxReportToolStripMenuItem_Click);
            // 
            // studentAttendanceReportToolStripMenuItem
            // 
            this.studentAttendanceReportToolStripMenuItem.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.studentAttendanceReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.studentAttendanceReportToolStripMenuItem.Name = "studentAttendanceReportToolStripMenuItem";
            this.studentAttendanceReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.studentAttendanceReportToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.studentAttendanceReportToolStripMenuItem.Tag = "59";
            this.studentAttendanceReportToolStripMenuItem.Text = "&Student Attendance Report";
            this.studentAttendanceReportToolStripMenuItem.Click += new System.EventHandler(this.studentAttendanceReportToolStripMenuItem_Click);
            // 
            // leaveManagementReportToolStripMenuItem
            // 
            this.leaveManagementReportToolStripMenuItem.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.leaveManagementReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.leaveManagementReportToolStripMenuItem.Name = "leaveManagementReportToolStripMenuItem";
            this.leaveManagementReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.leaveManagementReportToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.leaveManagementReportToolStripMenuItem.Tag = "105";
            this.leaveManagementReportToolStripMenuItem.Text = "&Leave Management Report";
            this.leaveManagementReportToolStripMenuItem.Click += new System.EventHandler(this.leaveManagementReportToolStripMenuItem_Click);
            // 
            // summaryReportsToolStripMenuItem
            // 
            this.summaryReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enquiryReportToolStripMenuItem,
            this.admissionReportToolStripMenuItem,
            this.feesReportToolStripMenuItem,
            this.allInOneReportToolStripMenuItem});
            this.summaryReportsToolStripMenuItem.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.summaryReportsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.summaryReportsToolStripMenuItem.Name = "summaryReportsToolStripMenuItem";
            this.summaryReportsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.summaryReportsToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.summaryReportsToolStripMenuItem.Text = "Summary Reports";
            // 
            // enquiryReportToolStripMenuItem
            // 
            this.enquiryReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("enquiryReportToolStripMenuItem.Image")));
            this.enquiryReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.enquiryReportToolStripMenuItem.Name = "enquiryReportToolStripMenuItem";
            this.enquiryReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.enquiryReportToolStripMenuItem.Size = new System.Drawing.Size(176, 30);
            this.enquiryReportToolStripMenuItem.Tag = "89";
            this.enquiryReportToolStripMenuItem.Text = "Enquiry Report";
            this.enquiryReportToolStripMenuItem.Click += new System.EventHandler(this.enquiryReportToolStripMenuItem_Click);
            // 
            // admissionReportToolStripMenuItem
            // 
            this.admissionReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("admissionReportToolStripMenuItem.Image")));
            this.admissionReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.admissionReportToolStripMenuItem.Name = "admissionReportToolStripMenuItem";
            this.admissionReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.admissionReportToolStripMenuItem.Size = new System.Drawing.Size(176, 30);
            this.admissionReportToolStripMenuItem.Tag = "90";
            this.admissionReportToolStripMenuItem.Text = "Admission Report";
            this.admissionReportToolStripMenuItem.Click += new System.EventHandler(this.admissionReportToolStripMenuItem_Click);
            // 
            // feesReportToolStripMenuItem
            // 
            this.feesReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("feesReportToolStripMenuItem.Image")));
            this.feesReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.feesReportToolStripMenuItem.Name = "feesReportToolStripMenuItem";
            this.feesReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.feesReportToolStripMenuItem.Size = new System.Drawing.Size(176, 30);
            this.feesReportToolStripMenuItem.Tag = "91";
            this.feesReportToolStripMenuItem.Text = "Fees Report";
            this.feesReportToolStripMenuItem.Click += new System.EventHandler(this.feesReportToolStripMenuItem_Click);
            // 
            // allInOneReportToolStripMenuItem
            // 
            this.allInOneReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("allInOneReportToolStripMenuItem.Image")));
            this.allInOneReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.allInOneReportToolStripMenuItem.Name = "allInOneReportToolStripMenuItem";
            this.allInOneReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.allInOneReportToolStripMenuItem.Size = new System.Drawing.Size(176, 30);
            this.allInOneReportToolStripMenuItem.Tag = "92";
            this.allInOneReportToolStripMenuItem.Text = "All In One Report";
            this.allInOneReportToolStripMenuItem.Click += new System.EventHandler(this.allInOneReportToolStripMenuItem_Click);
            // 
            // hardwareReportToolStripMenuItem
            // 
            this.hardwareReportToolStripMenuItem.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.hardwareReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.hardwareReportToolStripMenuItem.Name = "hardwareReportToolStripMenuItem";
            this.hardwareReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.hardwareReportToolStripMenuItem.Size = new System.Drawing.Size(230, 30);
            this.hardwareReportToolStripMenuItem.Tag = "127";
            this.hardwareReportToolStripMenuItem.Text = "Hardware Report";
            this.hardwareReportToolStripMenuItem.Click += new System.EventHandler(this.hardwareReportToolStripMenuItem_Click);
            // 
            // Setting
            // 
            this.Setting.AutoToolTip = true;
            this.Setting.BackColor = System.Drawing.Color.Khaki;
            this.Setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.themeToolStripMenuItem,
            this.searchDisplayToolStripMenuItem,
            this.roleManagementToolStripMenuItem,
            this.userManagementToolStripMenuItem,
            this.centreRoleManagementToolStripMenuItem,
            this.applicationSettingToolStripMenuItem,
            this.campaignToolStripMenuItem});
            this.Setting.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Setting.ForeColor = System.Drawing.Color.Black;
            this.Setting.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.Setting.Name = "Setting";
            this.Setting.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.Setting.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Setting.Size = new System.Drawing.Size(56, 36);
            this.Setting.Text = "&Setting";
            this.Setting.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // themeToolStripMenuItem
            // 
            this.themeToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.themeToolStripMenuItem.Name = "themeToolStripMenuItem";
            this.themeToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.themeToolStripMenuItem.Size = new System.Drawing.Size(221, 30);
            this.themeToolStripMenuItem.Tag = "26";
            this.themeToolStripMenuItem.Text = "&Theme";
            this.themeToolStripMenuItem.Click += new System.EventHandler(this.themeToolStripMenuItem_Click);
            // 
            // searchDisplayToolStripMenuItem
            // 
            this.searchDisplayToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.searchDisplayToolStripMenuItem.Name = "searchDisplayToolStripMenuItem";
            this.searchDisplayToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.searchDisplayToolStripMenuItem.Size = new System.Drawing.Size(221, 30);
            this.searchDisplayToolStripMenuItem.Tag = "27";
            this.searchDisplayToolStripMenuItem.Text = "&Search -  Display";
            this.searchDisplayToolStripMenuItem.Click += new System.EventHandler(this.searchDisplayToolStripMenuItem_Click);
            // 
            // roleManagementToolStripMenuItem
            // 
            this.roleManagementToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.roleManagementToolStripMenuItem.Name = "roleManagementToolStripMenuItem";
            this.roleManagementToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.roleManagementToolStripMenuItem.Size = new System.Drawing.Size(221, 30);
            this.roleManagementToolStripMenuItem.Tag = "24";
            this.roleManagementToolStripMenuItem.Text = "&Role Management";
            this.roleManagementToolStripMenuItem.Click += new System.EventHandler(this.roleManagementToolStripMenuItem_Click);
            // 
            // userManagementToolStripMenuItem
            // 
            this.userManagementToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.userManagementToolStripMenuItem.Name = "userManagementToolStripMenuItem";
            this.userManagementToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.userManagementToolStripMenuItem.Size = new System.Drawing.Size(221, 30);
            this.userManagementToolStripMenuItem.Tag = "23";
            this.userManagementToolStripMenuItem.Text = "&User Management";
            this.userManagementToolStripMenuItem.Click += new System.EventHandler(this.userManagementToolStripMenuItem_Click);
            // 
            // centreRoleManagementToolStripMenuItem
            // 
            this.centreRoleManagementToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.centreRoleManagementToolStripMenuItem.Name = "centreRoleManagementToolStripMenuItem";
            this.centreRoleManagementToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.centreRoleManagementToolStripMenuItem.Size = new System.Drawing.Size(221, 30);
            this.centreRoleManagementToolStripMenuItem.Tag = "88";
            this.centreRoleManagementToolStripMenuItem.Text = "&Centre Role Management";
            this.centreRoleManagementToolStripMenuItem.Click += new System.EventHandler(this.centreRoleManagementToolStripMenuItem_Click);
            // 
            // applicationSettingToolStripMenuItem
            // 
            this.applicationSettingToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.applicationSettingToolStripMenuItem.Name = "applicationSettingToolStripMenuItem";
            this.applicationSettingToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.applicationSettingToolStripMenuItem.Size = new System.Drawing.Size(221, 30);
            this.applicationSettingToolStripMenuItem.Tag = "128";
            this.applicationSettingToolStripMenuItem.Text = "&Application Setting";
            this.applicationSettingToolStripMenuItem.Click += new System.EventHandler(this.applicationSettingToolStripMenuItem_Click);
            // 
            // campaignToolStripMenuItem
            // 
            this.campaignToolStripMenuItem.Name = "campaignToolStripMenuItem";
            this.campaignToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.campaignToolStripMenuItem.Tag = "132";
            this.campaignToolStripMenuItem.Text = "Campaign";
            this.campaignToolStripMenuItem.Click += new System.EventHandler(this.campaignToolStripMenuItem_Click);
            // 
            // utility
            // 
            this.utility.AutoToolTip = true;
            this.utility.BackColor = System.Drawing.Color.Khaki;
            this.utility.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseBackupRestoreToolStripMenuItem,
            this.alertToolStripMenuItem,
            this.photoSignUploadToolStripMenuItem,
            this.noticeAnnouncementToolStripMenuItem,
            this.autoSMSConfigurationToolStripMenuItem,
            this.hONoticeAnnouncementToolStripMenuItem,
            this.enquiryImportToolStripMenuItem});
            this.utility.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utility.ForeColor = System.Drawing.Color.Black;
            this.utility.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.utility.Name = "utility";
            this.utility.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.utility.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.utility.Size = new System.Drawing.Size(47, 36);
            this.utility.Text = "&Utility";
            this.utility.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // databaseBackupRestoreToolStripMenuItem
            // 
            this.databaseBackupRestoreToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.databaseBackupRestoreToolStripMenuItem.Name = "databaseBackupRestoreToolStripMenuItem";
            this.databaseBackupRestoreToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.databaseBackupRestoreToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.databaseBackupRestoreToolStripMenuItem.Tag = "28";
            this.databaseBackupRestoreToolStripMenuItem.Text = "&Database Backup/Restore";
            this.databaseBackupRestoreToolStripMenuItem.Click += new System.EventHandler(this.databaseBackupRestoreToolStripMenuItem_Click);
            // 
            // alertToolStripMenuItem
            // 
            this.alertToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.alertToolStripMenuItem.Name = "alertToolStripMenuItem";
            this.alertToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.alertToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.alertToolStripMenuItem.Tag = "30";
            this.alertToolStripMenuItem.Text = "&Alert";
            this.alertToolStripMenuItem.Click += new System.EventHandler(this.alertToolStripMenuItem_Click);
            // 
            // photoSignUploadToolStripMenuItem
            // 
            this.photoSignUploadToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.photoSignUploadToolStripMenuItem.Name = "photoSignUploadToolStripMenuItem";
            this.photoSignUploadToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.photoSignUploadToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.photoSignUploadToolStripMenuItem.Tag = "31";
            this.photoSignUploadToolStripMenuItem.Text = "&Photo/Sign Upload";
            this.photoSignUploadToolStripMenuItem.Click += new System.EventHandler(this.photoSignUploadToolStripMenuItem_Click);
            // 
            // noticeAnnouncementToolStripMenuItem
            // 
            this.noticeAnnouncementToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.noticeAnnouncementToolStripMenuItem.Name = "noticeAnnouncementToolStripMenuItem";
            this.noticeAnnouncementToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.noticeAnnouncementToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.noticeAnnouncementToolStripMenuItem.Tag = "32";
            this.noticeAnnouncementToolStripMenuItem.Text = "&Notice/Announcement";
            this.noticeAnnouncementToolStripMenuItem.Click += new System.EventHandler(this.noticeAnnouncementToolStripMenuItem_Click);
            // 
            // autoSMSConfigurationToolStripMenuItem
            // 
            this.autoSMSConfigurationToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.autoSMSConfigurationToolStripMenuItem.Name = "autoSMSConfigurationToolStripMenuItem";
            this.autoSMSConfigurationToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.autoSMSConfigurationToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.autoSMSConfigurationToolStripMenuItem.Tag = "86";
            this.autoSMSConfigurationToolStripMenuItem.Text = "Auto &SMS Configuration ";
            this.autoSMSConfigurationToolStripMenuItem.Click += new System.EventHandler(this.autoSMSConfigurationToolStripMenuItem_Click);
            // 
            // hONoticeAnnouncementToolStripMenuItem
            // 
            this.hONoticeAnnouncementToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.hONoticeAnnouncementToolStripMenuItem.Name = "hONoticeAnnouncementToolStripMenuItem";
            this.hONoticeAnnouncementToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.hONoticeAnnouncementToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.hONoticeAnnouncementToolStripMenuItem.Tag = "93";
            this.hONoticeAnnouncementToolStripMenuItem.Text = "&H.O. Notice / Announcement";
            this.hONoticeAnnouncementToolStripMenuItem.Click += new System.EventHandler(this.hONoticeAnnouncementToolStripMenuItem_Click);
            // 
            // enquiryImportToolStripMenuItem
            // 
            this.enquiryImportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.enquiryImportToolStripMenuItem.Name = "enquiryImportToolStripMenuItem";
            this.enquiryImportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.enquiryImportToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.enquiryImportToolStripMenuItem.Tag = "125";
            this.enquiryImportToolStripMenuItem.Text = "Enquiry Import";
            this.enquiryImportToolStripMenuItem.Click += new System.EventHandler(this.enquiryImportToolStripMenuItem_Click);
            // 
            // ExaminationMenu
            // 
            this.ExaminationMenu.AutoToolTip = true;
            this.ExaminationMenu.BackColor = System.Drawing.Color.Khaki;
            this.ExaminationMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.questionPaperToolStripMenuItem1,
            this.questionBankToolStripMenuItem1,
            this.examScheduleToolStripMenuItem1,
            this.hallTicketToolStripMenuItem1,
            this.practicalMarksUploadToolStripMenuItem1,
            this.examinationReportToolStripMenuItem});
            this.ExaminationMenu.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExaminationMenu.ForeColor = System.Drawing.Color.Black;
            this.ExaminationMenu.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.ExaminationMenu.Name = "ExaminationMenu";
            this.ExaminationMenu.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.ExaminationMenu.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.ExaminationMenu.Size = new System.Drawing.Size(85, 36);
            this.ExaminationMenu.Text = "&Examination";
            this.ExaminationMenu.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // questionPaperToolStripMenuItem1
            // 
            this.questionPaperToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.questionPaperToolStripMenuItem1.Name = "questionPaperToolStripMenuItem1";
            this.questionPaperToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.questionPaperToolStripMenuItem1.Size = new System.Drawing.Size(206, 30);
            this.questionPaperToolStripMenuItem1.Tag = "17";
            this.questionPaperToolStripMenuItem1.Text = "Question &Paper";
            this.questionPaperToolStripMenuItem1.Click += new System.EventHandler(this.questionPaperToolStripMenuItem_Click);
            // 
            // questionBankToolStripMenuItem1
            // 
            this.questionBankToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singleQuestionBankToolStripMenuItem,
            this.bulkQuestionBankToolStripMenuItem});
            this.questionBankToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.questionBankToolStripMenuItem1.Name = "questionBankToolStripMenuItem1";
            this.questionBankToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.questionBankToolStripMenuItem1.Size = new System.Drawing.Size(206, 30);
            this.questionBankToolStripMenuItem1.Tag = "";
            this.questionBankToolStripMenuItem1.Text = "&Question Bank";
            // 
            // singleQuestionBankToolStripMenuItem
            // 
            this.singleQuestionBankToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.singleQuestionBankToolStripMenuItem.Name = "singleQuestionBankToolStripMenuItem";
            this.singleQuestionBankToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.singleQuestionBankToolStripMenuItem.Size = new System.Drawing.Size(196, 30);
            this.singleQuestionBankToolStripMenuItem.Tag = "76";
            this.singleQuestionBankToolStripMenuItem.Text = "Single Question Bank";
            this.singleQuestionBankToolStripMenuItem.Click += new System.EventHandler(this.singleQuestionBankToolStripMenuItem_Click);
            // 
            // bulkQuestionBankToolStripMenuItem
            // 
            this.bulkQuestionBankToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.bulkQuestionBankToolStripMenuItem.Name = "bulkQuestionBankToolStripMenuItem";
            this.bulkQuestionBankToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.bulkQuestionBankToolStripMenuItem.Size = new System.Drawing.Size(196, 30);
            this.bulkQuestionBankToolStripMenuItem.Tag = "76";
            this.bulkQuestionBankToolStripMenuItem.Text = "Bulk Question Bank";
            this.bulkQuestionBankToolStripMenuItem.Click += new System.EventHandler(this.bulkQuestionBankToolStripMenuItem_Click);
            // 
            // examScheduleToolStripMenuItem1
            // 
            this.examScheduleToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.examScheduleToolStripMenuItem1.Name = "examScheduleToolStripMenuItem1";
            this.examScheduleToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.examScheduleToolStripMenuItem1.Size = new System.Drawing.Size(206, 30);
            this.examScheduleToolStripMenuItem1.Tag = "21";
            this.examScheduleToolStripMenuItem1.Text = "E&xam Schedule";
            this.examScheduleToolStripMenuItem1.Click += new System.EventHandler(this.examScheduleToolStripMenuItem_Click);
            // 
            // hallTicketToolStripMenuItem1
            // 
            this.hallTicketToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singleHallTicketTaskToolStripMenuItem1,
            this.bulkHallTicketsTaskToolStripMenuItem1,
            this.hallTicketReportToolStripMenuItem});
            this.hallTicketToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.hallTicketToolStripMenuItem1.Name = "hallTicketToolStripMenuItem1";
            this.hallTicketToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.hallTicketToolStripMenuItem1.Size = new System.Drawing.Size(206, 30);
            this.hallTicketToolStripMenuItem1.Tag = "";
            this.hallTicketToolStripMenuItem1.Text = "Hall &Ticket";
            // 
            // singleHallTicketTaskToolStripMenuItem1
            // 
            this.singleHallTicketTaskToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.singleHallTicketTaskToolStripMenuItem1.Name = "singleHallTicketTaskToolStripMenuItem1";
            this.singleHallTicketTaskToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.singleHallTicketTaskToolStripMenuItem1.Size = new System.Drawing.Size(205, 30);
            this.singleHallTicketTaskToolStripMenuItem1.Tag = "14";
            this.singleHallTicketTaskToolStripMenuItem1.Text = "&Single Hall Ticket Task";
            this.singleHallTicketTaskToolStripMenuItem1.Click += new System.EventHandler(this.singleHallTicketTaskToolStripMenuItem_Click);
            // 
            // bulkHallTicketsTaskToolStripMenuItem1
            // 
            this.bulkHallTicketsTaskToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.bulkHallTicketsTaskToolStripMenuItem1.Name = "bulkHallTicketsTaskToolStripMenuItem1";
            this.bulkHallTicketsTaskToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.bulkHallTicketsTaskToolStripMenuItem1.Size = new System.Drawing.Size(205, 30);
            this.bulkHallTicketsTaskToolStripMenuItem1.Tag = "14";
            this.bulkHallTicketsTaskToolStripMenuItem1.Text = "&Bulk Hall Tickets Task";
            this.bulkHallTicketsTaskToolStripMenuItem1.Click += new System.EventHandler(this.bulkHallTicketsTaskToolStripMenuItem_Click);
            // 
            // hallTicketReportToolStripMenuItem
            // 
            this.hallTicketReportToolStripMenuItem.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.hallTicketReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.hallTicketReportToolStripMenuItem.Name = "hallTicketReportToolStripMenuItem";
            this.hallTicketReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.hallTicketReportToolStripMenuItem.Size = new System.Drawing.Size(205, 30);
            this.hallTicketReportToolStripMenuItem.Tag = "55";
            this.hallTicketReportToolStripMenuItem.Text = "&Hall Ticket Report";
            this.hallTicketReportToolStripMenuItem.Click += new System.EventHandler(this.hallTicketReportToolStripMenuItem_Click);
            // 
            // practicalMarksUploadToolStripMenuItem1
            // 
            this.practicalMarksUploadToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.practicalMarksUploadToolStripMenuItem1.Name = "practicalMarksUploadToolStripMenuItem1";
            this.practicalMarksUploadToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.practicalMarksUploadToolStripMenuItem1.Size = new System.Drawing.Size(206, 30);
            this.practicalMarksUploadToolStripMenuItem1.Tag = "34";
            this.practicalMarksUploadToolStripMenuItem1.Text = "&Practical Marks Update";
            this.practicalMarksUploadToolStripMenuItem1.Click += new System.EventHandler(this.practicalMarksUploadToolStripMenuItem_Click);
            // 
            // examinationReportToolStripMenuItem
            // 
            this.examinationReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.answerSheetDetailsReportToolStripMenuItem1,
            this.provisionalCertificateReportToolStripMenuItem,
            this.certificateParentCopyReportToolStripMenuItem1});
            this.examinationReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("examinationReportToolStripMenuItem.Image")));
            this.examinationReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.examinationReportToolStripMenuItem.Name = "examinationReportToolStripMenuItem";
            this.examinationReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.examinationReportToolStripMenuItem.Size = new System.Drawing.Size(206, 30);
            this.examinationReportToolStripMenuItem.Text = "&Examination Report";
            // 
            // answerSheetDetailsReportToolStripMenuItem1
            // 
            this.answerSheetDetailsReportToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("answerSheetDetailsReportToolStripMenuItem1.Image")));
            this.answerSheetDetailsReportToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.answerSheetDetailsReportToolStripMenuItem1.Name = "answerSheetDetailsReportToolStripMenuItem1";
            this.answerSheetDetailsReportToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.answerSheetDetailsReportToolStripMenuItem1.Size = new System.Drawing.Size(249, 30);
            this.answerSheetDetailsReportToolStripMenuItem1.Tag = "85";
            this.answerSheetDetailsReportToolStripMenuItem1.Text = "AnswerSheet Details Report";
            this.answerSheetDetailsReportToolStripMenuItem1.Click += new System.EventHandler(this.answersheetDetailsReportToolStripMenuItem_Click);
            // 
            // provisionalCertificateReportToolStripMenuItem
            // 
            this.provisionalCertificateReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("provisionalCertificateReportToolStripMenuItem.Image")));
            this.provisionalCertificateReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.provisionalCertificateReportToolStripMenuItem.Name = "provisionalCertificateReportToolStripMenuItem";
            this.provisionalCertificateReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.provisionalCertificateReportToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.provisionalCertificateReportToolStripMenuItem.Tag = "57";
            this.provisionalCertificateReportToolStripMenuItem.Text = "&Provisional Certificate Report";
            this.provisionalCertificateReportToolStripMenuItem.Click += new System.EventHandler(this.provisionalCertificatesReportToolStripMenuItem_Click);
            // 
            // certificateParentCopyReportToolStripMenuItem1
            // 
            this.certificateParentCopyReportToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("certificateParentCopyReportToolStripMenuItem1.Image")));
            this.certificateParentCopyReportToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.certificateParentCopyReportToolStripMenuItem1.Name = "certificateParentCopyReportToolStripMenuItem1";
            this.certificateParentCopyReportToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.certificateParentCopyReportToolStripMenuItem1.Size = new System.Drawing.Size(249, 30);
            this.certificateParentCopyReportToolStripMenuItem1.Tag = "78";
            this.certificateParentCopyReportToolStripMenuItem1.Text = "Certificate &Parent Copy Report";
            this.certificateParentCopyReportToolStripMenuItem1.Click += new System.EventHandler(this.certificateParentCopyReportToolStripMenuItem_Click);
            // 
            // LibrarySystem
            // 
            this.LibrarySystem.AutoToolTip = true;
            this.LibrarySystem.BackColor = System.Drawing.Color.Khaki;
            this.LibrarySystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.booksToolStripMenuItem,
            this.booksIssueToolStripMenuItem,
            this.booksReturnToolStripMenuItem,
            this.booksIssueReportToolStripMenuItem});
            this.LibrarySystem.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LibrarySystem.ForeColor = System.Drawing.Color.Black;
            this.LibrarySystem.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.LibrarySystem.Name = "LibrarySystem";
            this.LibrarySystem.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.LibrarySystem.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.LibrarySystem.Size = new System.Drawing.Size(55, 36);
            this.LibrarySystem.Text = "&Library";
            this.LibrarySystem.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // booksToolStripMenuItem
            // 
            this.booksToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.booksToolStripMenuItem.Name = "booksToolStripMenuItem";
            this.booksToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.booksToolStripMenuItem.Size = new System.Drawing.Size(185, 30);
            this.booksToolStripMenuItem.Tag = "109";
            this.booksToolStripMenuItem.Text = "&Books";
            this.booksToolStripMenuItem.Click += new System.EventHandler(this.booksToolStripMenuItem_Click);
            // 
            // booksIssueToolStripMenuItem
            // 
            this.booksIssueToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.booksIssueToolStripMenuItem.Name = "booksIssueToolStripMenuItem";
            this.booksIssueToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.booksIssueToolStripMenuItem.Size = new System.Drawing.Size(185, 30);
            this.booksIssueToolStripMenuItem.Tag = "110";
            this.booksIssueToolStripMenuItem.Text = "Books &Issue";
            this.booksIssueToolStripMenuItem.Click += new System.EventHandler(this.booksIssueToolStripMenuItem_Click);
            // 
            // booksReturnToolStripMenuItem
            // 
            this.booksReturnToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.booksReturnToolStripMenuItem.Name = "booksReturnToolStripMenuItem";
            this.booksReturnToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.booksReturnToolStripMenuItem.Size = new System.Drawing.Size(185, 30);
            this.booksReturnToolStripMenuItem.Tag = "111";
            this.booksReturnToolStripMenuItem.Text = "Books &Return";
            this.booksReturnToolStripMenuItem.Click += new System.EventHandler(this.booksReturnToolStripMenuItem_Click);
            // 
            // booksIssueReportToolStripMenuItem
            // 
            this.booksIssueReportToolStripMenuItem.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.booksIssueReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.booksIssueReportToolStripMenuItem.Name = "booksIssueReportToolStripMenuItem";
            this.booksIssueReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.booksIssueReportToolStripMenuItem.Size = new System.Drawing.Size(185, 30);
            this.booksIssueReportToolStripMenuItem.Tag = "113";
            this.booksIssueReportToolStripMenuItem.Text = "Books Issue Re&port";
            this.booksIssueReportToolStripMenuItem.Click += new System.EventHandler(this.booksIssueReportToolStripMenuItem_Click);
            // 
            // Feedback
            // 
            this.Feedback.AutoToolTip = true;
            this.Feedback.BackColor = System.Drawing.Color.Khaki;
            this.Feedback.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.feedbackQuestionsBankToolStripMenuItem,
            this.feedbackFormToolStripMenuItem,
            this.feedbackReportsToolStripMenuItem});
            this.Feedback.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Feedback.ForeColor = System.Drawing.Color.Black;
            this.Feedback.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.Feedback.Name = "Feedback";
            this.Feedback.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.Feedback.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Feedback.Size = new System.Drawing.Size(70, 36);
            this.Feedback.Text = "&Feedback";
            this.Feedback.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // feedbackQuestionsBankToolStripMenuItem
            // 
            this.feedbackQuestionsBankToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.feedbackQuestionsBankToolStripMenuItem.Name = "feedbackQuestionsBankToolStripMenuItem";
            this.feedbackQuestionsBankToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.feedbackQuestionsBankToolStripMenuItem.Size = new System.Drawing.Size(221, 30);
            this.feedbackQuestionsBankToolStripMenuItem.Tag = "70";
            this.feedbackQuestionsBankToolStripMenuItem.Text = "Feedback &Questions Bank";
            this.feedbackQuestionsBankToolStripMenuItem.Click += new System.EventHandler(this.feedbackQuestionsBankToolStripMenuItem_Click);
            // 
            // feedbackFormToolStripMenuItem
            // 
            this.feedbackFormToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.feedbackFormToolStripMenuItem.Name = "feedbackFormToolStripMenuItem";
            this.feedbackFormToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.feedbackFormToolStripMenuItem.Size = new System.Drawing.Size(221, 30);
            this.feedbackFormToolStripMenuItem.Tag = "71";
            this.feedbackFormToolStripMenuItem.Text = "&Feedback Form";
            this.feedbackFormToolStripMenuItem.Click += new System.EventHandler(this.feedbackFormToolStripMenuItem_Click);
            // 
            // feedbackReportsToolStripMenuItem
            // 
            this.feedbackReportsToolStripMenuItem.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.feedbackReportsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.feedbackReportsToolStripMenuItem.Name = "feedbackReportsToolStripMenuItem";
            this.feedbackReportsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.feedbackReportsToolStripMenuItem.Size = new System.Drawing.Size(221, 30);
            this.feedbackReportsToolStripMenuItem.Tag = "75";
            this.feedbackReportsToolStripMenuItem.Text = "Feedback &Report";
            this.feedbackReportsToolStripMenuItem.Click += new System.EventHandler(this.feedbackReportsToolStripMenuItem_Click);
            // 
            // TicketSystem
            // 
            this.TicketSystem.AutoToolTip = true;
            this.TicketSystem.BackColor = System.Drawing.Color.Khaki;
            this.TicketSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ticketStatusToolStripMenuItem,
            this.ticketTypeToolStripMenuItem,
            this.ticketsToolStripMenuItem,
            this.hOCentreTicketToolStripMenuItem,
            this.hOCentreTicketAssignToolStripMenuItem,
            this.ticketGenerationReportToolStripMenuItem});
            this.TicketSystem.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TicketSystem.ForeColor = System.Drawing.Color.Black;
            this.TicketSystem.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.TicketSystem.Name = "TicketSystem";
            this.TicketSystem.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.TicketSystem.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.TicketSystem.Size = new System.Drawing.Size(56, 36);
            this.TicketSystem.Text = "&Tickets";
            this.TicketSystem.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // ticketStatusToolStripMenuItem
            // 
            this.ticketStatusToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.ticketStatusToolStripMenuItem.Name = "ticketStatusToolStripMenuItem";
            this.ticketStatusToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ticketStatusToolStripMenuItem.Size = new System.Drawing.Size(223, 30);
            this.ticketStatusToolStripMenuItem.Tag = "72";
            this.ticketStatusToolStripMenuItem.Text = "Ticket &Status";
            this.ticketStatusToolStripMenuItem.Click += new System.EventHandler(this.ticketStatusToolStripMenuItem_Click);
            // 
            // ticketTypeToolStripMenuItem
            // 
            this.ticketTypeToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.ticketTypeToolStripMenuItem.Name = "ticketTypeToolStripMenuItem";
            this.ticketTypeToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ticketTypeToolStripMenuItem.Size = new System.Drawing.Size(223, 30);
            this.ticketTypeToolStripMenuItem.Tag = "73";
            this.ticketTypeToolStripMenuItem.Text = "Ticket &Type";
            this.ticketTypeToolStripMenuItem.Click += new System.EventHandler(this.ticketTypeToolStripMenuItem_Click);
            // 
            // ticketsToolStripMenuItem
            // 
            this.ticketsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.ticketsToolStripMenuItem.Name = "ticketsToolStripMenuItem";
            this.ticketsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ticketsToolStripMenuItem.Size = new System.Drawing.Size(223, 30);
            this.ticketsToolStripMenuItem.Tag = "74";
            this.ticketsToolStripMenuItem.Text = "&Tickets";
            this.ticketsToolStripMenuItem.Click += new System.EventHandler(this.ticketsToolStripMenuItem_Click);
            // 
            // hOCentreTicketToolStripMenuItem
            // 
            this.hOCentreTicketToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.hOCentreTicketToolStripMenuItem.Name = "hOCentreTicketToolStripMenuItem";
            this.hOCentreTicketToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.hOCentreTicketToolStripMenuItem.Size = new System.Drawing.Size(223, 30);
            this.hOCentreTicketToolStripMenuItem.Tag = "94";
            this.hOCentreTicketToolStripMenuItem.Text = "&H.O./Centre Ticket";
            this.hOCentreTicketToolStripMenuItem.Click += new System.EventHandler(this.hOCentreTicketToolStripMenuItem_Click);
            // 
            // hOCentreTicketAssignToolStripMenuItem
            // 
            this.hOCentreTicketAssignToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.hOCentreTicketAssignToolStripMenuItem.Name = "hOCentreTicketAssignToolStripMenuItem";
            this.hOCentreTicketAssignToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.hOCentreTicketAssignToolStripMenuItem.Size = new System.Drawing.Size(223, 30);
            this.hOCentreTicketAssignToolStripMenuItem.Tag = "106";
            this.hOCentreTicketAssignToolStripMenuItem.Text = "H.&O./Centre Ticket Assign";
            this.hOCentreTicketAssignToolStripMenuItem.Click += new System.EventHandler(this.hOCentreTicketAssignToolStripMenuItem_Click);
            // 
            // ticketGenerationReportToolStripMenuItem
            // 
            this.ticketGenerationReportToolStripMenuItem.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.ticketGenerationReportToolStripMenuItem.Name = "ticketGenerationReportToolStripMenuItem";
            this.ticketGenerationReportToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.ticketGenerationReportToolStripMenuItem.Tag = "130";
            this.ticketGenerationReportToolStripMenuItem.Text = "Ticket Generation Report";
            this.ticketGenerationReportToolStripMenuItem.Click += new System.EventHandler(this.ticketGenerationReportToolStripMenuItem_Click);
            // 
            // menuPlacement
            // 
            this.menuPlacement.BackColor = System.Drawing.Color.Khaki;
            this.menuPlacement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnPlacement,
            this.mnvPlacementJobDesignation,
            this.mvlJobOpening,
            this.mnlInterviewSchedule,
            this.jobOpeningReportToolStripMenuItem,
            this.interviewScheduleReportToolStripMenuItem});
            this.menuPlacement.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.menuPlacement.ForeColor = System.Drawing.Color.Black;
            this.menuPlacement.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.menuPlacement.Name = "menuPlacement";
            this.menuPlacement.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.menuPlacement.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.menuPlacement.Size = new System.Drawing.Size(75, 36);
            this.menuPlacement.Text = "&Placement";
            // 
            // mnPlacement
            // 
            this.mnPlacement.BackColor = System.Drawing.SystemColors.Control;
            this.mnPlacement.ForeColor = System.Drawing.Color.Black;
            this.mnPlacement.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.mnPlacement.Name = "mnPlacement";
            this.mnPlacement.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.mnPlacement.Size = new System.Drawing.Size(227, 30);
            this.mnPlacement.Tag = "112";
            this.mnPlacement.Text = "&Company";
            this.mnPlacement.Click += new System.EventHandler(this.mnPlacement_Click);
            // 
            // mnvPlacementJobDesignation
            // 
            this.mnvPlacementJobDesignation.BackColor = System.Drawing.SystemColors.Control;
            this.mnvPlacementJobDesignation.ForeColor = System.Drawing.Color.Black;
            this.mnvPlacementJobDesignation.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.mnvPlacementJobDesignation.Name = "mnvPlacementJobDesignation";
            this.mnvPlacementJobDesignation.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.mnvPlacementJobDesignation.Size = new System.Drawing.Size(227, 30);
            this.mnvPlacementJobDesignation.Tag = "121";
            this.mnvPlacementJobDesignation.Text = "&Job Designation";
            this.mnvPlacementJobDesignation.Click += new System.EventHandler(this.areaToolStripMenuItem_Click_1);
            // 
            // mvlJobOpening
            // 
            this.mvlJobOpening.BackColor = System.Drawing.SystemColors.Control;
            this.mvlJobOpening.ForeColor = System.Drawing.Color.Black;
            this.mvlJobOpening.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.mvlJobOpening.Name = "mvlJobOpening";
            this.mvlJobOpening.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.mvlJobOpening.Size = new System.Drawing.Size(227, 30);
            this.mvlJobOpening.Tag = "123";
            this.mvlJobOpening.Text = "&Job Opening";
            this.mvlJobOpening.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mvlJobOpening.Click += new System.EventHandler(this.mvlJobOpening_Click);
            // 
            // mnlInterviewSchedule
            // 
            this.mnlInterviewSchedule.BackColor = System.Drawing.SystemColors.Control;
            this.mnlInterviewSchedule.ForeColor = System.Drawing.Color.Black;
            this.mnlInterviewSchedule.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.mnlInterviewSchedule.Name = "mnlInterviewSchedule";
            this.mnlInterviewSchedule.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.mnlInterviewSchedule.Size = new System.Drawing.Size(227, 30);
            this.mnlInterviewSchedule.Tag = "83";
            this.mnlInterviewSchedule.Text = "&Interview Schedule";
            this.mnlInterviewSchedule.Click += new System.EventHandler(this.mnlInterviewSchedule_Click);
            // 
            // jobOpeningReportToolStripMenuItem
            // 
            this.jobOpeningReportToolStripMenuItem.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.jobOpeningReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.jobOpeningReportToolStripMenuItem.Name = "jobOpeningReportToolStripMenuItem";
            this.jobOpeningReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.jobOpeningReportToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
            this.jobOpeningReportToolStripMenuItem.Tag = "126";
            this.jobOpeningReportToolStripMenuItem.Text = "Job &Opening Report";
            this.jobOpeningReportToolStripMenuItem.Click += new System.EventHandler(this.jobOpeningReportToolStripMenuItem_Click);
            // 
            // interviewScheduleReportToolStripMenuItem
            // 
            this.interviewScheduleReportToolStripMenuItem.Image = global::GARLELIA.Brarorex.Properties.Resources.report_check;
            this.interviewScheduleReportToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.interviewScheduleReportToolStripMenuItem.Name = "interviewScheduleReportToolStripMenuItem";
            this.interviewScheduleReportToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.interviewScheduleReportToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
            this.interviewScheduleReportToolStripMenuItem.Tag = "84";
            this.interviewScheduleReportToolStripMenuItem.Text = "Interview Schedule Report";
            this.interviewScheduleReportToolStripMenuItem.Click += new System.EventHandler(this.interviewScheduleReportToolStripMenuItem_Click);
            // 
            // AlertWindow
            // 
            this.AlertWindow.AutoToolTip = true;
            this.AlertWindow.BackColor = System.Drawing.Color.Khaki;
            this.AlertWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.centreStatisticsToolStripMenuItem,
            this.installmentDueReminderToolStripMenuItem,
            this.birthdayAlertToolStripMenuItem,
            this.hOAnnouncementToolStripMenuItem,
            this.announcementToolStripMenuItem,
            this.batchSchedulingToolStripMenuItem,
            this.recurringFeesUpdationToolStripMenuItem});
            this.AlertWindow.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlertWindow.ForeColor = System.Drawing.Color.Black;
            this.AlertWindow.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.AlertWindow.Name = "AlertWindow";
            this.AlertWindow.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.AlertWindow.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.AlertWindow.Size = new System.Drawing.Size(43, 36);
            this.AlertWindow.Text = "&Alert";
            this.AlertWindow.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // centreStatisticsToolStripMenuItem
            // 
            this.centreStatisticsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.centreStatisticsToolStripMenuItem.Name = "centreStatisticsToolStripMenuItem";
            this.centreStatisticsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.centreStatisticsToolStripMenuItem.Size = new System.Drawing.Size(224, 30);
            this.centreStatisticsToolStripMenuItem.Tag = "96";
            this.centreStatisticsToolStripMenuItem.Text = "&Centre Statistics";
            this.centreStatisticsToolStripMenuItem.Click += new System.EventHandler(this.centreStatisticsToolStripMenuItem_Click);
            // 
            // installmentDueReminderToolStripMenuItem
            // 
            this.installmentDueReminderToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.installmentDueReminderToolStripMenuItem.Name = "installmentDueReminderToolStripMenuItem";
            this.installmentDueReminderToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.installmentDueReminderToolStripMenuItem.Size = new System.Drawing.Size(224, 30);
            this.installmentDueReminderToolStripMenuItem.Tag = "97";
            this.installmentDueReminderToolStripMenuItem.Text = "&Installment Due Reminder";
            this.installmentDueReminderToolStripMenuItem.Click += new System.EventHandler(this.installmentDueReminderToolStripMenuItem_Click);
            // 
            // birthdayAlertToolStripMenuItem
            // 
            this.birthdayAlertToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.birthdayAlertToolStripMenuItem.Name = "birthdayAlertToolStripMenuItem";
            this.birthdayAlertToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.birthdayAlertToolStripMenuItem.Size = new System.Drawing.Size(224, 30);
            this.birthdayAlertToolStripMenuItem.Tag = "98";
            this.birthdayAlertToolStripMenuItem.Text = "&Birthday Alert";
            this.birthdayAlertToolStripMenuItem.Click += new System.EventHandler(this.birthdayAlertToolStripMenuItem_Click);
            // 
            // hOAnnouncementToolStripMenuItem
            // 
            this.hOAnnouncementToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.hOAnnouncementToolStripMenuItem.Name = "hOAnnouncementToolStripMenuItem";
            this.hOAnnouncementToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.hOAnnouncementToolStripMenuItem.Size = new System.Drawing.Size(224, 30);
            this.hOAnnouncementToolStripMenuItem.Tag = "99";
            this.hOAnnouncementToolStripMenuItem.Text = "&H.O. Announcement";
            this.hOAnnouncementToolStripMenuItem.Click += new System.EventHandler(this.hOAnnouncementToolStripMenuItem_Click);
            // 
            // announcementToolStripMenuItem
            // 
            this.announcementToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.announcementToolStripMenuItem.Name = "announcementToolStripMenuItem";
            this.announcementToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.announcementToolStripMenuItem.Size = new System.Drawing.Size(224, 30);
            this.announcementToolStripMenuItem.Tag = "100";
            this.announcementToolStripMenuItem.Text = "&Announcement";
            this.announcementToolStripMenuItem.Click += new System.EventHandler(this.announcementToolStripMenuItem_Click);
            // 
            // batchSchedulingToolStripMenuItem
            // 
            this.batchSchedulingToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.batchSchedulingToolStripMenuItem.Name = "batchSchedulingToolStripMenuItem";
            this.batchSchedulingToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.batchSchedulingToolStripMenuItem.Size = new System.Drawing.Size(224, 30);
            this.batchSchedulingToolStripMenuItem.Tag = "101";
            this.batchSchedulingToolStripMenuItem.Text = "Batch &Scheduling";
            this.batchSchedulingToolStripMenuItem.Click += new System.EventHandler(this.batchSchedulingToolStripMenuItem_Click);
            // 
            // recurringFeesUpdationToolStripMenuItem
            // 
            this.recurringFeesUpdationToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.recurringFeesUpdationToolStripMenuItem.Name = "recurringFeesUpdationToolStripMenuItem";
            this.recurringFeesUpdationToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.recurringFeesUpdationToolStripMenuItem.Size = new System.Drawing.Size(224, 30);
            this.recurringFeesUpdationToolStripMenuItem.Tag = "124";
            this.recurringFeesUpdationToolStripMenuItem.Text = "&Recurring Fees Updation";
            this.recurringFeesUpdationToolStripMenuItem.Click += new System.EventHandler(this.recurringFeesUpdationToolStripMenuItem_Click);
            // 
            // SwitchToHO
            // 
            this.SwitchToHO.AutoToolTip = true;
            this.SwitchToHO.BackColor = System.Drawing.Color.Khaki;
            this.SwitchToHO.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SwitchToHO.ForeColor = System.Drawing.Color.Black;
            this.SwitchToHO.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.SwitchToHO.Name = "SwitchToHO";
            this.SwitchToHO.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.SwitchToHO.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.SwitchToHO.Size = new System.Drawing.Size(98, 36);
            this.SwitchToHO.Tag = "X";
            this.SwitchToHO.Text = "Switch to H.O.";
            this.SwitchToHO.Click += new System.EventHandler(this.switchToAdminToolStripMenuItem_Click);
            this.SwitchToHO.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // Help
            // 
            this.Help.AutoToolTip = true;
            this.Help.BackColor = System.Drawing.Color.Khaki;
            this.Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdatesToolStripMenuItem,
            this.checkForUpgradesToolStripMenuItem,
            this.sMSGatewayServiceToolStripMenuItem,
            this.ourOtherProductsToolStripMenuItem,
            this.contactUsToolStripMenuItem,
            this.aboutUsToolStripMenuItem,
            this.paymentOptionsToolStripMenuItem});
            this.Help.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Help.ForeColor = System.Drawing.Color.Black;
            this.Help.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.Help.Name = "Help";
            this.Help.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.Help.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Help.Size = new System.Drawing.Size(41, 36);
            this.Help.Tag = "X";
            this.Help.Text = "Help";
            this.Help.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(201, 30);
            this.checkForUpdatesToolStripMenuItem.Tag = "X";
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Up&dates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // checkForUpgradesToolStripMenuItem
            // 
            this.checkForUpgradesToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.checkForUpgradesToolStripMenuItem.Name = "checkForUpgradesToolStripMenuItem";
            this.checkForUpgradesToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.checkForUpgradesToolStripMenuItem.Size = new System.Drawing.Size(201, 30);
            this.checkForUpgradesToolStripMenuItem.Tag = "X";
            this.checkForUpgradesToolStripMenuItem.Text = "Check for Up&grades";
            this.checkForUpgradesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpgradesToolStripMenuItem_Click);
            // 
            // sMSGatewayServiceToolStripMenuItem
            // 
            this.sMSGatewayServiceToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.sMSGatewayServiceToolStripMenuItem.Name = "sMSGatewayServiceToolStripMenuItem";
            this.sMSGatewayServiceToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.sMSGatewayServiceToolStripMenuItem.Size = new System.Drawing.Size(201, 30);
            this.sMSGatewayServiceToolStripMenuItem.Tag = "X";
            this.sMSGatewayServiceToolStripMenuItem.Text = "&SMS Gateway Service";
            this.sMSGatewayServiceToolStripMenuItem.Click += new System.EventHandler(this.sMSGatewayServiceToolStripMenuItem_Click);
            // 
            // ourOtherProductsToolStripMenuItem
            // 
            this.ourOtherProductsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.ourOtherProductsToolStripMenuItem.Name = "ourOtherProductsToolStripMenuItem";
            this.ourOtherProductsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ourOtherProductsToolStripMenuItem.Size = new System.Drawing.Size(201, 30);
            this.ourOtherProductsToolStripMenuItem.Tag = "X";
            this.ourOtherProductsToolStripMenuItem.Text = "Our Other &Products";
            this.ourOtherProductsToolStripMenuItem.Click += new System.EventHandler(this.ourOtherProductsToolStripMenuItem_Click);
            // 
            // contactUsToolStripMenuItem
            // 
            this.contactUsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.contactUsToolStripMenuItem.Name = "contactUsToolStripMenuItem";
            this.contactUsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.contactUsToolStripMenuItem.Size = new System.Drawing.Size(201, 30);
            this.contactUsToolStripMenuItem.Tag = "X";
            this.contactUsToolStripMenuItem.Text = "Con&tact Us";
            this.contactUsToolStripMenuItem.Click += new System.EventHandler(this.contactUsToolStripMenuItem_Click);
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(201, 30);
            this.aboutUsToolStripMenuItem.Tag = "X";
            this.aboutUsToolStripMenuItem.Text = "About &Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // paymentOptionsToolStripMenuItem
            // 
            this.paymentOptionsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.paymentOptionsToolStripMenuItem.Name = "paymentOptionsToolStripMenuItem";
            this.paymentOptionsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.paymentOptionsToolStripMenuItem.Size = new System.Drawing.Size(201, 30);
            this.paymentOptionsToolStripMenuItem.Tag = "X";
            this.paymentOptionsToolStripMenuItem.Text = "Payment Options";
            this.paymentOptionsToolStripMenuItem.Click += new System.EventHandler(this.paymentOptionsToolStripMenuItem_Click);
            // 
            // menuExit
            // 
            this.menuExit.AutoToolTip = true;
            this.menuExit.BackColor = System.Drawing.Color.Khaki;
            this.menuExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.menuExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menuExit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Logout,
            this.minimizeToolStripMenuItem,
            this.closeToolStripMenuItem1});
            this.menuExit.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuExit.ForeColor = System.Drawing.Color.Black;
            this.menuExit.Image = global::GARLELIA.Brarorex.Properties.Resources.Exit;
            this.menuExit.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.menuExit.Name = "menuExit";
            this.menuExit.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            this.menuExit.Padding = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.menuExit.Size = new System.Drawing.Size(44, 36);
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            this.menuExit.MouseHover += new System.EventHandler(this.MDIParent_MouseHover);
            // 
            // Logout
            // 
            this.Logout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Logout.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.Logout.Name = "Logout";
            this.Logout.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Logout.Size = new System.Drawing.Size(172, 30);
            this.Logout.Text = "LogOut";
            this.Logout.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // minimizeToolStripMenuItem
            // 
            this.minimizeToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.minimizeToolStripMenuItem.Name = "minimizeToolStripMenuItem";
            this.minimizeToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.minimizeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.minimizeToolStripMenuItem.Size = new System.Drawing.Size(172, 30);
            this.minimizeToolStripMenuItem.Text = "Minimize";
            this.minimizeToolStripMenuItem.Click += new System.EventHandler(this.minimizeToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem1
            // 
            this.closeToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.closeToolStripMenuItem1.Name = "closeToolStripMenuItem1";
            this.closeToolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.closeToolStripMenuItem1.Size = new System.Drawing.Size(172, 30);
            this.closeToolStripMenuItem1.Text = "Close";
            this.closeToolStripMenuItem1.Click += new System.EventHandler(this.closeToolStripMenuItem1_Click);
            // 
            // MDIParent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.ClientSize = new System.Drawing.Size(1002, 634);
            this.Controls.Add(this.menuStrip);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MDIParent";
            this.Text = "MDIParent";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIParent_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

#pragma warning restore 1591
