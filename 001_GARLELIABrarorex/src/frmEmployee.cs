/*
 * Edits employee records through one form. Find opens a list dialog, and Getdata copies the chosen
 * record into the controls. Setdata writes the controls back as an insert or an update, and delete
 * removes the loaded row. The hidden txtid holds the key, with "0" meaning a new record; ClearForm
 * restores that state and Getdata replaces it. The centre comes from Utility.Centre_Id, where 0 is
 * stored as null and searched with IS NULL. After a save or delete, RefreshOwner reloads a list on
 * whichever opener was passed to the constructor.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Employee master: an employee of the centre with designation, salary, dates and photo.
    /// Opened from the class schedule screen, it reloads that screen's faculty list after a save
    /// or delete.
    /// </summary>
    public partial class frmEmployee : TMaster
    {
        /// <summary>
        /// Set only by the matching constructor. RefreshOwner reloads whichever of these two is not
        /// null, so a form opened with the parameterless constructor refreshes no other screen.
        /// </summary>
        public frmAdmission objfrmAdmission = null;
        public frmBatchScheduling objfrmBatchScheduling = null;

        #region Constructor

        /// <summary>
        /// The other two constructors chain here, so the designation list and the "A" mode are in
        /// place before the owner reference is stored.
        /// </summary>
        public frmEmployee()
        {
            InitializeComponent();
            LoadAllDropDown();
        }

        public frmEmployee(frmAdmission objAdmission) : this()
        {
            objfrmAdmission = objAdmission;
        }

        public frmEmployee(frmBatchScheduling objBatchScheduling) : this()
        {
            objfrmBatchScheduling = objBatchScheduling;
        }

        public void LoadAllDropDown()
        {
            Utility.LoadCombo(cmbDesignation, "SELECT Designation_Id, DesignationName FROM Designation ORDER BY DesignationName");
            // Starts in the "A" mode; Getdata moves it to "E" once a record is loaded, and
            // ClearForm moves it back.
            Authorization(Utility.EmployeeList, "A");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inserts a new employee ("0" in txtid) or updates the loaded one.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Employee objEmployee = new Employee();
                // Single throws if no employee has this id, for example one removed elsewhere
                // after it was loaded. btnok_Click then shows the message and the form keeps its
                // entries.
                if (txtid.Text != "0")
                    objEmployee = objGARLELIADataContext.Employees.Single(c => c.Emp_Id == Convert.ToDecimal(txtid.Text));
                objEmployee.Name = txtname.Text;
                objEmployee.Address = txtAddress.Text;
                objEmployee.Contact_No = txtContactNo.Text;
                objEmployee.Designation_Id = Convert.ToDecimal(cmbDesignation.SelectedValue);
                // An empty salary is stored as 0. Text that passes the key filter but is not a
                // number, such as "1.2.3", throws a FormatException, which btnok_Click reports.
                objEmployee.Salary = string.IsNullOrEmpty(txtSalary.Text) ? 0 : Convert.ToDouble(txtSalary.Text);
                objEmployee.EMail = txtEMail.Text;
                // An unticked birth date stores null rather than the date the picker still shows.
                objEmployee.DOB = dtpDOB.Checked ? dtpDOB.Value.Date : (DateTime?)null;
                objEmployee.DOJ = dtpDOJ.Value.Date;
                // A date of leaving is set only when its box is ticked; the faculty lists leave out
                // employees who have one.
                objEmployee.DOR = dtpDOR.Checked ? dtpDOR.Value.Date : (DateTime?)null;
                objEmployee.DeductionApplicable = chkDeduction.Checked;
                // The photo is kept as PNG bytes of the picture shown; with no picture, the stored
                // photo is cleared.
                if (picEmployee.Image != null)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        picEmployee.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        objEmployee.MyImage = new System.Data.Linq.Binary(ms.ToArray());
                    }
                }
                else
                {
                    objEmployee.MyImage = null;
                }
                // A centre id of 0 is stored as null, matching the "IS NULL" filter btnfind_Click
                // uses for the same case.
                objEmployee.Centre_Id = Utility.Centre_Id == 0 ? (decimal?)null : Utility.Centre_Id;
                objEmployee.LastUpdated_By = Utility.UserId;
                objEmployee.Last_Updated_Date = DateTime.Now;
                // Only a new record is queued. An updated one is already tracked by the context,
                // so SubmitChanges writes its changed fields.
                if (txtid.Text == "0")
                    objGARLELIADataContext.Employees.InsertOnSubmit(objEmployee);
                objGARLELIADataContext.SubmitChanges();
            }
        }

        protected void Getdata(Employee objEmployee)
        {
            // ClearForm runs first so fields the record lacks keep their cleared state: a null
            // photo leaves the picture empty and a null joining date leaves today's date.
            // ClearForm also sets "A", which the next line overrides with "E".
            ClearForm();
            Authorization(Utility.EmployeeList, "E");
            // Delete is enabled only here, so it acts only on a loaded record.
            btndelete.Enabled = true;
            txtid.Text = objEmployee.Emp_Id.ToString();
            txtname.Text = objEmployee.Name;
            txtAddress.Text = objEmployee.Address;
            txtContactNo.Text = Convert.ToString(objEmployee.Contact_No).Trim();
            cmbDesignation.SelectedValue = objEmployee.Designation_Id;
            txtSalary.Text = objEmployee.Salary.ToString();
            txtEMail.Text = objEmployee.EMail;
            dtpDOB.Checked = objEmployee.DOB.HasValue;
            if (objEmployee.DOB.HasValue) dtpDOB.Value = objEmployee.DOB.Value;
            if (objEmployee.DOJ.HasValue) dtpDOJ.Value = objEmployee.DOJ.Value;
            dtpDOR.Checked = objEmployee.DOR.HasValue;
            if (objEmployee.DOR.HasValue) dtpDOR.Value = objEmployee.DOR.Value;
            // Comparing with true makes a null DeductionApplicable untick the box.
            chkDeduction.Checked = objEmployee.DeductionApplicable == true;
            if (objEmployee.MyImage != null)
                picEmployee.Image = Image.FromStream(new MemoryStream(objEmployee.MyImage.ToArray()));
        }

        public void ClearForm()
        {
            // Returns the form to the new-record state: txtid "0" makes the next Setdata insert,
            // and delete is disabled.
            Authorization(Utility.EmployeeList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtid.Text = "0";
            txtname.Text = "";
            txtAddress.Text = "";
            txtContactNo.Text = "";
            cmbDesignation.SelectedIndex = -1;
            txtSalary.Text = "";
            txtEMail.Text = "";
            // Each picker gets today's date. Birth and leaving dates are also unticked, so saving
            // without touching them stores null.
            dtpDOB.Value = DateTime.Now;
            dtpDOB.Checked = false;
            dtpDOJ.Value = DateTime.Now;
            dtpDOR.Value = DateTime.Now;
            dtpDOR.Checked = false;
            chkDeduction.Checked = false;
            picEmployee.Image = null;
        }

        protected bool ValidateData()
        {
            errorProvider1.Clear();
            // Checks stop at the first failure, so only one error mark shows at a time, the name
            // before the designation.
            if (string.IsNullOrEmpty(txtname.Text))
            {
                errorProvider1.SetError(txtname, "Please enter Employee Name.");
                return false;
            }
            if (cmbDesignation.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbDesignation, "Please select Designation.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads the faculty list of the class schedule or admission screen that opened this one.
        /// </summary>
        protected void RefreshOwner()
        {
            if (objfrmBatchScheduling != null)
                objfrmBatchScheduling.LoadFaculty();
            if (objfrmAdmission != null)
                objfrmAdmission.FillAddmisionTekenByConbo("E");
        }

        #endregion

        #region Events

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Order is save, confirm, clear, then reload the owner's list so it includes the
                // new or changed employee. If Setdata throws, nothing after it runs and the form
                // keeps what was typed.
                if (ValidateData())
                {
                    Setdata();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee", Message.UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                    RefreshOwner();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // Limits the list to the current centre. With Utility.Centre_Id 0 it lists
                // employees saved with a null centre; centre 5 gives "Employee.Centre_Id=5".
                ListDetails frmListDetails = new ListDetails(Utility.EmployeeList, Utility.Centre_Id == 0 ? "Employee.Centre_Id IS NULL" : "Employee.Centre_Id=" + Utility.Centre_Id);
                frmListDetails.ShowDialog();
                // The pick comes back through Utility.id, with 0 meaning nothing chosen. It is set
                // back to 0 after loading so the next Find does not reuse it.
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        Employee objEmployee = objGARLELIADataContext.Employees.SingleOrDefault(c => c.Emp_Id == Convert.ToDecimal(Utility.id));
                        if (objEmployee != null)
                        {
                            Getdata(objEmployee);
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.UMessageBox.Show("Do you want to delete this Employee ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Employee", Message.UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        Employee objEmployee = objGARLELIADataContext.Employees.SingleOrDefault(c => c.Emp_Id == Convert.ToDecimal(txtid.Text));
                        if (objEmployee != null)
                        {
                            objGARLELIADataContext.Employees.DeleteOnSubmit(objEmployee);
                            objGARLELIADataContext.SubmitChanges();
                            // The form is cleared and the owner reloaded before the message, so
                            // the deleted employee is gone from both when it shows.
                            ClearForm();
                            RefreshOwner();
                            Message.UMessageBox.Show("Employee deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                // Any exception in the lookup or the delete shows this one message, and the form
                // keeps the record loaded.
                Message.UMessageBox.Show("This Employee cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void btnPhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog objOpenFileDialog = new OpenFileDialog();
            objOpenFileDialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (objOpenFileDialog.ShowDialog() == DialogResult.OK)
                picEmployee.Image = Utility.ResizeImage(Image.FromFile(objOpenFileDialog.FileName), picEmployee.Size);
        }

        private void txtSalary_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the decimal point and backspace.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8);
        }

        private void frmEmployee_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing on this form is reloaded when the dialog closes; Setdata and btnfind_Click
            // read Utility.Centre_Id each time they run.
            frmCenterSelection frmCenterSelection = new frmCenterSelection(this);
            frmCenterSelection.ShowDialog();
        }

        #endregion
    }
}
