namespace GARLELIA.Brarorex
{
    public partial class frmBooksIssue : TTemplate
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBooksIssueId = new System.Windows.Forms.TextBox();
            this.cmbStudent = new System.Windows.Forms.ComboBox();
            this.dtpIssueDate = new System.Windows.Forms.DateTimePicker();
            this.dtpExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.gdBooks = new System.Windows.Forms.DataGridView();
            this.lblStudent = new System.Windows.Forms.Label();
            this.lblIssueDate = new System.Windows.Forms.Label();
            this.lblExpiryDate = new System.Windows.Forms.Label();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colBookId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBookName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBookCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAvailableQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblHead.Text = "Books Issue";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBooksIssueId);
            this.groupBox1.Controls.Add(this.cmbStudent);
            this.groupBox1.Controls.Add(this.dtpIssueDate);
            this.groupBox1.Controls.Add(this.dtpExpiryDate);
            this.groupBox1.Controls.Add(this.gdBooks);
            this.groupBox1.Controls.Add(this.lblStudent);
            this.groupBox1.Controls.Add(this.lblIssueDate);
            this.groupBox1.Controls.Add(this.lblExpiryDate);
            this.groupBox1.Location = new System.Drawing.Point(20, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(640, 441);
            this.groupBox1.Text = "Books Issue";
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(15, 28);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(150, 16);
            this.lblStudent.Text = "Student";
            // 
            // lblIssueDate
            // 
            this.lblIssueDate.Location = new System.Drawing.Point(15, 60);
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.Size = new System.Drawing.Size(150, 16);
            this.lblIssueDate.Text = "Issue Date";
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.Location = new System.Drawing.Point(15, 92);
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Size = new System.Drawing.Size(150, 16);
            this.lblExpiryDate.Text = "Return By";
            // 
            // txtBooksIssueId
            // 
            this.txtBooksIssueId.Name = "txtBooksIssueId";
            this.txtBooksIssueId.Text = "0";
            this.txtBooksIssueId.Visible = false;
            // 
            // cmbStudent
            // 
            this.cmbStudent.Location = new System.Drawing.Point(170, 25);
            this.cmbStudent.Name = "cmbStudent";
            this.cmbStudent.Size = new System.Drawing.Size(300, 22);
            this.cmbStudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // dtpIssueDate
            // 
            this.dtpIssueDate.Location = new System.Drawing.Point(170, 57);
            this.dtpIssueDate.Name = "dtpIssueDate";
            this.dtpIssueDate.Size = new System.Drawing.Size(150, 22);
            this.dtpIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.Location = new System.Drawing.Point(170, 89);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.Size = new System.Drawing.Size(150, 22);
            this.dtpExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // gdBooks
            // 
            this.gdBooks.Location = new System.Drawing.Point(15, 121);
            this.gdBooks.Name = "gdBooks";
            this.gdBooks.Size = new System.Drawing.Size(600, 300);
            this.gdBooks.AllowUserToAddRows = false;
            this.gdBooks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSelect, this.colBookId, this.colBookName, this.colBookCode, this.colAvailableQty });
            this.colSelect.HeaderText = "Select";
            this.colSelect.Name = "Select";
            this.colBookId.HeaderText = "Book Id";
            this.colBookId.Name = "Book_Id";
            this.colBookId.Visible = false;
            this.colBookName.HeaderText = "Book Name";
            this.colBookName.Name = "Book_Name";
            this.colBookName.ReadOnly = true;
            this.colBookName.Width = 250;
            this.colBookCode.HeaderText = "Book Code";
            this.colBookCode.Name = "Book_Code";
            this.colBookCode.ReadOnly = true;
            this.colAvailableQty.HeaderText = "Available";
            this.colAvailableQty.Name = "AvailableQty";
            this.colAvailableQty.ReadOnly = true;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmBooksIssue
            // 
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmBooksIssue";
            this.Text = "Books Issue";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtBooksIssueId;
        internal System.Windows.Forms.ComboBox cmbStudent;
        internal System.Windows.Forms.DateTimePicker dtpIssueDate;
        internal System.Windows.Forms.DateTimePicker dtpExpiryDate;
        internal System.Windows.Forms.DataGridView gdBooks;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colBookId;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colBookName;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colBookCode;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colAvailableQty;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.Label lblIssueDate;
        private System.Windows.Forms.Label lblExpiryDate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
