/*
 * Creates, edits, finds and deletes account sub-groups through a LINQ to SQL data context. The
 * hidden id text box drives the flow. When it holds "0", btnok_Click inserts a new row with
 * Setdata; any other value makes it update the existing row with UpdateData. Find opens a
 * ListDetails dialog, reads the picked id from the shared static Utility.id, loads that row into
 * the controls with Getdata, then resets Utility.id to 0. ClearForm returns the form to the
 * new-record state after a save, delete or refresh. When the form is opened from frmAccount, a
 * successful save or delete also makes that form reload its sub-group list.
 */
using System;
using System.Data;
using System.Data.Linq.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
namespace GARLELIA.Brarorex
{

	public class frmAccountSubGroup : TMaster
	{
		// Dim necessary object

		public frmAccount objfrmAccount;
		private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.ComboBox txtAccountGroup_Id;
		internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtAccountSubGroup_Name;
        /// <summary>
        /// Hidden and read-only. Holds "0" for a new record or the id of the loaded record;
        /// btnok_Click uses it to choose between insert and update, and ValidateData passes it to
        /// the duplicate check.
        /// </summary>
        internal System.Windows.Forms.TextBox txtAccountSubGroup_Id;
		internal System.Windows.Forms.Label Label2;
		// use to give information about error
		private System.Windows.Forms.ErrorProvider errorProvider1;
        private Button btnAddGroup;
        private Label label3;
        private Label label16;
		#region "--Constructors--"

		public frmAccountSubGroup()
		{
			InitializeComponent();
			// this function is used fill account group
			FillAccountGroup();
			// for Bind the authorization
			// call this method Authorization(menu_id,Action)
			// 1. menu_id means form name 
			// 2. Action means A-All option allow or V-view or C-create or D-Delete or E-Edit
			Authorization(2, "A");
		}


        /// <summary>
        /// The combo is filled and authorization is applied before the caller form is stored.
        /// </summary>
        public frmAccountSubGroup(frmAccount objAcount)
        {
            InitializeComponent();
            // this function is used fill account group
            FillAccountGroup();
            // for Bind the authorization
            // call this method Authorization(menu_id,Action)
            // 1. menu_id means form name 
            // 2. Action means A-All option allow or V-view or C-create or D-Delete or E-Edit
            Authorization(2, "A");
            objfrmAccount = objAcount;
        }

		#endregion
        
		#region "--Function Set data--"
        /// <summary>
        /// Save the record in AccountSubGroup table
        /// </summary>
        public void Setdata()
		{
			// Each call opens its own data context, which is disposed once SubmitChanges returns.
			using (GARLELIADataContext oGARLELIADataContext = new GARLELIADataContext())
			{
				AccountSubGroup ObjAccountSubGroup = new AccountSubGroup();

                if (!string.IsNullOrEmpty(txtAccountSubGroup_Id.Text))
				{
					// btnok_Click only calls this method when the id text is "0", so the id
					// assigned here is 0.
					ObjAccountSubGroup.AccountSubGroup_Id =Convert.ToInt32(txtAccountSubGroup_Id.Text.Trim());
				}
                if (!string.IsNullOrEmpty(txtAccountSubGroup_Name.Text))
				{
					ObjAccountSubGroup.AccountSubGroup_Name = txtAccountSubGroup_Name.Text.Trim();
				}
				// SelectedIndex is -1 when no group is chosen; ValidateData rejects that case
				// before btnok_Click reaches this method.
				if (txtAccountGroup_Id.SelectedIndex >= 0)
				{
					ObjAccountSubGroup.AccountGroup_Id = Convert.ToInt32(txtAccountGroup_Id.SelectedValue);
				}

				// Audit fields get the current user id and the local time, on both insert and
				// update.
				ObjAccountSubGroup.LastUpdated_By = Utility.UserId;
				ObjAccountSubGroup.Last_Updated_Date = DateTime.Now;
                oGARLELIADataContext.AccountSubGroups.InsertOnSubmit(ObjAccountSubGroup);
				oGARLELIADataContext.SubmitChanges();
			}
		}
		#endregion

