/*
 * Records material purchases for the current centre and keeps each material's stock summary in
 * step with them. The hidden txtid holds the form's state: "0" means a new purchase, and any other
 * value is the id of a row loaded through Find. OK runs ValidateData and then Setdata, which
 * inserts or updates in one data context, taking back the old quantity before it applies the new
 * one. Delete takes the quantity back and then removes the row. ClearForm returns the form to add
 * mode after each save, delete or refresh.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Material Purchase: a quantity of a material bought from a vendor; the material's
    /// StockSummary row grows by the quantity (an edit by the change, a delete takes it back).
    /// </summary>
    public partial class frmMaterialPurchase : TTemplate
    {
        /// <summary>
        /// The combos are filled right after InitializeComponent because the controls they fill
        /// exist only once it has run.
        /// </summary>
        public frmMaterialPurchase()
        {
            InitializeComponent();
            LoadAllDropDown();
        }

        /// <summary>
        /// Fills the material and vendor lists for Utility.Centre_Id, then puts the screen in add
        /// mode through Authorization with "A".
        /// </summary>
        public void LoadAllDropDown()
        {
            Loadmaterial();
            Utility.LoadCombo(cmbVendor, "SELECT Vendor_Id, Name FROM Vendor WHERE Centre_Id=" + Utility.Centre_Id + " ORDER BY Name");
            // An editable drop-down lets the user type a vendor name that is not in the list.
            // Setdata stores that text as Supplier_Name, not a vendor id.
            cmbVendor.DropDownStyle = ComboBoxStyle.DropDown;
            Authorization(Utility.MaterialPurchaseList, "A");
        }

        /// <summary>
        /// Reloads the material list; frmStationary calls it after a material is saved or deleted.
        /// </summary>
        public void Loadmaterial()
        {
            Utility.LoadCombo(cmbMaterial, "SELECT Material_Id, MaterialName FROM Material WHERE Centre_Id=" + Utility.Centre_Id + " ORDER BY MaterialName");
        }

        /// <summary>
        /// A non-zero txtid is loaded with Single, which throws if the row is gone. That exception
        /// reaches the message box in btnok_Click.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                MaterialPurchase objMaterialPurchase = new MaterialPurchase();
                if (txtid.Text != "0")
                {
                    objMaterialPurchase = objGARLELIADataContext.MaterialPurchases.Single(c => c.MaterialPurchase_Id == Convert.ToDecimal(txtid.Text));
                    // The old quantity comes off the old material before the fields are
                    // overwritten, so an edit moves stock correctly even when the material
                    // changes. Editing 10 of material 5 to 12 of material 5 gives -10 then +12, a
                    // net +2. Switching it to material 7 gives -10 on 5 and +12 on 7.
                    Utility.UpdateStockSummary(objGARLELIADataContext, objMaterialPurchase.Material_Id, -objMaterialPurchase.Quantity);
                }
                objMaterialPurchase.Centre_Id = Utility.Centre_Id;
                // Only the date part is kept; the time of day is dropped.
                objMaterialPurchase.Purchse_Date = dtpPurchaseDate.Value.Date;
                objMaterialPurchase.Supplier_Name = cmbVendor.Text;
                objMaterialPurchase.Material_Id = Convert.ToDecimal(cmbMaterial.SelectedValue);
                objMaterialPurchase.Quantity = Convert.ToDecimal(txtQuantity.Text);
                objMaterialPurchase.LastUpdated_By = Utility.UserId;
                objMaterialPurchase.Last_Updated_Date = DateTime.Now;
                // Both stock updates use the same data context that the SubmitChanges below saves.
                Utility.UpdateStockSummary(objGARLELIADataContext, objMaterialPurchase.Material_Id, objMaterialPurchase.Quantity);
                // An edited row is already tracked by the context, so only a new one needs
                // InsertOnSubmit.
                if (txtid.Text == "0")
                    objGARLELIADataContext.MaterialPurchases.InsertOnSubmit(objMaterialPurchase);
                objGARLELIADataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// ClearForm runs first so no error marks or earlier values remain. The form then switches
        /// to edit mode ("E") with Delete enabled.
        /// </summary>
        protected void Getdata(MaterialPurchase objMaterialPurchase)
        {
            ClearForm();
            Authorization(Utility.MaterialPurchaseList, "E");
            btndelete.Enabled = true;
            txtid.Text = objMaterialPurchase.MaterialPurchase_Id.ToString();
            dtpPurchaseDate.Value = objMaterialPurchase.Purchse_Date;
            cmbVendor.Text = objMaterialPurchase.Supplier_Name;
            cmbMaterial.SelectedValue = objMaterialPurchase.Material_Id;
            txtQuantity.Text = objMaterialPurchase.Quantity.ToString();
        }

        public void ClearForm()
        {
            Authorization(Utility.MaterialPurchaseList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // Setting "0" here is what makes the next Setdata insert rather than update.
            txtid.Text = "0";
            dtpPurchaseDate.Value = DateTime.Now;
            cmbVendor.SelectedIndex = -1;
            cmbVendor.Text = "";
            cmbMaterial.SelectedIndex = -1;
            cmbMaterial.SelectedIndex = -1;
            txtQuantity.Text = "";
        }

        /// <summary>
        /// Stops at the first failing check, so only one error mark shows at a time. A quantity of
        /// zero is refused. Text that Convert.ToDecimal cannot read throws here, and the caller's
        /// catch shows it.
        /// </summary>
        protected bool ValidateData()
        {
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(cmbVendor.Text))
            {
                errorProvider1.SetError(cmbVendor, "Please enter Vendor Name.");
                return false;
            }
            if (cmbMaterial.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbMaterial, "Please select Material.");
                return false;
            }
            if (string.IsNullOrEmpty(txtQuantity.Text) || Convert.ToDecimal(txtQuantity.Text) == 0)
            {
                errorProvider1.SetError(txtQuantity, "Please enter Quantity.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// On success it saves, confirms and clears back to add mode. Any exception is shown as its
        /// message, and the form keeps its values.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Setdata();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Material Purchase", Message.UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Material Purchase", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // ListDetails is shown modally, filtered to the current centre. It reports the
                // chosen record through the shared Utility.id, which is non-zero when a row was
                // picked.
                ListDetails frmListDetails = new ListDetails(Utility.MaterialPurchaseList, "MaterialPurchase.Centre_Id=" + Utility.Centre_Id);
                frmListDetails.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        MaterialPurchase objMaterialPurchase = objGARLELIADataContext.MaterialPurchases.SingleOrDefault(c => c.MaterialPurchase_Id == Convert.ToDecimal(Utility.id));
                        if (objMaterialPurchase != null)
                        {
                            Getdata(objMaterialPurchase);
                            // Utility.id is reset only when the record was found and loaded.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Material Purchase", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.UMessageBox.Show("Do you want to delete this Material Purchase ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Material Purchase", Message.UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        MaterialPurchase objMaterialPurchase = objGARLELIADataContext.MaterialPurchases.SingleOrDefault(c => c.MaterialPurchase_Id == Convert.ToDecimal(txtid.Text));
                        if (objMaterialPurchase != null)
                        {
                            // The quantity is taken back before the row is deleted, and one
                            // SubmitChanges saves both changes. Any failure shows the generic
                            // cannot-delete message instead of the exception text.
                            Utility.UpdateStockSummary(objGARLELIADataContext, objMaterialPurchase.Material_Id, -objMaterialPurchase.Quantity);
                            objGARLELIADataContext.MaterialPurchases.DeleteOnSubmit(objMaterialPurchase);
                            objGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Material Purchase deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Material Purchase", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                Message.UMessageBox.Show("This Material Purchase cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Material Purchase", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void btnAddMaterial_Click(object sender, EventArgs e)
        {
            // Passes this form so frmStationary can refresh the material list.
            frmStationary objfrmStationary = new frmStationary(this);
            objfrmStationary.ShowDialog();
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)8);
        }

        private void frmMaterialPurchase_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes this form to the centre picker.
            frmCenterSelection frmCenterSelection = new frmCenterSelection(this);
            frmCenterSelection.ShowDialog();
        }
    }
}
