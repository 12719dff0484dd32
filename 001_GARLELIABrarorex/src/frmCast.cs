/*
 * Edits the Caste/Quota master, in which each record is one caste name kept in the Casts table
 * through GARLELIADataContext. The hidden txtCastId holds the id of the record being worked on,
 * and it is "0" while adding. ClearForm puts the form back in add mode, and Getdata, fed by the
 * find popup, fills it for editing. Saving runs ValidateData and then Setdata, which inserts or
 * updates according to that id. Deleting is refused while any enquiry names the caste. The find
 * popup passes its choice back through the shared Utility.id, which this form resets to 0 once the
 * caste is loaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Caste/Quota master (Master > Caste/Quota, document 65): the castes an enquiry can name.
    /// </summary>
    public class frmCast : TMaster
    {
        #region "Constructor"

        public frmCast()
        {
            try
            {
                InitializeComponent();
                // The form opens in add mode under document 65; Getdata later switches it to edit
                // mode and ClearForm switches it back.
                Authorization(65, "A");
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Caste/Quota", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region "Method"

        /// <summary>
        /// Purpose : To save data; an id of "0" inserts a new caste, any other updates that one
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext objda = new GARLELIADataContext())
            {
                // The id decides the path: "0" builds a new Cast, and any other value is looked
                // up, so "12" loads caste 12; SingleOrDefault gives null when no caste has that
                // id.
                Cast objCast = txtCastId.Text == "0" ? new Cast() : objda.Casts.Where(c => c.Cast_Id == Convert.ToInt32(txtCastId.Text)).SingleOrDefault();
                // When no row has the id, nothing is changed or saved.
                if (objCast == null)
                    return;
                objCast.CastName = txtCastName.Text.Trim();
                objCast.LastUpdated_By = Utility.UserId;
                objCast.Last_Updated_Date = DateTime.Now;
                // Only a new caste is queued for insert; an existing one is already tracked by the
                // context, so SubmitChanges writes its new values.
                if (txtCastId.Text == "0")
                    objda.Casts.InsertOnSubmit(objCast);
                objda.SubmitChanges();
            }
        }

        /// <summary>
        /// Purpose : To fetch data on edit
        /// </summary>
        protected void Getdata(Cast objCast)
        {
            // ClearForm runs first and leaves the form in add mode with delete disabled, so the
            // edit mode and the delete button set below must come after it.
            ClearForm();
            Authorization(65, "E");
            btndelete.Enabled = true;
            txtCastId.Text = Convert.ToString(objCast.Cast_Id);
            txtCastName.Text = objCast.CastName.Trim();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // When ValidateData marks an error and returns false, nothing is saved and the
                // entries stay on the form for correction.
                if (ValidateData())
                {
                    Setdata();
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Caste/Quota", UMessageBox.AnimateStyle.FadeIn);
                    // Clearing sets the id back to "0", so the next save inserts a new caste.
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Caste/Quota", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails objpopup = new ListDetails(65, string.Empty);
                objpopup.ShowDialog();
                // The popup leaves the chosen id in Utility.id, and 0 there means nothing was
                // chosen.
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objda = new GARLELIADataContext())
                    {
                        var objCast = objda.Casts.Where(c => c.Cast_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objCast != null)
                        {
                            Getdata(objCast);
                            // Utility.id is reset so that a later find does not reuse this choice.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Caste/Quota", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Purpose : To clear controls
        /// </summary>
        public void ClearForm()
        {
            Authorization(65, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtCastId.Text = "0";
            txtCastName.Text = "";
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Caste/Quota ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Caste/Quota", UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objda = new GARLELIADataContext())
                    {
                        var objCast = objda.Casts.Where(c => c.Cast_Id == Convert.ToInt32(txtCastId.Text)).SingleOrDefault();
                        if (objCast != null)
                        {
                            // A caste named by an enquiry is kept.
                            if (objCast.Enquiries.Count > 0)
                            {
                                UMessageBox.Show("Caste/Quota cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Caste/Quota", UMessageBox.AnimateStyle.FadeIn);
                            }
                            else
                            {
                                objda.Casts.DeleteOnSubmit(objCast);
                                objda.SubmitChanges();
                                ClearForm();
                                UMessageBox.Show("Caste/Quota deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Caste/Quota", UMessageBox.AnimateStyle.FadeIn);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure in the lookup or the delete shows the same refusal as a caste that
                // an enquiry names.
                UMessageBox.Show("Caste/Quota cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Caste/Quota", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Purpose : To validate all user data
        /// </summary>
        protected bool ValidateData()
        {
            bool error = false;
            errorProvider1.Clear();
            // Both checks always run; for an empty name the later SetError replaces the duplicate
            // message, since ErrorProvider keeps one message per control.
            if (Utility.IsDucplicateRecord("Cast", "CastName", txtCastName.Text, "Cast_Id", txtCastId.Text))
            {
                errorProvider1.SetError(txtCastName, txtCastName.Text + " already exist.Duplicate entry not allowed.");
                error = true;
            }
            if (string.IsNullOrEmpty(txtCastName.Text))
            {
                errorProvider1.SetError(txtCastName, "Please enter Caste/Quota Name.");
                error = true;
            }
            // error is true if either check failed, so true is returned only when both checks
            // pass.
            return !error;
        }

        #endregion

        #region "Windows Form Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the caste fields to the inherited body panel, wires the inherited toolbar buttons
        /// to this form's handlers, and hides print and the centre link.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCastName = new System.Windows.Forms.TextBox();
            this.txtCastId = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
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
            this.lblname.Text = "Caste/Quota";
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtCastName);
            this.groupBox1.Controls.Add(this.txtCastId);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(139, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 166);
            this.groupBox1.Text = "Caste/Quota";
            // 
            // txtCastName
            // 
            this.txtCastName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCastName.Location = new System.Drawing.Point(181, 77);
            this.txtCastName.MaxLength = 50;
            this.txtCastName.Name = "txtCastName";
            this.txtCastName.Size = new System.Drawing.Size(243, 22);
            this.txtCastName.TabIndex = 0;
            // 
            // txtCastId
            // 
            this.txtCastId.Name = "txtCastId";
            this.txtCastId.Text = "0";
            this.txtCastId.Visible = false;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(40, 78);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(135, 16);
            this.Label2.Text = "Caste/Quota Name";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmCast
            // 
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmCast";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtCastName;
        /// <summary>
        /// Hidden; holds the id of the caste being edited, or "0" for a new one.
        /// </summary>
        internal System.Windows.Forms.TextBox txtCastId;
        internal System.Windows.Forms.Label Label2;
        /// <summary>
        /// Shows the validation messages beside txtCastName.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
