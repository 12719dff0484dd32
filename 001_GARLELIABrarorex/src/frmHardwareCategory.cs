/*
 * Adds, edits, finds and deletes hardware category rows for the current centre. The hidden id box
 * holds "0" for a new record or the id of a loaded row, and Save uses that value to choose between
 * Setdata (insert) and UpdateData (update). Find opens ListDetails filtered to the centre, reads
 * the chosen key from the shared Utility.id, and fills the form through Getdata. Each database
 * action opens and disposes its own GARLELIADataContext. ClearForm puts the form back into add
 * mode after a save, delete or reset.
 */
#region Using directive

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using GARLELIA.Brarorex.Data;

#endregion

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Summary description for frmHardwareCategory.
    /// </summary>
    public class frmHardwareCategory : TMaster
    {
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Set only by the overloaded constructor. It stays null when the form is opened on its
        /// own, and btnok_Click then skips the refresh of the purchase form.
        /// </summary>
        public frmHardwarePurchase objfrmHardware_Purchase = null;
        private System.Windows.Forms.Label label13;
        internal System.Windows.Forms.TextBox txtCategory_Name;
        /// <summary>
        /// Hidden, read-only key holder. "0" means a new record; any other value is the id of the
        /// row that Getdata loaded, and save, update and delete all read it.
        /// </summary>
        internal System.Windows.Forms.TextBox txtHardware_Caregory_Id;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// constructor of the class.
        /// </summary>
        public frmHardwareCategory()
        {
            InitializeComponent();
            LoadAllDropDown();

        }
       
        /// <summary>
        /// Overloaded Construction of the class.
        /// It make the this control used in any other forms.
        /// </summary>
        /// <param name="objfrmHardwarePurchase"></param>
        public frmHardwareCategory(frmHardwarePurchase objfrmHardwarePurchase)
        {
            InitializeComponent();
            Authorization(120, "A");
            // Keeps the calling purchase form so that a successful save can ask it to reload its
            // categories.
            objfrmHardware_Purchase = objfrmHardwarePurchase;
            LoadAllDropDown();

        }

        /// <summary>
        /// For Drop Down population.
        /// </summary>
        public void LoadAllDropDown()
        {
           // In the shown code no drop-down is filled here; the method only applies
           // Authorization(120, "A"), the same mode that ClearForm sets.
           Authorization(120, "A");
        }

        /// <summary>
        /// This is for saving and fetching data into database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnok_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // For example, "0" after ClearForm inserts a new row, while "7" set by Getdata
                    // updates row 7.
                    if (txtHardware_Caregory_Id.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hardware_Category", Message.UMessageBox.AnimateStyle.FadeIn);
                    // Returning to add mode here means the next Save inserts a new row instead of
                    // writing over the record just saved.
                    ClearForm();
                    if (objfrmHardware_Purchase != null)
                    {
                        // Lets the purchase form that opened this one pick up the new or renamed
                        // category.
                        objfrmHardware_Purchase.FillCategory();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from validation, insert or update end up here; the form is not cleared,
                // so the typed values stay for another try.
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hardware_Category", Message.UMessageBox.AnimateStyle.FadeIn);


            }
        }

        /// <summary>
        /// for validation
        /// </summary>
        /// <returns></returns>
        protected bool ValidateData()
        {
            // Both checks run before the result is returned. They target the same text box, so
            // when the name is blank the second SetError replaces the duplicate message.
            bool errFlag = false;
          
            // Clearing first removes messages left by an earlier failed save once the input is
            // valid.
            errorProvider1.Clear();
            // Check for duplicate entry on the Name field.
            if (Utility.IsCentreDucplicateRecord("Hardware_Category", "Category_Name", txtCategory_Name.Text, "Hardware_Category_Id", txtHardware_Caregory_Id.Text))
            {
                errorProvider1.SetError(txtCategory_Name, txtCategory_Name.Text + " already exist.Duplicate entry not allowed.");
                errFlag = true;
            }
            if (string.IsNullOrEmpty(txtCategory_Name.Text))
            {
                errorProvider1.SetError(txtCategory_Name, "Please enter Category Name.");
                errFlag = true;
            }
            if (errFlag)
                return false;
            else
                return true;

        }
        /// <summary>
        /// for insert the data to database.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                Hardware_Category objHardware_Category = new Hardware_Category();

                // Setdata is reached only when the id is "0", so this branch is skipped on that
                // path and the key is not set here.
                if (!string.IsNullOrEmpty(txtHardware_Caregory_Id.Text) && txtHardware_Caregory_Id.Text != "0")
                {
                    objHardware_Category.Hardware_Category_Id = Convert.ToInt32(txtHardware_Caregory_Id.Text);
                }
                // The centre is stamped only on insert; UpdateData leaves Centre_Id as stored.
                objHardware_Category.Centre_Id = Utility.Centre_Id;
                if (!string.IsNullOrEmpty(txtCategory_Name.Text))
                {
                    objHardware_Category.Category_Name = txtCategory_Name.Text.Trim();
                }
               
                objHardware_Category.LastUpdated_By = Utility.UserId;
                objHardware_Category.Last_Updated_Date = DateTime.Now;
                db.Hardware_Categories.InsertOnSubmit(objHardware_Category);
                // SubmitChanges sends the INSERT; any failure propagates to btnok_Click's catch.
                db.SubmitChanges();

            }
        }

        /// <summary>
        /// for update the data
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext db = new GARLELIADataContext())
            {

                // SingleOrDefault yields null when no row has this id and throws if more than one
                // matches.
                Hardware_Category objHardware_Category = db.Hardware_Categories.Where(c => c.Hardware_Category_Id == Convert.ToInt32(txtHardware_Caregory_Id.Text)).SingleOrDefault();
                if (objHardware_Category != null)
                {
                    if (!string.IsNullOrEmpty(txtHardware_Caregory_Id.Text) && txtHardware_Caregory_Id.Text != "0")
                    {
                        // Assigns the same key the row was just looked up by, so the key value
                        // does not change.
                        objHardware_Category.Hardware_Category_Id = Convert.ToInt32(txtHardware_Caregory_Id.Text);
                    }
                  
                    if (!string.IsNullOrEmpty(txtCategory_Name.Text))
                    {
                        objHardware_Category.Category_Name = txtCategory_Name.Text.Trim();
                    }
                    objHardware_Category.LastUpdated_By = Utility.UserId;
                    objHardware_Category.Last_Updated_Date = DateTime.Now;
                    // The context tracked the fetched row, so SubmitChanges writes only the
                    // changed fields.
                    db.SubmitChanges();

                }
            }
        }

        /// <summary>
        /// for get the data form the data base
        /// </summary>
        /// <param name="objCategory"></param>
        protected void Getdata(Hardware_Category objCategory)
        {
            // ClearForm first resets to add mode and clears errors; the following Authorization
            // call switches to "E", and Delete is enabled only for a loaded record.
            ClearForm();
            Authorization(120, "E");
            btndelete.Enabled = true;
            // Storing the key here is what makes a later Save take the UpdateData path.
            txtHardware_Caregory_Id.Text = objCategory.Hardware_Category_Id.ToString();
            if (!string.IsNullOrEmpty(objCategory.Category_Name.ToString()))
            {
                txtCategory_Name.Text = objCategory.Category_Name.Trim();
            }


        }

        /// <summary>
        /// this is for clear the form
        /// </summary>
        public void ClearForm()
        {
            Authorization(120, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // "0" puts Save back into insert mode and gives delete no row to match.
            txtHardware_Caregory_Id.Text = "0";
            txtCategory_Name.Text = "";
         

        }
        #region Private Events

        private void btndelete_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                // Nothing changes unless the user answers Yes.
                DialogResult result = Message.UMessageBox.Show("Do you want to delete this Category ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Hardware Category", Message.UMessageBox.AnimateStyle.FadeIn);
                if (result == DialogResult.Yes)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {

                        Hardware_Category objHardware_Category = db.Hardware_Categories.Where(c => c.Hardware_Category_Id == Convert.ToInt32(txtHardware_Caregory_Id.Text)).SingleOrDefault();
                        if (objHardware_Category != null)
                        {
                            db.Hardware_Categories.DeleteOnSubmit(objHardware_Category);
                            db.SubmitChanges();
                            // The form is cleared only after the row has actually been deleted.
                            ClearForm();
                            Message.UMessageBox.Show("Category deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hardware Category", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }

            catch
            {
                // Any exception, including one from SubmitChanges, shows this fixed message; the
                // form keeps the record loaded.
                Message.UMessageBox.Show("Hardware Category cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hardware Category", Message.UMessageBox.AnimateStyle.FadeIn);

            }

        }

        private void btnfind_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                ListDetails nfrm = null;
                // 120 is the same code passed to Authorization; the filter text limits the list to
                // rows of the current centre.
                nfrm = new ListDetails(120, "Hardware_Category.Centre_Id=" + Utility.Centre_Id + "");
                nfrm.ShowDialog();
                // The list dialog reports its selection through the shared Utility.id; 0 means
                // nothing was chosen.
                if (Utility.id != 0)
                {

                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {

                        Hardware_Category objHardware_Category = db.Hardware_Categories.Where(c => c.Hardware_Category_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objHardware_Category != null)
                        {
                            Getdata(objHardware_Category);
                            // Resetting the shared id stops a later Find that closes without a
                            // choice from reloading this row.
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

        private void btnrefresh_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                ClearForm();

            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hardware_Category", Message.UMessageBox.AnimateStyle.FadeIn);


            }
        }

        #endregion

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The selection dialog receives this form so that it can act on it while shown
            // modally.
            frmCenterSelection frmcs = new frmCenterSelection(this);
            frmcs.ShowDialog();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes components such as errorProvider1 that were registered with the container
            // in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCategory_Name = new System.Windows.Forms.TextBox();
            this.txtHardware_Caregory_Id = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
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
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // btnclose
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
            // 
            // btnrefresh
            // 
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click_1);
            // 
            // btnok
            // 
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btndelete
            // 
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click_1);
            // 
            // btnfind
            // 
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click_1);
            // 
            // lblname
            // 
            this.lblname.Text = "Hardware Category";
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtCategory_Name);
            this.groupBox1.Controls.Add(this.txtHardware_Caregory_Id);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(139, 191);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 117);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hardware Category";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(169, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 19);
            this.label13.TabIndex = 175;
            this.label13.Text = "*";
            // 
            // txtCategory_Name
            // 
            this.txtCategory_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCategory_Name.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCategory_Name.ForeColor = System.Drawing.Color.Black;
            this.txtCategory_Name.Location = new System.Drawing.Point(192, 49);
            this.txtCategory_Name.MaxLength = 50;
            this.txtCategory_Name.Name = "txtCategory_Name";
            this.txtCategory_Name.Size = new System.Drawing.Size(243, 22);
            this.txtCategory_Name.TabIndex = 0;
            // 
            // txtHardware_Caregory_Id
            // 
            this.txtHardware_Caregory_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHardware_Caregory_Id.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHardware_Caregory_Id.ForeColor = System.Drawing.Color.Black;
            this.txtHardware_Caregory_Id.Location = new System.Drawing.Point(446, 49);
            this.txtHardware_Caregory_Id.Name = "txtHardware_Caregory_Id";
            this.txtHardware_Caregory_Id.ReadOnly = true;
            this.txtHardware_Caregory_Id.Size = new System.Drawing.Size(24, 22);
            this.txtHardware_Caregory_Id.TabIndex = 10;
            this.txtHardware_Caregory_Id.Text = "0";
            this.txtHardware_Caregory_Id.Visible = false;
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(6, 50);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(200, 16);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Hardware Category";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmHardwareCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmHardwareCategory";
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
