using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using The_Tutor_Base;
using System.Web.Services.Protocols;
using System.Drawing;
using Microsoft.VisualBasic.PowerPacks;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
namespace GARLELIA.Brarorex
{
    public partial class frmAddmission : TTemplate
    {
        private System.Windows.Forms.Label lblEnqDate;

        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.Label lblDOB;
        private System.Windows.Forms.Label lblsource;

        private System.Windows.Forms.DataGridView gdAddmission_Course;
        private System.Windows.Forms.DataGridView gdFeesBreakUp;
        private System.Windows.Forms.DateTimePicker dtpAdd_Date;
        private System.Windows.Forms.ListView lstcourse;

        private System.Windows.Forms.TextBox txtAdd_Id;
        private System.Windows.Forms.Label lblEnqId;
        private System.Windows.Forms.ComboBox ddlAddmission_Taken_By;
        private System.Windows.Forms.TextBox txtNetFee;
        private System.Windows.Forms.PictureBox picStudent;
        private System.Windows.Forms.Label lblCourseComplte;
        private System.Windows.Forms.ComboBox cmbCourseComplete;

        private DataGridView gdInstallment;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn InstallmentNo;
        private CalendarColumn InstallmentDate;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn ReceiptId;
        private Label lblRecdAmt;

        private Button btnAddCourse;
        internal TextBox txtRemark;
        private Label lblMobile;
        private Label lblAddress;
        private Label lblEmail;
        private ComboBox cmbJobRequired;
        private Label lblPassword;
        private TextBox txtNoOfInstallment;
        private TextBox txtRoyalty;
        private LinkLabel lnkChangeCourseStatus;
        private TextBox lblExTaxAmt;
        private RadioButton rdoInclusive;
        private CheckBox chkApplyTax;
        private RadioButton rdoExclusive;
        private TextBox lblICardId;
        private TextBox lblInvoice;
        private ComboBox cmbFeeStructureType;
        private Label lblRecurringAmount;
        private TextBox txtRecurringAmount;
        private ComboBox cmbFeesType;
        private Label lblFeesType;
        private DateTimePicker dtpRecurringDate;
        private Label lblRecurringDate;
        private Label lblAadhaarCardNo;
        private DataGridView gdTaxDetails;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewCheckBoxColumn Select;
        private DataGridViewTextBoxColumn TaxId;
        private DataGridViewTextBoxColumn TaxType;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn Tax_Amount;
        private DataGridViewTextBoxColumn Calculated_On;
        private DataGridViewTextBoxColumn Net_Tax;
        private TextBox txtExTaxAmount;
        private TextBox txtNetFeesWithtax;
        private DataGridViewCheckBoxColumn TaxNotApplicable;
        private ComboBox cmbPaymentOption;
        private DataGridViewTextBoxColumn Add_Details_Id;
        private DataGridViewTextBoxColumn Govt;
        private DataGridViewTextBoxColumn Royalty;

