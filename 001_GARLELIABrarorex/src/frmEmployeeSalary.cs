using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Employee Salary Slip: the salary of a month for an employee, worked out by
    /// GetAllEmployeeSalary from the employee's salary details (gross, deductions, net), saved as
    /// an Employee_Salary row with the employee in Employee_Salary_Details. A month already saved
    /// for the employee is opened for editing.
    /// </summary>
    public partial class frmEmployeeSalary : TTemplate
    {
        public frmEmployeeSalary()
        {
            InitializeComponent();
            Utility.LoadCombo(cmbEmployee, "SELECT Emp_Id, Name FROM Employee WHERE DOR IS NULL AND Centre_Id=" + Utility.Centre_Id + " ORDER BY Name");
            Authorization(Utility.EmpSalaryList, "A");
        }

        /// <summary>
        /// The employee's row of GetAllEmployeeSalary for the chosen month; null when no employee
        /// is selected.
        /// </summary>
        protected GetAllEmployeeSalaryResult GetSalary()
        {
            if (cmbEmployee.SelectedIndex == -1)
                return null;
            DateTime EndDate = new DateTime(dtpMonth.Value.Year, dtpMonth.Value.Month, 1).AddMonths(1).AddDays(-1);
            decimal EmpId = Convert.ToDecimal(cmbEmployee.SelectedValue);
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                return objGARLELIADataContext.GetAllEmployeeSalary(dtpMonth.Value.ToString("MMM-yyyy"), Utility.Centre_Id, EndDate).ToList().SingleOrDefault(c => c.Emp_Id == EmpId);
            }
        }

        /// <summary>
        /// Shows the month's gross, deduction and net salary of the employee, the month's days less
        /// the absent days as working days, and the saved slip when there is one.
        /// </summary>
        public void LoadSalary()
        {
            errorProvider1.Clear();
            txtid.Text = "0";
            GetAllEmployeeSalaryResult objSalary = GetSalary();
            txtGross.Text = objSalary == null ? "" : Convert.ToString(objSalary.Gross_Salary);
            txtDeduction.Text = objSalary == null ? "" : Convert.ToString(objSalary.Deduction);
            txtNet.Text = objSalary == null ? "" : Convert.ToString(objSalary.Net_Salary);
            txtPaidSalary.Text = txtNet.Text;
            txtWorkingDays.Text = objSalary == null ? "" : Convert.ToString(DateTime.DaysInMonth(dtpMonth.Value.Year, dtpMonth.Value.Month) - objSalary.AbsentDays);
            if (objSalary != null && objSalary.Emp_Salary_Id != null)
            {
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Employee_Salary objEmployee_Salary = objGARLELIADataContext.Employee_Salaries.Single(c => c.Emp_Salary_Id == objSalary.Emp_Salary_Id);
                    txtid.Text = objEmployee_Salary.Emp_Salary_Id.ToString();
                    txtWorkingDays.Text = objEmployee_Salary.WokingDays.ToString();
                    txtPaidSalary.Text = objEmployee_Salary.Total_Paid_Salary.ToString();
                }
            }
            Authorization(Utility.EmpSalaryList, txtid.Text == "0" ? "A" : "E");
        }

        public void Setdata()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Employee_Salary objEmployee_Salary = new Employee_Salary();
                if (txtid.Text != "0")
                {
                    objEmployee_Salary = objGARLELIADataContext.Employee_Salaries.Single(c => c.Emp_Salary_Id == Convert.ToDecimal(txtid.Text));
                }
                else
                {
                    objEmployee_Salary.SalaryDate = DateTime.Now.Date;
                    objEmployee_Salary.Employee_Salary_Details.Add(new Employee_Salary_Detail { Emp_Id = Convert.ToDecimal(cmbEmployee.SelectedValue) });
                    objGARLELIADataContext.Employee_Salaries.InsertOnSubmit(objEmployee_Salary);
                }
                objEmployee_Salary.MonthYear = dtpMonth.Value.ToString("MMM-yyyy");
                objEmployee_Salary.WokingDays = Convert.ToDecimal(txtWorkingDays.Text);
                objEmployee_Salary.Total_Paid_Salary = Convert.ToDouble(txtPaidSalary.Text);
                objEmployee_Salary.Centre_Id = Utility.Centre_Id;
                objEmployee_Salary.LastUpdated_By = Utility.UserId;
                objEmployee_Salary.Last_Updated_Date = DateTime.Now;
                objGARLELIADataContext.SubmitChanges();
            }
        }

        protected bool ValidateData()
        {
            errorProvider1.Clear();
            if (cmbEmployee.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbEmployee, "Please select Employee.");
                return false;
            }
            GetAllEmployeeSalaryResult objSalary = GetSalary();
            if (objSalary == null || objSalary.Basic_Salery == null)
            {
                errorProvider1.SetError(cmbEmployee, "Salary Details not found for this Employee.");
                return false;
            }
            if (string.IsNullOrEmpty(txtWorkingDays.Text))
            {
                errorProvider1.SetError(txtWorkingDays, "Please enter Working Days.");
                return false;
            }
            if (string.IsNullOrEmpty(txtPaidSalary.Text))
                txtPaidSalary.Text = Convert.ToString(objSalary.Net_Salary);
            return true;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Setdata();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee Salary Slip", Message.UMessageBox.AnimateStyle.FadeIn);
                    LoadSalary();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee Salary Slip", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            cmbEmployee.SelectedIndex = -1;
            cmbEmployee.SelectedIndex = -1;
            txtWorkingDays.Text = "";
            LoadSalary();
        }

        private void cmbEmployee_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                LoadSalary();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee Salary Slip", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the decimal point and backspace.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8);
        }

        private void frmEmployeeSalary_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection frmCenterSelection = new frmCenterSelection(this);
            frmCenterSelection.ShowDialog();
        }
    }
}
