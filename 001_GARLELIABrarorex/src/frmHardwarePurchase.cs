/*
 * Edits one hardware purchase row at a time for the current centre through a single form. The
 * constructor fills the category and vendor lists. btnfind_Click loads a chosen row into the
 * controls through Getdata. btnok_Click checks the controls with ValidateData, writes them back
 * through Setdata and then resets the form with ClearForm. The hidden txtid box holds the record
 * id and links these steps: "0" means a new row, and any other value names the row that Setdata
 * updates and btndelete_Click removes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Hardware Details: a hardware item of a category bought from a vendor for the centre, with
    /// its serial number, amount, quantity and warranty.
    /// </summary>
    public partial class frmHardwarePurchase : TTemplate
    {
        public frmHardwarePurchase()
        {
            InitializeComponent();
            // The lists must be filled before ClearForm or Getdata sets SelectedIndex or
            // SelectedValue on them.
            LoadAllDropDown();
        }

        public void LoadAllDropDown()
        {
            FillCategory();
            Utility.LoadCombo(cmbVendor, "SELECT Vendor_Id, Name FROM Vendor WHERE Centre_Id=" + Utility.Centre_Id + " ORDER BY Name");
            // The form starts in the add state ("A"); Getdata switches it to "E" once a stored row
            // is shown.
            Authorization(Utility.HardwarePurchase, "A");
        }

        /// <summary>
        /// Reloads the category list; frmHardwareCategory calls it after a category is saved.
        /// </summary>
        public void FillCategory()
        {
            Utility.LoadCombo(cmbCategory, "SELECT Hardware_Category_Id, Category_Name FROM Hardware_Category WHERE Centre_Id=" + Utility.Centre_Id + " ORDER BY Category_Name");
        }

        public void Setdata()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Hardware_Purchase objHardware_Purchase = new Hardware_Purchase();
                // Single throws if the id no longer matches a row; btnok_Click's catch then shows
                // that exception's message.
                if (txtid.Text != "0")
                    objHardware_Purchase = objGARLELIADataContext.Hardware_Purchases.Single(c => c.Hardware_Id == Convert.ToDecimal(txtid.Text));
                objHardware_Purchase.Centre_Id = Utility.Centre_Id;
                // ValidateData has already required a selection here, so SelectedValue is a real
                // id and not null.
                objHardware_Purchase.Hardware_Category_Id = Convert.ToDecimal(cmbCategory.SelectedValue);
                objHardware_Purchase.Hardware_Name = txtname.Text;
                // Only the date part is stored, so a purchase picked at 15:40 is saved as that day
                // at 00:00.
                objHardware_Purchase.DateOfPurchase = dtpDateOfPurchase.Value.Date;
                objHardware_Purchase.SerialNumber = txtSerialNumber.Text;
                objHardware_Purchase.Vendor_Id = Convert.ToDecimal(cmbVendor.SelectedValue);
                objHardware_Purchase.Amount = Convert.ToDouble(txtAmount.Text);
                // An empty quantity is saved as 1. Text such as "2" is saved as 2.
                objHardware_Purchase.Quantity = string.IsNullOrEmpty(txtQuantity.Text) ? 1 : Convert.ToInt32(txtQuantity.Text);
                // An unchecked warranty picker stores null rather than the date it happens to
                // show.
                objHardware_Purchase.Warranty_Date = dtpWarrantyDate.Checked ? dtpWarrantyDate.Value.Date : (DateTime?)null;
                objHardware_Purchase.IsDestroyed = chkIsDestroyed.Checked;
                objHardware_Purchase.LastUpdated_By = Utility.UserId;
                // Unlike the purchase and warranty dates, this keeps the full time of the save.
                objHardware_Purchase.Last_Updated_Date = DateTime.Now;
                // Only a new row is queued for insert. A row fetched by Single is already tracked
                // by the context, so SubmitChanges writes the changed fields as an update.
                if (txtid.Text == "0")
                    objGARLELIADataContext.Hardware_Purchases.InsertOnSubmit(objHardware_Purchase);
                objGARLELIADataContext.SubmitChanges();
            }
        }

        protected void Getdata(Hardware_Purchase objHardware_Purchase)
        {
            // ClearForm runs first and sets the "A" state and defaults. The next lines then
            // override them for a stored row.
            ClearForm();
            Authorization(Utility.HardwarePurchase, "E");
            btndelete.Enabled = true;
            txtid.Text = objHardware_Purchase.Hardware_Id.ToString();
            // The row's id is assigned as SelectedValue and selects the matching entry in the list
            // filled by FillCategory.
            cmbCategory.SelectedValue = objHardware_Purchase.Hardware_Category_Id;
            txtname.Text = objHardware_Purchase.Hardware_Name;
            // With no stored purchase date, the picker keeps the current date that ClearForm gave
            // it.
            if (objHardware_Purchase.DateOfPurchase.HasValue) dtpDateOfPurchase.Value = objHardware_Purchase.DateOfPurchase.Value;
            txtSerialNumber.Text = objHardware_Purchase.SerialNumber;
            cmbVendor.SelectedValue = objHardware_Purchase.Vendor_Id;
            txtAmount.Text = objHardware_Purchase.Amount.ToString();
            // If Quantity holds no value, Convert.ToString yields an empty string, which Setdata
            // would save back as 1.
            txtQuantity.Text = Convert.ToString(objHardware_Purchase.Quantity);
            // Checked is set from the stored value, so a null warranty leaves the picker unchecked
            // and Setdata writes null again.
            dtpWarrantyDate.Checked = objHardware_Purchase.Warranty_Date.HasValue;
            if (objHardware_Purchase.Warranty_Date.HasValue) dtpWarrantyDate.Value = objHardware_Purchase.Warranty_Date.Value;
            chkIsDestroyed.Checked = objHardware_Purchase.IsDestroyed;
        }

        public void ClearForm()
        {
            Authorization(Utility.HardwarePurchase, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtid.Text = "0";
            cmbCategory.SelectedIndex = -1;
            cmbCategory.SelectedIndex = -1;
            txtname.Text = "";
            dtpDateOfPurchase.Value = DateTime.Now;
            txtSerialNumber.Text = "";
            cmbVendor.SelectedIndex = -1;
            cmbVendor.SelectedIndex = -1;
            txtAmount.Text = "";
            txtQuantity.Text = "";
            dtpWarrantyDate.Value = DateTime.Now;
            dtpWarrantyDate.Checked = false;
            chkIsDestroyed.Checked = false;
        }

        /// <summary>
        /// Each check returns on its first failure, so only one error icon shows at a time. Serial
        /// number, quantity and the dates are not checked.
        /// </summary>
        protected bool ValidateData()
        {
            errorProvider1.Clear();
            if (cmbCategory.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbCategory, "Please select Hardware Category.");
                return false;
            }
            if (string.IsNullOrEmpty(txtname.Text))
            {
                errorProvider1.SetError(txtname, "Please enter Hardware Name.");
                return false;
            }
            if (cmbVendor.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbVendor, "Please select Vendor.");
                return false;
            }
            if (string.IsNullOrEmpty(txtAmount.Text))
            {
                errorProvider1.SetError(txtAmount, "Please enter Amount.");
                return false;
            }
            return true;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // Setdata runs before ClearForm, so if the save throws, the entered values
                    // stay on the form for the user to correct.
                    Setdata();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hardware Details", Message.UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hardware Details", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The list dialog is limited to the current centre's purchases. After it closes, a
                // non-zero Utility.id is taken as the chosen Hardware_Id.
                ListDetails frmListDetails = new ListDetails(Utility.HardwarePurchase, "Hardware_Purchase.Centre_Id=" + Utility.Centre_Id);
                frmListDetails.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        Hardware_Purchase objHardware_Purchase = objGARLELIADataContext.Hardware_Purchases.SingleOrDefault(c => c.Hardware_Id == Convert.ToDecimal(Utility.id));
                        if (objHardware_Purchase != null)
                        {
                            Getdata(objHardware_Purchase);
                            // Utility.id is reset to 0 only after a row was found and loaded.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hardware Details", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.UMessageBox.Show("Do you want to delete this Hardware ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Hardware Details", Message.UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // SingleOrDefault returns null for an id with no row, and in that case
                        // nothing is deleted and no message is shown.
                        Hardware_Purchase objHardware_Purchase = objGARLELIADataContext.Hardware_Purchases.SingleOrDefault(c => c.Hardware_Id == Convert.ToDecimal(txtid.Text));
                        if (objHardware_Purchase != null)
                        {
                            objGARLELIADataContext.Hardware_Purchases.DeleteOnSubmit(objHardware_Purchase);
                            objGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Hardware deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hardware Details", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                // Any failure of the lookup or the delete ends here with the same message, and the
                // form keeps its values.
                Message.UMessageBox.Show("This Hardware cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hardware Details", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void btnAddCategory_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the category form closes; the form gets this instance so it
            // can reload the category list.
            frmHardwareCategory objfrmHardwareCategory = new frmHardwareCategory(this);
            objfrmHardwareCategory.ShowDialog();
        }

        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the decimal point and backspace.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8);
        }

        private void frmHardwarePurchase_Load(object sender, EventArgs e)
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
