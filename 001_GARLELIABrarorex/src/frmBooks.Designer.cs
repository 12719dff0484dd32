namespace GARLELIA.Brarorex
{
    public partial class frmBooks : TMaster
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
            this.txtBookId = new System.Windows.Forms.TextBox();
            this.cmbBookType = new System.Windows.Forms.ComboBox();
            this.btnAddBookType = new System.Windows.Forms.Button();
            this.txtBookName = new System.Windows.Forms.TextBox();
            this.txtBookCode = new System.Windows.Forms.TextBox();
            this.txtAutherName = new System.Windows.Forms.TextBox();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.txtRackNo = new System.Windows.Forms.TextBox();
            this.lblBookType = new System.Windows.Forms.Label();
            this.lblBookName = new System.Windows.Forms.Label();
            this.lblBookCode = new System.Windows.Forms.Label();
            this.lblAutherName = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblRackNo = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblname.Text = "Books";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBookId);
            this.groupBox1.Controls.Add(this.cmbBookType);
            this.groupBox1.Controls.Add(this.btnAddBookType);
            this.groupBox1.Controls.Add(this.txtBookName);
            this.groupBox1.Controls.Add(this.txtBookCode);
            this.groupBox1.Controls.Add(this.txtAutherName);
            this.groupBox1.Controls.Add(this.txtQty);
            this.groupBox1.Controls.Add(this.txtRackNo);
            this.groupBox1.Controls.Add(this.lblBookType);
            this.groupBox1.Controls.Add(this.lblBookName);
            this.groupBox1.Controls.Add(this.lblBookCode);
            this.groupBox1.Controls.Add(this.lblAutherName);
            this.groupBox1.Controls.Add(this.lblQty);
            this.groupBox1.Controls.Add(this.lblRackNo);
            this.groupBox1.Location = new System.Drawing.Point(20, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 227);
            this.groupBox1.Text = "Books";
            // 
            // lblBookType
            // 
            this.lblBookType.Location = new System.Drawing.Point(15, 28);
            this.lblBookType.Name = "lblBookType";
            this.lblBookType.Size = new System.Drawing.Size(150, 16);
            this.lblBookType.Text = "Book Type";
            // 
            // lblBookName
            // 
            this.lblBookName.Location = new System.Drawing.Point(15, 60);
            this.lblBookName.Name = "lblBookName";
            this.lblBookName.Size = new System.Drawing.Size(150, 16);
            this.lblBookName.Text = "Book Name";
            // 
            // lblBookCode
            // 
            this.lblBookCode.Location = new System.Drawing.Point(15, 92);
            this.lblBookCode.Name = "lblBookCode";
            this.lblBookCode.Size = new System.Drawing.Size(150, 16);
            this.lblBookCode.Text = "Book Code";
            // 
            // lblAutherName
            // 
            this.lblAutherName.Location = new System.Drawing.Point(15, 124);
            this.lblAutherName.Name = "lblAutherName";
            this.lblAutherName.Size = new System.Drawing.Size(150, 16);
            this.lblAutherName.Text = "Author";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(15, 156);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(150, 16);
            this.lblQty.Text = "Quantity";
            // 
            // lblRackNo
            // 
            this.lblRackNo.Location = new System.Drawing.Point(15, 188);
            this.lblRackNo.Name = "lblRackNo";
            this.lblRackNo.Size = new System.Drawing.Size(150, 16);
            this.lblRackNo.Text = "Rack No.";
            // 
            // txtBookId
            // 
            this.txtBookId.Name = "txtBookId";
            this.txtBookId.Text = "0";
            this.txtBookId.Visible = false;
            // 
            // cmbBookType
            // 
            this.cmbBookType.Location = new System.Drawing.Point(170, 25);
            this.cmbBookType.Name = "cmbBookType";
            this.cmbBookType.Size = new System.Drawing.Size(243, 22);
            this.cmbBookType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnAddBookType
            // 
            this.btnAddBookType.Name = "btnAddBookType";
            this.btnAddBookType.Size = new System.Drawing.Size(30, 22);
            this.btnAddBookType.Location = new System.Drawing.Point(420, 25);
            this.btnAddBookType.Text = "...";
            // 
            // txtBookName
            // 
            this.txtBookName.Location = new System.Drawing.Point(170, 57);
            this.txtBookName.Name = "txtBookName";
            this.txtBookName.Size = new System.Drawing.Size(243, 22);
            this.txtBookName.MaxLength = 50;
            // 
            // txtBookCode
            // 
            this.txtBookCode.Location = new System.Drawing.Point(170, 89);
            this.txtBookCode.Name = "txtBookCode";
            this.txtBookCode.Size = new System.Drawing.Size(243, 22);
            this.txtBookCode.MaxLength = 50;
            // 
            // txtAutherName
            // 
            this.txtAutherName.Location = new System.Drawing.Point(170, 121);
            this.txtAutherName.Name = "txtAutherName";
            this.txtAutherName.Size = new System.Drawing.Size(243, 22);
            this.txtAutherName.MaxLength = 50;
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(170, 153);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 22);
            // 
            // txtRackNo
            // 
            this.txtRackNo.Location = new System.Drawing.Point(170, 185);
            this.txtRackNo.Name = "txtRackNo";
            this.txtRackNo.Size = new System.Drawing.Size(100, 22);
            this.txtRackNo.MaxLength = 50;
            this.btnAddBookType.Click += new System.EventHandler(this.btnAddBookType_Click);
            this.errorProvider1.ContainerControl = this;
            // 
            // frmBooks
            // 
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmBooks";
            this.Text = "Books";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtBookId;
        internal System.Windows.Forms.ComboBox cmbBookType;
        internal System.Windows.Forms.Button btnAddBookType;
        internal System.Windows.Forms.TextBox txtBookName;
        internal System.Windows.Forms.TextBox txtBookCode;
        internal System.Windows.Forms.TextBox txtAutherName;
        internal System.Windows.Forms.TextBox txtQty;
        internal System.Windows.Forms.TextBox txtRackNo;
        private System.Windows.Forms.Label lblBookType;
        private System.Windows.Forms.Label lblBookName;
        private System.Windows.Forms.Label lblBookCode;
        private System.Windows.Forms.Label lblAutherName;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblRackNo;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
