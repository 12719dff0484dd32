/*
 * A single form adds, edits and deletes vendors of the current centre. The hidden txtVendor_Id
 * holds "0" in add mode or the loaded vendor's id in edit mode. OK uses that value to choose
 * between Setdata and UpdateData. Find opens ListDetails filtered to the centre, reads the picked
 * id from Utility.id, and loads the vendor through Getdata, which switches to edit authorization
 * and enables delete. ClearForm returns the form to add mode. Each operation opens and disposes
 * its own data context, and the designer code sits in this same class.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Vendors of the working centre (name, address, mobile number), whom vouchers, material and
    /// hardware purchases are paid to.
    /// </summary>
    public class frmVendor : TMaster
    {
        #region "Constructor"

        public frmVendor()
        {
            try
            {
                InitializeComponent();
                // The form opens in add-mode authorization. The designer sets txtVendor_Id to "0"
                // to match.
                Authorization(Utility.VendorList, "A");
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Vendor", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region "Method"

        /// <summary>
        /// Purpose : To save data
        /// </summary>
        public void Setdata()
        {
            // Centre_Id is set only on insert. UpdateData never moves a vendor to another centre.
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Vendor objVendor = new Vendor();
                objVendor.Name = txtName.Text.Trim();
                objVendor.Address = txtAddress.Text.Trim();
                objVendor.Mob = txtMob.Text.Trim();
                objVendor.Centre_Id = Utility.Centre_Id;
                objVendor.LastUpdated_By = Utility.UserId;
                objVendor.Last_Updated_Date = DateTime.Now;
                objGARLELIADataContext.Vendors.InsertOnSubmit(objVendor);
                objGARLELIADataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Purpose : To Update data
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // If the row no longer exists, nothing is changed.
                var objVendor = objGARLELIADataContext.Vendors.Where(c => c.Vendor_Id == Convert.ToInt32(txtVendor_Id.Text)).SingleOrDefault();
                if (objVendor != null)
                {
                    objVendor.Name = txtName.Text.Trim();
                    objVendor.Address = txtAddress.Text.Trim();
                    objVendor.Mob = txtMob.Text.Trim();
                    objVendor.LastUpdated_By = Utility.UserId;
                    objVendor.Last_Updated_Date = DateTime.Now;
                    objGARLELIADataContext.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Purpose : To fetch data on edit
        /// </summary>
        protected void Getdata(Vendor objVendor)
        {
            // ClearForm runs first because it resets to add mode and disables delete. Edit
            // authorization and the delete button are applied after it, so that order must stay.
            ClearForm();
            Authorization(Utility.VendorList, "E");
            btndelete.Enabled = true;
            txtVendor_Id.Text = Convert.ToString(objVendor.Vendor_Id);
            txtName.Text = objVendor.Name.Trim();
            // The address is shown as stored, while the name and mobile number are trimmed.
            txtAddress.Text = objVendor.Address;
            txtMob.Text = objVendor.Mob.Trim();
        }

        /// <summary>
        /// Purpose : To clear controls
        /// </summary>
        public void ClearForm()
        {
            Authorization(Utility.VendorList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // "0" is the add-mode marker that btnok_Click checks.
            txtVendor_Id.Text = "0";
            txtName.Text = "";
            txtAddress.Text = "";
            txtMob.Text = "";
        }

        /// <summary>
        /// Purpose : To validate all user data: a name not yet used in the centre and a mobile number.
        /// </summary>
        protected bool ValidateData()
        {
            bool error = false;
            errorProvider1.Clear();
            // The current id is passed along with the typed name. This call needs a numeric id in
            // txtVendor_Id, which ClearForm and Getdata both keep.
            if (Utility.IsCentreDucplicateRecord("Vendor", "Name", txtName.Text, "Vendor_Id", txtVendor_Id.Text))
            {
                errorProvider1.SetError(txtName, txtName.Text + " already exist.Duplicate entry not allowed.");
                error = true;
            }
            // All three checks run. For an empty name, this message replaces any duplicate message
            // already set on txtName.
            if (string.IsNullOrEmpty(txtName.Text))
            {
                errorProvider1.SetError(txtName, "Please enter Vendor Name.");
                error = true;
            }
            if (string.IsNullOrEmpty(txtMob.Text))
            {
                errorProvider1.SetError(txtMob, "Please enter Mobile No.");
                error = true;
            }
            // The result is true only when no check failed.
            return !error;
        }

        #endregion

        #region "Event"

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // "0" means the form is in add mode, so a new row is inserted. Any other value
                    // updates that vendor.
                    if (txtVendor_Id.Text == "0")
                        Setdata();
                    else
                        UpdateData();
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Vendor", UMessageBox.AnimateStyle.FadeIn);
                    // After a save, the form returns to add mode.
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Vendor", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter string limits the list to the current centre. After the dialog
                // closes, the picked id is read from the shared Utility.id, where 0 means nothing
                // was picked.
                ListDetails objpopup = new ListDetails(Utility.VendorList, "Vendor.Centre_Id=" + Utility.Centre_Id);
                objpopup.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        var objVendor = objGARLELIADataContext.Vendors.Where(c => c.Vendor_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objVendor != null)
                        {
                            Getdata(objVendor);
                            // Utility.id is reset to 0 only when the vendor was found and loaded.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Vendor", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgrslt = UMessageBox.Show("Do you want to delete this Vendor ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Vendor", UMessageBox.AnimateStyle.FadeIn);
                if (dlgrslt == DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // The vendor is looked up again by the hidden id in its own context before
                        // it is deleted.
                        var objVendor = objGARLELIADataContext.Vendors.Where(c => c.Vendor_Id == Convert.ToInt32(txtVendor_Id.Text)).SingleOrDefault();
                        if (objVendor != null)
                        {
                            objGARLELIADataContext.Vendors.DeleteOnSubmit(objVendor);
                            objGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            UMessageBox.Show("Vendor deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Vendor", UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                // Any exception, including a failed SubmitChanges, ends in this message, and the
                // vendor stays loaded on the form.
                UMessageBox.Show("Vendor cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Vendor", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void frmVendor_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Disposes the components container that owns errorProvider1, then the base form.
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
        /// Builds the group box with name, address and mobile inputs, limited to 100, 250 and 50
        /// characters. It also wires the base form's buttons to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtMob = new System.Windows.Forms.TextBox();
            this.txtVendor_Id = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblname.Text = "Vendor";
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.txtMob);
            this.groupBox1.Controls.Add(this.txtVendor_Id);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Controls.Add(this.Label4);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(139, 130);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 200);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vendor";
            // 
            // Label2, txtName
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label2.Location = new System.Drawing.Point(40, 40);
            this.Label2.Size = new System.Drawing.Size(120, 16);
            this.Label2.Text = "Vendor Name";
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(181, 38);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(243, 22);
            this.txtName.TabIndex = 0;
            // 
            // Label3, txtAddress
            // 
            this.Label3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label3.Location = new System.Drawing.Point(40, 72);
            this.Label3.Size = new System.Drawing.Size(120, 16);
            this.Label3.Text = "Address";
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAddress.Location = new System.Drawing.Point(181, 70);
            this.txtAddress.MaxLength = 250;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(243, 60);
            this.txtAddress.TabIndex = 1;
            // 
            // Label4, txtMob
            // 
            this.Label4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label4.Location = new System.Drawing.Point(40, 142);
            this.Label4.Size = new System.Drawing.Size(120, 16);
            this.Label4.Text = "Mobile No.";
            this.txtMob.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMob.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtMob.Location = new System.Drawing.Point(181, 140);
            this.txtMob.MaxLength = 50;
            this.txtMob.Name = "txtMob";
            this.txtMob.Size = new System.Drawing.Size(243, 22);
            this.txtMob.TabIndex = 2;
            // 
            // txtVendor_Id
            // 
            this.txtVendor_Id.Location = new System.Drawing.Point(446, 38);
            this.txtVendor_Id.Name = "txtVendor_Id";
            this.txtVendor_Id.ReadOnly = true;
            this.txtVendor_Id.Size = new System.Drawing.Size(24, 22);
            this.txtVendor_Id.Text = "0";
            this.txtVendor_Id.Visible = false;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmVendor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmVendor";
            this.Load += new System.EventHandler(this.frmVendor_Load);
            this.pnBody.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtName;
        internal System.Windows.Forms.TextBox txtAddress;
        internal System.Windows.Forms.TextBox txtMob;
        /// <summary>
        /// A hidden, read-only box whose text is the form's mode and key: "0" for a new vendor,
        /// otherwise the loaded vendor's id.
        /// </summary>
        internal System.Windows.Forms.TextBox txtVendor_Id;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