		#region "--Function Update Data--"
        /// <summary>
        /// Update account sub group information
        /// </summary>
		public void UpdateData()
		{
			using (GARLELIADataContext oGARLELIADataContext = new GARLELIADataContext())
			{
                // Convert.ToInt32 throws on non-numeric text, and btnok_Click catches and shows
                // that error. SingleOrDefault returns null when no row has this id, and then
                // nothing is written.
                var ObjAccountSubGroup = oGARLELIADataContext.AccountSubGroups.Where(c => c.AccountSubGroup_Id == Convert.ToInt32(txtAccountSubGroup_Id.Text)).SingleOrDefault();
				if (ObjAccountSubGroup != null)
				{
                    if (!string.IsNullOrEmpty(txtAccountSubGroup_Id.Text))
                    {
                        // This assigns the same id the lookup just matched, so the key does not
                        // change.
                        ObjAccountSubGroup.AccountSubGroup_Id = Convert.ToInt32(txtAccountSubGroup_Id.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtAccountSubGroup_Name.Text))
                    {
                        ObjAccountSubGroup.AccountSubGroup_Name = txtAccountSubGroup_Name.Text.Trim();
                    }
					if (txtAccountGroup_Id.SelectedIndex >= 0)
					{
                        ObjAccountSubGroup.AccountGroup_Id = Convert.ToInt32(txtAccountGroup_Id.SelectedValue);
                    }

					ObjAccountSubGroup.LastUpdated_By = Utility.UserId;
					ObjAccountSubGroup.Last_Updated_Date = DateTime.Now;
					// Only the fields of the tracked entity that changed are written.
					oGARLELIADataContext.SubmitChanges();
				}
			}
		}
		#endregion

		#region "--Function Get Data--"
        /// <summary>
        /// Get account sub group information for given record
        /// </summary>
        /// <param name="objAccountSubGroup"></param>
        protected void Getdata(AccountSubGroup objAccountSubGroup)
		{
            // ClearForm runs first because it resets authorization to "A". Authorization(2, "E")
            // must come after it, or edit mode would be overwritten.
            ClearForm();
            Authorization(2, "E");
            btndelete.Enabled = true;
			// A sub-group that already has accounts keeps its account group fixed; the group box
			// is locked here and only unlocked by ClearForm.
			if (objAccountSubGroup.Accounts.Count > 0)
			{
				txtAccountGroup_Id.Enabled = false;
			}
			else
			{
				txtAccountGroup_Id.Enabled = true;
			}

            txtAccountSubGroup_Id.Text = objAccountSubGroup.AccountSubGroup_Id.ToString();
            if (!string.IsNullOrEmpty(objAccountSubGroup.AccountSubGroup_Name.ToString()))
			{
                txtAccountSubGroup_Name.Text = objAccountSubGroup.AccountSubGroup_Name.Trim();
			}

            // The parent group is set by its id, the decimal value member that LoadCombo binds.
            txtAccountGroup_Id.SelectedValue = objAccountSubGroup.AccountGroup.AccountGroup_Id;
		}
		#endregion

		#region "--Init funtion --"
		/// <summary>
		/// Fill the comboboxes.
		/// </summary>
		public void FillAccountGroup()
	    {
            // The groups are listed in name order, with each group's id as the value that Setdata
            // and UpdateData read back.
            Utility.LoadCombo(txtAccountGroup_Id, "Select AccountGroup_Id,AccountGroup_Name from AccountGroup Order by AccountGroup_Name");
		}

		#endregion

		#region "--DataButton Event--"
        /// <summary>
        /// It is used to Save and Update data
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
		{
			// Any exception from validation, insert or update is shown as its message. The form is
			// not cleared in that case, so the user can correct the input and save again.
			try
			{
				// firrst Validate data which is inserted by user
				if (ValidateData())
				{
					//check  current account sub group is new so than called SetData else called UpdateData
                    if (txtAccountSubGroup_Id.Text == "0")
					{
						Setdata();
					}
					else
					{
						UpdateData();
					}
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Sub Group", Message.UMessageBox.AnimateStyle.FadeIn);
					// which is clear after saved or updated
					ClearForm();
					// The caller form is refreshed only after the form has been cleared, so a
					// following save starts as a new record.
					if (objfrmAccount != null)
					{
                        objfrmAccount.FillAccountSubGroup();
					}

				}
			}
			catch (Exception ex)
			{
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Sub Group", Message.UMessageBox.AnimateStyle.FadeIn);
			}
		}

