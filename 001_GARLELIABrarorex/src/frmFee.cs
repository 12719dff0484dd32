/*
 * Maintains the Fees table from a single form. The find, save, delete and reset buttons each open
 * a short-lived GARLELIADataContext, read or write Fee rows, and then reset or refill the
 * controls. The hidden txtFees_Id box is the shared state: ClearForm puts "0" in it, Getdata puts
 * a loaded row's key in it, and btnok_Click reads it to choose between inserting through Setdata
 * and changing the existing row through UpdateData. Saving runs ValidateData first. When the
 * principal box is ticked, the save is refused if a different row already holds the principal
 * flag. Each successful save or delete ends in ClearForm, which returns the form to new-record
 * mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    public class frmFee : TMaster
    {
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtFees_Name;
        /// <summary>
        /// Hidden, read-only key holder. "0" means the form is for a new row, and any other number
        /// is the Fees_Id of the row loaded by Getdata; save, update and delete all parse it with
        /// Convert.ToInt32.
        /// </summary>
        internal System.Windows.Forms.TextBox txtFees_Id;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        /// <summary>
        /// Written to Fees_Entity. btnok_Click refuses a save from this form when a different row
        /// already carries this flag.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPrinciple;
        /// <summary>
        /// Shows validation messages beside txtFees_Name; ValidateData and ClearForm both clear it
        /// so old marks do not linger.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox chkTaxNotApplicable;
        private System.Windows.Forms.Label label13;
        private System.ComponentModel.IContainer components = null;

        #region "Constructor"

        /*----------------------------------------------------------------------------
               CONSTRUCTOR
         --------------------------------------------------------------------------*/
        public frmFee()
        {
            InitializeComponent();
            // ClearForm repeats this same Authorization(9, "A") call, so a freshly opened form and
            // a reset form start in the same state.
            Authorization(9, "A");
        }

        #endregion

        #region Setting and Updating Data

        /*----------------------------------------------------------------------------
               This modules is used to set the data entered into the fees table.
        -----------------------------------------------------------------------------*/

        public void Setdata()
        {

            // Each save opens its own context and disposes it on exit, so nothing tracked here
            // outlives this call.
            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                Fee objFees = new Fee();

                if (!string.IsNullOrEmpty(txtFees_Id.Text))
                {
                    // btnok_Click calls this only when the box holds "0", so this stores 0 as the
                    // key of the new row.
                    objFees.Fees_Id = Convert.ToInt32(txtFees_Id.Text.Trim());
                }

                if (!string.IsNullOrEmpty(txtFees_Name.Text))
                {
                    objFees.Fees_Name = txtFees_Name.Text.Trim();
                }

                objFees.Fees_Entity = chkPrinciple.Checked;
                objFees.Tax_NotApplicable = chkTaxNotApplicable.Checked;

                // Every insert and update stamps the current user and local time.
                objFees.LastUpdated_By = Utility.UserId;
                objFees.Last_Updated_Date = DateTime.Now;

                // InsertOnSubmit only queues the row; nothing reaches the database until
                // SubmitChanges, and any database error rises to btnok_Click's catch.
                db.Fees.InsertOnSubmit(objFees);
                db.SubmitChanges();
            }

        }


        /*------------------------------------------------------------------------
               This modules is used to Update the data entered in fees table.
        -------------------------------------------------------------------------*/

        public void UpdateData()
        {

            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                // SingleOrDefault returns null when no row has this key and throws when more than
                // one does; a null result skips the update and writes nothing.
                Fee objFees = db.Fees.SingleOrDefault(c => c.Fees_Id == Convert.ToInt32(txtFees_Id.Text));


                if (objFees != null)
                {
                    if (!string.IsNullOrEmpty(txtFees_Id.Text))
                    {
                        objFees.Fees_Id = Convert.ToInt32(txtFees_Id.Text.Trim());
                    }

                    if (!string.IsNullOrEmpty(txtFees_Name.Text))
                    {
                        objFees.Fees_Name = txtFees_Name.Text.Trim();
                    }

                    objFees.Fees_Entity = chkPrinciple.Checked;
                    objFees.Tax_NotApplicable = chkTaxNotApplicable.Checked;
                    objFees.LastUpdated_By = Utility.UserId;
                    objFees.Last_Updated_Date = DateTime.Now;

                    // The row came from this same context, so its changes are tracked and
                    // SubmitChanges writes them without any insert or attach call.
                    db.SubmitChanges();
                }
            }


        }

        #endregion

        #region Receiving Data

        /*---------------------------------------------------------------------------
              This Procedure will recieve the fees type record and display its values. 
        -----------------------------------------------------------------------------*/

        protected void Getdata(Fee objFees)
        {
            // Clearing first drops old values and errors, so a field the record leaves unset falls
            // back to the cleared default. Authorization is then called with "E" instead of
            // ClearForm's "A", and Delete is enabled for the loaded row.
            ClearForm();
            Authorization(9, "E");
            btndelete.Enabled = true;
            // Storing the key here is what later makes btnok_Click update rather than insert, and
            // lets btndelete_Click find the row.
            txtFees_Id.Text = objFees.Fees_Id.ToString();
            //Fees
            if (!string.IsNullOrEmpty(objFees.Fees_Name.ToString()))
            {
                txtFees_Name.Text = objFees.Fees_Name.Trim();
            }
            //tax
            if (!string.IsNullOrEmpty(objFees.Tax_NotApplicable.ToString()))
            {
                // Tax_NotApplicable is nullable, and ToString gives an empty string when it has no
                // value, so the check above skips a null. For example, a stored true ticks the
                // box, while a null leaves it clear from ClearForm.
                chkTaxNotApplicable.Checked = objFees.Tax_NotApplicable.Value;
            }

            chkPrinciple.Checked = objFees.Fees_Entity;

        }

        #endregion

        #region Action Event Area

        /*--------------------------------------------------------------------------
               Action event of toolbar buttons.
        -------------------------------------------------------------------------- */
        #region "Toolbar Events"

        /*---------------------------------------------------------------------------
               This module displays the data in grid by calling the procedure  
        -----------------------------------------------------------------------------*/

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal; after it closes, Utility.id is read as the chosen Fees_Id,
                // with 0 meaning nothing was chosen.
                ListDetails ObjT_LF = new ListDetails(9, string.Empty);
                ObjT_LF.ShowDialog();

                if (Utility.id != 0)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        Fee objFees = db.Fees.SingleOrDefault(c => c.Fees_Id == Convert.ToInt32(Utility.id));
                        if (objFees != null)
                        {
                            Getdata(objFees);
                            // Reset only after a row is loaded, so the next find starts from 0; if
                            // the key matches no row, the value is left as it was.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error from the dialog, the query or Getdata ends here and is shown with its
                // own message text.
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fees",Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }


        /*---------------------------------------------------------------------------
              This module is used to delete the fees type
         -----------------------------------------------------------------------------*/

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult i;
                i = Message.UMessageBox.Show("Do you want to delete this Fees Type ?", Message.UMessageBox.Buttons.YesNo,Message.UMessageBox.Icon.Question, "Fees Type",Message.UMessageBox.AnimateStyle.FadeIn);
                if (i == DialogResult.Yes)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        // If no row matches the hidden key, nothing is deleted and no message
                        // appears.
                        Fee col = db.Fees.SingleOrDefault(c => c.Fees_Id == Convert.ToInt32(txtFees_Id.Text));
                        if (col != null)
                        {

                            // Removal is queued and then sent by SubmitChanges; the form is reset
                            // only after that succeeds, so a failed delete keeps the record on
                            // screen.
                            db.Fees.DeleteOnSubmit(col);
                            db.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Fees Type deleted Successfully.", Message.UMessageBox.Buttons.OK,Message.UMessageBox.Icon.Info, "Fees Type",Message.UMessageBox.AnimateStyle.FadeIn);

                        }
                    }
                }
            }
            catch
            {
                // The bare catch covers every failure in the block, parse and database alike, with
                // one fixed message and no detail.
                Message.UMessageBox.Show("Fees Type cannot be deleted.", Message.UMessageBox.Buttons.OK,Message.UMessageBox.Icon.Info, "Fees Type",Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }


        /*---------------------------------------------------------------------------
               This module will refresh the form.
        -----------------------------------------------------------------------------*/

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }



        /*---------------------------------------------------------------------------
              This module is used to save the fees type data
        -----------------------------------------------------------------------------*/

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateData returns false when the name is empty or already used, leaving its
                // messages on the error provider and saving nothing.
                if (ValidateData())
                {
                    if (chkPrinciple.Checked)
                    {
                        using (GARLELIADataContext db = new GARLELIADataContext())
                        {
                            // Loads every row flagged principal, but only the first is compared.
                            // For example, a principal row with key 3 refuses a save from a form
                            // holding 0 or 5, and allows it when the form holds 3.
                            List<Fee> objFee = db.Fees.Where(c => c.Fees_Entity == true).ToList();

                            if (objFee != null)
                            {
                                if (objFee.Count > 0)
                                {
                                    Fee F = objFee[0];

                                    if (F.Fees_Id != Convert.ToInt32(txtFees_Id.Text))
                                    {
                                        Message.UMessageBox.Show("Principle Fees Type :" + F.Fees_Name + " Already Exist.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fees Type", Message.UMessageBox.AnimateStyle.FadeIn);
                                    }
                                    else
                                    {
                                        // Same insert-or-update choice as the other branches,
                                        // driven by the hidden key: "0" inserts through Setdata,
                                        // and anything else updates through UpdateData.
                                        if (txtFees_Id.Text == "0")
                                        {
                                            //new record
                                            Setdata();
                                        }
                                        else
                                        {
                                            // update the exsisting record
                                            UpdateData();
                                        }

                                        Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fees Type", Message.UMessageBox.AnimateStyle.FadeIn);
                                        ClearForm();
                                    }
                                }
                                else
                                {
                                    // No row holds the principal flag yet, so this save may set
                                    // it.
                                    if (txtFees_Id.Text == "0")
                                    {
                                        //new record
                                        Setdata();
                                    }
                                    else
                                    {
                                        // update the exsisting record
                                        UpdateData();
                                    }

                                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fees Type", Message.UMessageBox.AnimateStyle.FadeIn);
                                    ClearForm();
                                }
                            }
                        }
                    }
                    else
                    {
                        // An unticked principal box skips the principal query entirely.
                        if (txtFees_Id.Text == "0")
                        {
                            //new record
                            Setdata();
                        }
                        else
                        {
                            // update the exsisting record
                            UpdateData();
                        }

                        Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fees Type", Message.UMessageBox.AnimateStyle.FadeIn);
                        ClearForm();

                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any path land here, including SubmitChanges failures in Setdata or
                // UpdateData. The form keeps its values, because ClearForm is only reached after a
                // save returns.
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Fees",Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }



        private void btnclose_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #endregion

        #region To Clear Form

        /*------------------------------------------------------------------------------------
              This module is used to refresh the fees type form and set the default values.
         ------------------------------------------------------------------------------------*/

        private void ClearForm()
        {
            // Returns to new-record mode: "0" in the hidden key makes the next save insert and
            // makes delete find no row.
            errorProvider1.Clear();
            txtFees_Id.Text = "0";
            txtFees_Name.Text = "";
            chkPrinciple.Checked = false;
            chkTaxNotApplicable.Checked = false;
            // Reapplies the constructor's authorization, undoing the "E" call made by Getdata.
            Authorization(9, "A");
        }

        #endregion

        #region Validation

        /*-----------------------------------------------------------------------
               Validates the data entered. 
        ------------------------------------------------------------------------*/

        protected bool ValidateData()
        {
            bool bStatus = false;

            errorProvider1.Clear();

            // Passes the table and column names with the current key; a true result marks the
            // typed name as a duplicate.
            if (Utility.IsDucplicateRecord("Fees", "Fees_Name", txtFees_Name.Text, "Fees_Id", txtFees_Id.Text))
            {
                errorProvider1.SetError(txtFees_Name, txtFees_Name.Text + " already exist.Duplicate entry not allowed.");
                bStatus = true;
            }

            // Both checks always run. ErrorProvider keeps one message per control, so when the
            // name is empty and the duplicate check also returns true, the later "Please enter"
            // text replaces the first.
            if (string.IsNullOrEmpty(txtFees_Name.Text))
            {
                errorProvider1.SetError(txtFees_Name, "Please enter Fees Type.");
                bStatus = true;
            }

            // bStatus collects any failure, so the method returns true only when neither check set
            // it.
            if (bStatus)
                return false;
            else
                return true;
        }

        #endregion

        #region"Form Load"

        private void frmFee_Load(object sender, EventArgs e)
        {
            // Passes the inherited body panel, which the designer code fills with groupBox1.
            Utility.SetSelectedFocus(pnBody);
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // errorProvider1 was created inside components, so disposing the container releases it
            // too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds groupBox1 to the inherited pnBody and wires the inherited toolbar buttons' Click
        /// events to this form's handlers; btnPrint gets only a tooltip and no handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkTaxNotApplicable = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkPrinciple = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFees_Name = new System.Windows.Forms.TextBox();
            this.txtFees_Id = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label13 = new System.Windows.Forms.Label();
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
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnrefresh
            // 
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnok
            // 
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btndelete
            // 
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnfind
            // 
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // lblname
            // 
            this.lblname.Text = "Fees Type";
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.chkTaxNotApplicable);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.chkPrinciple);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtFees_Name);
            this.groupBox1.Controls.Add(this.txtFees_Id);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(128, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(593, 130);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fees Type";
            // 
            // chkTaxNotApplicable
            // 
            this.chkTaxNotApplicable.AutoSize = true;
            this.chkTaxNotApplicable.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkTaxNotApplicable.Location = new System.Drawing.Point(62, 89);
            this.chkTaxNotApplicable.Name = "chkTaxNotApplicable";
            this.chkTaxNotApplicable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTaxNotApplicable.Size = new System.Drawing.Size(173, 18);
            this.chkTaxNotApplicable.TabIndex = 15;
            this.chkTaxNotApplicable.Text = "Select if Tax not applicable";
            this.chkTaxNotApplicable.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(242, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(291, 19);
            this.label5.TabIndex = 14;
            this.label5.Text = "(Select if the fees type is principal fees eg. Course Fees)";
            // 
            // chkPrinciple
            // 
            this.chkPrinciple.AutoSize = true;
            this.chkPrinciple.Location = new System.Drawing.Point(221, 61);
            this.chkPrinciple.Name = "chkPrinciple";
            this.chkPrinciple.Size = new System.Drawing.Size(15, 14);
            this.chkPrinciple.TabIndex = 13;
            this.chkPrinciple.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(65, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 16);
            this.label4.TabIndex = 12;
            this.label4.Text = "Principal Fees";
            // 
            // txtFees_Name
            // 
            this.txtFees_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFees_Name.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFees_Name.ForeColor = System.Drawing.Color.Black;
            this.txtFees_Name.Location = new System.Drawing.Point(221, 30);
            this.txtFees_Name.MaxLength = 50;
            this.txtFees_Name.Name = "txtFees_Name";
            this.txtFees_Name.Size = new System.Drawing.Size(216, 22);
            this.txtFees_Name.TabIndex = 11;
            // 
            // txtFees_Id
            // 
            this.txtFees_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFees_Id.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFees_Id.ForeColor = System.Drawing.Color.Black;
            this.txtFees_Id.Location = new System.Drawing.Point(464, 30);
            this.txtFees_Id.Name = "txtFees_Id";
            this.txtFees_Id.ReadOnly = true;
            this.txtFees_Id.Size = new System.Drawing.Size(25, 22);
            this.txtFees_Id.TabIndex = 10;
            this.txtFees_Id.Text = "0";
            this.txtFees_Id.Visible = false;
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(65, 30);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(112, 16);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Fees Type";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(199, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 19);
            this.label13.TabIndex = 174;
            this.label13.Text = "*";
            // 
            // frmFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmFee";
            this.Load += new System.EventHandler(this.frmFee_Load);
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
