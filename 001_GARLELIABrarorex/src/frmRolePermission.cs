/*
 * Shows one grid row per Document, with a tick box for each right the role holds, and saves the
 * ticked rows as one delimited string through a single stored-procedure call. ClearForm resets the
 * form to a new role with id 0 and an unticked grid. Find picks a role through ListDetails, which
 * returns its id in the shared Utility.id, and Getdata then fills the form from that Role. The
 * Rights array supplies both the grid's check-box column names and the order of flags in the saved
 * string, so the grid and the string always agree. After each save, the form goes back to the
 * blank new-role state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Role management: a role's name and its rights on each document (menu item or list): add,
    /// edit, delete, view own, view all, export, SMS and e-mail. The login loads these rights
    /// (vw_StartupRolePermision) and the menus and screens obey them. Saved through
    /// InsertRoleManagement, which replaces the role's whole set of rights.
    /// </summary>
    public class frmRolePermission : TMaster
    {
        /// <summary>The grid's right columns, in the order InsertRoleManagement reads the flags.</summary>
        private static readonly string[] Rights = { "Add", "Edit", "Delete", "ViewOwn", "ViewAll", "Export", "SMS", "Email" };

        public frmRolePermission()
        {
            try
            {
                InitializeComponent();
                // ClearForm fills the grid, so it must run after InitializeComponent has built the
                // columns from Rights.
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Role Management", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// One row per document, ticked with the rights the role holds (none for a new role).
        /// </summary>
        protected void LoadGrid(decimal roleId)
        {
            // The rows are cleared first so that reloading does not add a second set under the
            // first.
            gdPermission.Rows.Clear();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The role's permissions are read into memory once, so the per-document lookup
                // below does not query the database again.
                var permissions = objGARLELIADataContext.RolePermissions.Where(r => r.RoleId == roleId).ToList();
                foreach (Document objDocument in objGARLELIADataContext.Documents.OrderBy(d => d.Document_ID))
                {
                    // A document with no RolePermission row gets an empty one. Its null flags
                    // compare as false, so the row shows unticked. The "== true" test also turns
                    // each nullable flag into the plain bool that a check box needs.
                    RolePermission p = permissions.FirstOrDefault(r => r.Document_ID == objDocument.Document_ID) ?? new RolePermission();
                    // Values are added in column order: the id, the document name, then the eight
                    // flags in the same order as Rights.
                    gdPermission.Rows.Add(objDocument.Document_ID, objDocument.DocumentTable, p.Add_Permission == true, p.Edit_Permission == true, p.Delete_Permission == true,
                        p.ViewOwn_Permission == true, p.ViewAll_Permission == true, p.Export_Permission == true, p.SMS_Permission == true, p.Email_Permission == true);
                }
            }
        }

        protected void Getdata(Role objRole)
        {
            // ClearForm sets add mode ("A") as part of its reset. The edit-mode call must come
            // after it, or the loaded role would be shown in add mode.
            ClearForm();
            Authorization(Utility.RoleList, "E");
            txtRoleId.Text = objRole.RoleId.ToString();
            txtRoleName.Text = objRole.RoleName;
            txtRoleDescription.Text = objRole.RoleDescription;
            LoadGrid(objRole.RoleId);
        }

        public void ClearForm()
        {
            Authorization(Utility.RoleList, "A");
            errorProvider1.Clear();
            // An id of 0 marks a new role. Both the duplicate check and InsertRoleManagement take
            // their id from this hidden box.
            txtRoleId.Text = "0";
            txtRoleName.Text = "";
            txtRoleDescription.Text = "";
            LoadGrid(0);
        }

        protected bool ValidateData()
        {
            errorProvider1.Clear();
            bool error = false;
            // Both checks put their marker on txtRoleName. When both fail, the second SetError
            // replaces the first message, so an empty name shows only "Please enter Role Name."
            if (Utility.IsDucplicateRecord("Role", "RoleName", txtRoleName.Text, "RoleId", txtRoleId.Text))
            {
                errorProvider1.SetError(txtRoleName, txtRoleName.Text + " already exist.Duplicate entry not allowed.");
                error = true;
            }
            if (string.IsNullOrEmpty(txtRoleName.Text))
            {
                errorProvider1.SetError(txtRoleName, "Please enter Role Name.");
                error = true;
            }
            return !error;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit commits a check box the user has just clicked, so the save below reads
                // the new tick and not the old value.
                gdPermission.EndEdit();
                // The flag characters follow the order of Rights. For example, a row with only
                // Email ticked gives "9,00000001". A grid with nothing ticked sends an empty
                // details string.
                if (ValidateData())
                {
                    // 'Document_ID,flags' per document that holds any right, e.g. '9,11000000'.
                    string details = string.Join("|", gdPermission.Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells["Document_ID"].Value + "," + string.Concat(Rights.Select(c => Convert.ToBoolean(r.Cells[c].Value) ? "1" : "0")))
                        .Where(d => d.Substring(d.IndexOf(',') + 1).Contains("1")));
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // The role name and description are trimmed before saving. The working
                        // centre, the user and the current time are sent along with the role.
                        objGARLELIADataContext.InsertRoleManagement(Convert.ToInt32(txtRoleId.Text), Utility.Centre_Id, txtRoleName.Text.Trim(), txtRoleDescription.Text.Trim(), Utility.UserId, DateTime.Now, details);
                    }
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Role Management", UMessageBox.AnimateStyle.FadeIn);
                    // After saving, the form returns to a blank new role. A second Save therefore
                    // creates another role rather than editing this one.
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Role Management", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // When Utility.Centre_Id is 0, no filter is passed; otherwise the list shows only
                // the working centre's roles.
                ListDetails objpopup = new ListDetails(Utility.RoleList, Utility.Centre_Id == 0 ? string.Empty : "Role.Centre_Id=" + Utility.Centre_Id);
                objpopup.ShowDialog();
                // ListDetails reports the chosen role through the shared Utility.id, where 0 means
                // nothing was chosen. The id is set back to 0 after loading so that a later Find
                // does not pick it up again.
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // Single throws when the id matches no role, and the catch below reports
                        // that.
                        Getdata(objGARLELIADataContext.Roles.Single(r => r.RoleId == Convert.ToDecimal(Utility.id)));
                        Utility.id = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Role Management", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        #region "Windows Form Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtRoleName = new System.Windows.Forms.TextBox();
            this.txtRoleDescription = new System.Windows.Forms.TextBox();
            this.txtRoleId = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.gdPermission = new System.Windows.Forms.DataGridView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdPermission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.Label2);
            this.pnBody.Controls.Add(this.txtRoleName);
            this.pnBody.Controls.Add(this.Label3);
            this.pnBody.Controls.Add(this.txtRoleDescription);
            this.pnBody.Controls.Add(this.txtRoleId);
            this.pnBody.Controls.Add(this.gdPermission);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.btndelete.Visible = false;
            this.lblname.Text = "Role Management";
            this.lnkCentre.Visible = false;
            // 
            // Label2, txtRoleName, Label3, txtRoleDescription
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label2.Location = new System.Drawing.Point(40, 42);
            this.Label2.Size = new System.Drawing.Size(110, 16);
            this.Label2.Text = "Role Name";
            this.txtRoleName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoleName.Location = new System.Drawing.Point(160, 40);
            this.txtRoleName.MaxLength = 50;
            this.txtRoleName.Name = "txtRoleName";
            this.txtRoleName.Size = new System.Drawing.Size(250, 22);
            this.txtRoleName.TabIndex = 0;
            this.Label3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label3.Location = new System.Drawing.Point(40, 70);
            this.Label3.Size = new System.Drawing.Size(110, 16);
            this.Label3.Text = "Description";
            this.txtRoleDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoleDescription.Location = new System.Drawing.Point(160, 68);
            this.txtRoleDescription.MaxLength = 100;
            this.txtRoleDescription.Name = "txtRoleDescription";
            this.txtRoleDescription.Size = new System.Drawing.Size(450, 22);
            this.txtRoleDescription.TabIndex = 1;
            this.txtRoleId.Name = "txtRoleId";
            this.txtRoleId.Text = "0";
            this.txtRoleId.Visible = false;
            // 
            // gdPermission: the document, then one tick column per right
            // 
            this.gdPermission.AllowUserToAddRows = false;
            this.gdPermission.AllowUserToDeleteRows = false;
            this.gdPermission.Location = new System.Drawing.Point(40, 100);
            this.gdPermission.Name = "gdPermission";
            this.gdPermission.RowHeadersVisible = false;
            this.gdPermission.Size = new System.Drawing.Size(700, 340);
            this.gdPermission.TabIndex = 2;
            this.gdPermission.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Document_ID", HeaderText = "Id", ReadOnly = true, Width = 50 });
            this.gdPermission.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Document", HeaderText = "Document", ReadOnly = true, Width = 170 });
            foreach (string right in Rights)
                this.gdPermission.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = right, HeaderText = right, Width = 58 });
            this.errorProvider1.ContainerControl = this;
            // 
            // frmRolePermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmRolePermission";
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdPermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.TextBox txtRoleName;
        internal System.Windows.Forms.TextBox txtRoleDescription;
        internal System.Windows.Forms.TextBox txtRoleId;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.DataGridView gdPermission;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
