/*
 * Maintains one salary breakup record per employee through a LINQ to SQL data context. Picking an
 * employee in the dropdown calls GetData and then LoadGrid, which fill the amount boxes from the
 * employee's first Salery_Detail or clear them when there is none. Each edit in an earnings or tax
 * box reruns RunTotal. ValidateData lets a save through only when the sum in lblRunningTotal
 * equals the gross salary. The hidden lblId carries state from loading to saving: "0" sends
 * btnok_Click to SetData for an insert, and any other value sends it to UpdateData for that
 * record.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Message;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// pnBody, pnHeader, pnBottom, btnok, toolTip1, lblname and lnkCentre used below are declared
    /// in TMaster, not in this class.
    /// </summary>
    public class frmSaleryDetails : TMaster
    {
        private Label label2;
        private ComboBox ddlEmployee;
        private GroupBox groupBox1;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private TextBox txtIncentive;
        private TextBox txtConveyance;
        private TextBox txtOther_Allowance;
        private TextBox txtMedical_Allowance;
        private TextBox txtSpecial_Allowance;
        private TextBox txtHRA;
        private TextBox txtBasic_Salery;
        private Label label10;
        private Label label9;
        private Label label8;
        /// <summary>
        /// Hidden; holds the Salery_details_Id of the loaded record, or "0" when none is loaded,
        /// and so decides between insert and update on save.
        /// </summary>
        private Label lblId;
        private DateTimePicker dtpApplicableDate;
        private TextBox txtIncomeTax;
        private Label label11;
        private TextBox txtProfessiontax;
        private Label label12;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Shows the sum from RunTotal, or "XXXXX" when an earnings box cannot be parsed as a whole
        /// number; ValidateData rejects both an empty value and "XXXXX".
        /// </summary>
        private Label lblRunningTotal;
        private Label label14;
        /// <summary>
        /// Hidden; keeps the employee's joining date as text so ValidateData can compare the
        /// applicable date with it.
        /// </summary>
        private Label lblJoiningDate;
        private Label label15;
        private CheckBox chkDeduction;
        internal Label label16;
        /// <summary>
        /// Gross salary typed by the user; "0", which ClearForm sets, counts as not entered, and
        /// any other value must equal the running total.
        /// </summary>
        internal TextBox txtsalary;
        private TextBox txtPFDeduction;
        private Label lblPFDeduction;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The combo must exist before LoadAllDropDown binds it, hence this order.
        /// </summary>
        public frmSaleryDetails()
        {
            InitializeComponent();
            LoadAllDropDown();
        }

        /// <summary>
        /// Non-admin users see only employees of their own centre, through an inner join on
        /// Utility.Centre_Id. Admins see everyone, each name suffixed with the centre short name,
        /// or 'H.O' when the left join finds no centre.
        /// </summary>
        public void LoadAllDropDown()
        {
            if (!Utility.IsAdminUser)
                Utility.LoadCombo(ddlEmployee, "Select Emp_Id,Employee.Name from Employee INNER JOIN Centre ON Centre.Centre_Id=Employee.Centre_Id where Employee.Centre_Id=" + Utility.Centre_Id + " Order by Employee.Name");
            else
                Utility.LoadCombo(ddlEmployee, "Select Emp_Id,Employee.Name+'-'+ ISNULL(Short_Name,'H.O') AS Name from Employee LEFT OUTER JOIN Centre ON Centre.Centre_Id=Employee.Centre_Id Order by Short_Name,Employee.Name");
        }

        protected void LoadGrid(Employee objEmployee)
        {
            try
            {
                // Set first so that the joining-date check in ValidateData has a value to read.
                lblJoiningDate.Text = objEmployee.DOJ.ToString();                
                // Only the first Salery_Detail is shown; with none, the form falls back to
                // ClearForm's blank state, so lblId becomes "0" and a save inserts.
                if (objEmployee != null && objEmployee.Salery_Details.Count > 0)
                {
                    // Called here with "E" when a record is loaded, and from ClearForm with "A";
                    // the first argument is the same in both calls.
                    Authorization(25, "E");
                    
                    Salery_Detail data = objEmployee.Salery_Details[0];
                    if (data != null)
                    {
                        lblId.Text = data.Salery_details_Id.ToString();
                        // Stored amounts are doubles; one with a fraction, such as 1500.5, fills
                        // its box but fails RunTotal's integer parse, so the total shows "XXXXX"
                        // until that box is edited.
                        dtpApplicableDate.Value = Convert.ToDateTime(data.Applicable_Date);
                        txtBasic_Salery.Text = data.Basic_Salery.ToString();
                        txtConveyance.Text = data.Conveyance.ToString();
                        txtHRA.Text = data.HRA.ToString();
                        txtMedical_Allowance.Text = data.Medical_Allowance.ToString();
                        txtOther_Allowance.Text = data.Other_Allowance.ToString();
                        txtSpecial_Allowance.Text = data.Special_Allowance.ToString();
                        txtIncomeTax.Text = data.IncomeTax.ToString();
                        txtProfessiontax.Text = data.ProfessionTax.ToString();
                        txtPFDeduction.Text = data.PFDeduction.ToString();
                        txtIncentive.Text = data.Incentive.ToString();
                        // A null flag leaves the box unchecked.
                        chkDeduction.Checked = (data.Employee.DeductionApplicable.HasValue && Convert.ToBoolean(data.Employee.DeductionApplicable));
                    }
                    else
                        ClearForm();
                }
                else
                    ClearForm();
                // Gross salary is filled after the branch because ClearForm resets it to "0".
                if (objEmployee != null)
                {
                    txtsalary.Text = objEmployee.Salary.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any error while loading is shown as a message instead of propagating.
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Salary Details", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Each ResetText fires TextChanged, so RunTotal reruns on every reset and the total ends
        /// at 0 once all earnings boxes are empty.
        /// </summary>
        public void ClearForm()
        {
            Authorization(25, "A");
            lblId.Text = "0";
            txtsalary.Text = "0";
            dtpApplicableDate.Value = DateTime.Now;
            txtBasic_Salery.ResetText();
            txtConveyance.ResetText();
            txtHRA.ResetText();
            txtMedical_Allowance.ResetText();
            txtOther_Allowance.ResetText();
            txtSpecial_Allowance.ResetText();
            txtIncomeTax.ResetText();
            txtProfessiontax.ResetText();
            txtIncentive.ResetText();
            txtPFDeduction.ResetText();
            chkDeduction.Checked = false;
        }

        protected Employee GetData()
        {            
            // The context is not disposed here; LoadGrid goes on to read Salery_Details and the
            // related Employee through the returned entity.
            GARLELIADataContext obj = new GARLELIADataContext();
            Employee objQueryData;
            
            objQueryData = obj.Employees.SingleOrDefault(c => c.Emp_Id == Convert.ToInt32(ddlEmployee.SelectedValue));
            return objQueryData;
        }

        private void ddlEmployee_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // While the combo is being bound, SelectedValue can be the DataRowView row instead of
            // an Emp_Id; that row's ToString is its type name, which this test skips.
            if (ddlEmployee.SelectedValue != null && ddlEmployee.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                LoadGrid(GetData());
            }
        }

        /// <summary>
        /// Insert path, reached from btnok_Click when lblId is "0". Empty amount boxes are saved as
        /// 0, the employee's gross salary and deduction flag go in the same submit, and a missing
        /// employee raises InvalidOperationException, which btnok_Click shows as a message.
        /// </summary>
        protected void SetData()
        {
            using (GARLELIADataContext obj = new GARLELIADataContext())
            {
                Employee employeeData;
                Salery_Detail data;
                employeeData = obj.Employees.SingleOrDefault(c => c.Emp_Id == Convert.ToInt32(ddlEmployee.SelectedValue));
                if (employeeData != null)
                {
                    data = new Salery_Detail();
                    if (employeeData.Salery_Details.Count > 0)
                        data = employeeData.Salery_Details[0];

                    // Parsed as an integer; non-numeric text throws FormatException, which
                    // btnok_Click's catch reports.
                    employeeData.Salary = Convert.ToInt32(txtsalary.Text);
                    employeeData.DeductionApplicable = chkDeduction.Checked;

                    // Normally 0 here, since this path runs only when lblId is "0".
                    data.Salery_details_Id = Convert.ToInt32(lblId.Text);
                    data.Applicable_Date = dtpApplicableDate.Value;
                    data.Basic_Salery = Convert.ToDouble(string.IsNullOrEmpty(txtBasic_Salery.Text) ? "0" : txtBasic_Salery.Text);
                    data.Conveyance = Convert.ToDouble(string.IsNullOrEmpty(txtConveyance.Text) ? "0" : txtConveyance.Text);
                    data.HRA = Convert.ToDouble(string.IsNullOrEmpty(txtHRA.Text) ? "0" : txtHRA.Text);
                    data.Medical_Allowance = Convert.ToDouble(string.IsNullOrEmpty(txtMedical_Allowance.Text) ? "0" : txtMedical_Allowance.Text);
                    data.Other_Allowance = Convert.ToDouble(string.IsNullOrEmpty(txtOther_Allowance.Text) ? "0" : txtOther_Allowance.Text);
                    data.Special_Allowance = Convert.ToDouble(string.IsNullOrEmpty(txtSpecial_Allowance.Text) ? "0" : txtSpecial_Allowance.Text);
                    data.Emp_Id = Convert.ToInt32(ddlEmployee.SelectedValue);
                    data.IncomeTax = Convert.ToDouble(string.IsNullOrEmpty(txtIncomeTax.Text) ? "0" : txtIncomeTax.Text);
                    data.ProfessionTax = Convert.ToDouble(string.IsNullOrEmpty(txtProfessiontax.Text) ? "0" : txtProfessiontax.Text);
                    data.PFDeduction = Convert.ToDouble(string.IsNullOrEmpty(txtPFDeduction.Text) ? "0" : txtPFDeduction.Text);
                    data.Incentive = Convert.ToDouble(string.IsNullOrEmpty(txtIncentive.Text) ? "0" : txtIncentive.Text);
                    // Audit stamp: local time of the save and the current Utility.UserId.
                    data.Last_Updated_Date = System.DateTime.Now;
                    data.LastUpdated_By = Utility.UserId;
                    obj.Salery_Details.InsertOnSubmit(data);
                    obj.SubmitChanges();
                }
                else
                    throw new InvalidOperationException("Please select Employee.");
            }           
        }

        /// <summary>
        /// Update path: loads the record whose id is in lblId and overwrites every field from the
        /// form, including Emp_Id from the current dropdown value. If no record has that id,
        /// nothing is written.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext obj = new GARLELIADataContext())
            {
                Salery_Detail data;
                Employee employeeData;
                data = obj.Salery_Details.SingleOrDefault(c => c.Salery_details_Id == Convert.ToInt32(lblId.Text));
                if (data != null)
                {
                    employeeData=data.Employee;
                    employeeData.Salary = Convert.ToInt32(txtsalary.Text);
                    employeeData.DeductionApplicable = chkDeduction.Checked;

                    data.Salery_details_Id = Convert.ToInt32(lblId.Text);
                    data.Applicable_Date = dtpApplicableDate.Value;
                    data.Basic_Salery = Convert.ToDouble(string.IsNullOrEmpty(txtBasic_Salery.Text)?"0":txtBasic_Salery.Text);
                    data.Conveyance = Convert.ToDouble(string.IsNullOrEmpty(txtConveyance.Text) ? "0" : txtConveyance.Text);
                    data.HRA = Convert.ToDouble(string.IsNullOrEmpty(txtHRA.Text) ? "0" : txtHRA.Text);
                    data.Medical_Allowance = Convert.ToDouble(string.IsNullOrEmpty(txtMedical_Allowance.Text) ? "0" : txtMedical_Allowance.Text);
                    data.Other_Allowance = Convert.ToDouble(string.IsNullOrEmpty(txtOther_Allowance.Text) ? "0" : txtOther_Allowance.Text);
                    data.Special_Allowance = Convert.ToDouble(string.IsNullOrEmpty(txtSpecial_Allowance.Text) ? "0" : txtSpecial_Allowance.Text);
                    data.Emp_Id = Convert.ToInt32(ddlEmployee.SelectedValue);
                    data.IncomeTax = Convert.ToDouble(string.IsNullOrEmpty(txtIncomeTax.Text) ? "0" : txtIncomeTax.Text);
                    data.ProfessionTax = Convert.ToDouble(string.IsNullOrEmpty(txtProfessiontax.Text) ? "0" : txtProfessiontax.Text);
                    data.PFDeduction = Convert.ToDouble(string.IsNullOrEmpty(txtPFDeduction.Text) ? "0" : txtPFDeduction.Text);
                    data.Incentive = Convert.ToDouble(string.IsNullOrEmpty(txtIncentive.Text) ? "0" : txtIncentive.Text);
                    data.Last_Updated_Date = System.DateTime.Now;
                    data.LastUpdated_By = Utility.UserId;
                    obj.SubmitChanges();
                }
            } 
        }

        /// <summary>
        /// A failed validation has already shown its own message, so nothing is saved. Any
        /// exception from SetData, UpdateData or a parse is shown here in place of the success
        /// message.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    if (lblId.Text == "0")
                    {
                        SetData();
                    }
                    else
                    {
                        UpdateData();
                    }
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Salary Details", UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                    // Clears the employee choice too, so the form returns fully to its starting
                    // state.
                    ddlEmployee.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Salary Details", UMessageBox.AnimateStyle.FadeIn);
            }

        }

        /// <summary>
        /// Wired in InitializeComponent to both SelectionChangeCommitted and TextChanged, so a
        /// record is reloaded whether an item is picked or the combo text changes.
        /// </summary>
        private void ddlEmployee_SelectionChangeCommitted_1(object sender, EventArgs e)
        {
            if (ddlEmployee.SelectedValue != null && ddlEmployee.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                LoadGrid(GetData());
            }
        }

        /// <summary>
        /// Shared by all nine amount boxes: only digits and backspace (char 8) pass, and every
        /// other key is swallowed by setting Handled. Pasted text does not go through this check,
        /// which is how RunTotal can still meet a FormatException.
        /// </summary>
        private void txtBasic_Salery_KeyPress(object sender, KeyPressEventArgs e)
        {
            string ValidText = "1234567890" + (char)8;
            if (ValidText.Contains(e.KeyChar.ToString()))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Sums the seven earnings boxes as integers, with empty boxes counted as 0; the tax and PF
        /// boxes are left out. Example: basic 10000, HRA 4000, special 3000 and the rest empty give
        /// 17000. With MaxLength 8 each box is at most 99999999, so the sum stays below
        /// 700,000,000, inside int range.
        /// </summary>
        public void RunTotal()
        {
            int runningTotal = 0;
            runningTotal += Convert.ToInt32(string.IsNullOrEmpty(txtBasic_Salery.Text) ? "0" : txtBasic_Salery.Text);
            runningTotal += Convert.ToInt32(string.IsNullOrEmpty(txtHRA.Text) ? "0" : txtHRA.Text);
            runningTotal += Convert.ToInt32(string.IsNullOrEmpty(txtSpecial_Allowance.Text) ? "0" : txtSpecial_Allowance.Text);
            runningTotal += Convert.ToInt32(string.IsNullOrEmpty(txtMedical_Allowance.Text) ? "0" : txtMedical_Allowance.Text);
            runningTotal += Convert.ToInt32(string.IsNullOrEmpty(txtOther_Allowance.Text) ? "0" : txtOther_Allowance.Text);
            runningTotal += Convert.ToInt32(string.IsNullOrEmpty(txtConveyance.Text) ? "0" : txtConveyance.Text);
            runningTotal += Convert.ToInt32(string.IsNullOrEmpty(txtIncentive.Text) ? "0" : txtIncentive.Text);
            lblRunningTotal.Text = runningTotal.ToString();
        }

        /// <summary>
        /// Handles TextChanged for all nine amount boxes, so editing a tax box also reruns the
        /// earnings total. A FormatException puts back "XXXXX", the label's starting text, which
        /// ValidateData treats as incomplete.
        /// </summary>
        private void txtBasic_Salery_TextChanged(object sender, EventArgs e)
        {
            try
            {
                RunTotal();
            }
            catch (FormatException)
            {
                lblRunningTotal.Text = "XXXXX";
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, each showing its own message: gross
        /// is not "0"; the applicable date is not before joining (only when an employee is
        /// selected); gross and total are present and numeric; gross equals the total; and gross is
        /// at least income tax plus profession tax. Example: gross 17000, total 17000 and taxes
        /// 1200 and 200 pass, since 17000 ≥ 1400.
        /// </summary>
        public bool ValidateData()
        {
            if (txtsalary.Text == "0")
            {
                UMessageBox.Show("Please enter Gross Salary.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Salary Details", UMessageBox.AnimateStyle.FadeIn);
                return false;
            }
            else if (ddlEmployee.SelectedIndex != -1)
            {
                // The joining date is read back from the text that LoadGrid stored in the hidden
                // label.
                if (Convert.ToDateTime(lblJoiningDate.Text) > Convert.ToDateTime(dtpApplicableDate.Value))
                {
                    UMessageBox.Show("Applicable date should be greater or equal to Joining Date.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Salary Details", UMessageBox.AnimateStyle.FadeIn);
                    return false;
                }
            }
            if (string.IsNullOrEmpty(txtsalary.Text) || string.IsNullOrEmpty(lblRunningTotal.Text))
            {
                UMessageBox.Show("Please enter Salary Details", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Salary Details", UMessageBox.AnimateStyle.FadeIn);
                return false;
            }
            else if (lblRunningTotal.Text == "XXXXX")
            {
                UMessageBox.Show("Please Enter Salary Details.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Salary Details", UMessageBox.AnimateStyle.FadeIn);
                return false;
            }
            else if (txtsalary.Text != "0" && lblRunningTotal.Text != "XXXXX" && Convert.ToInt32(txtsalary.Text) != Convert.ToInt32(lblRunningTotal.Text))
            {
                UMessageBox.Show("Total Salary Should be equal to Current Salary Breakup.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Salary Details", UMessageBox.AnimateStyle.FadeIn);
                return false;
            }
            else if (Convert.ToInt32(txtsalary.Text) < Convert.ToInt32(string.IsNullOrEmpty(txtIncomeTax.Text) ? "0" : txtIncomeTax.Text) + Convert.ToInt32(string.IsNullOrEmpty(txtProfessiontax.Text) ? "0" : txtProfessiontax.Text))
            {
                UMessageBox.Show("Tax Total should be less than Total Salary.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Salary Details", UMessageBox.AnimateStyle.FadeIn);
                return false;
            }
            return true;
        }

        private void frmSaleryDetails_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        /// <summary>
        /// lnkCentre is hidden in InitializeComponent; when it is shown, this opens
        /// frmCenterSelection modally and passes this form to it.
        /// </summary>
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection frm = new frmCenterSelection(this);
            frm.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer container, which owns errorProvider1, before the base form's own
        /// cleanup.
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
        /// Designer layout. Besides placing controls, it hides the refresh, delete and find buttons
        /// and the centre link. It hooks btnok to btnok_Click and gives the nine amount boxes the
        /// shared KeyPress and TextChanged handlers; the gross and PF boxes get neither. It also
        /// starts lblRunningTotal at "XXXXX" and lblId at "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new Label();
            this.ddlEmployee = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.chkDeduction = new CheckBox();
            this.label16 = new Label();
            this.txtsalary = new TextBox();
            this.label15 = new Label();
            this.lblJoiningDate = new Label();
            this.lblRunningTotal = new Label();
            this.label14 = new Label();
            this.txtProfessiontax = new TextBox();
            this.label12 = new Label();
            this.txtIncomeTax = new TextBox();
            this.label11 = new Label();
            this.dtpApplicableDate = new DateTimePicker();
            this.lblId = new Label();
            this.txtIncentive = new TextBox();
            this.txtConveyance = new TextBox();
            this.txtOther_Allowance = new TextBox();
            this.txtMedical_Allowance = new TextBox();
            this.txtSpecial_Allowance = new TextBox();
            this.txtHRA = new TextBox();
            this.txtBasic_Salery = new TextBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.txtPFDeduction = new TextBox();
            this.lblPFDeduction = new Label();
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
            // 
            // buttons
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Visible = false;
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Visible = false;
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Visible = false;
            // 
            // lblname
            // 
            this.lblname.Text = "Salary Details";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            this.lnkCentre.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(88, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(60, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Employee";
            // 
            // ddlEmployee
            // 
            this.ddlEmployee.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ddlEmployee.FormattingEnabled = true;
            this.ddlEmployee.Location = new Point(213, 15);
            this.ddlEmployee.Name = "ddlEmployee";
            this.ddlEmployee.Size = new Size(252, 22);
            this.ddlEmployee.TabIndex = 0;
            this.ddlEmployee.SelectionChangeCommitted += new EventHandler(this.ddlEmployee_SelectionChangeCommitted_1);
            this.ddlEmployee.TextChanged += new EventHandler(this.ddlEmployee_SelectionChangeCommitted_1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPFDeduction);
            this.groupBox1.Controls.Add(this.lblPFDeduction);
            this.groupBox1.Controls.Add(this.chkDeduction);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtsalary);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.lblJoiningDate);
            this.groupBox1.Controls.Add(this.lblRunningTotal);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtProfessiontax);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.ddlEmployee);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtIncomeTax);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.dtpApplicableDate);
            this.groupBox1.Controls.Add(this.lblId);
            this.groupBox1.Controls.Add(this.txtIncentive);
            this.groupBox1.Controls.Add(this.txtConveyance);
            this.groupBox1.Controls.Add(this.txtOther_Allowance);
            this.groupBox1.Controls.Add(this.txtMedical_Allowance);
            this.groupBox1.Controls.Add(this.txtSpecial_Allowance);
            this.groupBox1.Controls.Add(this.txtHRA);
            this.groupBox1.Controls.Add(this.txtBasic_Salery);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.Black;
            this.groupBox1.Location = new Point(62, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(655, 425);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Salary Details";
            // 
            // chkDeduction
            // 
            this.chkDeduction.AutoSize = true;
            this.chkDeduction.Font = new Font("Tahoma", 9F);
            this.chkDeduction.Location = new Point(212, 403);
            this.chkDeduction.Name = "chkDeduction";
            this.chkDeduction.Size = new Size(255, 18);
            this.chkDeduction.TabIndex = 179;
            this.chkDeduction.Text = "Per Month Salary Deduction Is Applicable?";
            this.chkDeduction.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = Color.Black;
            this.label16.Location = new Point(89, 46);
            this.label16.Name = "label16";
            this.label16.Size = new Size(79, 16);
            this.label16.TabIndex = 177;
            this.label16.Text = "Gross Salary";
            // 
            // txtsalary
            // 
            this.txtsalary.BorderStyle = BorderStyle.FixedSingle;
            this.txtsalary.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtsalary.Location = new Point(212, 42);
            this.txtsalary.MaxLength = 8;
            this.txtsalary.Name = "txtsalary";
            this.txtsalary.Size = new Size(118, 22);
            this.txtsalary.TabIndex = 176;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.Red;
            this.label15.Location = new Point(192, 18);
            this.label15.Name = "label15";
            this.label15.Size = new Size(18, 19);
            this.label15.TabIndex = 173;
            this.label15.Text = "*";
            // 
            // lblJoiningDate
            // 
            this.lblJoiningDate.AutoSize = true;
            this.lblJoiningDate.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblJoiningDate.Location = new Point(415, 77);
            this.lblJoiningDate.Name = "lblJoiningDate";
            this.lblJoiningDate.Size = new Size(0, 14);
            this.lblJoiningDate.TabIndex = 26;
            this.lblJoiningDate.Visible = false;
            // 
            // lblRunningTotal
            // 
            this.lblRunningTotal.AutoSize = true;
            this.lblRunningTotal.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRunningTotal.Location = new Point(442, 46);
            this.lblRunningTotal.Name = "lblRunningTotal";
            this.lblRunningTotal.Size = new Size(47, 14);
            this.lblRunningTotal.TabIndex = 25;
            this.lblRunningTotal.Text = "XXXXX";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(355, 47);
            this.label14.Name = "label14";
            this.label14.Size = new Size(80, 14);
            this.label14.TabIndex = 24;
            this.label14.Text = "Current Total";
            // 
            // txtProfessiontax
            // 
            this.txtProfessiontax.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtProfessiontax.Location = new Point(213, 346);
            this.txtProfessiontax.MaxLength = 8;
            this.txtProfessiontax.Name = "txtProfessiontax";
            this.txtProfessiontax.Size = new Size(118, 22);
            this.txtProfessiontax.TabIndex = 10;
            this.txtProfessiontax.TextChanged += new EventHandler(this.txtBasic_Salery_TextChanged);
            this.txtProfessiontax.KeyPress += new KeyPressEventHandler(this.txtBasic_Salery_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(88, 348);
            this.label12.Name = "label12";
            this.label12.Size = new Size(86, 14);
            this.label12.TabIndex = 20;
            this.label12.Text = "Profession Tax";
            // 
            // txtIncomeTax
            // 
            this.txtIncomeTax.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtIncomeTax.Location = new Point(213, 314);
            this.txtIncomeTax.MaxLength = 8;
            this.txtIncomeTax.Name = "txtIncomeTax";
            this.txtIncomeTax.Size = new Size(118, 22);
            this.txtIncomeTax.TabIndex = 9;
            this.txtIncomeTax.TextChanged += new EventHandler(this.txtBasic_Salery_TextChanged);
            this.txtIncomeTax.KeyPress += new KeyPressEventHandler(this.txtBasic_Salery_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(88, 317);
            this.label11.Name = "label11";
            this.label11.Size = new Size(72, 14);
            this.label11.TabIndex = 18;
            this.label11.Text = "Income Tax";
            // 
            // dtpApplicableDate
            // 
            this.dtpApplicableDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpApplicableDate.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpApplicableDate.Format = DateTimePickerFormat.Custom;
            this.dtpApplicableDate.Location = new Point(213, 69);
            this.dtpApplicableDate.Name = "dtpApplicableDate";
            this.dtpApplicableDate.Size = new Size(118, 22);
            this.dtpApplicableDate.TabIndex = 1;
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new Point(337, 74);
            this.lblId.Name = "lblId";
            this.lblId.Size = new Size(14, 13);
            this.lblId.TabIndex = 16;
            this.lblId.Text = "0";
            this.lblId.Visible = false;
            // 
            // txtIncentive
            // 
            this.txtIncentive.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtIncentive.Location = new Point(213, 283);
            this.txtIncentive.MaxLength = 8;
            this.txtIncentive.Name = "txtIncentive";
            this.txtIncentive.Size = new Size(118, 22);
            this.txtIncentive.TabIndex = 8;
            this.txtIncentive.TextChanged += new EventHandler(this.txtBasic_Salery_TextChanged);
            this.txtIncentive.KeyPress += new KeyPressEventHandler(this.txtBasic_Salery_KeyPress);
            // 
            // txtConveyance
            // 
            this.txtConveyance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtConveyance.Location = new Point(213, 252);
            this.txtConveyance.MaxLength = 8;
            this.txtConveyance.Name = "txtConveyance";
            this.txtConveyance.Size = new Size(118, 22);
            this.txtConveyance.TabIndex = 7;
            this.txtConveyance.TextChanged += new EventHandler(this.txtBasic_Salery_TextChanged);
            this.txtConveyance.KeyPress += new KeyPressEventHandler(this.txtBasic_Salery_KeyPress);
            // 
            // txtOther_Allowance
            // 
            this.txtOther_Allowance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtOther_Allowance.Location = new Point(213, 221);
            this.txtOther_Allowance.MaxLength = 8;
            this.txtOther_Allowance.Name = "txtOther_Allowance";
            this.txtOther_Allowance.Size = new Size(118, 22);
            this.txtOther_Allowance.TabIndex = 6;
            this.txtOther_Allowance.TextChanged += new EventHandler(this.txtBasic_Salery_TextChanged);
            this.txtOther_Allowance.KeyPress += new KeyPressEventHandler(this.txtBasic_Salery_KeyPress);
            // 
            // txtMedical_Allowance
            // 
            this.txtMedical_Allowance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMedical_Allowance.Location = new Point(213, 190);
            this.txtMedical_Allowance.MaxLength = 8;
            this.txtMedical_Allowance.Name = "txtMedical_Allowance";
            this.txtMedical_Allowance.Size = new Size(118, 22);
            this.txtMedical_Allowance.TabIndex = 5;
            this.txtMedical_Allowance.TextChanged += new EventHandler(this.txtBasic_Salery_TextChanged);
            this.txtMedical_Allowance.KeyPress += new KeyPressEventHandler(this.txtBasic_Salery_KeyPress);
            // 
            // txtSpecial_Allowance
            // 
            this.txtSpecial_Allowance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecial_Allowance.Location = new Point(213, 159);
            this.txtSpecial_Allowance.MaxLength = 8;
            this.txtSpecial_Allowance.Name = "txtSpecial_Allowance";
            this.txtSpecial_Allowance.Size = new Size(118, 22);
            this.txtSpecial_Allowance.TabIndex = 4;
            this.txtSpecial_Allowance.TextChanged += new EventHandler(this.txtBasic_Salery_TextChanged);
            this.txtSpecial_Allowance.KeyPress += new KeyPressEventHandler(this.txtBasic_Salery_KeyPress);
            // 
            // txtHRA
            // 
            this.txtHRA.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtHRA.Location = new Point(213, 129);
            this.txtHRA.MaxLength = 8;
            this.txtHRA.Name = "txtHRA";
            this.txtHRA.Size = new Size(118, 22);
            this.txtHRA.TabIndex = 3;
            this.txtHRA.TextChanged += new EventHandler(this.txtBasic_Salery_TextChanged);
            this.txtHRA.KeyPress += new KeyPressEventHandler(this.txtBasic_Salery_KeyPress);
            // 
            // txtBasic_Salery
            // 
            this.txtBasic_Salery.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBasic_Salery.Location = new Point(213, 99);
            this.txtBasic_Salery.MaxLength = 8;
            this.txtBasic_Salery.Name = "txtBasic_Salery";
            this.txtBasic_Salery.Size = new Size(118, 22);
            this.txtBasic_Salery.TabIndex = 2;
            this.txtBasic_Salery.TextChanged += new EventHandler(this.txtBasic_Salery_TextChanged);
            this.txtBasic_Salery.KeyPress += new KeyPressEventHandler(this.txtBasic_Salery_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(88, 284);
            this.label10.Name = "label10";
            this.label10.Size = new Size(58, 14);
            this.label10.TabIndex = 7;
            this.label10.Text = "Incentive";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(88, 253);
            this.label9.Name = "label9";
            this.label9.Size = new Size(73, 14);
            this.label9.TabIndex = 6;
            this.label9.Text = "Conveyance";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(88, 224);
            this.label8.Name = "label8";
            this.label8.Size = new Size(98, 14);
            this.label8.TabIndex = 5;
            this.label8.Text = "Other Allowance";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(88, 193);
            this.label7.Name = "label7";
            this.label7.Size = new Size(105, 14);
            this.label7.TabIndex = 4;
            this.label7.Text = "Medical Allowance";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(88, 162);
            this.label6.Name = "label6";
            this.label6.Size = new Size(103, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "Special Allowance";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(88, 131);
            this.label5.Name = "label5";
            this.label5.Size = new Size(30, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "HRA";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(88, 100);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "Basic Salary";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(88, 72);
            this.label3.Name = "label3";
            this.label3.Size = new Size(122, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Applicable From Date";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // txtPFDeduction
            // 
            this.txtPFDeduction.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPFDeduction.Location = new Point(212, 376);
            this.txtPFDeduction.MaxLength = 8;
            this.txtPFDeduction.Name = "txtPFDeduction";
            this.txtPFDeduction.Size = new Size(118, 22);
            this.txtPFDeduction.TabIndex = 180;
            // 
            // lblPFDeduction
            // 
            this.lblPFDeduction.AutoSize = true;
            this.lblPFDeduction.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPFDeduction.Location = new Point(88, 379);
            this.lblPFDeduction.Name = "lblPFDeduction";
            this.lblPFDeduction.Size = new Size(92, 14);
            this.lblPFDeduction.TabIndex = 181;
            this.lblPFDeduction.Text = "P. F. Deduction";
            // 
            // frmSaleryDetails
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(776, 500);
            this.Name = "frmSaleryDetails";
            this.Load += new EventHandler(this.frmSaleryDetails_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
