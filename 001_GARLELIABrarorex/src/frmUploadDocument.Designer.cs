namespace GARLELIA.Brarorex
{
    partial class frmUploadDocument
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblDocument = new System.Windows.Forms.Label();
            this.cmbDocument = new System.Windows.Forms.ComboBox();
            this.btnAddDocument = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.gdDocument = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gdDocument)).BeginInit();
            this.pnBody.SuspendLayout();
            this.SuspendLayout();
            this.lblDocument.AutoSize = true;
            this.lblDocument.Location = new System.Drawing.Point(20, 60);
            this.lblDocument.Text = "Document";
            this.cmbDocument.Location = new System.Drawing.Point(110, 56);
            this.cmbDocument.Name = "cmbDocument";
            this.cmbDocument.Size = new System.Drawing.Size(250, 21);
            this.btnAddDocument.Location = new System.Drawing.Point(366, 55);
            this.btnAddDocument.Name = "btnAddDocument";
            this.btnAddDocument.Size = new System.Drawing.Size(30, 23);
            this.btnAddDocument.Text = "+";
            this.btnAddDocument.Click += new System.EventHandler(this.btnAddDocument_Click);
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(20, 88);
            this.lblPath.Text = "File";
            this.txtPath.Location = new System.Drawing.Point(110, 84);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(500, 20);
            this.btnBrowse.Location = new System.Drawing.Point(616, 83);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 23);
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(20, 116);
            this.lblDescription.Text = "Description";
            this.txtDescription.Location = new System.Drawing.Point(110, 112);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(536, 20);
            this.gdDocument.AllowUserToAddRows = false;
            this.gdDocument.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdDocument.Location = new System.Drawing.Point(20, 142);
            this.gdDocument.Name = "gdDocument";
            this.gdDocument.ReadOnly = true;
            this.gdDocument.RowHeadersVisible = false;
            this.gdDocument.Size = new System.Drawing.Size(736, 300);
            this.pnBody.Controls.Add(this.lblDocument);
            this.pnBody.Controls.Add(this.cmbDocument);
            this.pnBody.Controls.Add(this.btnAddDocument);
            this.pnBody.Controls.Add(this.lblPath);
            this.pnBody.Controls.Add(this.txtPath);
            this.pnBody.Controls.Add(this.btnBrowse);
            this.pnBody.Controls.Add(this.lblDescription);
            this.pnBody.Controls.Add(this.txtDescription);
            this.pnBody.Controls.Add(this.gdDocument);
            this.lblname.Text = "Upload Document";
            this.btnrefresh.Visible = false;
            this.btnfind.Visible = false;
            this.btndelete.Visible = false;
            this.btnPrint.Visible = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.Name = "frmUploadDocument";
            this.Text = "Upload Document";
            ((System.ComponentModel.ISupportInitialize)(this.gdDocument)).EndInit();
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblDocument;
        private System.Windows.Forms.ComboBox cmbDocument;
        private System.Windows.Forms.Button btnAddDocument;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.DataGridView gdDocument;
    }
}
