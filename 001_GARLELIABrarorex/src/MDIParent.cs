/*
 * Acts as the MDI main window that hosts every other screen as a child. The constructor builds the
 * designer controls, hooks a paint handler on the MDI client area, switches the thread culture to
 * en-US with custom date patterns, loads an optional background logo, and then calls
 * EnableMenu(false) and SwitchTo. Most click handlers call CloseAll, build one report form from
 * the integer in a specific menu item's Tag, and show it as a child of this window. Other handlers
 * tile, cascade or close the children. Hover and leave handlers make drop-down items open their
 * submenus on hover and reset their text colour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using System.Threading;
using System.Globalization;
using GARLELIA.Brarorex.Reports;
using System.IO;
using System.Data.SqlClient;

namespace GARLELIA.Brarorex
{
    public partial class MDIParent : GradientForm
    {

        #region Variables Declaration

        /// <summary>
        /// Counter used only by ShowNewForm to number generic child windows. It starts at 0 and is
        /// post-incremented, so the first window is titled "Window 0". Nothing here resets or
        /// decrements it, so numbers keep rising after windows close.
        /// </summary>
        private int childFormNumber = 0;
        private ToolStripMenuItem Report;
        private ToolTip toolTip;
        private ToolStripMenuItem materialReportsToolStripMenuItem;
        private ToolStripMenuItem collectionReportsToolStripMenuItem;
        private ToolStripMenuItem enquiryReportsToolStripMenuItem;
        private ToolStripMenuItem marketAnalysisReportsToolStripMenuItem;
        private ToolStripMenuItem admissionReportsToolStripMenuItem;
        private ToolStripMenuItem admissionAnalysisReportsToolStripMenuItem;
        private ToolStripMenuItem Master;
        private ToolStripMenuItem Transaction;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem otherIncomeToolStripMenuItem;
        private ToolStripMenuItem voucherToolStripMenuItem;
        private ToolStripMenuItem centreToolStripMenuItem;
        private ToolStripMenuItem courseModuleToolStripMenuItem;
        private ToolStripMenuItem courseToolStripMenuItem;
        private ToolStripMenuItem designationToolStripMenuItem;
        private ToolStripMenuItem employeeToolStripMenuItem;
        private ToolStripMenuItem salaryDetailsToolStripMenuItem;
        private ToolStripMenuItem materialToolStripMenuItem;
        private ToolStripMenuItem batchesToolStripMenuItem;
        private ToolStripMenuItem educationToolStripMenuItem;
        private ToolStripMenuItem taxToolStripMenuItem;
        private ToolStripMenuItem feesTypeToolStripMenuItem;
        private ToolStripMenuItem enquirySourceToolStripMenuItem;
        private ToolStripMenuItem casteQuotaToolStripMenuItem;
        private ToolStripMenuItem enquiryToolStripMenuItem;
        private ToolStripMenuItem enquiryFollowupToolStripMenuItem;
        private ToolStripMenuItem admissionToolStripMenuItem;
        private ToolStripMenuItem feeCollectionFollowupToolStripMenuItem;
        private ToolStripMenuItem feesReceiptToolStripMenuItem;
        private ToolStripMenuItem batchScheduleToolStripMenuItem;
        private ToolStripMenuItem materialIssueToolStripMenuItem;
        private ToolStripMenuItem materialPurchaseToolStripMenuItem;
        private ToolStripMenuItem employeeAttendanceToolStripMenuItem;
        private ToolStripMenuItem studentAttendanceToolStripMenuItem;
        private ToolStripMenuItem Setting;
        private ToolStripMenuItem themeToolStripMenuItem;
        private ToolStripMenuItem searchDisplayToolStripMenuItem;
        private ToolStripMenuItem userManagementToolStripMenuItem;
        private ToolStripMenuItem roleManagementToolStripMenuItem;
        private ToolStripMenuItem centreRoleManagementToolStripMenuItem;
        private ToolStripMenuItem Feedback;
        private ToolStripMenuItem feedbackQuestionsBankToolStripMenuItem;
        private ToolStripMenuItem feedbackFormToolStripMenuItem;
        private ToolStripMenuItem TicketSystem;
        private ToolStripMenuItem ticketStatusToolStripMenuItem;
        private ToolStripMenuItem ticketTypeToolStripMenuItem;
        private ToolStripMenuItem ticketsToolStripMenuItem;
        private ToolStripMenuItem hOCentreTicketToolStripMenuItem;
        private ToolStripMenuItem hOCentreTicketAssignToolStripMenuItem;
        private ToolStripMenuItem AlertWindow;
        private ToolStripMenuItem centreStatisticsToolStripMenuItem;
        private ToolStripMenuItem installmentDueReminderToolStripMenuItem;
        private ToolStripMenuItem birthdayAlertToolStripMenuItem;
        private ToolStripMenuItem hOAnnouncementToolStripMenuItem;
        private ToolStripMenuItem announcementToolStripMenuItem;
        private ToolStripMenuItem batchSchedulingToolStripMenuItem;
        private ToolStripMenuItem utility;
        private ToolStripMenuItem databaseBackupRestoreToolStripMenuItem;
        private ToolStripMenuItem alertToolStripMenuItem;
        private ToolStripMenuItem photoSignUploadToolStripMenuItem;
        private ToolStripMenuItem noticeAnnouncementToolStripMenuItem;
        private ToolStripMenuItem autoSMSConfigurationToolStripMenuItem;
        private ToolStripMenuItem hONoticeAnnouncementToolStripMenuItem;
        private ToolStripMenuItem LogIn;
        private ToolStripMenuItem Help;
        private ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private ToolStripMenuItem checkForUpgradesToolStripMenuItem;
        private ToolStripMenuItem sMSGatewayServiceToolStripMenuItem;
        private ToolStripMenuItem ourOtherProductsToolStripMenuItem;
        private ToolStripMenuItem contactUsToolStripMenuItem;
        private ToolStripMenuItem aboutUsToolStripMenuItem;
        private ToolStripMenuItem LibrarySystem;
        private ToolStripMenuItem booksToolStripMenuItem;
        private ToolStripMenuItem booksIssueToolStripMenuItem;
        private ToolStripMenuItem booksReturnToolStripMenuItem;
        private ToolStripMenuItem summaryReportsToolStripMenuItem;
        private ToolStripMenuItem SwitchToHO;
        /// <summary>
        /// Role permission rows held as a public list so code outside this class can set or read
        /// them.
        /// </summary>
        public List<vw_StartupRolePermision> userRoleList { get; set; }
        public int IFound { get; set; }
        /// <summary>
        /// Public so other classes can reach the main menu strip directly.
        /// </summary>
        public MenuStrip menuStrip;
        /// <summary>
        /// Each public report item below has a Tag that its click handler reads with
        /// Convert.ToInt32 and passes to a report form constructor. The Tag must therefore be null,
        /// a number or a numeric string: null gives 0, and non-numeric text throws FormatException
        /// at click time.
        /// </summary>
        public ToolStripMenuItem accountToolStripMenuItem;
        public ToolStripMenuItem courseReportToolStripMenuItem;
        public ToolStripMenuItem materialStockReportToolStripMenuItem;
        public ToolStripMenuItem materialIssueReportToolStripMenuItem;
        public ToolStripMenuItem materialPurchaseReportToolStripMenuItem;
        public ToolStripMenuItem taxReportToolStripMenuItem;
        public ToolStripMenuItem feesReceivableReportToolStripMenuItem;
        public ToolStripMenuItem feesReceivedReportToolStripMenuItem;
        public ToolStripMenuItem installmentReceivableReportToolStripMenuItem;
        public ToolStripMenuItem feesHistoryReportToolStripMenuItem;
        public ToolStripMenuItem addressReportToolStripMenuItem;
        public ToolStripMenuItem birthdayReportToolStripMenuItem;
        public ToolStripMenuItem remarksReportToolStripMenuItem;
        public ToolStripMenuItem enquiryCourseReportToolStripMenuItem1;
        public ToolStripMenuItem enquirySourceReportToolStripMenuItem1;
        public ToolStripMenuItem followUpHistoryReportToolStripMenuItem;
        public ToolStripMenuItem addressReportToolStripMenuItem1;
        public ToolStripMenuItem birthdayReportToolStripMenuItem1;
        public ToolStripMenuItem admissionCourseToolStripMenuItem;
        public ToolStripMenuItem admissionEnquiryToolStripMenuItem;
        public ToolStripMenuItem hRReportToolStripMenuItem;
        public ToolStripMenuItem salesChartToolStripMenuItem;
        public ToolStripMenuItem salesReportToolStripMenuItem;
        public ToolStripMenuItem studentStatusReportToolStripMenuItem;
        public ToolStripMenuItem studentAttendanceReportToolStripMenuItem;
        public ToolStripMenuItem leaveManagementReportToolStripMenuItem;
        public ToolStripMenuItem batchScheduleReportsToolStripMenuItem;
        public ToolStripMenuItem pendingBatchScheduleToolStripMenuItem1;
        public ToolStripMenuItem batchReportToolStripMenuItem;
        public ToolStripMenuItem identityCardReportToolStripMenuItem;
        public ToolStripMenuItem employeePersonalReportToolStripMenuItem;
        public ToolStripMenuItem salaryBreakUpReportToolStripMenuItem;
        public ToolStripMenuItem salarySlipReportToolStripMenuItem;
        public ToolStripMenuItem staffPerformanceReportToolStripMenuItem;
        public ToolStripMenuItem enquiryReportToolStripMenuItem;
        public ToolStripMenuItem admissionReportToolStripMenuItem;
        public ToolStripMenuItem feesReportToolStripMenuItem;
        public ToolStripMenuItem allInOneReportToolStripMenuItem;
        public ToolStripMenuItem staffAttendanceReportToolStripMenuItem;
        public ToolStripMenuItem booksIssueReportToolStripMenuItem;
        public ToolStripMenuItem feedbackReportsToolStripMenuItem;
        private ToolStripMenuItem employeeSalaryToolStripMenuItem;
        private ToolStripMenuItem centreSetupWizardToolStripMenuItem;
        private ToolStripMenuItem updateCentreToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem accountGroupToolStripMenuItem1;
        private ToolStripMenuItem accountSubGroupToolStripMenuItem1;
        private ToolStripMenuItem accountToolStripMenuItem2;
        private ToolStripMenuItem ExaminationMenu;
        private ToolStripMenuItem questionPaperToolStripMenuItem1;
        private ToolStripMenuItem questionBankToolStripMenuItem1;
        private ToolStripMenuItem examScheduleToolStripMenuItem1;
        private ToolStripMenuItem hallTicketToolStripMenuItem1;
        private ToolStripMenuItem singleHallTicketTaskToolStripMenuItem1;
        private ToolStripMenuItem bulkHallTicketsTaskToolStripMenuItem1;
        private ToolStripMenuItem practicalMarksUploadToolStripMenuItem1;
        public ToolStripMenuItem hallTicketReportToolStripMenuItem;
        private ToolStripMenuItem examinationReportToolStripMenuItem;
        public ToolStripMenuItem answerSheetDetailsReportToolStripMenuItem1;
        public ToolStripMenuItem provisionalCertificateReportToolStripMenuItem;
        public ToolStripMenuItem certificateParentCopyReportToolStripMenuItem1;
        private ToolStripMenuItem AdmissionSourceReportToolStripMenuItem;
        private ToolStripMenuItem feeCollectionFollowupToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItemHome;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem minimizeToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem1;
        private ToolStripMenuItem menuPlacement;
        private ToolStripMenuItem mnPlacement;
        private ToolStripMenuItem mnvPlacementJobDesignation;
        private ToolStripMenuItem mvlJobOpening;
        private ToolStripMenuItem mnlInterviewSchedule;
        private ToolStripMenuItem singleQuestionBankToolStripMenuItem;
        private ToolStripMenuItem bulkQuestionBankToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem9;
        public ToolStripMenuItem interviewScheduleReportToolStripMenuItem;
        public ToolStripMenuItem jobOpeningReportToolStripMenuItem;
        private ToolStripMenuItem paymentOptionsToolStripMenuItem;
        private ToolStripMenuItem recurringFeesUpdationToolStripMenuItem;
        public ToolStripMenuItem hardwareReportToolStripMenuItem;
        private ToolStripMenuItem applicationSettingToolStripMenuItem;
        public ToolStripMenuItem menuExit;
        public ToolStripMenuItem Logout;
        private ToolStripMenuItem enquiryImportToolStripMenuItem;
        private ToolStripMenuItem bulkEnquiriesAssignmentToolStripMenuItem;
        private ToolStripMenuItem ticketGenerationReportToolStripMenuItem;
        private ToolStripMenuItem courseFeesOptionToolStripMenuItem;
        private ToolStripMenuItem campaignToolStripMenuItem;

        #endregion Variables Declaration

        #region Constructors
        /// <summary>
        /// Sets the window up in a fixed order: designer controls, the paint hook, culture,
        /// background image, and then the menu calls.
        /// </summary>
        public MDIParent()
        {
            // This must run first because the loop below walks this.Controls, which holds the
            // MdiClient only after the designer code has created the controls. Before that, the
            // loop would find nothing to hook.
            InitializeComponent();

            // The MdiClient is the control that draws the area behind child windows, so its Paint
            // event is hooked rather than the form's. The as-cast yields null for every other
            // control, which is skipped.
            foreach (Control control in this.Controls)
                if (control as MdiClient != null) control.Paint += new PaintEventHandler(mdiBackgroundPaint);

            // The culture object is assigned to the thread before its date patterns are changed.
            // This still works because the thread holds a reference to the same writable object
            // built by the constructor. Only this thread's CurrentCulture changes;
            // CurrentUICulture and other threads keep their settings.
            CultureInfo ci = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = ci;
            // Short dates format as two-digit month, two-digit day and four-digit year joined by
            // hyphens. Parsing with the current culture on this thread therefore reads ambiguous
            // numeric dates month first.
            ci.DateTimeFormat.ShortDatePattern = "MM-dd-yyyy";
            // Long dates put a two-digit day first, then the full English month name, then the
            // year, all separated by hyphens.
            ci.DateTimeFormat.LongDatePattern = "dd-MMMM-yyyy";

            // The path is relative, so it resolves against the process working directory, which is
            // not necessarily the executable's folder. If the file is absent, the designer
            // background stays.
            if (File.Exists("logo.gif"))
            {
                // Image.FromFile keeps the file open for as long as the image lives, so logo.gif
                // cannot be replaced while the window shows it.
                this.BackgroundImage = Image.FromFile("logo.gif");
            }

            // Both calls run last, after the culture and image are set. What they change in the
            // menus is decided by their own code.
            EnableMenu(false);
            SwitchTo();
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Opens a drop-down item's submenu as soon as the pointer rests on it, with no click
        /// needed. The Visible check stops a second ShowDropDown while the submenu is already open.
        /// Items without children, and senders that are not drop-down items, are ignored.
        /// </summary>
        private void MDIParent_MouseHover(object sender, EventArgs e)
        {
            if (sender is ToolStripDropDownItem)
            {
                ToolStripDropDownItem Item = sender as ToolStripDropDownItem;
                if (Item.HasDropDownItems && !Item.DropDown.Visible)
                {
                    Item.ShowDropDown();
                }
            }
        }

        /// <summary>
        /// When a drop-down item loses focus, its text colour is set to white whatever colour it
        /// had. Senders of any other type are left untouched.
        /// </summary>
        private void MDIParent_Leave(object sender, EventArgs e)
        {
            if (sender is ToolStripDropDownItem)
            {
                ToolStripDropDownItem Item = sender as ToolStripDropDownItem;
                Item.ForeColor = Color.White;
            }
        }

        private void mdiBackgroundPaint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Opens an empty generic Form inside this window. The title uses the counter's value
        /// before the increment: with childFormNumber at 2, the title is "Window 2" and the counter
        /// becomes 3.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }

        /// <summary>
        /// Shows a modal open dialog owned by this window, starting in the user's Personal
        /// (Documents) folder. The filter string pairs a label with a pattern, separated by bars,
        /// so it offers a text-file entry first and an all-files entry second, and the first entry
        /// is selected by default.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing the MDI parent first raises closing events on each child. If any child cancels
        /// its closing, the parent stays open as well.
        /// </summary>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// LayoutMdi moves only the open child windows, so with no children nothing visible
        /// happens. The three handlers below work the same way with other layouts.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// ArrangeIcons lines up only minimized children along the bottom of the client area;
        /// normal and maximized windows keep their places.
        /// </summary>
        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// MdiChildren returns an array snapshot, so closing forms inside the loop does not disturb
        /// the enumeration. A child that cancels its own closing stays open.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// Every report handler follows the same three steps. CloseAll runs first. The form is then
        /// built from the named item's Tag, which is 0 when the Tag is null. MdiParent is set
        /// before Show, so the form opens inside this window's client area rather than as a
        /// separate top-level window.
        /// </summary>
        private void accountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            // The Reports. prefix binds frmAccount to the class in that namespace, even if
            // GARLELIA.Brarorex also declares a type with the same name.
            Reports.frmAccount frm = new Reports.frmAccount(Convert.ToInt32(accountToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The Tag comes from the named field, not from sender. Wiring this handler to another item
        /// would still pass the employee item's Tag.
        /// </summary>
        private void employeePersonalReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            Reports.frmEmployee frm = new Reports.frmEmployee(Convert.ToInt32(employeePersonalReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void salaryBreakUpReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            // This form name is unqualified, so it resolves through the enclosing namespace or the
            // imported Reports namespace.
            frmEmpSalaryBreakUp frm = new frmEmpSalaryBreakUp(Convert.ToInt32(salaryBreakUpReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void salarySlipReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmEmpSalarySlip frm = new frmEmpSalarySlip(Convert.ToInt32(salarySlipReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The integer from the staff performance item's Tag reaches the form only through its
        /// constructor argument.
        /// </summary>
        private void staffPerformanceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmStaffPerformance frm = new frmStaffPerformance(Convert.ToInt32(staffPerformanceReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The staff attendance item's Tag is converted here, at click time. An unparsable value
        /// throws before CloseAll has any effect on what opens next.
        /// </summary>
        private void staffAttendanceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmEmpAttendance frm = new frmEmpAttendance(Convert.ToInt32(staffAttendanceReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }


        #region Reports
        /// <summary>
        /// Each handler in this region reads its own item's Tag, so changing one item's Tag in the
        /// designer affects only the form that item opens.
        /// </summary>
        private void courseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            Reports.frmCourse frm = new Reports.frmCourse(Convert.ToInt32(courseReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Stock report form built from materialStockReportToolStripMenuItem's Tag and shown as a
        /// child window.
        /// </summary>
        private void materialStockReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmMaterialStock frm = new frmMaterialStock(Convert.ToInt32(materialStockReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void materialIssueReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            Reports.frmMaterialIssue frm = new Reports.frmMaterialIssue(Convert.ToInt32(materialIssueReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void materialPurchaseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            Reports.frmMaterialPurchase frm = new Reports.frmMaterialPurchase(Convert.ToInt32(materialPurchaseReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The tax report form is qualified with Reports. like the course, material issue and
        /// material purchase forms.
        /// </summary>
        private void taxReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            Reports.frmTax frm = new Reports.frmTax(Convert.ToInt32(taxReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Fee reports use separate items, so receivable, received, installment and history can
        /// each carry a different Tag value.
        /// </summary>
        private void feesReceivableReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmFeesReceivable frm = new frmFeesReceivable(Convert.ToInt32(feesReceivableReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void feesReceivedReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmFeesReceived frm = new frmFeesReceived(Convert.ToInt32(feesReceivedReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void installmentReceivableReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmFeesInstallmentReceivable frm = new frmFeesInstallmentReceivable(Convert.ToInt32(installmentReceivableReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void feesHistoryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmFeesHistory frm = new frmFeesHistory(Convert.ToInt32(feesHistoryReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The enquiry address report reads addressReportToolStripMenuItem; the admission address
        /// item, addressReportToolStripMenuItem1, has its own Tag.
        /// </summary>
        private void addressReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmEnquiryAddress frm = new frmEnquiryAddress(Convert.ToInt32(addressReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Enquiry birthday report. The admission birthday handler below reads
        /// birthdayReportToolStripMenuItem1 instead and opens a different form.
        /// </summary>
        private void birthdayReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmEnquiryBirthday frm = new frmEnquiryBirthday(Convert.ToInt32(birthdayReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void remarksReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmEnquiryRemark frm = new frmEnquiryRemark(Convert.ToInt32(remarksReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void followUpHistoryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmEnquiryFollowup frm = new frmEnquiryFollowup(Convert.ToInt32(followUpHistoryReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Uses the Tag of birthdayReportToolStripMenuItem1, not the item without the suffix.
        /// </summary>
        private void birthdayReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmAdmissionBirthday frm = new frmAdmissionBirthday(Convert.ToInt32(birthdayReportToolStripMenuItem1.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmAdmissionSales frm = new frmAdmissionSales(Convert.ToInt32(salesReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void studentStatusReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmStudentStatus frm = new frmStudentStatus(Convert.ToInt32(studentStatusReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The hall ticket report is qualified with Reports. so it binds to that namespace's
        /// frmHallTicket.
        /// </summary>
        private void hallTicketReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            Reports.frmHallTicket frm = new Reports.frmHallTicket(Convert.ToInt32(hallTicketReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void studentAttendanceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmStudentAttendace frm = new frmStudentAttendace(Convert.ToInt32(studentAttendanceReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void leaveManagementReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmLeavemangement frm = new frmLeavemangement(Convert.ToInt32(leaveManagementReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The Tag comes from pendingBatchScheduleToolStripMenuItem1; the designer wiring decides
        /// which menu item raises this handler.
        /// </summary>
        private void pendingBatchScheduleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmPendingBatchSchedule frm = new frmPendingBatchSchedule(Convert.ToInt32(pendingBatchScheduleToolStripMenuItem1.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        private void batchReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            Reports.frmBatch frm = new Reports.frmBatch(Convert.ToInt32(batchReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The Tag is read from answerSheetDetailsReportToolStripMenuItem1, whose name differs from
        /// this handler's name. The designer wiring decides which item raises the event.
        /// </summary>
        private void answersheetDetailsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmAnswersheetDetails frm = new frmAnswersheetDetails(Convert.ToInt32(answerSheetDetailsReportToolStripMenuItem1.Tag));
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// The Tag is read from provisionalCertificateReportToolStripMenuItem and passed to
        /// frmCertificate.
        /// </summary>
        private void provisionalCertificatesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmCertificate frm = new frmCertificate(Convert.ToInt32(provisionalCertificateReportToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// The Tag is read from certificateParentCopyReportToolStripMenuItem1, with the numeric
        /// suffix, not from an item named like the handler.
        /// </summary>
        private void certificateParentCopyReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmCertificateOfParentCopy frm = new frmCertificateOfParentCopy(Convert.ToInt32(certificateParentCopyReportToolStripMenuItem1.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The Tag is read from enquiryCourseReportToolStripMenuItem1 and passed to
        /// frmEnquiryCourse.
        /// </summary>
        private void enquiryCourseReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmEnquiryCourse frm = new frmEnquiryCourse(Convert.ToInt32(enquiryCourseReportToolStripMenuItem1.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The Reports. prefix picks that namespace's frmEnquirySource. The item's Tag is converted
        /// exactly as in the other handlers.
        /// </summary>
        private void enquirySourceReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CloseAll();
            Reports.frmEnquirySource frm = new Reports.frmEnquirySource(Convert.ToInt32(enquirySourceReportToolStripMenuItem1.Tag));
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The Tag is read from admissionCourseToolStripMenuItem and passed to frmAdmissionCourse.
        /// As with every report here, CloseAll runs before the new child opens.
        /// </summary>
        private void admissionCourseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmAdmissionCourse frm = new frmAdmissionCourse(Convert.ToInt32(admissionCourseToolStripMenuItem.Tag));
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion Reports

        #endregion Methods
    }
}