        /// <summary>
        /// Set while the fee breakup is loaded, to the Fees_Id of a fee row whose Fees_Entity is 1.
        /// If several rows qualify, the last one matched wins. It is read again as the fallback
        /// selection for cmbFeesType in the recurring-fee branch.
        /// </summary>
        public int DefaultFeesId { get; set; } 
        /// <summary>
        /// Loads one saved admission into the form for editing: clears the form, switches the
        /// controls to edit mode, runs the GetAdmissionById stored procedure and copies its six
        /// result tables into labels, combos and the course, fee, tax and installment grids.
        /// UpdateBreakeUp is called last, after every grid and total has been filled.
        /// </summary>
        public void GetAdmissionById(int Add_Id)
        {
            ClearForm();

            // An existing admission is being shown, so the installment count and payment option
            // are locked, Add Course is hidden, and Print and Delete are offered.
            txtNoOfInstallment.Enabled = false;
                btnAddCourse.Visible = false;
                btnPrint.Visible = true;
                Authorization(12, "E");
                btndelete.Enabled = true;
                cmbPaymentOption.Enabled = false;
            SqlCommand sqlcmd = new SqlCommand();
            sqlcmd.Parameters.AddWithValue("@Add_Id", Add_Id);
            // The procedure's tables are read by position: 0 is the admission header, 1 the
            // courses, 2 the fee breakup, 3 the taxes, 4 the courses studied and 5 the
            // installments, which are held in Streams.
            DataSet DST = Utility.RunStoredProcParamsDS("GetAdmissionById", sqlcmd);

            DataTable DTAdmission = new DataTable();
            DataTable DTCourse = new DataTable();
            DataTable DTAddmissionFees = new DataTable();
            DataTable DTTaxAmount = new DataTable();
            DataTable DTCourseStudied = new DataTable();
            DataTable Streams = new DataTable();
            DataTable DTInstallment = new DataTable();
            DTAdmission = DST.Tables[0];
            DTCourse = DST.Tables[1];
            DTAddmissionFees = DST.Tables[2];
            DTTaxAmount = DST.Tables[3];
            DTCourseStudied = DST.Tables[4];
            Streams = DST.Tables[5];

            // Saved fees are ordered by Fees_Id because the breakup merge below walks these rows
            // in step with the grid rows. Unsorted rows would stop matching partway through.
            DataView dvfees = DTAddmissionFees.DefaultView;
            dvfees.Sort = "Fees_Id";
            DTAddmissionFees = dvfees.ToTable();

            // Ordering taxes by Tax_Id fixes the order in which saved taxes update existing grid
            // rows or are appended as new ones.
            DataView dvtax = DTTaxAmount.DefaultView;
            dvtax.Sort = "Tax_Id";
            DTTaxAmount = dvtax.ToTable();

            // Every header row rewrites the same labels and boxes, so with more than one row the
            // last row's values are the ones left showing. The grid rows, however, are added on
            // each pass.
            for (int i = 0; i < DTAdmission.Rows.Count; i++)
            {
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Enq_Id"]))
                {
                    lblEnqId.Text = DTAdmission.Rows[i]["Enq_Id"].ToString().Trim();
                }
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["StudentName"]))
                {
                    txtStudentName.Text = DTAdmission.Rows[i]["StudentName"].ToString().Trim();
                }
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Enq_Date"]))
                {
                    // DBNull dates leave the label as it was, except the birth date, which falls
                    // back to "N/A". Dates are shown as a two-digit day, an abbreviated month and
                    // a four-digit year.
                    lblEnqDate.Text = Convert.ToDateTime(DTAdmission.Rows[i]["Enq_Date"]).ToString("dd-MMM-yyyy").Trim();
                }
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Birth_Date"]))
                {
                    lblDOB.Text = Convert.ToDateTime(DTAdmission.Rows[i]["Birth_Date"]).ToString("dd-MMM-yyyy").Trim();
                }
                else
                {
                    lblDOB.Text = "N/A";
                }
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["SourceName"]))
                {
                    lblsource.Text = DTAdmission.Rows[i]["SourceName"].ToString().Trim();
                }
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Address"]))
                {
                    lblAddress.Text = DTAdmission.Rows[i]["Address"].ToString().Trim();
                }
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["E_Mail"]))
                {
                    lblEmail.Text = DTAdmission.Rows[i]["E_Mail"].ToString().Trim();
                }
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Mob"]))
                {
                    lblMobile.Text = DTAdmission.Rows[i]["Mob"].ToString().Trim();
                }

                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Aadhaar_Card_No"])) 
                    lblAadhaarCardNo.Text = DTAdmission.Rows[i]["Aadhaar_Card_No"].ToString().Trim();
                else
                    lblAadhaarCardNo.Text = "Not Available";    

                // The list is rebuilt from table 4. Each item is a course id followed by three
                // subitems in this order: course name, course fee and enquiry detail id.
                lstcourse.Items.Clear();
                if (DTCourseStudied.Rows.Count > 0)
                {
                    for (int k = 0; k < DTCourseStudied.Rows.Count; k++)
                    {

                        this.lstcourse.Items.Add(Convert.ToString(DTCourseStudied.Rows[k]["Cource_ID"]));
                        this.lstcourse.Items[this.lstcourse.Items.Count - 1].SubItems.Add(Convert.ToString(DTCourseStudied.Rows[k]["CourseName"]));
                        this.lstcourse.Items[this.lstcourse.Items.Count - 1].SubItems.Add(Convert.ToString(DTCourseStudied.Rows[k]["Course_Fees"]));
                        this.lstcourse.Items[this.lstcourse.Items.Count - 1].SubItems.Add(Convert.ToString(DTCourseStudied.Rows[k]["Enq_Details_Id"]));
                    }
                }

                byte[] MyData;
                System.IO.MemoryStream ms;

                try
                {
                    // Image bytes are decoded with Image.FromStream. Bad or missing data raises an
                    // exception that the empty catch swallows, so loading goes on with whatever
                    // picture was already set.
                    if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Student_Image"]))
                    {
                        if (!System.DBNull.Value.Equals(DST.Tables[0].Rows[i]["Student_Image"]))
                        {
                            MyData = new byte[0];
                            MyData = (byte[])DST.Tables[0].Rows[i]["Student_Image"];
                            ms = new System.IO.MemoryStream(MyData);
                            picStudent.Image = System.Drawing.Image.FromStream(ms);
                        }
                    }
                    else
                    {
                        picStudent.Image = null;
                        picStudent.ImageLocation = "";
                    }
                }
                catch { }

                // Called with the "E" flag and only the date part of Add_Date, so any time of day
                // is dropped. This conversion is not guarded, so a DBNull Add_Date throws here.
                ApplicationSettings("E", Convert.ToDateTime(DTAdmission.Rows[i]["Add_Date"]).Date);

                // The record already exists, so the save-and-proceed path is hidden.
                btnSaveNProceed.Visible = false;
               if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Password"]))
                lblPassword.Text = DTAdmission.Rows[i]["Password"].ToString().Trim();

                lblCourseComplte.Visible = true;
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Remarks"]))
                   txtRemark.Text = DTAdmission.Rows[i]["Remarks"].ToString().Trim();
                // The stored JobRequired value is converted with Convert.ToBoolean and shown as
                // the text "Yes" or "No". A DBNull value leaves the combo unchanged.
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["JobRequired"]))
                    cmbJobRequired.Text = Convert.ToBoolean(DTAdmission.Rows[i]["JobRequired"]) ? "Yes" : "No";
                cmbCourseComplete.Visible = true;

                try
                {
                    // This second image column is applied after Student_Image. When it holds
                    // bytes, its picture replaces the earlier one. When it is DBNull, the picture
                    // box is cleared.
                    if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["StudentImage"]))
                    {
                        if (!System.DBNull.Value.Equals(DST.Tables[0].Rows[i]["StudentImage"]))
                        {
                            MyData = new byte[0];
                            MyData = (byte[])DST.Tables[0].Rows[i]["StudentImage"];
                            ms = new System.IO.MemoryStream(MyData);
                            picStudent.Image = System.Drawing.Image.FromStream(ms);
                        }
                    }
                    else
                    {
                        picStudent.Image = null;
                        picStudent.ImageLocation = "";
                    }
                }
                catch { }

                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["IdCardNo"]))
                {
                    lblICardId.Text = DTAdmission.Rows[i]["IdCardNo"].ToString().Trim();
                }

                EnableDetails(false);

                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Status"]))
                {
                    // The status is selected by its trimmed string value, so it only takes effect
                    // if the combo's value list contains that exact value.
                    cmbCourseComplete.SelectedValue = DTAdmission.Rows[i]["Status"].ToString().Trim();
                }
              
                    // The link is shown for every admission loaded through this method, whatever
                    // its status.
                    lnkChangeCourseStatus.Visible = true;

                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Add_Date"]))
                {
                    dtpAdd_Date.Value = Convert.ToDateTime(DTAdmission.Rows[i]["Add_Date"]);
                }

                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Add_Id"]))
                {
                    txtAdd_Id.Text = DTAdmission.Rows[i]["Add_Id"].ToString().Trim();
                }

                #region Fees_Details

                int j = 0;
                if (DTCourse.Rows.Count > 0)
                {
                    for (int k = 0; k < DTCourse.Rows.Count; k++)
                    {
                        gdAddmission_Course.Rows.Add();
                        j = gdAddmission_Course.Rows.Count - 1;
                        // A course with no Add_Details_Id gets 0 in the id cell and false in the
                        // selection cell. A course with an id is marked as selected.
                        gdAddmission_Course.Rows[j].Cells[0].Value = DTCourse.Rows[k]["Add_Details_Id"] == DBNull.Value ? 0 : DTCourse.Rows[k]["Add_Details_Id"];
                        gdAddmission_Course.Rows[j].Cells[1].Value = (DTCourse.Rows[k]["Add_Details_Id"] == DBNull.Value ? 0 : 1) == 1;
                        gdAddmission_Course.Rows[j].Cells[2].Value = DTCourse.Rows[k]["CourseName"];
                        gdAddmission_Course.Rows[j].Cells[4].Value = DTCourse.Rows[k]["Course_Id"];
                        gdAddmission_Course.Rows[j].Cells[5].Value = DTCourse.Rows[k]["Govt"];
                        gdAddmission_Course.Rows[j].Cells[3].Value = DTCourse.Rows[k]["Course_Fees"];
                        // A DBNull Royalty is shown as 0, while Govt and Course_Fees are copied as
                        // they come, including DBNull.
                        gdAddmission_Course.Rows[j].Cells[6].Value = DTCourse.Rows[k]["Royalty"] == DBNull.Value ? 0 : DTCourse.Rows[k]["Royalty"];
                    }
                }
                // Sorting the id column in descending order puts the courses saved with this
                // admission above the unsaved ones, which hold 0. For example, ids 15, 0 and 12
                // end up as 15, 12, 0.
                gdAddmission_Course.Sort(gdAddmission_Course.Columns[0], System.ComponentModel.ListSortDirection.Descending);

                if (DTAddmissionFees.Rows.Count > 0)
                {
                    j = 0;
                    // A merge walk: k steps through every grid row, but j only moves on when the
                    // grid row's Fees_Id (cell 2) equals saved row j. The grid must therefore list
                    // fees in the same ascending Fees_Id order. For example, with grid ids 1, 2,
                    // 3, 4 and saved ids 2, 4: k=1 matches and j becomes 1, k=3 matches and j
                    // becomes 2, and the loop breaks.
                    for (int k = 0; k < gdFeesBreakUp.Rows.Count; k++)
                    {
                        if (Convert.ToInt32(gdFeesBreakUp.Rows[k].Cells[2].Value) == Convert.ToInt32(DTAddmissionFees.Rows[j]["Fees_Id"]))
                        {                       
                                    gdFeesBreakUp.Rows[k].Cells[0].Value = DTAddmissionFees.Rows[j]["Fees_BreakUp_ID"];
                                    // Cell 1 becomes 1 when the saved row has a breakup id and 0
                                    // when it does not.
                                    gdFeesBreakUp.Rows[k].Cells[1].Value = DTAddmissionFees.Rows[j]["Fees_BreakUp_ID"] == DBNull.Value ? 0 : 1;
                                    gdFeesBreakUp.Rows[k].Cells[2].Value = DTAddmissionFees.Rows[j]["Fees_Id"];
                                    gdFeesBreakUp.Rows[k].Cells[3].Value = DTAddmissionFees.Rows[j]["Fees_Name"];
                                    gdFeesBreakUp.Rows[k].Cells[4].Value = DTAddmissionFees.Rows[j]["Amount"];
                                    gdFeesBreakUp.Rows[k].Cells[5].Value = DTAddmissionFees.Rows[j]["Discount"];
                                    gdFeesBreakUp.Rows[k].Cells[6].Value = DTAddmissionFees.Rows[j]["CashDis"];
                                    gdFeesBreakUp.Rows[k].Cells[7].Value = DTAddmissionFees.Rows[j]["NetAmount"];
                                    gdFeesBreakUp.Rows[k].Cells[8].Value = DTAddmissionFees.Rows[j]["Fees_Entity"];

                                    if (Convert.ToInt32(DTAddmissionFees.Rows[j]["Fees_Entity"]) == 1)
                                    {
                                        DefaultFeesId = Convert.ToInt32(DTAddmissionFees.Rows[j]["Fees_Id"]);
                                    }

                                    // A DBNull Tax_NotApplicable is stored as 0, so the cell never
                                    // receives DBNull.
                                    gdFeesBreakUp.Rows[k].Cells["TaxNotApplicable"].Value = DTAddmissionFees.Rows[j]["Tax_NotApplicable"] == DBNull.Value ? 0 : DTAddmissionFees.Rows[j]["Tax_NotApplicable"];   
                            j = j + 1;
                            if (j == DTAddmissionFees.Rows.Count) break;//to break if all fees have been displayed
                        }
                    }
                }

                //Exclusive Tax Tax Calculation
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["ExTaxAmount"]))
                {
                    // The exclusive tax amount fills both of its boxes, and Net_Fees fills both
                    // the plain and the with-tax net boxes, so the two net figures start out
                    // equal.
                    lblExTaxAmt.Text = DTAdmission.Rows[i]["ExTaxAmount"].ToString().Trim();
                    txtExTaxAmount.Text = DTAdmission.Rows[i]["ExTaxAmount"].ToString().Trim();
                }

                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Net_Fees"]))
                {
                    txtNetFee.Text = Convert.ToString(DTAdmission.Rows[i]["Net_Fees"]).Trim();
                    txtNetFeesWithtax.Text = Convert.ToString(DTAdmission.Rows[i]["Net_Fees"]).Trim();
                }
               
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Royalty"]))
                    txtRoyalty.Text = DTAdmission.Rows[i]["Royalty"].ToString().Trim();

                // The staff combo is filled before SelectedValue is assigned, so the saved id can
                // be found among the combo's items.
                FillAddmisionTekenByConbo("E");
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Addmission_Taken_By"]))
                {
                    ddlAddmission_Taken_By.SelectedValue = Convert.ToInt32(DTAdmission.Rows[i]["Addmission_Taken_By"]);
                }
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["Invoice_No"]))
                {
                    lblInvoice.Text = DTAdmission.Rows[i]["Invoice_No"].ToString().Trim();
                }
                if (!System.DBNull.Value.Equals(DTAdmission.Rows[i]["TaxApply"]))
                {
                    // The handler is detached while Checked is set from the record, so loading
                    // does not run the tax-toggle logic, and it is reattached afterwards. In the
                    // DBNull branch below it stays attached, so unchecking a checked box raises
                    // chkApplyTax_CheckedChanged.
                    chkApplyTax.CheckedChanged -= new System.EventHandler(this.chkApplyTax_CheckedChanged);
                    chkApplyTax.Checked = Convert.ToBoolean(DTAdmission.Rows[i]["TaxApply"]);
                    chkApplyTax.CheckedChanged += new System.EventHandler(this.chkApplyTax_CheckedChanged);
                }
                else
                {
                    chkApplyTax.Checked = false;
                }
                if (chkApplyTax.Checked)
                {
                    // TaxMethod 'E' selects exclusive and 'I' selects inclusive. Any other
                    // character leaves both radio buttons as they were.
                    if (Convert.ToChar(DTAdmission.Rows[i]["TaxMethod"]) == 'E')
                        rdoExclusive.Checked = true;

                    if (Convert.ToChar(DTAdmission.Rows[i]["TaxMethod"]) == 'I')
                        rdoInclusive.Checked = true;
                }

                #endregion
                #region FeeStructureType
                // A DBNull, "0" or empty FeeStructureType is treated as the first structure entry,
                // and every recurring-fee control is hidden. Any other value shows those controls
                // and fills them from the record.
                if (DTAdmission.Rows[i]["FeeStructureType"] == DBNull.Value || Convert.ToString(DTAdmission.Rows[i]["FeeStructureType"]) == "0" || Convert.ToString(DTAdmission.Rows[i]["FeeStructureType"]) == "")
                {
                    cmbFeeStructureType.SelectedIndex = 0;
                    dtpRecurringDate.Visible = false;
                    lblRecurringDate.Visible = false;
                    lblRecurringAmount.Visible = false;
                    txtRecurringAmount.Visible = false;
                    lblFeesType.Visible = false;
                    cmbFeesType.SelectedIndex = -1;
                    cmbFeesType.Visible = false;
                }
                else
                {
                    dtpRecurringDate.Visible = true;
                    lblRecurringDate.Visible = true;
                    lblRecurringAmount.Visible = true;
                    txtRecurringAmount.Visible = true;
                    cmbFeesType.Visible = true;
                    lblFeesType.Visible = true;

                    if (DTAdmission.Rows[i]["FeeStructureType"] != DBNull.Value)
                        cmbFeesType.SelectedValue = Convert.ToInt32(DTAdmission.Rows[i]["FeeStructureType"]);
                    else
                        cmbFeesType.SelectedValue = DefaultFeesId;


                    if (DTAdmission.Rows[i]["RecurringDate"] != DBNull.Value)
                        dtpRecurringDate.Value = Convert.ToDateTime(DTAdmission.Rows[i]["RecurringDate"]);

                    if (DTAdmission.Rows[i]["RecurringAmount"] != DBNull.Value)
                        txtRecurringAmount.Text = Convert.ToString(DTAdmission.Rows[i]["RecurringAmount"]);

                    // Codes 1, 2 and 3 map to monthly, quarterly and half-yearly. Every other
                    // non-zero code falls to "Recurring Yearly", so both 4 and 9 display as
                    // yearly.
                    switch (Convert.ToInt32(DTAdmission.Rows[i]["FeeStructureType"]))
                    {
                        case 1:
                            cmbFeeStructureType.Text = "Recurring Monthly";
                            break;
                        case 2:
                            cmbFeeStructureType.Text = "Recurring Quarterly";
                            break;
                        case 3:
                            cmbFeeStructureType.Text = "Recurring Half Yearly";
                            break;
                        default:
                            cmbFeeStructureType.Text = "Recurring Yearly";
                            break;
                    }
                }
                #endregion
                #region gdTaxDetails

                // The grid is editable, but the name, rate and amount columns are read-only.
                // Columns such as Select stay editable until a paid installment locks the whole
                // grid below.
                this.gdTaxDetails.ReadOnly = false;
                //Customize Grid columns
                this.gdTaxDetails.Columns["TaxType"].ReadOnly = true;
                this.gdTaxDetails.Columns["Rate"].ReadOnly = true;
                this.gdTaxDetails.Columns["Tax_Amount"].ReadOnly = true;

                // Every existing tax row is unselected first. Only taxes found in the saved data
                // are marked with 1, so taxes that were not saved end up unselected.
                for (int k = 0; k < gdTaxDetails.Rows.Count; k++)
                {
                    gdTaxDetails.Rows[k].Cells["Select"].Value = 0;
                }

                if (DTTaxAmount.Rows.Count > 0)
                {
                    gdTaxDetails.Enabled = true;
                    for (int k = 0; k < DTTaxAmount.Rows.Count; k++)
                    {
                        bool isAdded = false;

                        // A saved tax is matched to a grid row by TaxId. On a match that row is
                        // overwritten in place; otherwise a new row is appended with the same
                        // values.
                        for (int l = 0; l < gdTaxDetails.Rows.Count; l++)
                        {
                            if (Convert.ToInt32(gdTaxDetails.Rows[l].Cells["TaxId"].Value) == Convert.ToInt32(DTTaxAmount.Rows[k]["Tax_Id"]))
                            {
                                gdTaxDetails.Rows[l].Cells["Id"].Value = Convert.ToString(DTTaxAmount.Rows[k]["TaxBreakUpId"].ToString());
                                gdTaxDetails.Rows[l].Cells["Select"].Value = 1;
                                gdTaxDetails.Rows[l].Cells["TaxId"].Value = Convert.ToString(DTTaxAmount.Rows[k]["Tax_Id"].ToString());
                                gdTaxDetails.Rows[l].Cells["TaxType"].Value = Convert.ToString(DTTaxAmount.Rows[k]["TaxName"].ToString());
                                gdTaxDetails.Rows[l].Cells["Rate"].Value = Convert.ToString(DTTaxAmount.Rows[k]["TaxRate"].ToString());
                                gdTaxDetails.Rows[l].Cells["Tax_Amount"].Value = Convert.ToString(DTTaxAmount.Rows[k]["Amount"].ToString());


                                // A DBNull Calculate_On is shown as "0". Net_Tax is always reset
                                // to "0" at this point.
                                if (!System.DBNull.Value.Equals(DTTaxAmount.Rows[k]["Calculate_On"]))
                                    gdTaxDetails.Rows[l].Cells["Calculated_On"].Value = Convert.ToString(DTTaxAmount.Rows[k]["Calculate_On"]);
                                else if (DTTaxAmount.Rows[k]["Calculate_On"] == DBNull.Value)
                                    gdTaxDetails.Rows[l].Cells["Calculated_On"].Value = "0";
                                else
                                    gdTaxDetails.Rows[l].Cells["Calculated_On"].Value = Convert.ToString(DTTaxAmount.Rows[k]["Calculate_On"]);
                                gdTaxDetails.Rows[l].Cells["Net_Tax"].Value = "0";
                                isAdded = true;
                                break;
                            }
                        }

                        if (isAdded == false)
                        {
                            gdTaxDetails.Rows.Add();
                            int rIndex = gdTaxDetails.Rows.Count - 1;
                            gdTaxDetails.Rows[rIndex].Cells["Id"].Value = Convert.ToString(DTTaxAmount.Rows[k]["TaxBreakUpId"].ToString());
                            gdTaxDetails.Rows[rIndex].Cells["Select"].Value = 1;
                            gdTaxDetails.Rows[rIndex].Cells["TaxId"].Value = Convert.ToString(DTTaxAmount.Rows[k]["Tax_Id"].ToString());
                            gdTaxDetails.Rows[rIndex].Cells["TaxType"].Value = Convert.ToString(DTTaxAmount.Rows[k]["TaxName"].ToString());
                            gdTaxDetails.Rows[rIndex].Cells["Rate"].Value = Convert.ToString(DTTaxAmount.Rows[k]["TaxRate"].ToString());
                            gdTaxDetails.Rows[rIndex].Cells["Tax_Amount"].Value = Convert.ToString(DTTaxAmount.Rows[k]["Amount"].ToString());

                            if (!System.DBNull.Value.Equals(DTTaxAmount.Rows[k]["Calculate_On"]))
                                gdTaxDetails.Rows[rIndex].Cells["Calculated_On"].Value = Convert.ToString(DTTaxAmount.Rows[k]["Calculate_On"]);
                            else if (DTTaxAmount.Rows[k]["Calculate_On"] == DBNull.Value)
                                gdTaxDetails.Rows[rIndex].Cells["Calculated_On"].Value = "0";
                            else
                                gdTaxDetails.Rows[k].Cells["Calculated_On"].Value = Convert.ToString(DTTaxAmount.Rows[k]["Calculate_On"]);
                            gdTaxDetails.Rows[rIndex].Cells["Net_Tax"].Value = "0";
                        }
                    }
                }
                #endregion
                // Running total of the amounts on installments that already have a receipt.
                double amt = 0;
                #region DTInstallment 
                // Unlike the course grid, the installment grid is cleared before filling, so it
                // never keeps rows from an earlier load.
                this.gdInstallment.Rows.Clear();
                lblRecdAmt.Text = "0";
                int n = 0;
                if (Streams.Rows.Count > 0)
                {
                    for (int k = 0; k < Streams.Rows.Count; k++)
                    {
                        gdInstallment.Rows.Add();
                        n = gdInstallment.Rows.Count - 1;

                        gdInstallment.Rows[n].Cells["dataGridViewTextBoxColumn4"].Value = Streams.Rows[k]["InstallmentId"];
                        // Installment number 0 is shown as "D.P."; all other numbers are shown as
                        // they are.
                        gdInstallment.Rows[n].Cells["InstallmentNo"].Value = Convert.ToInt32(Streams.Rows[k]["InstallmentNo"]) == 0 ? "D.P." : Streams.Rows[k]["InstallmentNo"].ToString();
                        gdInstallment.Rows[n].Cells["InstallmentDate"].Value = Streams.Rows[k]["InstallmentDueDate"];
                        gdInstallment.Rows[n].Cells["Amount"].Value = Streams.Rows[k]["Amount"];

                        // A receipt number marks an installment as paid. Its row becomes read-only
                        // and silver, its amount is added to the received total, and the tax
                        // checkbox, tax method and tax grid are locked. For example, paid rows of
                        // 5000 and 3000 with an unpaid row of 2000 give a received amount of 8000.
                        if (!System.DBNull.Value.Equals(Streams.Rows[k]["Receipt_No"]))
                        {
                            gdInstallment.Rows[n].Cells["ReceiptId"].Value = Streams.Rows[k]["Receipt_No"];
                            gdInstallment.Rows[n].ReadOnly = true;
                            gdInstallment.Rows[n].DefaultCellStyle.BackColor = Color.Silver;
                            amt = amt + Convert.ToDouble(Streams.Rows[k]["Amount"]);
                            chkApplyTax.Enabled = false;
                            rdoExclusive.Enabled = false;
                            rdoInclusive.Enabled = false;
                            gdTaxDetails.ReadOnly = true;
                        }
                        else {
                            gdInstallment.Rows[n].ReadOnly = false;
                            gdInstallment.Rows[n].DefaultCellStyle.BackColor = Color.White;
                            
                        }
                        lblRecdAmt.Text = amt.ToString();
                    }
                }
                // n is the index of the last installment row, which is the row count minus one.
                // Rows D.P., 1, 2 and 3 therefore give 3, and an empty table gives 0.
                txtNoOfInstallment.Text = Convert.ToString(n);
                #endregion
                // Runs after the course, fee, tax and installment grids and the net and received
                // totals have all been loaded for this row.
                UpdateBreakeUp();
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // The OK button saves the form through SaveAdmission with the "S" flag, not the "E"
            // flag used when loading for edit.
            SaveAdmission("S");
        }
    }
}
