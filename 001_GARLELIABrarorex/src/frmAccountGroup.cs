/*
 * Lets a user create, find, edit and delete a single account group row, and each database action
 * opens its own short-lived GARLELIADataContext. The hidden id box is the state the handlers
 * share. ClearForm resets it to "0", Getdata fills it from a record picked in the list dialog, and
 * btnok_Click inserts when it reads "0" and updates otherwise. Authorization is called again at
 * each of these steps, so Save follows the add right for a blank form and the edit right for a
 * loaded record. When the screen is opened from the sub group screen, a save or delete also
 * reloads that screen's group list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
namespace GARLELIA.Brarorex
{

	/// <summary>
	/// Entry screen for one account group: its name and its nature (Income, Expense, Assets,
	/// Liabilities). The hidden id box holds "0" for a new record and the record id once one is
	/// loaded; that value alone decides insert versus update on save.
	/// </summary>
	public class frmAccountGroup : TMaster
	{
		/// <summary>
		/// Set only by the second constructor. It stays null when the form is opened on its own,
		/// and then the refresh calls after a save or delete are skipped.
		/// </summary>
		public frmAccountSubGroup objfrmAccountSubGroup;
		private System.Windows.Forms.GroupBox groupBox1;
		internal System.Windows.Forms.ComboBox cmbAccountGroup_Nature;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.TextBox txtAccountGroup_Name;
		internal System.Windows.Forms.TextBox txtAccountGroup_Id;
		internal System.Windows.Forms.Label Label2;
		private System.Windows.Forms.ErrorProvider errorProvider1;

		#region "--Constructors--"

		public frmAccountGroup()
		{
			InitializeComponent();
			// Document id 1 in add mode. ClearForm and Getdata repeat this call with the same id,
			// so the form starts in the state of a blank record.
			Authorization(1, "A");
		}

		/// <summary>
		/// Opened from the sub group screen, whose group list is reloaded after a save or delete.
		/// </summary>
		public frmAccountGroup(frmAccountSubGroup objAccountSubGroup)
		{
			InitializeComponent();
			Authorization(1, "A");
			// Kept so that btnok_Click and btndelete_Click can call FillAccountGroup on the sub
			// group screen after the table changes.
			objfrmAccountSubGroup = objAccountSubGroup;
		}

		#endregion

		#region "--Data--"
		/// <summary>
		/// Save the record in AccountGroup table
		/// </summary>
		public void Setdata()
		{
			// Builds a new row from the trimmed name and the selected nature, and stamps it with
			// the current user and the local time. The id box is not read here.
			using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
			{
				AccountGroup objAccountGroup = new AccountGroup();
				objAccountGroup.AccountGroup_Name = txtAccountGroup_Name.Text.Trim();
				objAccountGroup.AccountGroup_Nature = cmbAccountGroup_Nature.Text;
				objAccountGroup.LastUpdated_By = Utility.UserId;
				objAccountGroup.Last_Updated_Date = DateTime.Now;
				objGARLELIADataContext.AccountGroups.InsertOnSubmit(objAccountGroup);
				objGARLELIADataContext.SubmitChanges();
			}
		}

		/// <summary>
		/// Update account group information
		/// </summary>
		public void UpdateData()
		{
			using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
			{
				// Convert.ToInt32 throws if the id box is not numeric. If no row has this id,
				// nothing is written and no error is raised.
				var objAccountGroup = objGARLELIADataContext.AccountGroups.Where(c => c.AccountGroup_Id == Convert.ToInt32(txtAccountGroup_Id.Text)).SingleOrDefault();
				if (objAccountGroup != null)
				{
					objAccountGroup.AccountGroup_Name = txtAccountGroup_Name.Text.Trim();
					objAccountGroup.AccountGroup_Nature = cmbAccountGroup_Nature.Text;
					objAccountGroup.LastUpdated_By = Utility.UserId;
					objAccountGroup.Last_Updated_Date = DateTime.Now;
					objGARLELIADataContext.SubmitChanges();
				}
			}
		}

		/// <summary>
		/// Get account group information for given record
		/// </summary>
		protected void Getdata(AccountGroup objAccountGroup)
		{
			// ClearForm switches Authorization back to add mode, and the next line switches it to
			// edit mode. In the reverse order the loaded record would end up with add-mode rights
			// and Delete disabled.
			ClearForm();
			Authorization(1, "E");
			btndelete.Enabled = true;
			// A null record from btnfind_Click fails here with an exception, which that handler
			// catches and shows.
			txtAccountGroup_Id.Text = objAccountGroup.AccountGroup_Id.ToString();
			txtAccountGroup_Name.Text = objAccountGroup.AccountGroup_Name.Trim();
			cmbAccountGroup_Nature.Text = objAccountGroup.AccountGroup_Nature.Trim();
		}

		private void ClearForm()
		{
			errorProvider1.Clear();
			btndelete.Enabled = false;
			// "0" tells btnok_Click to insert. It is also the id passed to the duplicate check for
			// a new record.
			txtAccountGroup_Id.Text = "0";
			txtAccountGroup_Name.Text = "";
			// Index -1 clears the choice, and ValidateData reads that as "nature not selected".
			cmbAccountGroup_Nature.SelectedIndex = -1;
			Authorization(1, "A");
		}

		protected bool ValidateData()
		{
			errorProvider1.Clear();
			bool flag = false;
			// The name and the current id box value are both passed. This check runs before the
			// empty-name check, and both set an error on the same text box. ErrorProvider keeps
			// only the last message, so an empty name shows "Please enter Account Group."
			if (Utility.IsDucplicateRecord("AccountGroup", "AccountGroup_Name", txtAccountGroup_Name.Text, "AccountGroup_Id", txtAccountGroup_Id.Text))
			{
				errorProvider1.SetError(txtAccountGroup_Name, txtAccountGroup_Name.Text + " already exist.Duplicate entry not allowed.");
				flag = true;
			}
			if (string.IsNullOrEmpty(txtAccountGroup_Name.Text))
			{
				errorProvider1.SetError(txtAccountGroup_Name, "Please enter Account Group.");
				flag = true;
			}
			if (cmbAccountGroup_Nature.SelectedIndex == -1)
			{
				errorProvider1.SetError(cmbAccountGroup_Nature, "Please select Nature of Group.");
				flag = true;
			}
			// The flag gathers every failure, so all error icons are set in one pass. A true
			// result means the form may be saved.
			return !flag;
		}
		#endregion

		#region "--DataButton Event--"
		private void btnok_Click(object sender, EventArgs e)
		{
			try
			{
				if (ValidateData())
				{
					// "0" comes from ClearForm or the designer default. Any other value is the id
					// that Getdata loaded.
					if (txtAccountGroup_Id.Text == "0")
						Setdata();
					else
						UpdateData();
					Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Group", Message.UMessageBox.AnimateStyle.FadeIn);
					// Resetting returns the form to add mode with id "0", so the next Save creates
					// a new record instead of updating this one again.
					ClearForm();
					if (objfrmAccountSubGroup != null)
						objfrmAccountSubGroup.FillAccountGroup();
				}
			}
			catch (Exception ex)
			{
				Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Group", Message.UMessageBox.AnimateStyle.FadeIn);
			}
		}

		private void btndelete_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult dr = Message.UMessageBox.Show("Do you want to delete this Account Group ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Account Group", Message.UMessageBox.AnimateStyle.FadeIn);
				if (dr == DialogResult.Yes)
				{
					using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
					{
						// Any exception in this block, including one from SubmitChanges, ends in
						// the catch below, which shows a fixed message instead of the exception
						// text.
						var objAccountGroup = objGARLELIADataContext.AccountGroups.Where(c => c.AccountGroup_Id == Convert.ToInt32(txtAccountGroup_Id.Text)).SingleOrDefault();
						if (objAccountGroup != null)
						{
							objGARLELIADataContext.AccountGroups.DeleteOnSubmit(objAccountGroup);
							objGARLELIADataContext.SubmitChanges();
							// The form is cleared before the confirmation is shown. Delete is
							// disabled again and the id returns to "0".
							ClearForm();
							Message.UMessageBox.Show("Account Group deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Group", Message.UMessageBox.AnimateStyle.FadeIn);
							if (objfrmAccountSubGroup != null)
								objfrmAccountSubGroup.FillAccountGroup();
						}
					}
				}
			}
			catch
			{
				Message.UMessageBox.Show("This Account Group cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Group", Message.UMessageBox.AnimateStyle.FadeIn);
			}
		}

		private void btnfind_Click(object sender, EventArgs e)
		{
			try
			{
				// The list dialog gets the same document id 1. The picked record id comes back
				// through the shared Utility.id, where 0 means nothing was picked.
				ListDetails ObjListDetails = new ListDetails(1, string.Empty);
				ObjListDetails.ShowDialog();
				if (Utility.id != 0)
				{
					using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
					{
						var objAccountGroup = objGARLELIADataContext.AccountGroups.Where(c => c.AccountGroup_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
						Getdata(objAccountGroup);
						// Reset so that the shared value does not carry this pick into the next
						// lookup.
						Utility.id = 0;
					}
				}
			}
			catch (Exception ex)
			{
				Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Account Group", Message.UMessageBox.AnimateStyle.FadeIn);
			}
		}

		private void btnrefresh_Click(object sender, EventArgs e)
		{
			ClearForm();
		}

		private void frmAccountGroup_Load(object sender, EventArgs e)
		{
			Utility.SetSelectedFocus(pnBody);
		}
		#endregion

		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Adds the group box to pnBody and wires the Reset, Save, Delete and Find buttons to this
		/// form's handlers. The id box starts hidden and read-only with "0". The nature list is a
		/// DropDownList, so only its four items can be chosen.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmbAccountGroup_Nature = new System.Windows.Forms.ComboBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.txtAccountGroup_Name = new System.Windows.Forms.TextBox();
			this.txtAccountGroup_Id = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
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
			this.lblname.Text = "Account Group";
			this.lnkCentre.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.cmbAccountGroup_Nature);
			this.groupBox1.Controls.Add(this.Label5);
			this.groupBox1.Controls.Add(this.txtAccountGroup_Name);
			this.groupBox1.Controls.Add(this.txtAccountGroup_Id);
			this.groupBox1.Controls.Add(this.Label2);
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.groupBox1.Location = new System.Drawing.Point(153, 135);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(470, 140);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Account Group";
			// 
			// cmbAccountGroup_Nature
			// 
			this.cmbAccountGroup_Nature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAccountGroup_Nature.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.cmbAccountGroup_Nature.Items.AddRange(new object[] { "Income", "Expense", "Assets", "Liabilities" });
			this.cmbAccountGroup_Nature.Location = new System.Drawing.Point(163, 82);
			this.cmbAccountGroup_Nature.Name = "cmbAccountGroup_Nature";
			this.cmbAccountGroup_Nature.Size = new System.Drawing.Size(257, 24);
			this.cmbAccountGroup_Nature.TabIndex = 1;
			// 
			// Label5
			// 
			this.Label5.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Label5.Location = new System.Drawing.Point(27, 82);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(112, 16);
			this.Label5.Text = "Nature of Group";
			// 
			// txtAccountGroup_Name
			// 
			this.txtAccountGroup_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAccountGroup_Name.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.txtAccountGroup_Name.Location = new System.Drawing.Point(163, 50);
			this.txtAccountGroup_Name.MaxLength = 50;
			this.txtAccountGroup_Name.Name = "txtAccountGroup_Name";
			this.txtAccountGroup_Name.Size = new System.Drawing.Size(257, 23);
			this.txtAccountGroup_Name.TabIndex = 0;
			// 
			// txtAccountGroup_Id
			// 
			this.txtAccountGroup_Id.Location = new System.Drawing.Point(83, 20);
			this.txtAccountGroup_Id.Name = "txtAccountGroup_Id";
			this.txtAccountGroup_Id.ReadOnly = true;
			this.txtAccountGroup_Id.Size = new System.Drawing.Size(19, 23);
			this.txtAccountGroup_Id.Text = "0";
			this.txtAccountGroup_Id.Visible = false;
			// 
			// Label2
			// 
			this.Label2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Label2.Location = new System.Drawing.Point(27, 52);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(129, 16);
			this.Label2.Text = "Account Group Name";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// frmAccountGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(776, 500);
			this.Name = "frmAccountGroup";
			this.Load += new System.EventHandler(this.frmAccountGroup_Load);
			this.pnBody.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