        /// <summary>
        /// Delete the record in account sub group table based on account sub group id
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
		{
			try
			{
                // Answering No leaves the form and the loaded record unchanged.
                DialogResult dr = Message.UMessageBox.Show("Do you want to delete this Account Sub Group ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Account Sub Group", Message.UMessageBox.AnimateStyle.FadeIn);
				if (dr == DialogResult.Yes)
				{
					using (GARLELIADataContext oGARLELIADataContext = new GARLELIADataContext())
					{
                        // If no row has this id, nothing is deleted and no message is shown.
                        var searchAccountSubGroup = (from CT in oGARLELIADataContext.AccountSubGroups
                                                     where CT.AccountSubGroup_Id == Convert.ToInt32(txtAccountSubGroup_Id.Text)
                                                     select CT).SingleOrDefault();
                        if (searchAccountSubGroup != null)
                        {
                            oGARLELIADataContext.AccountSubGroups.DeleteOnSubmit(searchAccountSubGroup);
                            // An exception from this step or the lookup goes to the bare catch,
                            // which shows a fixed message instead of the exception text.
                            oGARLELIADataContext.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Account Sub Group deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Sub Group", Message.UMessageBox.AnimateStyle.FadeIn);
                            if (objfrmAccount != null)
                            {
                                objfrmAccount.FillAccountSubGroup();
                            }
                        }

					}

				}
			}
			catch
			{
                Message.UMessageBox.Show("This Account Sub Group cannot be deleted.?", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Sub Group", Message.UMessageBox.AnimateStyle.FadeIn);
			}
		}
        /// <summary>
        /// Search record for a specified Account Sub Group id
        /// </summary>

        private void btnfind_Click(object sender, EventArgs e)
		{
			try
			{
				// this is special form which contain the all list of account sub group.so when user will click on find button than this form will pop up
                ListDetails ObjListDetails = new ListDetails(2, string.Empty);
				// ShowDialog blocks until the list closes, so Utility.id is read only after the
				// user has picked or cancelled.
				ObjListDetails.ShowDialog();
				// if id has been come from child form (it means user has been click on the any list) than ut will call
				if (Utility.id != 0)
				{
					using (GARLELIADataContext oGARLELIADataContext = new GARLELIADataContext())
					{
                        var ObjAccountSubGroup = (from A in oGARLELIADataContext.AccountSubGroups
                                                     where A.AccountSubGroup_Id == Convert.ToInt32(Utility.id)
                                                     select A).SingleOrDefault();
                        // bind all the field with corresponding controller
                        Getdata(ObjAccountSubGroup);
                        Utility.id = 0;
					}

				}
			}
			catch (Exception ex)
			{
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Sub Group", Message.UMessageBox.AnimateStyle.FadeIn);
			}

		}

        /// <summary>
        /// Clear all the controller value
        /// </summary>
        private void ClearForm()
		{
			// Undoes everything Getdata sets: errors, delete button, id back to "0", selection,
			// name, the locked group combo, and edit-mode authorization.
			errorProvider1.Clear();
			btndelete.Enabled = false;
            txtAccountSubGroup_Id.Text = "0";
			txtAccountGroup_Id.SelectedIndex = -1;
            txtAccountSubGroup_Name.Text = "";
			txtAccountGroup_Id.SelectedIndex = -1;
			txtAccountGroup_Id.Enabled = true;

			Authorization(2, "A");
		}
        /// <summary>
        /// refresh the all controller and clear error messsage
        /// </summary>
        private void btnrefresh_Click(object sender, EventArgs e)
		{
			try
			{
				ClearForm();
			}
			catch (Exception ex)
			{
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Sub Group", Message.UMessageBox.AnimateStyle.FadeIn);
			}

		}
        /// <summary>
        /// It is used to validate Data
        /// </summary>
		protected bool ValidateData()
		{
			// All three checks run, so each failing field gets its own error icon. An
			// ErrorProvider keeps one message per control. For example, if the name is both empty
			// and reported as duplicate, the later "Please enter" message replaces the duplicate
			// message on the name box.
			errorProvider1.Clear();
			bool flag = false;
			if (Utility.IsDucplicateRecord("AccountSubGroup", "AccountSubGroup_Name", txtAccountSubGroup_Name.Text, "AccountSubGroup_Id",
                  txtAccountSubGroup_Id.Text))
			{
                errorProvider1.SetError(txtAccountSubGroup_Name, txtAccountSubGroup_Name.Text + " already exist.Duplicate entry not allowed.");
				flag = true;
			}
            if (string.IsNullOrEmpty(txtAccountSubGroup_Name.Text))
			{
                errorProvider1.SetError(txtAccountSubGroup_Name, "Please enter Account Sub Group.");
				flag = true;
			}
			if (txtAccountGroup_Id.SelectedIndex == -1)
			{
                errorProvider1.SetError(txtAccountGroup_Id, "Please select Account Group.");
				flag = true;
			}
			// Any single failed check returns false, and btnok_Click then saves nothing.
			if (flag)
				return false;
			else return true;
		}

		#endregion

		#region "--Add sub form--"

		private void btnAddGroup_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the account-group form modally, passing this form so the two forms can
				// work together.
				frmAccountGroup objfrmAccountGroup = new frmAccountGroup(this);
                objfrmAccountGroup.ShowDialog();
			}
			catch (Exception ex)
			{
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Sub Group", Message.UMessageBox.AnimateStyle.FadeIn);
			}
		}

