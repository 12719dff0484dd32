/*
 * Maintains material (stationary) records for the current centre: a name and an opening stock,
 * saved, loaded or deleted through LINQ to SQL. Save, find and delete go through the button
 * handlers, which call ValidateData or ValidateDeleteData, then Setdata/UpdateData or
 * DeleteOnSubmit. Form state lives in the controls: txtid holds "0" for a new record or the loaded
 * id. lbloldStock keeps the loaded opening stock and lblAvailable the stock computed by GetStock.
 * After a save or delete, any material form that opened this one is told to reload its material
 * list.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using UMessageBox = GARLELIA.Brarorex.Message.UMessageBox;

namespace GARLELIA.Brarorex
{
    public partial class frmStationary : GARLELIA.Brarorex.TMaster
    {
        /// <summary>
        /// Set only by the matching constructor, and left null when the form is opened on its own;
        /// save and delete use it to refresh the calling form's material list.
        /// </summary>
        public frmMaterialIssue objfrmMaterialIssue;
        public frmMaterialPurchase objfrmMaterialPurchase;
        #region Constructor

        public frmStationary()
        {
            InitializeComponent();
            LoadAllDropDown();
        }

        public void LoadAllDropDown()
        {
            Authorization((int)LookupTableId.Material, "A");
        }

        public frmStationary(frmMaterialIssue objMaterialIssue)
        {
            InitializeComponent();
            Authorization((int)LookupTableId.Material, "A");
            objfrmMaterialIssue = objMaterialIssue;

        }
        public frmStationary(frmMaterialPurchase MaterialPurchase)
        {
            InitializeComponent();
            Authorization((int)LookupTableId.Material, "A");
            objfrmMaterialPurchase = MaterialPurchase;
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Inserts a new row; btnok calls it only while txtid is "0". An empty stock box is stored
        /// as 0. Otherwise int.Parse reads the box, which txtstock_KeyPress limits to digits and
        /// backspace, with MaxLength 8, so typed input stays within int range.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext objContext = new GARLELIADataContext())
            {
                Material objMaterial = new Material();

                objMaterial.Material_Id = (decimal)int.Parse(txtid.Text);
                objMaterial.MaterialName = txtname.Text;
                objMaterial.Centre_Id = (decimal)Utility.Centre_Id;

                objMaterial.Opening_balance = (decimal)(string.IsNullOrEmpty(txtstock.Text) ? 0 : int.Parse(txtstock.Text));
                objMaterial.LastUpdated_By = Utility.UserId;
                objMaterial.Last_Updated_Date = System.DateTime.Now;

                objContext.Materials.InsertOnSubmit(objMaterial);
                objContext.SubmitChanges();

            }

        }

        /// <summary>
        /// Loads the row whose id is in txtid and overwrites its fields. If no row matches, nothing
        /// is written and no error is raised.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext objContext = new GARLELIADataContext())
            {
                Material objMaterial = objContext.Materials.SingleOrDefault(c => c.Material_Id == Convert.ToInt32(txtid.Text));
                if (objMaterial != null)
                {
                    objMaterial.Material_Id = (decimal)int.Parse(txtid.Text);
                    objMaterial.MaterialName = txtname.Text;
                    objMaterial.Centre_Id = (decimal)Utility.Centre_Id;
                    objMaterial.Opening_balance = (decimal)(string.IsNullOrEmpty(txtstock.Text) ? 0 : int.Parse(txtstock.Text));
                    objMaterial.LastUpdated_By = Utility.UserId;
                    objMaterial.Last_Updated_Date = System.DateTime.Now;
                    objContext.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Fills the form from a loaded record and enables delete. lbloldStock stores the opening
        /// balance as it was loaded, so ValidateData and ValidateDeleteData can compare it with the
        /// computed available stock.
        /// </summary>
        protected void Getdata(Material objMateriale)
        {
            ClearForm();

            // ClearForm has just called Authorization with "A"; this call switches it to "E" now
            // that a record is shown.
            Authorization((int)LookupTableId.Material, "E");
            btndelete.Enabled = true;
            txtid.Text = objMateriale.Material_Id.ToString();
            txtname.Text = objMateriale.MaterialName;
            txtstock.Text = objMateriale.Opening_balance.ToString();
            lbloldStock.Text = objMateriale.Opening_balance.ToString();
        }

        #endregion


        #region BUTTON EVENTS

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter limits the list to materials of the current centre. The code reads
                // the dialog's selection from Utility.id once the dialog closes; 0 means nothing
                // was picked.
                ListDetails frmListDetails = new ListDetails((int)LookupTableId.Material, "Material.Centre_Id=" + Utility.Centre_Id);
                frmListDetails.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objContext = new GARLELIADataContext())
                    {
                        Material objMaterial = objContext.Materials.SingleOrDefault(c => c.Material_Id == Convert.ToInt32(Utility.id));
                        if (objMaterial != null)
                        {
                            Getdata(objMaterial);
                            // Reset only after a record is loaded, so a later search does not pick
                            // up this id again.
                            Utility.id = 0;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Material", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = UMessageBox.Show("Do you want to delete this Material ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Material", UMessageBox.AnimateStyle.FadeIn);
                if (result == DialogResult.Yes)
                {
                    // When the stock check fails, nothing happens: no message is shown and no row
                    // is deleted.
                    if (ValidateDeleteData())
                    {
                        using (GARLELIADataContext objContext = new GARLELIADataContext())
                        {
                            Material objMaterial = objContext.Materials.SingleOrDefault(c => c.Material_Id == Convert.ToInt32(txtid.Text));

                            if (objMaterial != null)
                            {
                                objContext.Materials.DeleteOnSubmit(objMaterial);
                                objContext.SubmitChanges();
                                ClearForm();
                                UMessageBox.Show("Material deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Material", UMessageBox.AnimateStyle.FadeIn);

                                if (objfrmMaterialIssue != null)
                                {
                                    objfrmMaterialIssue.LoadMaterial();
                                }

                                if (objfrmMaterialPurchase != null)
                                {
                                    objfrmMaterialPurchase.Loadmaterial();
                                }

                            }
                            else
                            {
                                UMessageBox.Show("Material cannot be deleted. Available Quantity is less than Stock Quantity.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Material", UMessageBox.AnimateStyle.FadeIn);
                            }


                        }
                    }
                }
            }
            catch
            {
                UMessageBox.Show("Material cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Material", UMessageBox.AnimateStyle.FadeIn);
            }

        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// The id box chooses the path: "0" inserts, any other value updates. A failed validation
        /// leaves its messages on the error provider and saves nothing.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    if (txtid.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();

                    }
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Material", UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                    // Both parents are checked, since either one, or neither, may have opened this
                    // form.
                    if (objfrmMaterialIssue != null)
                    {
                        objfrmMaterialIssue.LoadMaterial();
                    }

                    if (objfrmMaterialPurchase != null)
                    {
                        objfrmMaterialPurchase.Loadmaterial();
                    }
                }
            }
            catch (Exception ex)
            {

                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Material", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region FUNCTION

        /// <summary>
        /// Returns the form to new-entry mode: id "0", delete disabled, and both stock labels reset
        /// to 0.
        /// </summary>
        public void ClearForm()
        {
            Authorization((int)LookupTableId.Material, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtid.Text = "0";
            txtname.Text = "";
            txtstock.Text = "";
            lbloldStock.Text = "0";
            lblAvailable.Text = "0";
        }

        protected bool ValidateData()
        {
            bool bError = false;
            errorProvider1.Clear();

            // The duplicate check passes the current id, which is "0" for a new record. The check
            // runs before the empty-name test, and errors add up in bError instead of returning at
            // once.
            if (Utility.IsCentreDucplicateRecord("Material", "MaterialName", txtname.Text, "Material_Id", txtid.Text))
            {
                errorProvider1.SetError(txtname, txtname.Text + " already exist.Duplicate entry not allowed.");
                bError = true;
            }

            // An empty name returns at once, and its message replaces any duplicate message
            // already set on txtname.
            if (string.IsNullOrEmpty(txtname.Text))
            {
                errorProvider1.SetError(txtname, "Please enter Material/Stationary Name.");
                bError = true;
                return false;
            }

            GetStock();

            if (!string.IsNullOrEmpty(txtstock.Text))
            {
                // Rejects lowering the opening stock by more than what is available. Example:
                // loaded stock 20, new value 5, available 10 gives 20 − 5 = 15 > 10, so the save
                // is refused. The test is skipped for new records.
                if ((txtid.Text != "0") && ((Convert.ToInt32(lbloldStock.Text) - Convert.ToInt32(txtstock.Text)) > Convert.ToInt32(lblAvailable.Text)))
                {
                    errorProvider1.SetError(txtstock, "Please enter valid Quantity.");
                    bError = true;
                    return false;
                }
            }

            if (bError) return false; else return true;
        }

        /// <summary>
        /// Deletion is allowed only when the loaded opening stock is not more than the available
        /// stock. Example: opening 10 and available 14 is allowed; opening 10 and available 6 is
        /// refused.
        /// </summary>
        protected bool ValidateDeleteData()
        {
            GetStock();

            if (Convert.ToInt32(lbloldStock.Text) > Convert.ToInt32(lblAvailable.Text))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only digit keys and backspace (char 8) reach the box; every other key press is marked
        /// handled and dropped.
        /// </summary>
        private void txtstock_KeyPress(object sender, KeyPressEventArgs e)
        {
            string countitems = "1234567890" + (char)8;
            if (countitems.Contains(e.KeyChar.ToString())) e.Handled = false; else e.Handled = true;
        }

        /// <summary>
        /// Sets lblAvailable to the opening balance plus all purchase quantities minus all issue
        /// quantities for the material in txtid. Example: opening 10, purchases 5 and 3, one issue
        /// of 4 gives 10 + 8 − 4 = 14.
        /// </summary>
        protected void GetStock()
        {
            try
            {
                int Purchase = 0;
                int Issue = 0;

                using (GARLELIADataContext objContext = new GARLELIADataContext())
                {
                    Material objMaterial = objContext.Materials.SingleOrDefault(c => c.Material_Id == int.Parse(txtid.Text));
                    Purchase = Convert.ToInt32(objMaterial.Opening_balance);
                    foreach (MaterialPurchase objPurchase in objMaterial.MaterialPurchases)
                    {
                        Purchase = Purchase + Convert.ToInt32(objPurchase.Quantity);
                    }

                    foreach (MaterialIssue objIssue in objMaterial.MaterialIssues)
                    {
                        Issue = Issue + Convert.ToInt32(objIssue.Quantity);
                    }

                    lblAvailable.Text = Convert.ToString(Purchase - Issue);
                }
            }
            catch
            {

            }


        }

        #endregion

        private void frmStationary_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the centre selection dialog modally and passes this form to it.
            frmCenterSelection frmCenterSelection = new frmCenterSelection(this);
            frmCenterSelection.ShowDialog();
        }
    }
}
