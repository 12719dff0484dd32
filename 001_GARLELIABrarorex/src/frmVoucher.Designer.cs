namespace GARLELIA.Brarorex
{
    partial class frmVoucher
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.dtpVoucher_Date = new System.Windows.Forms.DateTimePicker();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtVoucherNo = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.ddlAccount_Id = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtPay_Mode = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtBank_Name = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtChq_No = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.dtpChq_Date = new System.Windows.Forms.DateTimePicker();
            this.Label9 = new System.Windows.Forms.Label();
            this.cmbVendor = new System.Windows.Forms.ComboBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txtVendorBillNo = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.txtVoucher_Amt = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.clbTax = new System.Windows.Forms.CheckedListBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.txtNarretion = new System.Windows.Forms.TextBox();
            this.btnAddAccount = new System.Windows.Forms.Button();
            this.txtVoucher_Id = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            this.lblname.Text = "Voucher";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.Label1);
            this.groupBox1.Controls.Add(this.dtpVoucher_Date);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.txtVoucherNo);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Controls.Add(this.cmbEmployee);
            this.groupBox1.Controls.Add(this.Label4);
            this.groupBox1.Controls.Add(this.ddlAccount_Id);
            this.groupBox1.Controls.Add(this.Label5);
            this.groupBox1.Controls.Add(this.txtPay_Mode);
            this.groupBox1.Controls.Add(this.Label6);
            this.groupBox1.Controls.Add(this.txtBank_Name);
            this.groupBox1.Controls.Add(this.Label7);
            this.groupBox1.Controls.Add(this.txtChq_No);
            this.groupBox1.Controls.Add(this.Label8);
            this.groupBox1.Controls.Add(this.dtpChq_Date);
            this.groupBox1.Controls.Add(this.Label9);
            this.groupBox1.Controls.Add(this.cmbVendor);
            this.groupBox1.Controls.Add(this.Label10);
            this.groupBox1.Controls.Add(this.txtVendorBillNo);
            this.groupBox1.Controls.Add(this.Label11);
            this.groupBox1.Controls.Add(this.txtVoucher_Amt);
            this.groupBox1.Controls.Add(this.Label12);
            this.groupBox1.Controls.Add(this.clbTax);
            this.groupBox1.Controls.Add(this.Label13);
            this.groupBox1.Controls.Add(this.txtNarretion);
            this.groupBox1.Controls.Add(this.btnAddAccount);
            this.groupBox1.Controls.Add(this.txtVoucher_Id);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(106, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(563, 440);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Voucher";
            // 
            // Label1, dtpVoucher_Date
            // 
            this.Label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label1.Location = new System.Drawing.Point(69, 25);
            this.Label1.Size = new System.Drawing.Size(140, 14);
            this.Label1.Text = "Voucher Date";
            this.dtpVoucher_Date.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtpVoucher_Date.Location = new System.Drawing.Point(222, 22);
            this.dtpVoucher_Date.Name = "dtpVoucher_Date";
            this.dtpVoucher_Date.Size = new System.Drawing.Size(248, 22);
            this.dtpVoucher_Date.TabIndex = 0;
            this.dtpVoucher_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVoucher_Date.CustomFormat = "dd/MM/yyyy";
            // 
            // Label2, txtVoucherNo
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label2.Location = new System.Drawing.Point(69, 53);
            this.Label2.Size = new System.Drawing.Size(140, 14);
            this.Label2.Text = "Voucher No.";
            this.txtVoucherNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVoucherNo.Location = new System.Drawing.Point(222, 50);
            this.txtVoucherNo.Name = "txtVoucherNo";
            this.txtVoucherNo.Size = new System.Drawing.Size(248, 22);
            this.txtVoucherNo.TabIndex = 1;
            this.txtVoucherNo.MaxLength = 100;
            // 
            // Label3, cmbEmployee
            // 
            this.Label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label3.Location = new System.Drawing.Point(69, 81);
            this.Label3.Size = new System.Drawing.Size(140, 14);
            this.Label3.Text = "Amount Issued By";
            this.cmbEmployee.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbEmployee.Location = new System.Drawing.Point(222, 78);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(248, 22);
            this.cmbEmployee.TabIndex = 2;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // Label4, ddlAccount_Id
            // 
            this.Label4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label4.Location = new System.Drawing.Point(69, 109);
            this.Label4.Size = new System.Drawing.Size(140, 14);
            this.Label4.Text = "Account";
            this.ddlAccount_Id.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ddlAccount_Id.Location = new System.Drawing.Point(222, 106);
            this.ddlAccount_Id.Name = "ddlAccount_Id";
            this.ddlAccount_Id.Size = new System.Drawing.Size(248, 22);
            this.ddlAccount_Id.TabIndex = 3;
            this.ddlAccount_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // Label5, txtPay_Mode
            // 
            this.Label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label5.Location = new System.Drawing.Point(69, 137);
            this.Label5.Size = new System.Drawing.Size(140, 14);
            this.Label5.Text = "Payment Type";
            this.txtPay_Mode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPay_Mode.Location = new System.Drawing.Point(222, 134);
            this.txtPay_Mode.Name = "txtPay_Mode";
            this.txtPay_Mode.Size = new System.Drawing.Size(248, 22);
            this.txtPay_Mode.TabIndex = 4;
            this.txtPay_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtPay_Mode.Items.AddRange(new object[] { "Cash", "Cheque", "Pay Order", "CreditCard", "DebitCard", "NetBanking" });
            // 
            // Label6, txtBank_Name
            // 
            this.Label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label6.Location = new System.Drawing.Point(69, 165);
            this.Label6.Size = new System.Drawing.Size(140, 14);
            this.Label6.Text = "Bank Name";
            this.txtBank_Name.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBank_Name.Location = new System.Drawing.Point(222, 162);
            this.txtBank_Name.Name = "txtBank_Name";
            this.txtBank_Name.Size = new System.Drawing.Size(248, 22);
            this.txtBank_Name.TabIndex = 5;
            this.txtBank_Name.MaxLength = 50;
            // 
            // Label7, txtChq_No
            // 
            this.Label7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label7.Location = new System.Drawing.Point(69, 193);
            this.Label7.Size = new System.Drawing.Size(140, 14);
            this.Label7.Text = "Cheque No.";
            this.txtChq_No.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtChq_No.Location = new System.Drawing.Point(222, 190);
            this.txtChq_No.Name = "txtChq_No";
            this.txtChq_No.Size = new System.Drawing.Size(248, 22);
            this.txtChq_No.TabIndex = 6;
            this.txtChq_No.MaxLength = 20;
            // 
            // Label8, dtpChq_Date
            // 
            this.Label8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label8.Location = new System.Drawing.Point(69, 221);
            this.Label8.Size = new System.Drawing.Size(140, 14);
            this.Label8.Text = "Cheque Date";
            this.dtpChq_Date.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtpChq_Date.Location = new System.Drawing.Point(222, 218);
            this.dtpChq_Date.Name = "dtpChq_Date";
            this.dtpChq_Date.Size = new System.Drawing.Size(248, 22);
            this.dtpChq_Date.TabIndex = 7;
            this.dtpChq_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpChq_Date.CustomFormat = "dd/MM/yyyy";
            // 
            // Label9, cmbVendor
            // 
            this.Label9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label9.Location = new System.Drawing.Point(69, 249);
            this.Label9.Size = new System.Drawing.Size(140, 14);
            this.Label9.Text = "Vendor";
            this.cmbVendor.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbVendor.Location = new System.Drawing.Point(222, 246);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Size = new System.Drawing.Size(248, 22);
            this.cmbVendor.TabIndex = 8;
            this.cmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // Label10, txtVendorBillNo
            // 
            this.Label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label10.Location = new System.Drawing.Point(69, 277);
            this.Label10.Size = new System.Drawing.Size(140, 14);
            this.Label10.Text = "Vendor Bill No.";
            this.txtVendorBillNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVendorBillNo.Location = new System.Drawing.Point(222, 274);
            this.txtVendorBillNo.Name = "txtVendorBillNo";
            this.txtVendorBillNo.Size = new System.Drawing.Size(248, 22);
            this.txtVendorBillNo.TabIndex = 9;
            this.txtVendorBillNo.MaxLength = 50;
            // 
            // Label11, txtVoucher_Amt
            // 
            this.Label11.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label11.Location = new System.Drawing.Point(69, 305);
            this.Label11.Size = new System.Drawing.Size(140, 14);
            this.Label11.Text = "Voucher Amount";
            this.txtVoucher_Amt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVoucher_Amt.Location = new System.Drawing.Point(222, 302);
            this.txtVoucher_Amt.Name = "txtVoucher_Amt";
            this.txtVoucher_Amt.Size = new System.Drawing.Size(248, 22);
            this.txtVoucher_Amt.TabIndex = 10;
            this.txtVoucher_Amt.MaxLength = 10;
            // 
            // Label12, clbTax
            // 
            this.Label12.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label12.Location = new System.Drawing.Point(69, 333);
            this.Label12.Size = new System.Drawing.Size(140, 14);
            this.Label12.Text = "Tax";
            this.clbTax.Font = new System.Drawing.Font("Tahoma", 9F);
            this.clbTax.Location = new System.Drawing.Point(222, 330);
            this.clbTax.Name = "clbTax";
            this.clbTax.TabIndex = 11;
            this.clbTax.CheckOnClick = true;
            this.clbTax.Size = new System.Drawing.Size(248, 52);
            // 
            // Label13, txtNarretion
            // 
            this.Label13.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label13.Location = new System.Drawing.Point(69, 391);
            this.Label13.Size = new System.Drawing.Size(140, 14);
            this.Label13.Text = "Narration";
            this.txtNarretion.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNarretion.Location = new System.Drawing.Point(222, 388);
            this.txtNarretion.Name = "txtNarretion";
            this.txtNarretion.TabIndex = 12;
            this.txtNarretion.MaxLength = 250;
            this.txtNarretion.Multiline = true;
            this.txtNarretion.Size = new System.Drawing.Size(248, 40);
            this.txtPay_Mode.SelectedIndexChanged += new System.EventHandler(this.txtPay_Mode_SelectedIndexChanged);
            // 
            // btnAddAccount
            // 
            this.btnAddAccount.BackColor = System.Drawing.Color.White;
            this.btnAddAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAccount.Image = global::GARLELIA.Brarorex.Properties.Resources.add_icon3;
            this.btnAddAccount.Location = new System.Drawing.Point(476, 106);
            this.btnAddAccount.Name = "btnAddAccount";
            this.btnAddAccount.Size = new System.Drawing.Size(23, 23);
            this.btnAddAccount.UseVisualStyleBackColor = false;
            this.btnAddAccount.Click += new System.EventHandler(this.btnAddAccount_Click);
            // 
            // txtVoucher_Id
            // 
            this.txtVoucher_Id.Location = new System.Drawing.Point(500, 22);
            this.txtVoucher_Id.Name = "txtVoucher_Id";
            this.txtVoucher_Id.ReadOnly = true;
            this.txtVoucher_Id.Size = new System.Drawing.Size(24, 22);
            this.txtVoucher_Id.Text = "0";
            this.txtVoucher_Id.Visible = false;
            this.errorProvider.ContainerControl = this;
            // 
            // frmVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 520);
            this.Name = "frmVoucher";
            this.Load += new System.EventHandler(this.frmVoucher_Load);
            this.pnBody.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.DateTimePicker dtpVoucher_Date;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtVoucherNo;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cmbEmployee;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox ddlAccount_Id;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.ComboBox txtPay_Mode;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtBank_Name;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox txtChq_No;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.DateTimePicker dtpChq_Date;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.ComboBox cmbVendor;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.TextBox txtVendorBillNo;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.TextBox txtVoucher_Amt;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.CheckedListBox clbTax;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox txtNarretion;
        private System.Windows.Forms.Button btnAddAccount;
        internal System.Windows.Forms.TextBox txtVoucher_Id;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
