/*
 * Provides a Windows Forms editor for creating, editing and deleting rows of the Tax table. The
 * hidden txtId holds the current record's id, with "0" meaning a new record; saving, deleting,
 * validation and the "Calculated on" list all read it. Find opens a list dialog that passes the
 * chosen id back through Utility.id, then Getdata fills the form, and ClearForm returns it to add
 * mode. Saving validates first, then either loads the existing row or assigns the next id and
 * inserts, copies the fields and submits.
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
    public class frmTax : TMaster
    {
        private GroupBox groupBox1;
        private Label label5;
        private Label label4;
        private TextBox txtTaxPercent;
        private ComboBox cmbTaxEnable;
        private TextBox txtTaxType;
        private Label label6;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Base the tax is calculated on: index 0 is a synthetic "Principal Amount" entry with
        /// value "0", and the rest are active taxes that have no base of their own.
        /// </summary>
        internal ComboBox cmbTaxType;
        private Label label2;
        /// <summary>
        /// Hidden and read-only; the designer starts it at "0", and ClearForm sets it back to "0"
        /// so that later code treats the form as a new record.
        /// </summary>
        internal TextBox txtId;
       /// <summary>
       /// Saved to IsDefaultActive; it starts checked in the designer and after every ClearForm.
       /// </summary>
       private CheckBox chkSetDefaultActive;
        private  System.ComponentModel.IContainer components = null;
        #region Constructor
        /// <summary>
        /// InitializeComponent must run first, because LoadTaxType reads txtId and binds
        /// cmbTaxType, and both are created there.
        /// </summary>
        public frmTax()
        {
            try
            {
                InitializeComponent();
                LoadTaxType();
                Authorization((int)UAction.Tax, "E");
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);
            }     
        }
        #endregion

        #region Methods
        /// <summary>
        /// Binds cmbTaxType to the active taxes whose Calculate_On is null, sorted by name, then
        /// inserts a "Principal Amount" row with id 0 at the top. When a saved tax is being edited,
        /// that tax is left out, so a tax cannot be chosen as its own base. For example, with txtId
        /// "5" the query adds Tax_Id != 5.
        /// </summary>
        protected void LoadTaxType()
        {
            string sqlString = "";
            sqlString = "SELECT [Tax_Id], [TaxName] FROM [Tax] where Status ='A' AND Calculate_On IS NULL Order by [TaxName]";
            // The id is parsed as a decimal and written with invariant formatting before it goes
            // into the SQL text; text that does not parse throws a FormatException.
            if (txtId.Text != "0")
                sqlString = "SELECT [Tax_Id], [TaxName] FROM [Tax] where Status ='A' AND Calculate_On IS NULL  AND [Tax_Id] !=" + Convert.ToDecimal(txtId.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + "Order by [TaxName]";
            DataSet ds = Utility.GetDataSet(sqlString);
            cmbTaxType.DataSource = ds.Tables[0];
            DataTable nds = ds.Tables[0];
            DataRow row1 = nds.NewRow();
            row1[0] = "0";
            row1[1] = "Principal Amount";
           
            // The row is inserted into the table that is already bound, so the combo shows it as
            // its first item.
            nds.Rows.InsertAt(row1, 0);
            cmbTaxType.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbTaxType.ValueMember = ds.Tables[0].Columns[0].ColumnName;
           
            if (cmbTaxType.Items.Count > 0)
                cmbTaxType.SelectedIndex = 0;
            // The designer sets DropDownList, and after the first load the style is switched to
            // DropDown.
            cmbTaxType.DropDownStyle = ComboBoxStyle.DropDown;
        }
        /// <summary>
        /// Reads every tax and fills the three fields from the first row only when more than one
        /// row comes back; with zero rows or one row the form is left unchanged.
        /// </summary>
        protected void LoadTax()
        {
            try
            {
                using (GARLELIADataContext DB = new GARLELIADataContext())
                {
                    List<Tax> result = (from c in DB.Taxes
                                                select (Tax)c).ToList();

                    if (result != null)
                    {
                        if (result.Count > 1)
                        {
                            txtTaxType.Text = result[0].TaxName;
                            txtTaxPercent.Text = result[0].Taxrate.ToString();
                            cmbTaxEnable.Text = result[0].Status == 'A' ? "Yes" : "No";
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Does nothing unless ValidateData passes. One data context is used for both the lookup
        /// and SubmitChanges, so the edited entity or the newly inserted entity is the one that
        /// gets saved.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    using (GARLELIADataContext Conn = new GARLELIADataContext())
                    {
                        Tax objTax = new Tax();

                        // An existing record is loaded by id; if no row matches, SingleOrDefault
                        // returns null and the assignments below throw, which the catch shows as a
                        // message.
                        if (!string.IsNullOrEmpty(txtId.Text) && txtId.Text != "0")
                        {
                            objTax = (from c in Conn.Taxes
                                                where c.Tax_Id == Convert.ToInt32(txtId.Text)
                                                select (Tax)c).SingleOrDefault();
                        }
                        else
                        {
                            // A new id is the current maximum Tax_Id plus one, e.g. max 7 gives 8;
                            // on an empty table the first tax gets 1.
                            var Idno = Conn.Taxes.Max(x => (decimal?)x.Tax_Id) ?? 0;
                            int id = Convert.ToInt32(Idno) + 1;
                            txtId.Text = Convert.ToString(id);
                            objTax.Tax_Id = Convert.ToInt32(txtId.Text);
                            Conn.Taxes.InsertOnSubmit(objTax);
                        }

                        objTax.TaxName = txtTaxType.Text;
                        // "Yes" stores 'A'; "No", or no selection at all, stores 'I'.
                        objTax.Status = cmbTaxEnable.Text == "Yes" ? 'A' : 'I';
                        // An empty rate would be stored as 0, but ValidateData already rejects an
                        // empty rate.
                        objTax.Taxrate = txtTaxPercent.Text == "" ? 0 : Convert.ToDouble(txtTaxPercent.Text);
                        objTax.LastUpdated_By = Utility.UserId;
                        objTax.Last_Updated_Date = DateTime.Now;

                        // Index 0 is "Principal Amount", so it is stored as a null Calculate_On;
                        // any other selection stores the id of the chosen tax.
                        if (cmbTaxType.SelectedIndex > 0)
                        {
                            objTax.Calculate_On = Convert.ToInt32(cmbTaxType.SelectedValue);
                        }
                        else
                        {
                            objTax.Calculate_On = null;
                        }
                        objTax.IsDefaultActive = chkSetDefaultActive.Checked;
                        Conn.SubmitChanges();
                    }
                    
                    Message.UMessageBox.Show("Data has been saved successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);
                    // After a save the form goes back to add mode, so the next save inserts a new
                    // tax instead of overwriting this one.
                    ClearForm();
                }
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Accepts only digits, backspace and a single '.' in the box. For example, with "12."
        /// already typed, a second '.' is swallowed. Together with MaxLength 5, this keeps input to
        /// values like "99.99".
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                TextBox objTextBox = (TextBox)sender;
                string allowableChars = @".1234567890" + "\b";
                if (allowableChars.Contains(e.KeyChar.ToString()))
                {
                    if (e.KeyChar.ToString() == "." && objTextBox.Text.Contains("."))
                    {
                        e.Handled = true;
                        return;
                    }
                    e.Handled = false;
                }
                else
                    e.Handled = true;
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void cmbServiceEnable_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmbTaxEnable.SelectedValue != null && cmbTaxEnable.SelectedValue.ToString() != "System.Data.DataRowView")
            {
            }
        }

        /// <summary>
        /// Sets the starting focus inside pnBody through Utility.SetSelectedFocus.
        /// </summary>
        private void frmTax_Load(object sender, EventArgs e)
        {
            try
            {
                Utility.SetSelectedFocus(pnBody);
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Checks every rule before returning, so each failing field gets its own error icon, and
        /// returns true only when no rule set hasError.
        /// </summary>
        protected bool ValidateData()
        {
            errorProvider1.Clear();
            bool hasError = false;

            if (txtTaxPercent.Text == null || txtTaxPercent.Text == "" || Convert.ToDouble(txtTaxPercent.Text) > 100)
            {
                errorProvider1.SetError(txtTaxPercent, "Please enter Valid Service Tax.");
                hasError = true;
            }

            // The duplicate check is given the table, the name column, the typed name, the id
            // column and the current id.
            if (Utility.IsDucplicateRecord("Tax", "TaxName", txtTaxType.Text, "Tax_Id", txtId.Text))
            {
                errorProvider1.SetError(txtTaxType, txtTaxType.Text + " already exist.Duplicate entry not allowed.");
                hasError = true;
            }

            // A tax cannot be set to "No" while another tax uses it as its base. For example, if
            // tax 3 has Calculate_On = 1, disabling tax 1 fails. A new record has id 0, which
            // never matches, because "Principal Amount" is stored as null.
            if (cmbTaxEnable.Text == "No")
            {
                using (GARLELIADataContext DB = new GARLELIADataContext())
                {
                    List<Tax> tax1 = (from c in DB.Taxes
                                      where c.Calculate_On == Convert.ToInt32(txtId.Text)
                                      select (Tax)c).ToList();

                    if (tax1.Count > 0)
                    {
                        errorProvider1.SetError(txtTaxType, txtTaxType.Text + " already use in other Tax.");
                        hasError = true;
                    }
                }
            }

            if (hasError)
                return false;
            else
                return true;
        }

        /// <summary>
        /// ListDetails returns its choice in the shared Utility.id. The value is reset to 0 after
        /// loading, so a later Find that leaves it at 0 loads nothing.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails lstActivity = new ListDetails((int)UAction.Tax, "");
                lstActivity.ShowDialog();

                if (Utility.id != 0)
                {
                    using (GARLELIADataContext DB = new GARLELIADataContext())
                    {
                        Tax objTax = (from c in DB.Taxes
                                                where c.Tax_Id == Convert.ToInt32(Utility.id)
                                                select (Tax)c).SingleOrDefault();
                        if (objTax != null)
                        {
                            Getdata(objTax);
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// ClearForm runs first and puts the form in add mode, then the edit state is set. txtId
        /// must be assigned before LoadTaxType so that this tax is left out of the base list.
        /// </summary>
        protected void Getdata(Tax objTax)
        {
            ClearForm();
            Authorization((int)UAction.Tax, "E");
            btndelete.Enabled = true;
            txtId.Text = objTax.Tax_Id.ToString();
            LoadTaxType();
            if (!string.IsNullOrEmpty(objTax.TaxName.ToString()))
            {
                txtTaxType.Text = objTax.TaxName.Trim();
            }
            if (!string.IsNullOrEmpty(objTax.Taxrate.ToString()))
            {
                txtTaxPercent.Text = objTax.Taxrate.ToString();
            }
            cmbTaxEnable.Text = objTax.Status == 'A' ? "Yes" : "No";
            // A null base selects "Principal Amount" at index 0.
            if (objTax.Calculate_On != null)
            {
                cmbTaxType.SelectedValue = objTax.Calculate_On.ToString();
            }
            else
            {
                cmbTaxType.SelectedIndex = 0;  
            }

            // IsDefaultActive is nullable, and null is shown as unchecked.
            if (objTax.IsDefaultActive != null)
                chkSetDefaultActive.Checked = Convert.ToBoolean(objTax.IsDefaultActive);
            else
                chkSetDefaultActive.Checked = false;
        }
        /// <summary>
        /// Returns the form to add mode. LoadTaxType runs last so that, with txtId back at "0", the
        /// base list again includes every eligible tax.
        /// </summary>
        private void ClearForm()
        {
            Authorization((int)UAction.Tax, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtId.Text = "0";
            txtTaxType.Text = "";
            txtTaxPercent.Text = "";
            cmbTaxEnable.SelectedIndex = -1;
            cmbTaxType.SelectedIndex = 0;
            chkSetDefaultActive.Checked = true;
            LoadTaxType();
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ClearForm();
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Asks for confirmation, loads the tax by txtId and deletes it only when no TaxBreakUps
        /// rows refer to it; nothing happens if the row is not found.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = Message.UMessageBox.Show("Do you want to delete this Tax ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);

                if (dialogResult == DialogResult.Yes)
                {
                    using (GARLELIADataContext Conn = new GARLELIADataContext())
                    {
                       Tax  objTax = (from c in Conn.Taxes
                                           where c.Tax_Id == Convert.ToInt32(txtId.Text)
                                           select (Tax)c).SingleOrDefault();
                        if (objTax != null)
                        {
                            if (objTax.TaxBreakUps != null && objTax.TaxBreakUps.Count > 0)
                            {
                                Message.UMessageBox.Show("Tax cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);
                            }
                            else
                            {
                                Conn.Taxes.DeleteOnSubmit(objTax);
                                Conn.SubmitChanges();
                                ClearForm();
                                Message.UMessageBox.Show("Tax deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure during delete, including a failed SubmitChanges, is reported with
                // this fixed message, and the exception text is not shown.
                Message.UMessageBox.Show("Tax cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Tax", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and owns errorProvider1, so disposing
            // it also releases that provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTaxType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTaxPercent = new System.Windows.Forms.TextBox();
            this.cmbTaxEnable = new System.Windows.Forms.ComboBox();
            this.txtTaxType = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.chkSetDefaultActive = new System.Windows.Forms.CheckBox();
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
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
            // 
            // btnclose
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
            // 
            // btnrefresh
            // 
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnok
            // 
            this.btnok.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btndelete
            // 
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Visible = false;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnfind
            // 
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Visible = false;
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // lblname
            // 
            this.lblname.Text = "Tax";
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
            this.groupBox1.Controls.Add(this.chkSetDefaultActive);
            this.groupBox1.Controls.Add(this.txtId);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbTaxType);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtTaxPercent);
            this.groupBox1.Controls.Add(this.cmbTaxEnable);
            this.groupBox1.Controls.Add(this.txtTaxType);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(137, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(479, 234);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tax";
            // 
            // txtId
            // 
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtId.ForeColor = System.Drawing.Color.Black;
            this.txtId.Location = new System.Drawing.Point(420, 35);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(28, 22);
            this.txtId.TabIndex = 198;
            this.txtId.TabStop = false;
            this.txtId.Text = "0";
            this.txtId.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label2.Location = new System.Drawing.Point(47, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 16);
            this.label2.TabIndex = 197;
            this.label2.Text = "Calculated on";
            // 
            // cmbTaxType
            // 
            this.cmbTaxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTaxType.Location = new System.Drawing.Point(136, 144);
            this.cmbTaxType.Name = "cmbTaxType";
            this.cmbTaxType.Size = new System.Drawing.Size(273, 24);
            this.cmbTaxType.TabIndex = 195;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label6.Location = new System.Drawing.Point(47, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Applicable";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label5.Location = new System.Drawing.Point(47, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "Tax %";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label4.Location = new System.Drawing.Point(47, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "Tax Type";
            // 
            // txtTaxPercent
            // 
            this.txtTaxPercent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxPercent.Location = new System.Drawing.Point(136, 72);
            this.txtTaxPercent.MaxLength = 5; 
            this.txtTaxPercent.Name = "txtTaxPercent";
            this.txtTaxPercent.Size = new System.Drawing.Size(138, 22);
            this.txtTaxPercent.TabIndex = 1;
            this.txtTaxPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // cmbTaxEnable
            // 
            this.cmbTaxEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxEnable.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTaxEnable.FormattingEnabled = true;
            this.cmbTaxEnable.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbTaxEnable.Location = new System.Drawing.Point(136, 108);
            this.cmbTaxEnable.Name = "cmbTaxEnable";
            this.cmbTaxEnable.Size = new System.Drawing.Size(138, 22);
            this.cmbTaxEnable.TabIndex = 2;
            this.cmbTaxEnable.SelectedValueChanged += new System.EventHandler(this.cmbServiceEnable_SelectedIndexChanged);
            // 
            // txtTaxType
            // 
            this.txtTaxType.BackColor = System.Drawing.Color.White;
            this.txtTaxType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxType.Location = new System.Drawing.Point(136, 36);
            this.txtTaxType.Name = "txtTaxType";
            this.txtTaxType.Size = new System.Drawing.Size(273, 22);
            this.txtTaxType.TabIndex = 0;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // chkSetDefaultActive
            // 
            this.chkSetDefaultActive.AutoSize = true;
            this.chkSetDefaultActive.Checked = true;
            this.chkSetDefaultActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSetDefaultActive.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSetDefaultActive.Location = new System.Drawing.Point(136, 187);
            this.chkSetDefaultActive.Name = "chkSetDefaultActive";
            this.chkSetDefaultActive.Size = new System.Drawing.Size(128, 20);
            this.chkSetDefaultActive.TabIndex = 199;
            this.chkSetDefaultActive.Text = "Set Default Active";
            this.chkSetDefaultActive.UseVisualStyleBackColor = true;
            // 
            // frmTax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmTax";
            this.Load += new System.EventHandler(this.frmTax_Load);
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
