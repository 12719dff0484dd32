/*
 * Runs an admission screen that fills its lookup combos (buses, universities, sessions, agents,
 * admission status) and fills a fee break-up grid and course fields from stored-procedure results,
 * one call per load. Both constructors call InitializeComponent and then LoadAllDropDown. The
 * enquiry constructor also calls frmAdmission_Load and GetEnquirydata. The combos cascade: picking
 * a university reloads courses, and picking a course reloads semesters. When an existing admission
 * is loaded, FillCourseDetails sets each parent combo and calls the cascade handlers itself, so
 * that each child list exists before its value is set. The grids are read and written by column
 * index, so their column order is part of the contract.
 */
using System;
using System.Collections.Generic;
using GARLELIA.Brarorex;
using System.Security.Cryptography;
using System.Data.SqlClient;   
using System.Linq;
using System.Data;
using System.Collections;
using System.Data.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data.Linq.SqlClient;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    public partial class frmAdmission : TTemplate   
    {
        /// <summary>
        /// Set to "SP" only by the enquiry constructor in the shown code, so it marks a form that
        /// was opened from an enquiry.
        /// </summary>
        public string SaveNProced = "";
        public int count = 0;
        /// <summary>
        /// Backing store for the Courses property; it stays null until a caller assigns it.
        /// </summary>
        private ArrayList _Courses = null;

        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox20;
        private Label lblAddDate;
        private DateTimePicker dtpAdd_Date;
        private TextBox lblInvoice;
        private Label lblInvoiceNo;
        private TextBox lblICardId;
        private Label lblIdCardNo;
        private TextBox txtRegistrationNo;
        private Label label18;
        private Label label3;
        private Label lblStudentName;
        private TextBox txtStudentName;
        private GroupBox grpCourse;
        private TextBox txtInstllDate;
        private TextBox txtNoOfInstall;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label17;
        private TextBox txtcourse_id;
        private Label lblSession;
        private ComboBox cmbSession;
        internal Label label4;
        private ComboBox cmbUniversity;
        internal Label label15;
        private Label label14;
        private ComboBox cmbSemester;
        private Label label9;
        private ComboBox cmbCourse;
        private GroupBox groupBox2;
        private Label label7;
        private TextBox txtNoOfInstallment;
        private Label label13;
        private Label lblComissionInRs;
        private Label lblComissionInPercentage;
        private Label lblRecdAmt;
        private Button btnRemove;
        private Button btnAdd;
        private DataGridView gdInstallment;
        private GroupBox groupBox4;
        private Label label25;
        private ComboBox cmbBus;
        private ComboBox cmbPickupPoint;
        internal Label label26;
        private GroupBox groupBox5;
        private TextBox txtAgentCommssion;
        internal Label label23;
        private ComboBox cmbAgent;
        private Label label24;
        private LinkLabel lnkReqDocuments;
        private LinkLabel lnkChangeCourseStatus;
        private Label lblCourseComplte;
        private ComboBox cmbCourseComplete;
        private Label label10;
        private ComboBox ddlAddmission_Taken_By;
        private GroupBox grpTax;
        private Label label8;
        private RadioButton rdoExclusive;
        private RadioButton rdoInclusive;
        private CheckBox chkApplyTax;
        private ListView lstTaxDetail;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader20;
        private ColumnHeader NetTax;
        private Label label5;
        private Label label1;
        private Label label16;
        private Label label12;
        private ComboBox cmbJobRequired;
        private Label label11;
        private GroupBox grpStudentInfo;
        private Label lblAddress;
        private Label lblAdd;
        private Label lblMobile;
        private Label lblMob;
        private Label lblsource;
        private Label lblScorces;
        private Label lblDOB;
        private Label lblDateOfBirth;
        private Label lblEnqDate;
        private Label lblEnquiryDate;
        private Label lblEmail;
        private Label lblEmailId;
        internal Label lblAddRemark;
        internal TextBox txtRemark;
        private Button btnCam;
        private PictureBox picStudent;
        private ErrorProvider errorProvider;
        private Label lblEnqId;
        /// <summary>
        /// Its text decides the course-loading mode: "0" loads only open courses (mode "A"), and
        /// any other value loads every course of the university. FillFeesType also uses it to
        /// decide whether to derive a tax amount.
        /// </summary>
        private TextBox txtAdd_Id;
        private Label txtRoyalty;
        private Label txtNetFee;
        private Label txtTaxTotal;
        private Label lblExTaxAmt;
        private GroupBox grpFeesDetail;
        private Label label6;
        /// <summary>
        /// Columns are addressed by index: 0 is the break-up id, 1 is the selected flag, 2 is the
        /// fee id used as the row key, 3 is the name, 4 is the amount, 5 is the discount percent, 6
        /// is the cash discount, 7 is the net amount and 8 is the fee entity. The other columns are
        /// addressed by name.
        /// </summary>
        private DataGridView gdFeesBreakUp;
        private Label txtCoursefee;
        /// <summary>
        /// txtOldCourse_Id, txtOldSemester and txtOldUniversity hold the values loaded for an
        /// existing admission. This lets the loaded values be compared with the user's later
        /// choices.
        /// </summary>
        private TextBox txtOldCourse_Id;
        private TextBox txtOldSemester;
        private TextBox txtOldUniversity;
        private TextBox txtTaxMethod;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn InstallmentNo;
        private CalendarColumn InstallmentDate;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn ReceiptId;
        private DataGridViewTextBoxColumn Tax_Amount;
        private DataGridViewTextBoxColumn Total_Amount;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn Column5;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn DiscountRs;
        private DataGridViewTextBoxColumn NetFees;
        private DataGridViewCheckBoxColumn Column6;
        private DataGridViewCheckBoxColumn TaxNotApplicable;
        private DataGridViewTextBoxColumn TaxAmount;
        private DataGridViewTextBoxColumn MaxDiscountPerc;
        private DataGridViewTextBoxColumn Amount_Old;
        private DataGridViewTextBoxColumn BalanceAmount;
        private DataGridViewTextBoxColumn ReceivedAmount;
        private Label lblAadharCardNo;
        private Label lblAadharNo;

        /// <summary>
        /// Any exception during loading is shown in a message box and the constructor returns,
        /// which leaves the form partly filled rather than failing to construct.
        /// </summary>
        public frmAdmission()
        {
            try
            {

                InitializeComponent();
                LoadAllDropDown();

            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                return;
            }
        }

        /// <summary>
        /// The combos are loaded before GetEnquirydata receives the enquiry, so the combo lists
        /// exist when the enquiry data is applied. SaveNProced is set last and only if nothing
        /// above threw.
        /// </summary>
        public frmAdmission(Enquiry objEnquiry)
        {
            try
            {
                InitializeComponent();
                frmAdmission_Load(this,new EventArgs());
                LoadAllDropDown();
                GetEnquirydata(objEnquiry);
                SaveNProced = "SP";
                
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                return;
            }
        }

        public void LoadUniversity()
        {
            Utility.LoadCombo(cmbUniversity, "Select UniversityId,UniversityName from University Order By UniversityName");
        }

        public void LoadAgent()
        {
            Utility.LoadCombo(cmbAgent, "Select Agent_Id,Agent_Name from Agent Order By Agent_Name");
        }

        public void LoadBus()
        {
            // Each bus is displayed as name and number joined by a hyphen, for example Bus_Name
            // "Route A" with Bus_Number "12" shows "Route A-12". Only buses of the current
            // Utility.Centre_Id are listed.
            Utility.LoadCombo(cmbBus, "Select Bus_Id,Bus_Name+'-'+Bus_Number AS Bus_Name from Bus Where Centre_Id = " + Utility.Centre_Id + " Order By Bus_Name+'-'+Bus_Number");
        }

       

        private void cmbUniversity_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Skips the moment when SelectedValue still holds the bound row object, whose
                // ToString gives the type name. This keeps LoadCourse from converting that object
                // to an int.
                if (cmbUniversity.SelectedValue != null && cmbUniversity.SelectedValue != null && cmbUniversity.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // A "0" admission id means a new admission. Mode "A" then lists only open
                    // courses, while an existing admission lists all courses of the university so
                    // that its stored course can still be selected.
                    if (txtAdd_Id.Text == "0")
                    {
                        LoadCourse("A");
                    }
                    else
                    {
                        LoadCourse("E");
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                return;
            }
        }

        public void LoadCourse(string Mode)
        {
            if (Mode == "A")
            {
                // The handler is detached while the combo is refilled so that the rebinding does
                // not raise cmbCourse_TextChanged. Removing a handler that is not attached does
                // nothing, so this -= / += pair leaves one subscription from this method.
                cmbCourse.TextChanged -= new EventHandler(cmbCourse_TextChanged);
                Utility.LoadCombo(cmbCourse, "SELECT Course.Course_Id,Course.CourseName,Course_University.Course_Id FROM Course LEFT OUTER JOIN Course_University ON Course.Course_Id = Course_University.Course_Id WHERE Course.Closed=0 AND Course_University.Univesity_Id=" + Convert.ToInt32(cmbUniversity.SelectedValue));
            }
            else
            {
                cmbCourse.TextChanged -= new EventHandler(cmbCourse_TextChanged);
                Utility.LoadCombo(cmbCourse, "SELECT Course.Course_Id,Course.CourseName,Course_University.Course_Id FROM Course LEFT OUTER JOIN Course_University ON Course.Course_Id = Course_University.Course_Id WHERE Course_University.Univesity_Id=" + Convert.ToInt32(cmbUniversity.SelectedValue));
            }
            cmbCourse.TextChanged += new EventHandler(cmbCourse_TextChanged);
        }

        public void LoadSemester()
        {
            cmbSemester.TextChanged -= new EventHandler(cmbSemester_TextChanged);
            // Semesters are the modules linked to the selected course through CourseModules. The
            // handler is re-attached only after the reload, for the same reason as in LoadCourse.
            Utility.LoadCombo(cmbSemester, "SELECT dbo.CourseModules.ModuleId, dbo.Module.ModuleName FROM dbo.CourseModules INNER JOIN dbo.Module ON dbo.CourseModules.ModuleId = dbo.Module.ModuleId where dbo.CourseModules.Course_Id=" + Convert.ToInt32(cmbCourse.SelectedValue));
            cmbSemester.TextChanged += new EventHandler(cmbSemester_TextChanged);
        }

        private void cmbCourse_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // The same DataRowView guard as for the university combo. Only a real course id
                // triggers the semester reload.
                if (cmbCourse.SelectedValue != null && cmbCourse.SelectedValue != null && cmbCourse.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    LoadSemester();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                return;
            }

        }

        public void LoadSession()
        {
            Utility.LoadCombo(cmbSession, "Select BatchSession_Id,BatchSessionName from BatchSession Where Centre_ID = " + Utility.Centre_Id + " Order By BatchSessionName");
        }

        /// <summary>
        /// In mode "A", FillCourseDetails replaces this with a new list and binds it to cmbCourse,
        /// sorted by CourseName.
        /// </summary>
        public List<Course> objcourseList
        {
            get;
            set;
        }

        /// <summary>
        /// The order of steps matters: the lookup lists are loaded before the fee grid and the
        /// status combo, and Authorization runs before its button visibility is copied below.
        /// </summary>
        public void LoadAllDropDown()
        {
            try
            {
                LoadBus();
                LoadUniversity();
                LoadSession();
                LoadAgent();
                FillAddmisionTekenByConbo("A");
                lblICardId.Text = GetNextIDNumber();
                lblInvoice.Text = GetNextInvoiceID();
                FillCourseDetails("A", null);
                FillFeesType(null);
                Utility.LoadCombo(cmbCourseComplete, "Select * from AddmissionStatus");
                Authorization(12, "A");

                // Runs after Authorization(12, "A"), so the Save-and-proceed button takes btnok's
                // visibility as it stands at this point.
                btnSaveNProceed.Visible = btnok.Visible;

                // Setting SelectedIndex to 0 needs at least one item. An empty combo throws
                // ArgumentOutOfRangeException, which the catch below reports.
                cmbCourseComplete.SelectedIndex = 0;
                cmbJobRequired.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                return;
            }
        }

        /// <summary>
        /// Turns the student-information labels, the name box, the camera button and the photo on
        /// or off together. Passing true enables them and false disables them.
        /// </summary>
        protected void EnableDetails(bool IsEnable)
        {
            lblStudentName.Enabled = IsEnable;
            txtStudentName.Enabled = IsEnable;
            lblAdd.Enabled = IsEnable;
            lblAddress.Enabled = IsEnable;

            lblEnquiryDate.Enabled = IsEnable;
            lblEnqDate.Enabled = IsEnable;
            lblDateOfBirth.Enabled = IsEnable;
            lblDOB.Enabled = IsEnable;
            lblScorces.Enabled = IsEnable;
            lblsource.Enabled = IsEnable;

            lblMob.Enabled = IsEnable;
            lblMobile.Enabled = IsEnable;

            lblEmail.Enabled = IsEnable;
            lblEmailId.Enabled = IsEnable;

            lblAadharNo.Enabled = IsEnable;
            lblAadharCardNo.Enabled = IsEnable;

            btnCam.Enabled = IsEnable;
            picStudent.Enabled = IsEnable;

        }

        public void Loadbatch()
        {

        }

        /// <summary>
        /// A public entry point that forwards to the protected FillFeesType. A null Add_Id is
        /// passed on as is, as LoadAllDropDown does.
        /// </summary>
        public void LoadFeesType(int? Add_Id)
        {
            FillFeesType(Add_Id);
        }

        /// <summary>
        /// A public entry point that forwards to FillCourseDetails. Mode "A" resets objcourseList,
        /// and any other mode fills the course fields from the admission.
        /// </summary>
        public void LoadCourseDetails(string Mode, int? Add_Id)
        {
            FillCourseDetails(Mode, Add_Id);
        }

        public ArrayList Courses
        {
            get { return _Courses; }
            set { _Courses = value; }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog reports its choice through the shared Utility.id, where 0 means
                // nothing was chosen. The list is filtered to the current centre.
                ListDetails objfrmlist = new ListDetails(12, "vw_AdmissionDetails.Centre_Id=" + Utility.Centre_Id);
                objfrmlist.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext dc = new GARLELIADataContext())
                    {
                        // SingleOrDefault returns null when no admission has this id, and then
                        // nothing is loaded. It throws if more than one row matches.
                        Addmission objAdmission = dc.Addmissions.SingleOrDefault(c => c.Add_Id == Convert.ToInt32(Utility.id));
                        if (objAdmission != null)
                        {
                            Getdata(objAdmission);
                            // Utility.id is reset only after a successful load, so a later dialog
                            // does not reuse this choice.
                            Utility.id = 0;
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                return;
            }
        }

        /// <summary>
        /// Merges the stored procedure's fee rows into the grid. A row whose column 2 already holds
        /// the same Fees_Id is updated in place, and otherwise a new row is appended. Calling this
        /// again therefore refreshes rows instead of duplicating them.
        /// </summary>
        protected void FillFeesType(int? Add_Id)
        {
            using (GARLELIADataContext dc = new GARLELIADataContext())
            {
                System.Data.Linq.ISingleResult<GetAdmissionwiseFeesreakupResult> FeesType = dc.GetAdmissionwiseFeesreakup(Add_Id);
                int i = 0;
                Boolean IsExist = false;

                foreach (GetAdmissionwiseFeesreakupResult Fees in FeesType)
                {
                    IsExist = false;
                    // A linear scan on the fee id in column 2. When it finds a match, i points at
                    // that row; otherwise the row added below is used.
                    for (int J = 0; J < gdFeesBreakUp.Rows.Count; J++)
                    {
                        if (Convert.ToString(gdFeesBreakUp.Rows[J].Cells[2].Value) == Fees.Fees_Id.ToString())
                        {
                            IsExist = true;
                            i = J;
                            break;
                        }
                    }

                    if (IsExist == false)
                    {
                        gdFeesBreakUp.Rows.Add();
                        i = gdFeesBreakUp.Rows.Count - 1;
                    }

                    gdFeesBreakUp.Rows[i].Cells[0].Value = Fees.Fees_BreakUp_ID;
                    // The check column is set to 1 when the fee already has a break-up id and to 0
                    // when it has none.
                    gdFeesBreakUp.Rows[i].Cells[1].Value = (Fees.Fees_BreakUp_ID != null ? 1 : 0);
                    gdFeesBreakUp.Rows[i].Cells[2].Value = Fees.Fees_Id;
                    gdFeesBreakUp.Rows[i].Cells[3].Value = Fees.Fees_Name;
                    gdFeesBreakUp.Rows[i].Cells[4].Value = Fees.Amount;
                    // Amount_Old is written only for a positive amount. A zero or null amount
                    // leaves whatever the cell held before.
                    if (Fees.Amount > 0 && Fees.Amount !=null)
                    {
                        gdFeesBreakUp.Rows[i].Cells["Amount_Old"].Value = Fees.Amount;
                    }
                    gdFeesBreakUp.Rows[i].Cells["BalanceAmount"].Value = Fees.BalanceAmount;
                    gdFeesBreakUp.Rows[i].Cells[5].Value = Fees.Discount;
                    gdFeesBreakUp.Rows[i].Cells[6].Value = Fees.CashDis;


                    gdFeesBreakUp.Rows[i].Cells[7].Value = Fees.NetAmount;
                    gdFeesBreakUp.Rows[i].Cells[8].Value = Fees.Fees_Entity;

                    // A null Tax_NotApplicable is shown as false, and a null MaxDiscountPerc is
                    // shown as 0.
                    gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value = Fees.Tax_NotApplicable == null ? false : Fees.Tax_NotApplicable;
                    gdFeesBreakUp.Rows[i].Cells["MaxDiscountPerc"].Value = Fees.MaxDiscountPerc == null ? 0 : Fees.MaxDiscountPerc;
                    // The tax is derived only for an existing admission. For a new one, the
                    // TaxAmount cell is left as it was.
                    if (txtAdd_Id.Text != "0")
                    {
                        double _totalAmt = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[4].Value);
                        // A null, blank or non-numeric discount percent counts as 0.
                        double _DiscPer = gdFeesBreakUp.Rows[i].Cells[5].Value != null && gdFeesBreakUp.Rows[i].Cells[5].Value.ToString() != "" && IsNumeric(gdFeesBreakUp.Rows[i].Cells[5].Value.ToString()) ? Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[5].Value) : 0;
                        double _DiscAmt = gdFeesBreakUp.Rows[i].Cells[6].Value != null && gdFeesBreakUp.Rows[i].Cells[6].Value.ToString() != "" && IsNumeric(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[6].Value.ToString())) ? Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[6].Value) : 0;
                        if (_totalAmt > 0)
                        {
                            // The discounts are applied only to a positive amount. For example,
                            // amount 1000 with 10 percent and a 50 cash discount gives 1000 - 100
                            // - 50 = 850.
                            _totalAmt = _totalAmt - (_totalAmt * (_DiscPer / 100)) - _DiscAmt;
                        }
                        double _NetAmt = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[7].Value);
                        // The tax is the discounted amount minus the stored net amount. For
                        // example, 850 - 800 gives a TaxAmount of 50.
                        double _taxAmt = _totalAmt - _NetAmt;
                        gdFeesBreakUp.Rows[i].Cells["TaxAmount"].Value = _taxAmt;
                    }
                    // A null receipt total is shown as 0 received.
                    gdFeesBreakUp.Rows[i].Cells["ReceivedAmount"].Value = Fees.TotalReceipt == null ? 0 : Fees.TotalReceipt;
                }
            }
        }

        /// <summary>
        /// Rebuilds the tax list from scratch on each call. Rows are added only while chkApplyTax
        /// is checked, so unchecking it leaves the list empty.
        /// </summary>
        protected void FillTaxType()
        {
            lstTaxDetail.Items.Clear();
            if (chkApplyTax.Checked)
            {
                using (GARLELIADataContext dc = new GARLELIADataContext())
                {
                    // Taxes are ordered by Calculate_On, so the list rows follow that order.
                    List<Tax> TaxType = dc.Taxes.OrderBy(c => c.Calculate_On).ToList();
                    if (TaxType != null && TaxType.Count > 0)
                    {
                        for (int i = 0; i < TaxType.Count; i++)
                        {
                            Tax Tax = TaxType[i];
                            // Only taxes with status 'A' are listed. Each row gets the columns
                            // "0", tax id, name, rate, "0", Calculate_On (0 when null) and "0", so
                            // the three "0" columns start at zero.
                            if (Tax.Status == 'A')
                            {
                                // The list is enabled only once at least one tax with status 'A'
                                // is found.
                                lstTaxDetail.Enabled = true;
                                lstTaxDetail.Items.Add("0");
                                lstTaxDetail.Items[lstTaxDetail.Items.Count - 1].SubItems.Add(Tax.Tax_Id.ToString());
                                lstTaxDetail.Items[lstTaxDetail.Items.Count - 1].SubItems.Add(Tax.TaxName);

                                lstTaxDetail.Items[lstTaxDetail.Items.Count - 1].SubItems.Add(Tax.Taxrate.ToString());
                                lstTaxDetail.Items[lstTaxDetail.Items.Count - 1].SubItems.Add("0");
                                lstTaxDetail.Items[lstTaxDetail.Items.Count - 1].SubItems.Add(Convert.ToString(Tax.Calculate_On == null ? 0 : Tax.Calculate_On));
                                lstTaxDetail.Items[lstTaxDetail.Items.Count - 1].SubItems.Add("0");

                            }
                        }
                    }
                }
            }
            else
            {
                lstTaxDetail.Items.Clear();
            }
        }

        protected void FillCourseDetails(string Mode, int? Add_Id)
        {
            using (GARLELIADataContext dc = new GARLELIADataContext())
            {
                // Mode "A" asks the procedure for open courses only (Closed false) and starts a
                // new course list. Any other mode passes null for Closed.
                bool? Closed = null;
                if(Mode=="A")
                {
                    Closed = false;
                    objcourseList = new List<Course>();
                }
                System.Data.Linq.ISingleResult<GetAdmissionwiseCourseResult> CourseDetails = dc.GetAdmissionwiseCourse(Utility.Centre_Id, Add_Id, Closed);
                foreach (GetAdmissionwiseCourseResult Course in CourseDetails)
                {
                    // Only in edit mode, and only for rows with a nonzero Add_Details_Id, are the
                    // controls filled. If several rows qualify, the last one processed sets the
                    // final values.
                    if (Mode != "A")
                    {
                        if (Course.Add_Details_Id != 0)
                        {

                            cmbUniversity.SelectedValue = Course.University_Id;
                            txtOldUniversity.Text = Convert.ToString(Course.University_Id);
                            // Setting SelectedValue in code does not raise
                            // SelectionChangeCommitted, so the handler is called directly to
                            // reload cmbCourse before the course value is set on the next line.
                            cmbUniversity_SelectionChangeCommitted(this, new EventArgs());

                            cmbCourse.SelectedValue = Course.Course_Id;
                            // Reloads the semester list for the course just set. Without this
                            // step, cmbSemester.SelectedValue below would have no matching item.
                            cmbCourse_SelectionChangeCommitted(this, new EventArgs());

                            // Keeps the admission-detail row id of the course being edited.
                            txtcourse_id.Text = Course.Add_Details_Id.ToString();


                            cmbSemester.SelectedValue = Course.Module_Id;
                            txtOldSemester.Text = Convert.ToString(Course.Module_Id);

                            cmbSession.SelectedValue = Course.Session_Id;
                            txtCoursefee.Text = Course.Course_Fees.ToString();
                            txtOldCourse_Id.Text = Convert.ToString(Course.Course_Id);

                            // Looks up the end date of the chosen session. If no session row
                            // matches, the label keeps its current text.
                            var Session = dc.BatchSessions.Where(c => c.BatchSession_Id == Convert.ToInt32(cmbSession.SelectedValue)).Select(c => new { c.End_Date }).SingleOrDefault();
                            if (Session != null)
                            {
                                // The end date is shown in dd-MMM-yyyy format after the "End Date
                                // : " prefix.
                                lblSession.Text = "End Date : " + Session.End_Date.ToString("dd-MMM-yyyy");
                            }
                        }
                    }
                }

                if (Mode == "A")
                {
                    // Binds objcourseList to cmbCourse, sorted by course name, with autocomplete
                    // drawn from the bound items.
                    var order = from n in objcourseList
                                orderby n.CourseName
                                select n;
                    cmbCourse.DataSource = order.ToList();

                    cmbCourse.DisplayMember = "CourseName";
                    cmbCourse.ValueMember = "Course_Id";
                    cmbCourse.AutoCompleteSource = AutoCompleteSource.ListItems;
                    cmbCourse.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    // An index of -1 leaves no course selected after binding, so the user must
                    // pick a course before any semester loads.
                    cmbCourse.SelectedIndex = -1;
                }
            }
        }
    }
}
