/*
 * Gives a Windows Forms screen for creating, editing and deleting State records through a LINQ to
 * SQL data context. The hidden txtStateId box holds the mode: "0" means a new record and any other
 * value is the id of a loaded record. The Find button fills the form through Getdata, the OK
 * button calls Setdata or UpdateData after ValidateData passes, and ClearForm puts the form back
 * into new-record mode after each save or delete. Each database action opens and disposes its own
 * GARLELIADataContext.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using System.Linq;
using XCoolForm;
using Message;

namespace GARLELIA.Brarorex
{
    public class frmState : TMaster
    {
        #region "Constructor"


        /// <summary>
        /// Any exception from building the controls or from the first Authorization call is shown
        /// in a message box, so the form can still open.
        /// </summary>
        public frmState()
        {
            try
            {
                InitializeComponent();
                LoadAllDropDown();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "State", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion


        #region "Method"

        public void LoadAllDropDown()
        {
            // Uses the same mode "A" as ClearForm, so a freshly opened form matches a cleared one.
            Authorization(153, "A");

        }

        /// <summary>
        /// Purpose : To save data
        /// </summary>
        public void Setdata()
        {
            // Called only when txtStateId is "0", so StateId keeps its default value and the row
            // is inserted as new.
            using (GARLELIADataContext objda = new GARLELIADataContext())
            {
                State objstate = new State();

                // The id check mirrors UpdateData; on this path it is never true, because
                // btnok_Click only calls Setdata for "0".
                if (!string.IsNullOrEmpty(txtStateId.Text) && txtStateId.Text != "0")
                {
                    objstate.StateId = Convert.ToInt32(txtStateId.Text);
                }
                if (!string.IsNullOrEmpty(txtStateName.Text))
                {
                    objstate.StateName = txtStateName.Text.Trim();
                }

                // Both audit fields are stamped on every insert and update.
                objstate.LastUpdated_By = Utility.UserId;
                objstate.LastUpdated_Date = DateTime.Now;

                objda.States.InsertOnSubmit(objstate);
                objda.SubmitChanges();
            }
        }

        /// <summary>
        /// Purpose : To Update data
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext objda = new GARLELIADataContext())
            {
                // Looks up the row by the id in the hidden box. SingleOrDefault returns null when
                // no row matches and throws if more than one does.
                var objstate = objda.States.Where(c => c.StateId == Convert.ToInt32(txtStateId.Text)).SingleOrDefault();

                // When no row matches, nothing is written, but btnok_Click still shows the success
                // message.
                if (objstate != null)
                {
                    if (!string.IsNullOrEmpty(txtStateId.Text) && txtStateId.Text != "0")
                    {
                        objstate.StateId = Convert.ToInt32(txtStateId.Text);
                    }
                    if (!string.IsNullOrEmpty(txtStateName.Text))
                    {
                        objstate.StateName = txtStateName.Text.Trim();
                    }

                    objstate.LastUpdated_By = Utility.UserId;
                    objstate.LastUpdated_Date = DateTime.Now;

                    objda.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Purpose : To fetch data on edit
        /// </summary>
        protected void Getdata(State objState)
        {
            // Clears first so that error marks and old values from an earlier record don't stay on
            // screen.
            ClearForm();
            // Switches to mode "E" after ClearForm has set "A", so the loaded record ends up in
            // edit mode.
            Authorization(153, "E");
            // Delete is enabled only while a loaded record is shown; ClearForm disables it again.
            btndelete.Enabled = true;

            txtStateId.Text = Convert.ToString(objState.StateId);

            if (objState.StateName != null)
            {
                txtStateName.Text = Convert.ToString(objState.StateName).Trim();
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // The hidden id picks the action. For example, "0" inserts, while "7" updates
                    // the row with StateId 7.
                    if (txtStateId.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "State", UMessageBox.AnimateStyle.FadeIn);
                    // Resets the id to "0", so the next OK inserts a new record instead of
                    // updating this one again.
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "State", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The popup returns its choice through the shared Utility.id field, not through a
                // return value.
                ListDetails objpopup = new ListDetails(153, string.Empty);
                objpopup.ShowDialog();

                // Zero means nothing was picked.
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objda = new GARLELIADataContext())
                    {
                        var objState = objda.States.Where(c => c.StateId == Convert.ToInt32(Utility.id)).SingleOrDefault();

                        if (objState != null)
                        {
                            Getdata(objState);
                            // Reset only after a match, so a later search can't reuse a stale id.
                            // If no row is found, the value stays set.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "State", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Purpose : To clear controls
        /// </summary>
        public new void ClearForm()
        {
            // Restores mode "A", undoing the "E" that Getdata sets.
            Authorization(153, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;

            // "0" is the new-record marker that btnok_Click tests.
            txtStateId.Text = "0";
            txtStateName.Text = "";

        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "State", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {                
                DialogResult dlgrslt = UMessageBox.Show("Do you want to delete this State ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "State", UMessageBox.AnimateStyle.FadeIn);

                if (dlgrslt == DialogResult.Yes)
                {
                    using (GARLELIADataContext objda = new GARLELIADataContext())
                    {
                        var objState = objda.States.Where(c => c.StateId == Convert.ToInt32(txtStateId.Text)).SingleOrDefault();

                        if (objState != null)
                        {
                            // A state that still has related Enquiries or Centres rows is kept,
                            // and only a message is shown.
                            if ((objState.Enquiries != null && objState.Enquiries.Count > 0) ||
                                (objState.Centres != null && objState.Centres.Count > 0))
                            {
                                UMessageBox.Show("State cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "State", UMessageBox.AnimateStyle.FadeIn);
                            }
                            else
                            {
                                // The delete is sent only after the dependency check, and
                                // ClearForm then drops the deleted id from the form.
                                objda.States.DeleteOnSubmit(objState);
                                objda.SubmitChanges();

                                ClearForm();
                                UMessageBox.Show("State deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "State", UMessageBox.AnimateStyle.FadeIn);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure in the dialog, the lookup or the delete ends here with the same
                // message, and the exception details are not shown.
                UMessageBox.Show("State cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "State", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Purpose : To validate all user data
        /// </summary>
        /// <returns></returns>
        protected bool ValidateData()
        {
            // Both checks always run, so every problem is marked before the method returns false.
            bool error = false;
            errorProvider1.Clear();

            #region "Duplication Check"
            
            // The current id is passed along with the name, so a record that is being edited is
            // not reported as a duplicate of itself.
            if (Utility.IsDucplicateRecord("State", "StateName", txtStateName.Text, "StateId", txtStateId.Text))
            {
                errorProvider1.SetError(txtStateName, txtStateName.Text + " already exist.Duplicate entry not allowed.");
                error = true;
            }
            #endregion

            #region "Blank Checking"

            // Runs after the duplicate check. Because ErrorProvider keeps only one message per
            // control, an empty name shows this message instead.
            if (string.IsNullOrEmpty(txtStateName.Text))
            {
                errorProvider1.SetError(txtStateName, "Please enter State Name.");
                error = true;
            }

            #endregion

            if (error)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds errorProvider1, before the base form
            // cleans up.
            if (disposing && (components != null))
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
            this.txtStateName = new System.Windows.Forms.TextBox();
            this.txtStateId = new System.Windows.Forms.TextBox();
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
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);

            this.lblname.Text = "State";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtStateName);
            this.groupBox1.Controls.Add(this.txtStateId);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(139, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 166);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "State";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(161, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 19);
            this.label13.TabIndex = 175;
            this.label13.Text = "*";
            // 
            // txtStateName
            // 
            this.txtStateName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStateName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStateName.ForeColor = System.Drawing.Color.Black;
            this.txtStateName.Location = new System.Drawing.Point(181, 77);
            this.txtStateName.MaxLength = 50;
            this.txtStateName.Name = "txtStateName";
            this.txtStateName.Size = new System.Drawing.Size(243, 22);
            this.txtStateName.TabIndex = 0;
            // 
            // txtStateId
            // 
            this.txtStateId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStateId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStateId.ForeColor = System.Drawing.Color.Black;
            this.txtStateId.Location = new System.Drawing.Point(446, 77);
            this.txtStateId.Name = "txtStateId";
            this.txtStateId.ReadOnly = true;
            this.txtStateId.Size = new System.Drawing.Size(24, 22);
            this.txtStateId.TabIndex = 10;
            this.txtStateId.Text = "0";
            this.txtStateId.Visible = false;
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(71, 78);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(96, 16);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "State Name";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmState";
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label13;
        internal System.Windows.Forms.TextBox txtStateName;
        /// <summary>
        /// Hidden and read-only, so users never edit it. It is set only by the designer, ClearForm
        /// and Getdata.
        /// </summary>
        internal System.Windows.Forms.TextBox txtStateId;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
