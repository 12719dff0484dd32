namespace GARLELIA.Brarorex
{
    partial class frmHardwarePurchase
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtid = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblVendor = new System.Windows.Forms.Label();
            this.cmbVendor = new System.Windows.Forms.ComboBox();
            this.lblDateOfPurchase = new System.Windows.Forms.Label();
            this.dtpDateOfPurchase = new System.Windows.Forms.DateTimePicker();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.lblWarrantyDate = new System.Windows.Forms.Label();
            this.dtpWarrantyDate = new System.Windows.Forms.DateTimePicker();
            this.chkIsDestroyed = new System.Windows.Forms.CheckBox();
            this.btnAddCategory = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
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
            // lblHead
            // 
            this.lblHead.Text = "Hardware Details";
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtid);
            this.groupBox1.Controls.Add(this.lblCategory);
            this.groupBox1.Controls.Add(this.cmbCategory);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.txtname);
            this.groupBox1.Controls.Add(this.lblSerialNumber);
            this.groupBox1.Controls.Add(this.txtSerialNumber);
            this.groupBox1.Controls.Add(this.lblVendor);
            this.groupBox1.Controls.Add(this.cmbVendor);
            this.groupBox1.Controls.Add(this.lblDateOfPurchase);
            this.groupBox1.Controls.Add(this.dtpDateOfPurchase);
            this.groupBox1.Controls.Add(this.lblAmount);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.lblQuantity);
            this.groupBox1.Controls.Add(this.txtQuantity);
            this.groupBox1.Controls.Add(this.lblWarrantyDate);
            this.groupBox1.Controls.Add(this.dtpWarrantyDate);
            this.groupBox1.Controls.Add(this.chkIsDestroyed);
            this.groupBox1.Controls.Add(this.btnAddCategory);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(640, 364);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hardware Details";
            // 
            // txtid
            // 
            this.txtid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtid.Location = new System.Drawing.Point(200, 25);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(30, 22);
            this.txtid.TabIndex = 0;
            this.txtid.Text = "0";
            this.txtid.Visible = false;
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(20, 28);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(170, 16);
            this.lblCategory.Text = "Hardware Category *";
            // 
            // cmbCategory
            // 
            this.cmbCategory.Location = new System.Drawing.Point(200, 25);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(240, 22);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(20, 60);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(170, 16);
            this.Label2.Text = "Hardware Name *";
            // 
            // txtname
            // 
            this.txtname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtname.Location = new System.Drawing.Point(200, 57);
            this.txtname.MaxLength = 100;
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(240, 22);
            this.txtname.TabIndex = 2;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(20, 92);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(170, 16);
            this.lblSerialNumber.Text = "Serial Number";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerialNumber.Location = new System.Drawing.Point(200, 89);
            this.txtSerialNumber.MaxLength = 100;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(240, 22);
            this.txtSerialNumber.TabIndex = 3;
            // 
            // lblVendor
            // 
            this.lblVendor.Location = new System.Drawing.Point(20, 124);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(170, 16);
            this.lblVendor.Text = "Vendor *";
            // 
            // cmbVendor
            // 
            this.cmbVendor.Location = new System.Drawing.Point(200, 121);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Size = new System.Drawing.Size(240, 22);
            this.cmbVendor.TabIndex = 4;
            this.cmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblDateOfPurchase
            // 
            this.lblDateOfPurchase.Location = new System.Drawing.Point(20, 156);
            this.lblDateOfPurchase.Name = "lblDateOfPurchase";
            this.lblDateOfPurchase.Size = new System.Drawing.Size(170, 16);
            this.lblDateOfPurchase.Text = "Date of Purchase";
            // 
            // dtpDateOfPurchase
            // 
            this.dtpDateOfPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateOfPurchase.Location = new System.Drawing.Point(200, 153);
            this.dtpDateOfPurchase.Name = "dtpDateOfPurchase";
            this.dtpDateOfPurchase.Size = new System.Drawing.Size(130, 22);
            this.dtpDateOfPurchase.TabIndex = 5;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(20, 188);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(170, 16);
            this.lblAmount.Text = "Amount *";
            // 
            // txtAmount
            // 
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Location = new System.Drawing.Point(200, 185);
            this.txtAmount.MaxLength = 10;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 22);
            this.txtAmount.TabIndex = 6;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(20, 220);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(170, 16);
            this.lblQuantity.Text = "Quantity";
            // 
            // txtQuantity
            // 
            this.txtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuantity.Location = new System.Drawing.Point(200, 217);
            this.txtQuantity.MaxLength = 8;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(80, 22);
            this.txtQuantity.TabIndex = 7;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblWarrantyDate
            // 
            this.lblWarrantyDate.Location = new System.Drawing.Point(20, 252);
            this.lblWarrantyDate.Name = "lblWarrantyDate";
            this.lblWarrantyDate.Size = new System.Drawing.Size(170, 16);
            this.lblWarrantyDate.Text = "Warranty Date";
            // 
            // dtpWarrantyDate
            // 
            this.dtpWarrantyDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWarrantyDate.Location = new System.Drawing.Point(200, 249);
            this.dtpWarrantyDate.Name = "dtpWarrantyDate";
            this.dtpWarrantyDate.Size = new System.Drawing.Size(130, 22);
            this.dtpWarrantyDate.TabIndex = 8;
            this.dtpWarrantyDate.ShowCheckBox = true;
            this.dtpWarrantyDate.Checked = false;
            // 
            // chkIsDestroyed
            // 
            this.chkIsDestroyed.Location = new System.Drawing.Point(200, 281);
            this.chkIsDestroyed.Name = "chkIsDestroyed";
            this.chkIsDestroyed.Size = new System.Drawing.Size(200, 22);
            this.chkIsDestroyed.TabIndex = 9;
            this.chkIsDestroyed.Text = "Destroyed";
            // 
            // btnAddCategory
            // 
            this.btnAddCategory.Location = new System.Drawing.Point(200, 313);
            this.btnAddCategory.Name = "btnAddCategory";
            this.btnAddCategory.Size = new System.Drawing.Size(120, 28);
            this.btnAddCategory.TabIndex = 10;
            this.btnAddCategory.Text = "&New Category";
            this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmHardwarePurchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmHardwarePurchase";
            this.Text = "Hardware Details";
            this.Load += new System.EventHandler(this.frmHardwarePurchase_Load);
            this.pnBody.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtid;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblVendor;
        private System.Windows.Forms.ComboBox cmbVendor;
        private System.Windows.Forms.Label lblDateOfPurchase;
        private System.Windows.Forms.DateTimePicker dtpDateOfPurchase;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Label lblWarrantyDate;
        private System.Windows.Forms.DateTimePicker dtpWarrantyDate;
        private System.Windows.Forms.CheckBox chkIsDestroyed;
        private System.Windows.Forms.Button btnAddCategory;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
