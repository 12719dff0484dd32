namespace GARLELIA.Brarorex
{
    partial class frmOtherIncome
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtReceivedFrom = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnAddAccount = new System.Windows.Forms.Button();
            this.txtReceipt_Amt = new System.Windows.Forms.TextBox();
            this.txtNarretion = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.dtpChq_Date = new System.Windows.Forms.DateTimePicker();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtPay_Mode = new System.Windows.Forms.ComboBox();
            this.ddlAccount_Id = new System.Windows.Forms.ComboBox();
            this.dtpReceipt_Date = new System.Windows.Forms.DateTimePicker();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtBank_Name = new System.Windows.Forms.TextBox();
            this.txtChq_No = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtReceipt_Id = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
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
            this.btnok.TabIndex = 9;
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
            // lblname
            // 
            this.lblname.Text = "Other Income";
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEmployee.Location = new System.Drawing.Point(222, 94);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(248, 22);
            this.cmbEmployee.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(69, 97);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 14);
            this.label11.TabIndex = 76;
            this.label11.Text = "Amount Issued By";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = System.Drawing.Color.Black;
            this.Label10.Location = new System.Drawing.Point(69, 211);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(96, 14);
            this.Label10.TabIndex = 74;
            this.Label10.Text = "Receipt Amount";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtReceivedFrom);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.btnAddAccount);
            this.groupBox1.Controls.Add(this.cmbEmployee);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtReceipt_Amt);
            this.groupBox1.Controls.Add(this.Label10);
            this.groupBox1.Controls.Add(this.txtNarretion);
            this.groupBox1.Controls.Add(this.Label9);
            this.groupBox1.Controls.Add(this.dtpChq_Date);
            this.groupBox1.Controls.Add(this.Label8);
            this.groupBox1.Controls.Add(this.Label7);
            this.groupBox1.Controls.Add(this.txtPay_Mode);
            this.groupBox1.Controls.Add(this.ddlAccount_Id);
            this.groupBox1.Controls.Add(this.dtpReceipt_Date);
            this.groupBox1.Controls.Add(this.Label6);
            this.groupBox1.Controls.Add(this.txtBank_Name);
            this.groupBox1.Controls.Add(this.txtChq_No);
            this.groupBox1.Controls.Add(this.Label5);
            this.groupBox1.Controls.Add(this.Label4);
            this.groupBox1.Controls.Add(this.txtReceipt_Id);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(106, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(563, 423);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Other Income";
            // 
            // txtReceivedFrom
            // 
            this.txtReceivedFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceivedFrom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivedFrom.Location = new System.Drawing.Point(222, 55);
            this.txtReceivedFrom.MaxLength = 50;
            this.txtReceivedFrom.Name = "txtReceivedFrom";
            this.txtReceivedFrom.Size = new System.Drawing.Size(248, 23);
            this.txtReceivedFrom.TabIndex = 189;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(69, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(135, 14);
            this.label14.TabIndex = 188;
            this.label14.Text = "Amount Received From";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(201, 210);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 19);
            this.label13.TabIndex = 187;
            this.label13.Text = "*";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(201, 172);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 19);
            this.label12.TabIndex = 186;
            this.label12.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(201, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 19);
            this.label3.TabIndex = 185;
            this.label3.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(201, 96);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 19);
            this.label16.TabIndex = 184;
            this.label16.Text = "*";
            // 
            // btnAddAccount
            // 
            this.btnAddAccount.BackColor = System.Drawing.Color.White;
            this.btnAddAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAccount.Image = global::GARLELIA.Brarorex.Properties.Resources.add_icon3;
            this.btnAddAccount.Location = new System.Drawing.Point(482, 130);
            this.btnAddAccount.Name = "btnAddAccount";
            this.btnAddAccount.Size = new System.Drawing.Size(23, 25);
            this.btnAddAccount.TabIndex = 183;
            this.btnAddAccount.UseVisualStyleBackColor = false;
            this.btnAddAccount.Click += new System.EventHandler(this.btnAddAccount_Click);
            // 
            // txtReceipt_Amt
            // 
            this.txtReceipt_Amt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceipt_Amt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceipt_Amt.ForeColor = System.Drawing.Color.Black;
            this.txtReceipt_Amt.Location = new System.Drawing.Point(222, 208);
            this.txtReceipt_Amt.MaxLength = 8;
            this.txtReceipt_Amt.Name = "txtReceipt_Amt";
            this.txtReceipt_Amt.Size = new System.Drawing.Size(120, 23);
            this.txtReceipt_Amt.TabIndex = 4;
            this.txtReceipt_Amt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // txtNarretion
            // 
            this.txtNarretion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNarretion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNarretion.Location = new System.Drawing.Point(222, 363);
            this.txtNarretion.MaxLength = 250;
            this.txtNarretion.Multiline = true;
            this.txtNarretion.Name = "txtNarretion";
            this.txtNarretion.Size = new System.Drawing.Size(248, 48);
            this.txtNarretion.TabIndex = 8;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.Color.Black;
            this.Label9.Location = new System.Drawing.Point(69, 363);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(56, 14);
            this.Label9.TabIndex = 72;
            this.Label9.Text = "Narration";
            // 
            // dtpChq_Date
            // 
            this.dtpChq_Date.CustomFormat = "dd-MMM-yyyy";
            this.dtpChq_Date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpChq_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpChq_Date.Location = new System.Drawing.Point(222, 325);
            this.dtpChq_Date.Name = "dtpChq_Date";
            this.dtpChq_Date.Size = new System.Drawing.Size(120, 22);
            this.dtpChq_Date.TabIndex = 7;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = System.Drawing.Color.Black;
            this.Label8.Location = new System.Drawing.Point(69, 325);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(79, 14);
            this.Label8.TabIndex = 70;
            this.Label8.Text = "Cheque Date";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.Black;
            this.Label7.Location = new System.Drawing.Point(69, 249);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(68, 14);
            this.Label7.TabIndex = 69;
            this.Label7.Text = "Bank Name";
            // 
            // txtPay_Mode
            // 
            this.txtPay_Mode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtPay_Mode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtPay_Mode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPay_Mode.Items.AddRange(new object[] {
            "Cash",
            "Cheque",
            "Pay Order",
            "CreditCard",
            "DebitCard",
            "PayPal",
            "Paytm",
            "Pose Machine",
            "NetBanking"});
            this.txtPay_Mode.Location = new System.Drawing.Point(222, 170);
            this.txtPay_Mode.Name = "txtPay_Mode";
            this.txtPay_Mode.Size = new System.Drawing.Size(120, 22);
            this.txtPay_Mode.TabIndex = 3;
            this.txtPay_Mode.SelectionChangeCommitted += new System.EventHandler(this.txtPay_Mode_SelectedIndexChanged);
            this.txtPay_Mode.SelectedValueChanged += new System.EventHandler(this.txtPay_Mode_SelectedIndexChanged);
            // 
            // ddlAccount_Id
            // 
            this.ddlAccount_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlAccount_Id.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlAccount_Id.Location = new System.Drawing.Point(222, 132);
            this.ddlAccount_Id.Name = "ddlAccount_Id";
            this.ddlAccount_Id.Size = new System.Drawing.Size(248, 22);
            this.ddlAccount_Id.TabIndex = 2;
            // 
            // dtpReceipt_Date
            // 
            this.dtpReceipt_Date.CustomFormat = "dd-MMM-yyyy";
            this.dtpReceipt_Date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpReceipt_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReceipt_Date.Location = new System.Drawing.Point(222, 17);
            this.dtpReceipt_Date.Name = "dtpReceipt_Date";
            this.dtpReceipt_Date.Size = new System.Drawing.Size(120, 22);
            this.dtpReceipt_Date.TabIndex = 0;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.Black;
            this.Label6.Location = new System.Drawing.Point(69, 21);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(78, 14);
            this.Label6.TabIndex = 65;
            this.Label6.Text = "Receipt Date";
            // 
            // txtBank_Name
            // 
            this.txtBank_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBank_Name.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBank_Name.Location = new System.Drawing.Point(222, 247);
            this.txtBank_Name.MaxLength = 50;
            this.txtBank_Name.Name = "txtBank_Name";
            this.txtBank_Name.Size = new System.Drawing.Size(248, 23);
            this.txtBank_Name.TabIndex = 5;
            // 
            // txtChq_No
            // 
            this.txtChq_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChq_No.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChq_No.ForeColor = System.Drawing.Color.Black;
            this.txtChq_No.Location = new System.Drawing.Point(222, 286);
            this.txtChq_No.MaxLength = 50;
            this.txtChq_No.Name = "txtChq_No";
            this.txtChq_No.Size = new System.Drawing.Size(120, 23);
            this.txtChq_No.TabIndex = 6;
            this.txtChq_No.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(69, 287);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(72, 14);
            this.Label5.TabIndex = 62;
            this.Label5.Text = "Cheque No.";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(69, 173);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(80, 14);
            this.Label4.TabIndex = 61;
            this.Label4.Text = "Receipt Type";
            // 
            // txtReceipt_Id
            // 
            this.txtReceipt_Id.BackColor = System.Drawing.Color.White;
            this.txtReceipt_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceipt_Id.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceipt_Id.ForeColor = System.Drawing.Color.Black;
            this.txtReceipt_Id.Location = new System.Drawing.Point(361, 16);
            this.txtReceipt_Id.Name = "txtReceipt_Id";
            this.txtReceipt_Id.ReadOnly = true;
            this.txtReceipt_Id.Size = new System.Drawing.Size(33, 23);
            this.txtReceipt_Id.TabIndex = 60;
            this.txtReceipt_Id.Text = "0";
            this.txtReceipt_Id.Visible = false;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(69, 135);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(57, 14);
            this.Label2.TabIndex = 59;
            this.Label2.Text = "Account ";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // frmOtherIncome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmOtherIncome";
            this.Load += new System.EventHandler(this.frmOtherIncome_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.ComboBox cmbEmployee;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox txtReceipt_Amt;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.TextBox txtNarretion;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.DateTimePicker dtpChq_Date;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ComboBox txtPay_Mode;
        internal System.Windows.Forms.ComboBox ddlAccount_Id;
        internal System.Windows.Forms.DateTimePicker dtpReceipt_Date;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtBank_Name;
        internal System.Windows.Forms.TextBox txtChq_No;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtReceipt_Id;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Button btnAddAccount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label16;
        internal System.Windows.Forms.TextBox txtReceivedFrom;
        internal System.Windows.Forms.Label label14;
    }
}
