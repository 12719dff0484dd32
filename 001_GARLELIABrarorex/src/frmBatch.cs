/*
 * Maintains the batches of the current centre: add, find and load, edit, and delete. txtid is the
 * shared key, holding "0" for a new batch or the loaded Batch_Id, and Setdata, Getdata, ClearForm
 * and the delete handler all depend on it. ClearForm passes "A" to Authorization and disables
 * delete, while Getdata passes "E" and enables it. After a save or delete the form returns to add
 * mode and RefreshOwner reloads the opener's class list. Each database step opens and disposes its
 * own data context.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Batches master: a class (batch time) of the centre with its systems and seats. Opened from
    /// the admission or class schedule screen, it reloads that screen's class list after a save or
    /// delete.
    /// </summary>
    public partial class frmBatch : TMaster
    {
        /// <summary>
        /// Set by the matching constructor; each constructor sets at most one of these two fields,
        /// and the parameterless one sets neither.
        /// </summary>
        public frmAdmission objfrmAdmission = null;
        public frmBatchScheduling objfrmBatchScheduling = null;

        #region Constructor

        /// <summary>
        /// Starts in add mode with the same "A" call that ClearForm makes.
        /// </summary>
        public frmBatch()
        {
            InitializeComponent();
            Authorization(Utility.BatchesList, "A");
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the designer setup and the add-mode call run
        /// before the owner is stored.
        /// </summary>
        public frmBatch(frmAdmission objAdmission) : this()
        {
            objfrmAdmission = objAdmission;
        }

        public frmBatch(frmBatchScheduling objBatchScheduling) : this()
        {
            objfrmBatchScheduling = objBatchScheduling;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inserts a new batch ("0" in txtid) or updates the loaded one.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Batch objBatch = new Batch();
                // Single throws when the id matches no row; btnok_Click reports that exception in
                // a message box.
                if (txtid.Text != "0")
                    objBatch = objGARLELIADataContext.Batches.Single(c => c.Batch_Id == Convert.ToDecimal(txtid.Text));
                objBatch.BatchTime = txtname.Text;
                // A blank Systems box is stored as 0, while Max_Students has no default because
                // ValidateData already refuses it blank.
                objBatch.Systems = string.IsNullOrEmpty(txtSystems.Text) ? 0 : Convert.ToDecimal(txtSystems.Text);
                objBatch.Max_Students = Convert.ToDecimal(txtMaxStudents.Text);
                // The current centre is always written, so a saved batch belongs to whichever
                // centre is selected at save time.
                objBatch.Centre_ID = Utility.Centre_Id;
                objBatch.LastUpdated_By = Utility.UserId;
                objBatch.Last_Updated_Date = DateTime.Now;
                // A row fetched by Single is already tracked and is updated by SubmitChanges; only
                // a new object needs InsertOnSubmit.
                if (txtid.Text == "0")
                    objGARLELIADataContext.Batches.InsertOnSubmit(objBatch);
                objGARLELIADataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// ClearForm runs first because it sets add mode and disables delete; the next two lines
        /// then switch to edit mode.
        /// </summary>
        protected void Getdata(Batch objBatch)
        {
            ClearForm();
            Authorization(Utility.BatchesList, "E");
            btndelete.Enabled = true;
            txtid.Text = objBatch.Batch_Id.ToString();
            txtname.Text = objBatch.BatchTime;
            txtSystems.Text = objBatch.Systems.ToString();
            txtMaxStudents.Text = objBatch.Max_Students.ToString();
        }

        public void ClearForm()
        {
            Authorization(Utility.BatchesList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtid.Text = "0";
            txtname.Text = "";
            txtSystems.Text = "";
            txtMaxStudents.Text = "";
        }

        /// <summary>
        /// Checks stop at the first failure, so at most one error icon is shown.
        /// </summary>
        protected bool ValidateData()
        {
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(txtname.Text))
            {
                errorProvider1.SetError(txtname, "Please enter Class Name/Time.");
                return false;
            }
            // txtid.Text is passed along with the name, "0" for a new batch or the loaded Batch_Id
            // when editing.
            if (Utility.IsCentreDucplicateRecord("Batches", "BatchTime", txtname.Text, "Batch_Id", txtid.Text))
            {
                errorProvider1.SetError(txtname, txtname.Text + " already exist.Duplicate entry not allowed.");
                return false;
            }
            if (string.IsNullOrEmpty(txtMaxStudents.Text))
            {
                errorProvider1.SetError(txtMaxStudents, "Please enter Max Students.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads the class list of the screen that opened this one.
        /// </summary>
        protected void RefreshOwner()
        {
            if (objfrmAdmission != null)
                objfrmAdmission.Loadbatch();
            if (objfrmBatchScheduling != null)
                objfrmBatchScheduling.LoadBatches();
        }

        #endregion

        #region Events

        /// <summary>
        /// RefreshOwner runs after the save so the opener's list includes the new or changed batch;
        /// if Setdata throws, ClearForm is skipped and the typed values remain.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Setdata();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batches", Message.UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                    RefreshOwner();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batches", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is filtered to the current centre; the chosen id comes back in
                // Utility.id, and 0 means no choice.
                ListDetails frmListDetails = new ListDetails(Utility.BatchesList, "Batches.Centre_ID=" + Utility.Centre_Id);
                frmListDetails.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        Batch objBatch = objGARLELIADataContext.Batches.SingleOrDefault(c => c.Batch_Id == Convert.ToDecimal(Utility.id));
                        if (objBatch != null)
                        {
                            Getdata(objBatch);
                            // Cleared only when the batch was loaded; if the id matches no batch
                            // it stays set.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batches", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.UMessageBox.Show("Do you want to delete this Batch ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Batches", Message.UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        Batch objBatch = objGARLELIADataContext.Batches.SingleOrDefault(c => c.Batch_Id == Convert.ToDecimal(txtid.Text));
                        if (objBatch != null)
                        {
                            objGARLELIADataContext.Batches.DeleteOnSubmit(objBatch);
                            objGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            RefreshOwner();
                            Message.UMessageBox.Show("Batch deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batches", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                Message.UMessageBox.Show("This Batch cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batches", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Shared by txtSystems and txtMaxStudents; setting Handled drops every other key before it
        /// reaches the box.
        /// </summary>
        private void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)8);
        }

        private void frmBatch_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection frmCenterSelection = new frmCenterSelection(this);
            frmCenterSelection.ShowDialog();
        }

        #endregion
    }
}