		#endregion

		private void frmAccountSubGroup_Load(object sender, EventArgs e)
		{
			// Runs when the form loads and passes the body panel to Utility.SetSelectedFocus.
			Utility.SetSelectedFocus(pnBody);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// 

		protected override void Dispose(bool disposing)
		{
			// components owns errorProvider1, so disposing it also releases the error provider.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Designer layout and event wiring. The id box starts with Text "0" and is hidden, so the
		/// form opens in new-record state. The group combo is a DropDownList, so only listed groups
		/// can be chosen, and the name is limited to 50 characters.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAddGroup = new System.Windows.Forms.Button();
            this.txtAccountGroup_Id = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtAccountSubGroup_Name = new System.Windows.Forms.TextBox();
            this.txtAccountSubGroup_Id = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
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
            // 
            // lblname
            // 
            this.lblname.Location = new System.Drawing.Point(240, 2);
            this.lblname.Size = new System.Drawing.Size(296, 26);
            this.lblname.Text = "Account Sub Group\r\n";
            // 
            // toolTip1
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
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.btnAddGroup);
            this.groupBox1.Controls.Add(this.txtAccountGroup_Id);
            this.groupBox1.Controls.Add(this.Label5);
            this.groupBox1.Controls.Add(this.txtAccountSubGroup_Name);
            this.groupBox1.Controls.Add(this.txtAccountSubGroup_Id);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(153, 135);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 140);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Account Sub Group";
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.BackColor = System.Drawing.Color.White;
            this.btnAddGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddGroup.Image = global::GARLELIA.Brarorex.Properties.Resources.add_icon3;
            this.btnAddGroup.Location = new System.Drawing.Point(440, 82);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(23, 25);
            this.btnAddGroup.TabIndex = 160;
            this.btnAddGroup.UseVisualStyleBackColor = false;
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // txtAccountGroup_Id
            // 
            this.txtAccountGroup_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtAccountGroup_Id.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountGroup_Id.ForeColor = System.Drawing.Color.Black;
            this.txtAccountGroup_Id.Location = new System.Drawing.Point(163, 82);
            this.txtAccountGroup_Id.Name = "txtAccountGroup_Id";
            this.txtAccountGroup_Id.Size = new System.Drawing.Size(257, 24);
            this.txtAccountGroup_Id.TabIndex = 1;
            // 
            // Label5
            // 
            this.Label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(27, 82);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(112, 16);
            this.Label5.TabIndex = 45;
            this.Label5.Text = "Account Group";
            // 
            // txtAccountSubGroup_Name
            // 
            this.txtAccountSubGroup_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountSubGroup_Name.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountSubGroup_Name.ForeColor = System.Drawing.Color.Black;
            this.txtAccountSubGroup_Name.Location = new System.Drawing.Point(163, 50);
            this.txtAccountSubGroup_Name.MaxLength = 50;
            this.txtAccountSubGroup_Name.Name = "txtAccountSubGroup_Name";
            this.txtAccountSubGroup_Name.Size = new System.Drawing.Size(257, 23);
            this.txtAccountSubGroup_Name.TabIndex = 0;
            // 
            // txtAccountSubGroup_Id
            // 
            this.txtAccountSubGroup_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountSubGroup_Id.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountSubGroup_Id.ForeColor = System.Drawing.Color.Black;
            this.txtAccountSubGroup_Id.Location = new System.Drawing.Point(83, 20);
            this.txtAccountSubGroup_Id.Name = "txtAccountSubGroup_Id";
            this.txtAccountSubGroup_Id.ReadOnly = true;
            this.txtAccountSubGroup_Id.Size = new System.Drawing.Size(19, 23);
            this.txtAccountSubGroup_Id.TabIndex = 43;
            this.txtAccountSubGroup_Id.Text = "0";
            this.txtAccountSubGroup_Id.Visible = false;
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(27, 52);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(129, 16);
            this.Label2.TabIndex = 42;
            this.Label2.Text = "Account Sub Group Name";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(143, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 19);
            this.label16.TabIndex = 161;
            this.label16.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(143, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 19);
            this.label3.TabIndex = 162;
            this.label3.Text = "*";
            // 
            // frmAccountSubGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmAccountSubGroup";
            this.Load += new System.EventHandler(this.frmAccountSubGroup_Load);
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
