/*
 * Maintains designation records, each a name and a faculty flag, in a master screen built on
 * TMaster and read and written through GARLELIADataContext. The hidden txtDesignationId holds the
 * key of the record on screen, with "0" meaning a new one. ClearForm sets it to "0" and Getdata
 * sets it to a loaded id, so Setdata inserts or updates according to that value. Find opens the
 * ListDetails dialog and loads the row whose id is left in the shared Utility.id. Save validates,
 * writes and clears the form, and Delete removes a loaded row only when its Employees collection
 * is empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Designation master (Master > Designation, document 22): the posts an employee holds; a faculty post puts its employees in the faculty lists.
    /// </summary>
    public class frmDesignation : TMaster
    {
        #region "Constructor"

        /// <summary>
        /// Errors raised while building the controls or calling Authorization are shown in a
        /// message box instead of being thrown, so construction still returns.
        /// </summary>
        public frmDesignation()
        {
            try
            {
                InitializeComponent();
                // Starts in the same "A" state that ClearForm sets, which matches the designer's
                // initial id of "0".
                Authorization(22, "A");
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Designation", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region "Method"

        /// <summary>
        /// Purpose : To save data; an id of "0" inserts a new designation, any other updates that one
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext objda = new GARLELIADataContext())
            {
                // With id "0" a new entity is created; otherwise the row is fetched in this
                // context so that SubmitChanges writes the changed fields as an update. If the row
                // is not found, SingleOrDefault gives null and the method returns without writing.
                Designation objDesignation = txtDesignationId.Text == "0" ? new Designation() : objda.Designations.Where(c => c.Designation_Id == Convert.ToInt32(txtDesignationId.Text)).SingleOrDefault();
                if (objDesignation == null)
                    return;
                objDesignation.DesignationName = txtDesignationName.Text.Trim();
                objDesignation.IsFacultyType = chkFaculty.Checked;
                // Only a new entity needs InsertOnSubmit, because a fetched one is already tracked
                // by objda. For example, id "5" updates row 5 and id "0" inserts a new row.
                if (txtDesignationId.Text == "0")
                    objda.Designations.InsertOnSubmit(objDesignation);
                objda.SubmitChanges();
            }
        }

        /// <summary>
        /// Purpose : To fetch data on edit
        /// </summary>
        protected void Getdata(Designation objDesignation)
        {
            // ClearForm runs first so the error marks and the "A" state are reset before the form
            // switches to "E" and enables delete.
            ClearForm();
            Authorization(22, "E");
            btndelete.Enabled = true;
            txtDesignationId.Text = Convert.ToString(objDesignation.Designation_Id);
            txtDesignationName.Text = (objDesignation.DesignationName ?? "").Trim();
            chkFaculty.Checked = objDesignation.IsFacultyType;
        }

        /// <summary>
        /// Clearing after a successful save puts the id back to "0", so the next save inserts
        /// instead of overwriting the record just saved; any exception is shown as its message.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Setdata();
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Designation", UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Designation", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails objpopup = new ListDetails(22, string.Empty);
                objpopup.ShowDialog();
                // Utility.id is read after the modal dialog closes, and 0 means no record to load;
                // it is set back to 0 only once the row has been found and loaded.
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objda = new GARLELIADataContext())
                    {
                        var objDesignation = objda.Designations.Where(c => c.Designation_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objDesignation != null)
                        {
                            Getdata(objDesignation);
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Designation", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Purpose : To clear controls
        /// </summary>
        public void ClearForm()
        {
            // Resetting the id to "0" makes the next Setdata insert, and delete stays disabled
            // until Getdata loads a record.
            Authorization(22, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtDesignationId.Text = "0";
            txtDesignationName.Text = "";
            chkFaculty.Checked = false;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete is reachable only for a loaded record, because ClearForm disables this
                // button and Getdata enables it.
                if (UMessageBox.Show("Do you want to delete this Designation ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Designation", UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objda = new GARLELIADataContext())
                    {
                        var objDesignation = objda.Designations.Where(c => c.Designation_Id == Convert.ToInt32(txtDesignationId.Text)).SingleOrDefault();
                        if (objDesignation != null)
                        {
                            // A designation that an employee holds is kept.
                            if (objDesignation.Employees.Count > 0)
                            {
                                UMessageBox.Show("Designation cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Designation", UMessageBox.AnimateStyle.FadeIn);
                            }
                            else
                            {
                                objda.Designations.DeleteOnSubmit(objDesignation);
                                objda.SubmitChanges();
                                ClearForm();
                                UMessageBox.Show("Designation deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Designation", UMessageBox.AnimateStyle.FadeIn);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception from the lookup or the submit ends in the same message as the
                // employee check.
                UMessageBox.Show("Designation cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Designation", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Purpose : To validate all user data
        /// </summary>
        protected bool ValidateData()
        {
            // Both checks always run. When both fail, the second SetError replaces the first on
            // the same text box, so an empty name shows only "Please enter Designation Name.". The
            // result is true only when neither check set an error.
            bool error = false;
            errorProvider1.Clear();
            if (Utility.IsDucplicateRecord("Designation", "DesignationName", txtDesignationName.Text, "Designation_Id", txtDesignationId.Text))
            {
                errorProvider1.SetError(txtDesignationName, txtDesignationName.Text + " already exist.Duplicate entry not allowed.");
                error = true;
            }
            if (string.IsNullOrEmpty(txtDesignationName.Text))
            {
                errorProvider1.SetError(txtDesignationName, "Please enter Designation Name.");
                error = true;
            }
            return !error;
        }

        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Disposes the components container, which holds errorProvider1, before the base form's
        /// own disposal.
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
        /// Besides laying out the group box, this attaches the base form's refresh, save, delete
        /// and find buttons to this form's handlers and hides btnPrint and lnkCentre.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDesignationName = new System.Windows.Forms.TextBox();
            this.txtDesignationId = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.chkFaculty = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.btnPrint.Visible = false;
            this.lblname.Text = "Designation";
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtDesignationName);
            this.groupBox1.Controls.Add(this.txtDesignationId);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.chkFaculty);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(139, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 166);
            this.groupBox1.Text = "Designation";
            // 
            // txtDesignationName
            // 
            this.txtDesignationName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDesignationName.Location = new System.Drawing.Point(181, 77);
            this.txtDesignationName.MaxLength = 50;
            this.txtDesignationName.Name = "txtDesignationName";
            this.txtDesignationName.Size = new System.Drawing.Size(243, 22);
            this.txtDesignationName.TabIndex = 0;
            // 
            // txtDesignationId
            // 
            this.txtDesignationId.Name = "txtDesignationId";
            this.txtDesignationId.Text = "0";
            this.txtDesignationId.Visible = false;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(40, 78);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(135, 16);
            this.Label2.Text = "Designation Name";
            // 
            // chkFaculty
            // 
            this.chkFaculty.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkFaculty.Location = new System.Drawing.Point(181, 110);
            this.chkFaculty.Name = "chkFaculty";
            this.chkFaculty.Size = new System.Drawing.Size(243, 22);
            this.chkFaculty.TabIndex = 1;
            this.chkFaculty.Text = "Faculty";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmDesignation
            // 
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmDesignation";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtDesignationName;
        /// <summary>
        /// Hidden key field holding "0" for a new designation or the loaded Designation_Id as text;
        /// Setdata and btndelete_Click convert it with Convert.ToInt32.
        /// </summary>
        internal System.Windows.Forms.TextBox txtDesignationId;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.CheckBox chkFaculty;
        /// <summary>
        /// Shows validation messages beside the name box and is cleared by ClearForm and at the
        /// start of ValidateData.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
