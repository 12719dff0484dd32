/*
 * Edits centre roles, each with a name, a description and the set of documents the role allows,
 * shown in gdPermission as one ticked row per document. ClearForm puts the form in add mode with
 * id "0" and loads the grid for role 0. Getdata, fed by the find popup through the shared
 * Utility.id, loads a role for editing under the list document Utility.CenreRoleList. On OK, the
 * ids of the ticked rows are joined into one comma list and passed with the role's fields to
 * InsertCentreRoleManagement in a single call. There is no delete here, and the delete button is
 * hidden.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Centre role management: a centre role (the kind of centre a centre is set up as) and the
    /// documents (menu items and lists) its centres may open (vw_CentreRolePermissionSettings).
    /// Saved through InsertCentreRoleManagement, which replaces the centre role's whole set.
    /// </summary>
    public class frmCentreRolePermission : TMaster
    {
        /// <summary>
        /// Calling ClearForm here loads the grid, so the form opens listing every document with the
        /// ticks for role 0.
        /// </summary>
        public frmCentreRolePermission()
        {
            try
            {
                InitializeComponent();
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Centre Role Management", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// One row per document, ticked where the centre role may open it (none for a new one).
        /// </summary>
        protected void LoadGrid(decimal centreRoleId)
        {
            gdPermission.Rows.Clear();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The allowed ids are read once into a list and then matched in memory against
                // each document, so filling the grid takes two queries however many documents
                // there are.
                var allowed = objGARLELIADataContext.CentreRolePermissions.Where(r => r.CentreRoleId == centreRoleId).Select(r => r.Document_ID).ToList();
                // Documents come in id order, and each row's values follow the column order
                // Document_ID, Document, Allowed set in InitializeComponent.
                foreach (Document objDocument in objGARLELIADataContext.Documents.OrderBy(d => d.Document_ID))
                    gdPermission.Rows.Add(objDocument.Document_ID, objDocument.DocumentTable, allowed.Contains(objDocument.Document_ID));
            }
        }

        protected void Getdata(CentreRole objCentreRole)
        {
            // The edit mode set after ClearForm overrides its add mode, and LoadGrid below
            // replaces its grid for role 0 with the role's own ticks.
            ClearForm();
            Authorization(Utility.CenreRoleList, "E");
            txtRoleId.Text = objCentreRole.CentreRoleId.ToString();
            txtRoleName.Text = objCentreRole.CentreRoleName;
            txtRoleDescription.Text = objCentreRole.CentreRoleDescription;
            LoadGrid(objCentreRole.CentreRoleId);
        }

        public void ClearForm()
        {
            Authorization(Utility.CenreRoleList, "A");
            errorProvider1.Clear();
            txtRoleId.Text = "0";
            txtRoleName.Text = "";
            txtRoleDescription.Text = "";
            LoadGrid(0);
        }

        protected bool ValidateData()
        {
            errorProvider1.Clear();
            bool error = false;
            // Both checks always run; for an empty name the later SetError replaces the duplicate
            // message, since ErrorProvider keeps one message per control.
            if (Utility.IsDucplicateRecord("CentreRole", "CentreRoleName", txtRoleName.Text, "CentreRoleId", txtRoleId.Text))
            {
                errorProvider1.SetError(txtRoleName, txtRoleName.Text + " already exist.Duplicate entry not allowed.");
                error = true;
            }
            if (string.IsNullOrEmpty(txtRoleName.Text))
            {
                errorProvider1.SetError(txtRoleName, "Please enter Centre Role Name.");
                error = true;
            }
            return !error;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a tick still being edited in its cell, so that the last click is
                // included in the Allowed values read below.
                gdPermission.EndEdit();
                if (ValidateData())
                {
                    // The ticked documents' ids, e.g. '9,35'.
                    string details = string.Join(",", gdPermission.Rows.Cast<DataGridViewRow>()
                        .Where(r => Convert.ToBoolean(r.Cells["Allowed"].Value)).Select(r => r.Cells["Document_ID"].Value));
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // An id of 0 stands for a new role; when nothing is ticked, the list is an
                        // empty string and is still passed as the role's whole set.
                        objGARLELIADataContext.InsertCentreRoleManagement(Convert.ToInt32(txtRoleId.Text), txtRoleName.Text.Trim(), txtRoleDescription.Text.Trim(), Utility.UserId, DateTime.Now, details);
                    }
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Centre Role Management", UMessageBox.AnimateStyle.FadeIn);
                    // Resets the form to add mode with id 0 and reloads the grid.
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Centre Role Management", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails objpopup = new ListDetails(Utility.CenreRoleList, string.Empty);
                objpopup.ShowDialog();
                // A value of 0 means the popup closed without a choice.
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                    {
                        // Single throws when no role has the id, and the catch below reports that
                        // as a message.
                        Getdata(objGARLELIADataContext.CentreRoles.Single(r => r.CentreRoleId == Convert.ToDecimal(Utility.id)));
                        Utility.id = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Centre Role Management", UMessageBox.AnimateStyle.FadeIn);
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

        /// <summary>
        /// Places the role fields and the permission grid on the inherited body panel, wires the
        /// inherited buttons, and hides delete and the centre link; grid rows cannot be added or
        /// removed, and only the Allowed column is editable.
        /// </summary>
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
            this.lblname.Text = "Centre Role Management";
            this.lnkCentre.Visible = false;
            // 
            // Label2, txtRoleName, Label3, txtRoleDescription
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label2.Location = new System.Drawing.Point(40, 42);
            this.Label2.Size = new System.Drawing.Size(110, 16);
            this.Label2.Text = "Centre Role Name";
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
            // gdPermission: the document and whether the centre role may open it
            // 
            this.gdPermission.AllowUserToAddRows = false;
            this.gdPermission.AllowUserToDeleteRows = false;
            this.gdPermission.Location = new System.Drawing.Point(40, 100);
            this.gdPermission.Name = "gdPermission";
            this.gdPermission.RowHeadersVisible = false;
            this.gdPermission.Size = new System.Drawing.Size(400, 340);
            this.gdPermission.TabIndex = 2;
            this.gdPermission.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Document_ID", HeaderText = "Id", ReadOnly = true, Width = 50 });
            this.gdPermission.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Document", HeaderText = "Document", ReadOnly = true, Width = 170 });
            this.gdPermission.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "Allowed", HeaderText = "Allowed", Width = 70 });
            this.errorProvider1.ContainerControl = this;
            // 
            // frmRolePermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmCentreRolePermission";
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdPermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.TextBox txtRoleName;
        internal System.Windows.Forms.TextBox txtRoleDescription;
        /// <summary>
        /// Hidden; holds the id of the role being edited, or "0" for a new one.
        /// </summary>
        internal System.Windows.Forms.TextBox txtRoleId;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.DataGridView gdPermission;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
