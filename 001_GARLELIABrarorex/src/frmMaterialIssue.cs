/*
 * Records issues of material to students of the current centre and keeps each material's stock in
 * step. The constructor fills the student and material lists, btnfind loads a saved issue through
 * Getdata, and btnok runs ValidateData, which checks the quantity against GetStock, and then
 * Setdata. The hidden txtid holds the open issue's id, and "0" means a new one; ClearForm,
 * Getdata, GetStock, Setdata and btndelete all read or set it. Saving and deleting adjust
 * StockSummary through Utility.UpdateStockSummary in the same data context and SubmitChanges as
 * the MaterialIssue row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Material Issue: a quantity of a material given to a student of the centre, refused beyond
    /// the available stock; the material's StockSummary row drops by the quantity (an edit by the
    /// change, a delete gives it back). Opened from the receipt screen it starts on that student.
    /// </summary>
    public partial class frmMaterialIssue : TTemplate
    {
        public frmMaterialIssue()
        {
            InitializeComponent();
            LoadAllDropDown();
        }

        /// <summary>
        /// Chaining to this() loads the combos first, so the student's Add_Id can be selected.
        /// Disabling the combo also makes ClearForm keep this student after each save or reset.
        /// </summary>
        public frmMaterialIssue(Addmission objAddmission) : this()
        {
            cmbStudent.SelectedValue = objAddmission.Add_Id;
            cmbStudent.Enabled = false;
        }

        public void LoadAllDropDown()
        {
            LoadMaterial();
            // Lists only admissions with Status 'A' in the current centre, with names taken from
            // the joined Enquiry row and sorted by name.
            Utility.LoadCombo(cmbStudent, "SELECT A.Add_Id, E.Student_Name FROM Addmission A INNER JOIN Enquiry E ON E.Enq_Id=A.Enq_Id WHERE A.Status='A' AND A.Centre_Id=" + Utility.Centre_Id + " ORDER BY E.Student_Name");
            Authorization(Utility.MaterialIssueList, "A");
        }

        /// <summary>
        /// Reloads the material list; frmStationary calls it after a material is saved or deleted.
        /// </summary>
        public void LoadMaterial()
        {
            Utility.LoadCombo(cmbMaterial, "SELECT Material_Id, MaterialName FROM Material WHERE Centre_Id=" + Utility.Centre_Id + " ORDER BY MaterialName");
        }

        /// <summary>
        /// Available stock of the selected material: opening balance plus purchases minus the
        /// issues other than the one being edited.
        /// </summary>
        protected decimal GetStock()
        {
            // On a new issue txtid is "0", so no issue is excluded and every issue counts against
            // the stock.
            decimal MaterialId = Convert.ToDecimal(cmbMaterial.SelectedValue), IssueId = Convert.ToDecimal(txtid.Text);
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Material objMaterial = objGARLELIADataContext.Materials.Single(c => c.Material_Id == MaterialId);
                // Leaving out the open issue lets an edit reuse its own quantity. For example,
                // opening 10 plus purchases 5, minus 3 for another issue, gives 12 when editing an
                // issue of 4, so a new quantity of up to 12 passes ValidateData.
                decimal Stock = objMaterial.Opening_balance + objMaterial.MaterialPurchases.Sum(c => c.Quantity) - objMaterial.MaterialIssues.Where(c => c.Material_Issue_Id != IssueId).Sum(c => c.Quantity);
                lblAvailable.Text = "Available : " + Stock;
                return Stock;
            }
        }

        public void Setdata()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                MaterialIssue objMaterialIssue = new MaterialIssue();
                // A non-zero txtid means an edit: the row is loaded and its old quantity is
                // returned to the old material before any field changes.
                if (txtid.Text != "0")
                {
                    objMaterialIssue = objGARLELIADataContext.MaterialIssues.Single(c => c.Material_Issue_Id == Convert.ToDecimal(txtid.Text));
                    // This must run before Material_Id is reassigned. Changing an issue of 5 of
                    // material A to 3 of material B gives A +5 here and B -3 below; keeping A at 3
                    // gives +5 then -3, a net +2.
                    Utility.UpdateStockSummary(objGARLELIADataContext, objMaterialIssue.Material_Id, objMaterialIssue.Quantity);
                }
                objMaterialIssue.Centre_Id = Utility.Centre_Id;
                // Only the date part is stored, so the time of day is dropped.
                objMaterialIssue.Issue_Date = dtpIssueDate.Value.Date;
                objMaterialIssue.Add_Id = Convert.ToDecimal(cmbStudent.SelectedValue);
                objMaterialIssue.Material_Id = Convert.ToDecimal(cmbMaterial.SelectedValue);
                objMaterialIssue.Quantity = Convert.ToDecimal(txtQuantity.Text);
                objMaterialIssue.LastUpdated_By = Utility.UserId;
                objMaterialIssue.Last_Updated_Date = DateTime.Now;
                // Applies to both new issues and edits; together with the give-back above, an edit
                // changes the stock only by the difference.
                Utility.UpdateStockSummary(objGARLELIADataContext, objMaterialIssue.Material_Id, -objMaterialIssue.Quantity);
                // An edited row is already tracked by this context, so only a new one is inserted;
                // SubmitChanges then writes the row and the stock change together.
                if (txtid.Text == "0")
                    objGARLELIADataContext.MaterialIssues.InsertOnSubmit(objMaterialIssue);
                objGARLELIADataContext.SubmitChanges();
            }
        }

        protected void Getdata(MaterialIssue objMaterialIssue)
        {
            ClearForm();
            // Switches Authorization to "E" for a loaded record, where ClearForm and the
            // constructor pass "A".
            Authorization(Utility.MaterialIssueList, "E");
            btndelete.Enabled = true;
            txtid.Text = objMaterialIssue.Material_Issue_Id.ToString();
            dtpIssueDate.Value = objMaterialIssue.Issue_Date;
            cmbStudent.SelectedValue = objMaterialIssue.Add_Id;
            cmbMaterial.SelectedValue = objMaterialIssue.Material_Id;
            txtQuantity.Text = objMaterialIssue.Quantity.ToString();
            // Fills lblAvailable for the loaded material, with this issue left out.
            GetStock();
        }

        public void ClearForm()
        {
            Authorization(Utility.MaterialIssueList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // Resets to new-record mode, which Setdata and GetStock depend on.
            txtid.Text = "0";
            dtpIssueDate.Value = DateTime.Now;
            // A disabled student combo means the form was opened for one admission, so that
            // selection is kept.
            if (cmbStudent.Enabled)
            {
                cmbStudent.SelectedIndex = -1;
                cmbStudent.SelectedIndex = -1;
            }
            cmbMaterial.SelectedIndex = -1;
            cmbMaterial.SelectedIndex = -1;
            txtQuantity.Text = "";
            lblAvailable.Text = "";
        }

        protected bool ValidateData()
        {
            errorProvider1.Clear();
            // The checks run in order and stop at the first failure, leaving one error icon at a
            // time.
            if (cmbStudent.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbStudent, "Please select Student.");
                return false;
            }
            if (cmbMaterial.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbMaterial, "Please select Material.");
                return false;
            }
            // An entry of "0" is refused here. The KeyPress filter and MaxLength 8 keep typed
            // input to at most eight digits.
            if (string.IsNullOrEmpty(txtQuantity.Text) || Convert.ToDecimal(txtQuantity.Text) == 0)
            {
                errorProvider1.SetError(txtQuantity, "Please enter Quantity.");
                return false;
            }
            // GetStock runs only after a material is known to be selected, and it also refreshes
            // lblAvailable.
            if (Convert.ToDecimal(txtQuantity.Text) > GetStock())
            {
                errorProvider1.SetError(txtQuantity, "Quantity not available in stock.");
                return false;
            }
            return true;
        }

        private void cmbMaterial_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Skips the call when SelectedValue is null or is still a whole row object rather
                // than a Material_Id.
                if (cmbMaterial.SelectedValue != null && cmbMaterial.SelectedValue.ToString() != "System.Data.DataRowView")
                    GetStock();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Material Issue", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // A failure in Setdata skips the success message and ClearForm, so the entered
                    // values stay on screen.
                    Setdata();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Material Issue", Message.UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Material Issue", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is filtered to the current centre; the chosen record's id comes back in
                // the shared Utility.id.
                ListDetails frmListDetails = new ListDetails(Utility.MaterialIssueList, "MaterialIssue.Centre_Id=" + Utility.Centre_Id);
                frmListDetails.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // A missing row leaves the form unchanged.
                        MaterialIssue objMaterialIssue = objGARLELIADataContext.MaterialIssues.SingleOrDefault(c => c.Material_Issue_Id == Convert.ToDecimal(Utility.id));
                        if (objMaterialIssue != null)
                        {
                            Getdata(objMaterialIssue);
                            // Utility.id is cleared after a successful load, so a later Find that
                            // picks nothing does not reload this issue.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Material Issue", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.UMessageBox.Show("Do you want to delete this Material Issue ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Material Issue", Message.UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        MaterialIssue objMaterialIssue = objGARLELIADataContext.MaterialIssues.SingleOrDefault(c => c.Material_Issue_Id == Convert.ToDecimal(txtid.Text));
                        if (objMaterialIssue != null)
                        {
                            // Returns the issue's quantity to its material before the row is
                            // removed; both go out in the single SubmitChanges below.
                            Utility.UpdateStockSummary(objGARLELIADataContext, objMaterialIssue.Material_Id, objMaterialIssue.Quantity);
                            objGARLELIADataContext.MaterialIssues.DeleteOnSubmit(objMaterialIssue);
                            objGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Material Issue deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Material Issue", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                Message.UMessageBox.Show("This Material Issue cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Material Issue", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void btnAddMaterial_Click(object sender, EventArgs e)
        {
            // Passes this form in, so the material dialog can refresh cmbMaterial through
            // LoadMaterial.
            frmStationary objfrmStationary = new frmStationary(this);
            objfrmStationary.ShowDialog();
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)8);
        }

        private void frmMaterialIssue_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The student and material lists were filtered by Utility.Centre_Id when they were
            // loaded, so they show that centre until LoadAllDropDown runs again.
            frmCenterSelection frmCenterSelection = new frmCenterSelection(this);
            frmCenterSelection.ShowDialog();
        }
    }
}
