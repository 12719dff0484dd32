/*
 * Builds the fees receipt form's controls, two grids and layout, suspending layout until all are
 * placed, then wires their event handlers.
 */
using System;using System.Windows.Forms;using System.Drawing;using System.ComponentModel;
namespace GARLELIA.Brarorex {
    public partial class frmFeesReceipt : GARLELIA.Brarorex.TTemplate {
        private void InitializeComponent() {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.lblInstallmentAmount = new Label();
            this.chkFeesReceived = new CheckBox();
            this.txtFeesReceived = new TextBox();
            this.dtpChequeDate = new DateTimePicker();
            this.label22 = new Label();
            this.txtInstallmentId = new TextBox();
            this.label21 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.label18 = new Label();
            this.label17 = new Label();
            this.cmbAccount = new ComboBox();
            this.label15 = new Label();
            this.txtReceipt_Id = new TextBox();
            this.txtname = new TextBox();
            this.lblExTaxAmt = new Label();
            this.lnkViewPayment = new LinkLabel();
            this.picStudent = new PictureBox();
            this.txtICardNo = new TextBox();
            this.txtTaxTotal = new TextBox();
            this.label14 = new Label();
            this.txtFeesTotal = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.dtpAddDate = new DateTimePicker();
            this.gdFeesBreakUp = new DataGridView();
            this.Fees_Receipt_Id = new DataGridViewTextBoxColumn();
            this.Fees_Id = new DataGridViewTextBoxColumn();
            this.Fees_Name = new DataGridViewTextBoxColumn();
            this.Amount = new DataGridViewTextBoxColumn();
            this.Received = new DataGridViewTextBoxColumn();
            this.Allowable = new DataGridViewTextBoxColumn();
            this.Balance = new DataGridViewTextBoxColumn();
            this.BreakUp_Id = new DataGridViewTextBoxColumn();
            this.FeesReceived = new DataGridViewTextBoxColumn();
            this.EditReceived = new DataGridViewTextBoxColumn();
            this.TaxNotApplicable = new DataGridViewCheckBoxColumn();
            this.Principle = new DataGridViewCheckBoxColumn();
            this.txtReceived = new TextBox();
            this.label1 = new Label();
            this.ddlReceived_By = new ComboBox();
            this.Label13 = new Label();
            this.txtBank_Name = new TextBox();
            this.txtCheque_No = new TextBox();
            this.Label12 = new Label();
            this.Label11 = new Label();
            this.cmbPayment_Mode = new ComboBox();
            this.Label10 = new Label();
            this.txtbal = new TextBox();
            this.Label8 = new Label();
            this.Label7 = new Label();
            this.Label16 = new Label();
            this.Label4 = new Label();
            this.txtReceipt_No = new TextBox();
            this.txtAdd_Id = new TextBox();
            this.dtpReceipt_Date = new DateTimePicker();
            this.Label3 = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox1 = new GroupBox();
            this.txtFeesReceivedWithoutTax = new TextBox();
            this.txttotaFees = new Label();
            this.groupBox4 = new GroupBox();
            this.grpTaxApply = new GroupBox();
            this.rdoNoTax = new RadioButton();
            this.rdoApplyInvoiceTaxRate = new RadioButton();
            this.rdoApplyCurrentTaxRate = new RadioButton();
            this.lblinstallmentNo = new Label();
            this.txtInstallmentAmt = new TextBox();
            this.lblInstallment = new Label();
            this.groupBox5 = new GroupBox();
            this.gdTaxDetails = new DataGridView();
            this.Id = new DataGridViewTextBoxColumn();
            this.Select = new DataGridViewCheckBoxColumn();
            this.TaxId = new DataGridViewTextBoxColumn();
            this.TaxType = new DataGridViewTextBoxColumn();
            this.Rate = new DataGridViewTextBoxColumn();
            this.Tax_Amount = new DataGridViewTextBoxColumn();
            this.Calculated_On = new DataGridViewTextBoxColumn();
            this.Net_Tax = new DataGridViewTextBoxColumn();
            this.groupBox2 = new GroupBox();
            this.txtCourseIsGov = new TextBox();
            this.groupBox3 = new GroupBox();
            this.groupBox6 = new GroupBox();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            ((ISupportInitialize)(this.picStudent)).BeginInit();
            ((ISupportInitialize)(this.gdFeesBreakUp)).BeginInit();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpTaxApply.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize)(this.gdTaxDetails)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // pnBody
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Size = new Size(1016, 660);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.pnFooter, 0);
            // lblHead
            this.lblHead.Text = "Fees Receipt";
            // footer buttons
            this.toolTip1.SetToolTip(this.btnClose, "Close Alt+C");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new EventHandler(this.btnrefresh_Click);
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new EventHandler(this.btndelete_Click);
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new EventHandler(this.btnfind_Click);
            this.pnFooter.Location = new Point(0, 625);
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click_1);
            this.lnkCentre.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            this.btnSaveNProceed.Size = new Size(290, 35);
            this.btnSaveNProceed.Text = "&Save and Proceed To Material Issue";
            this.btnSaveNProceed.Click += new EventHandler(this.btnSaveNProceed_Click);
            // lblInstallmentAmount
            this.lblInstallmentAmount.AutoSize = true;
            this.lblInstallmentAmount.BackColor = Color.White;
            this.lblInstallmentAmount.ForeColor = Color.Black;
            this.lblInstallmentAmount.Location = new Point(967, 97);
            this.lblInstallmentAmount.Name = "lblInstallmentAmount";
            this.lblInstallmentAmount.Size = new Size(15, 16);
            this.lblInstallmentAmount.TabIndex = 252;
            this.lblInstallmentAmount.Text = "0";
            this.lblInstallmentAmount.Visible = false;
            // chkFeesReceived
            this.chkFeesReceived.AutoSize = true;
            this.chkFeesReceived.BackColor = Color.White;
            this.chkFeesReceived.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkFeesReceived.ForeColor = Color.Black;
            this.chkFeesReceived.Location = new Point(621, 205);
            this.chkFeesReceived.Name = "chkFeesReceived";
            this.chkFeesReceived.Size = new Size(159, 20);
            this.chkFeesReceived.TabIndex = 251;
            this.chkFeesReceived.Text = "Allow less fees amount";
            this.chkFeesReceived.UseVisualStyleBackColor = false;
            this.chkFeesReceived.Click += new EventHandler(this.chkFeesReceived_CheckedChanged);
            // txtFeesReceived
            this.txtFeesReceived.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFeesReceived.Location = new Point(794, 204);
            this.txtFeesReceived.Name = "txtFeesReceived";
            this.txtFeesReceived.Size = new Size(92, 27);
            this.txtFeesReceived.TabIndex = 250;
            this.txtFeesReceived.Text = "0";
            this.txtFeesReceived.Visible = false;
            this.txtFeesReceived.TextChanged += new EventHandler(this.txtFeesReceived_TextChanged);
            this.txtFeesReceived.KeyPress += new KeyPressEventHandler(this.txtFeesReceived_KeyPress);
            // dtpChequeDate
            this.dtpChequeDate.Checked = false;
            this.dtpChequeDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpChequeDate.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpChequeDate.Format = DateTimePickerFormat.Custom;
            this.dtpChequeDate.Location = new Point(165, 486);
            this.dtpChequeDate.Name = "dtpChequeDate";
            this.dtpChequeDate.ShowCheckBox = true;
            this.dtpChequeDate.Size = new Size(139, 22);
            this.dtpChequeDate.TabIndex = 249;
            // label22
            this.label22.BackColor = Color.White;
            this.label22.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label22.ForeColor = Color.Black;
            this.label22.Location = new Point(31, 488);
            this.label22.Name = "label22";
            this.label22.Size = new Size(128, 16);
            this.label22.TabIndex = 248;
            this.label22.Text = "Cheque Date";
            this.label22.TextAlign = ContentAlignment.MiddleLeft;
            // txtInstallmentId
            this.txtInstallmentId.BackColor = Color.White;
            this.txtInstallmentId.BorderStyle = BorderStyle.FixedSingle;
            this.txtInstallmentId.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtInstallmentId.ForeColor = Color.Black;
            this.txtInstallmentId.Location = new Point(342, 52);
            this.txtInstallmentId.Name = "txtInstallmentId";
            this.txtInstallmentId.ReadOnly = true;
            this.txtInstallmentId.Size = new Size(21, 22);
            this.txtInstallmentId.TabIndex = 246;
            this.txtInstallmentId.TabStop = false;
            this.txtInstallmentId.Text = "0";
            this.txtInstallmentId.Visible = false;
            // label21
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.White;
            this.label21.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label21.ForeColor = Color.Red;
            this.label21.Location = new Point(146, 518);
            this.label21.Name = "label21";
            this.label21.Size = new Size(18, 19);
            this.label21.TabIndex = 245;
            this.label21.Text = "*";
            // label20
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.White;
            this.label20.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label20.ForeColor = Color.Red;
            this.label20.Location = new Point(146, 547);
            this.label20.Name = "label20";
            this.label20.Size = new Size(18, 19);
            this.label20.TabIndex = 244;
            this.label20.Text = "*";
            // label19
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.White;
            this.label19.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label19.ForeColor = Color.Red;
            this.label19.Location = new Point(741, 147);
            this.label19.Name = "label19";
            this.label19.Size = new Size(18, 19);
            this.label19.TabIndex = 243;
            this.label19.Text = "*";
            // label18
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.White;
            this.label18.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label18.ForeColor = Color.Red;
            this.label18.Location = new Point(146, 402);
            this.label18.Name = "label18";
            this.label18.Size = new Size(18, 19);
            this.label18.TabIndex = 242;
            this.label18.Text = "*";
            // label17
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.White;
            this.label17.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label17.ForeColor = Color.Red;
            this.label17.Location = new Point(116, 84);
            this.label17.Name = "label17";
            this.label17.Size = new Size(18, 19);
            this.label17.TabIndex = 241;
            this.label17.Text = "*";
            // cmbAccount
            this.cmbAccount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAccount.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbAccount.Location = new Point(165, 545);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new Size(193, 22);
            this.cmbAccount.TabIndex = 239;
            this.cmbAccount.TabStop = false;
            // label15
            this.label15.BackColor = Color.White;
            this.label15.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.ForeColor = Color.Black;
            this.label15.Location = new Point(31, 548);
            this.label15.Name = "label15";
            this.label15.Size = new Size(109, 16);
            this.label15.TabIndex = 240;
            this.label15.Text = "Account";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            // txtReceipt_Id
            this.txtReceipt_Id.BackColor = Color.White;
            this.txtReceipt_Id.BorderStyle = BorderStyle.FixedSingle;
            this.txtReceipt_Id.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtReceipt_Id.Location = new Point(104, 18);
            this.txtReceipt_Id.Name = "txtReceipt_Id";
            this.txtReceipt_Id.Size = new Size(143, 22);
            this.txtReceipt_Id.TabIndex = 238;
            this.txtReceipt_Id.TabStop = false;
            this.txtReceipt_Id.Text = "0";
            // txtname
            this.txtname.BackColor = Color.White;
            this.txtname.BorderStyle = BorderStyle.FixedSingle;
            this.txtname.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtname.ForeColor = Color.FromArgb(0, 0, 192);
            this.txtname.Location = new Point(140, 83);
            this.txtname.Name = "txtname";
            this.txtname.ReadOnly = true;
            this.txtname.Size = new Size(230, 22);
            this.txtname.TabIndex = 203;
            this.txtname.Text = " Press F2 for Student Selection";
            this.txtname.DoubleClick += new EventHandler(this.txtname_DoubleClick);
            this.txtname.KeyUp += new KeyEventHandler(this.txtname_KeyUp);
            // lblExTaxAmt
            this.lblExTaxAmt.BackColor = Color.White;
            this.lblExTaxAmt.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblExTaxAmt.ForeColor = Color.Black;
            this.lblExTaxAmt.Location = new Point(458, 51);
            this.lblExTaxAmt.Name = "lblExTaxAmt";
            this.lblExTaxAmt.Size = new Size(15, 16);
            this.lblExTaxAmt.TabIndex = 235;
            this.lblExTaxAmt.Text = "0";
            this.lblExTaxAmt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblExTaxAmt.Visible = false;
            // lnkViewPayment
            this.lnkViewPayment.AutoSize = true;
            this.lnkViewPayment.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkViewPayment.Location = new Point(618, 235);
            this.lnkViewPayment.Name = "lnkViewPayment";
            this.lnkViewPayment.Size = new Size(139, 14);
            this.lnkViewPayment.TabIndex = 234;
            this.lnkViewPayment.TabStop = true;
            this.lnkViewPayment.Text = "View Installment History";
            this.lnkViewPayment.Visible = false;
            this.lnkViewPayment.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkViewPayment_LinkClicked);
            // picStudent
            this.picStudent.BackColor = Color.Transparent;
            this.picStudent.Location = new Point(255, 22);
            this.picStudent.Name = "picStudent";
            this.picStudent.Size = new Size(105, 107);
            this.picStudent.TabIndex = 233;
            this.picStudent.TabStop = false;
            // txtICardNo
            this.txtICardNo.BackColor = Color.White;
            this.txtICardNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtICardNo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtICardNo.ForeColor = Color.Black;
            this.txtICardNo.Location = new Point(65, 60);
            this.txtICardNo.Name = "txtICardNo";
            this.txtICardNo.ReadOnly = true;
            this.txtICardNo.Size = new Size(182, 22);
            this.txtICardNo.TabIndex = 232;
            this.txtICardNo.TabStop = false;
            this.txtICardNo.Text = "0";
            // txtTaxTotal
            this.txtTaxTotal.BackColor = Color.White;
            this.txtTaxTotal.BorderStyle = BorderStyle.None;
            this.txtTaxTotal.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTaxTotal.Location = new Point(793, 119);
            this.txtTaxTotal.Name = "txtTaxTotal";
            this.txtTaxTotal.ReadOnly = true;
            this.txtTaxTotal.Size = new Size(139, 20);
            this.txtTaxTotal.TabIndex = 231;
            this.txtTaxTotal.TabStop = false;
            this.txtTaxTotal.Text = "0";
            // label14
            this.label14.BackColor = Color.White;
            this.label14.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label14.ForeColor = Color.Black;
            this.label14.Location = new Point(624, 121);
            this.label14.Name = "label14";
            this.label14.Size = new Size(110, 16);
            this.label14.TabIndex = 230;
            this.label14.Text = "Tax Amt. (If Any)";
            this.label14.TextAlign = ContentAlignment.MiddleLeft;
            // txtFeesTotal
            this.txtFeesTotal.BackColor = Color.White;
            this.txtFeesTotal.BorderStyle = BorderStyle.None;
            this.txtFeesTotal.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtFeesTotal.Location = new Point(793, 94);
            this.txtFeesTotal.Name = "txtFeesTotal";
            this.txtFeesTotal.ReadOnly = true;
            this.txtFeesTotal.Size = new Size(139, 20);
            this.txtFeesTotal.TabIndex = 229;
            this.txtFeesTotal.TabStop = false;
            this.txtFeesTotal.Text = "0";
            // label6
            this.label6.BackColor = Color.White;
            this.label6.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(624, 96);
            this.label6.Name = "label6";
            this.label6.Size = new Size(73, 16);
            this.label6.TabIndex = 228;
            this.label6.Text = "Total Fees";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // label5
            this.label5.BackColor = Color.White;
            this.label5.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(6, 26);
            this.label5.Name = "label5";
            this.label5.Size = new Size(109, 18);
            this.label5.TabIndex = 226;
            this.label5.Text = "Admission Date";
            // dtpAddDate
            this.dtpAddDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpAddDate.Enabled = false;
            this.dtpAddDate.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpAddDate.Format = DateTimePickerFormat.Custom;
            this.dtpAddDate.Location = new Point(125, 25);
            this.dtpAddDate.Name = "dtpAddDate";
            this.dtpAddDate.Size = new Size(121, 22);
            this.dtpAddDate.TabIndex = 227;
            this.dtpAddDate.TabStop = false;
            // gdFeesBreakUp
            this.gdFeesBreakUp.AllowUserToAddRows = false;
            this.gdFeesBreakUp.BackgroundColor = Color.White;
            this.gdFeesBreakUp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdFeesBreakUp.Columns.AddRange(new DataGridViewColumn[] {
                this.Fees_Receipt_Id,
                this.Fees_Id,
                this.Fees_Name,
                this.Amount,
                this.Received,
                this.Allowable,
                this.Balance,
                this.BreakUp_Id,
                this.FeesReceived,
                this.EditReceived,
                this.TaxNotApplicable,
                this.Principle});
            this.gdFeesBreakUp.GridColor = Color.Black;
            this.gdFeesBreakUp.Location = new Point(28, 163);
            this.gdFeesBreakUp.Name = "gdFeesBreakUp";
            this.gdFeesBreakUp.RowHeadersVisible = false;
            this.gdFeesBreakUp.Size = new Size(533, 143);
            this.gdFeesBreakUp.TabIndex = 204;
            this.gdFeesBreakUp.CellClick += new DataGridViewCellEventHandler(this.gdFeesBreakUp_CellClick);
            this.gdFeesBreakUp.CellEndEdit += new DataGridViewCellEventHandler(this.gdFeesBreakUp_CellEndEdit);
            this.gdFeesBreakUp.SortCompare += new DataGridViewSortCompareEventHandler(this.gdFeesBreakUp_SortCompare_1);
            // Fees_Receipt_Id
            this.Fees_Receipt_Id.HeaderText = "Id";
            this.Fees_Receipt_Id.Name = "Fees_Receipt_Id";
            this.Fees_Receipt_Id.Visible = false;
            // Fees_Id
            this.Fees_Id.HeaderText = "FeesId";
            this.Fees_Id.Name = "Fees_Id";
            this.Fees_Id.Visible = false;
            // Fees_Name
            this.Fees_Name.HeaderText = "Fees Type";
            this.Fees_Name.Name = "Fees_Name";
            this.Fees_Name.ReadOnly = true;
            this.Fees_Name.Width = 225;
            // Amount
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // Received
            this.Received.HeaderText = "Received";
            this.Received.Name = "Received";
            // Allowable
            dataGridViewCellStyle1.BackColor = Color.Silver;
            dataGridViewCellStyle1.ForeColor = Color.Blue;
            this.Allowable.DefaultCellStyle = dataGridViewCellStyle1;
            this.Allowable.HeaderText = "Allowable";
            this.Allowable.Name = "Allowable";
            this.Allowable.ReadOnly = true;
            this.Allowable.Visible = false;
            this.Allowable.Width = 90;
            // Balance
            this.Balance.HeaderText = "Balance";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
            // BreakUp_Id
            this.BreakUp_Id.HeaderText = "BreakUpId";
            this.BreakUp_Id.Name = "BreakUp_Id";
            this.BreakUp_Id.ReadOnly = true;
            this.BreakUp_Id.Visible = false;
            // FeesReceived
            this.FeesReceived.HeaderText = "Received";
            this.FeesReceived.Name = "FeesReceived";
            this.FeesReceived.ReadOnly = true;
            this.FeesReceived.Visible = false;
            // EditReceived
            this.EditReceived.HeaderText = "EditReceived";
            this.EditReceived.Name = "EditReceived";
            this.EditReceived.ReadOnly = true;
            this.EditReceived.Visible = false;
            // TaxNotApplicable
            this.TaxNotApplicable.HeaderText = "TaxNotApplicable";
            this.TaxNotApplicable.Name = "TaxNotApplicable";
            this.TaxNotApplicable.Resizable = DataGridViewTriState.True;
            this.TaxNotApplicable.SortMode = DataGridViewColumnSortMode.Automatic;
            this.TaxNotApplicable.Visible = false;
            // Principle
            this.Principle.HeaderText = "Principle";
            this.Principle.Name = "Principle";
            this.Principle.Resizable = DataGridViewTriState.True;
            this.Principle.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Principle.Visible = false;
            // txtReceived
            this.txtReceived.BackColor = Color.White;
            this.txtReceived.BorderStyle = BorderStyle.None;
            this.txtReceived.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtReceived.Location = new Point(793, 146);
            this.txtReceived.Name = "txtReceived";
            this.txtReceived.ReadOnly = true;
            this.txtReceived.Size = new Size(171, 20);
            this.txtReceived.TabIndex = 207;
            this.txtReceived.TabStop = false;
            this.txtReceived.Text = "0";
            // label1
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(17, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 16);
            this.label1.TabIndex = 225;
            this.label1.Text = "Receipt Id";
            // ddlReceived_By
            this.ddlReceived_By.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlReceived_By.Enabled = false;
            this.ddlReceived_By.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ddlReceived_By.Location = new Point(165, 516);
            this.ddlReceived_By.Name = "ddlReceived_By";
            this.ddlReceived_By.Size = new Size(193, 22);
            this.ddlReceived_By.TabIndex = 210;
            this.ddlReceived_By.TabStop = false;
            // Label13
            this.Label13.BackColor = Color.White;
            this.Label13.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label13.ForeColor = Color.Black;
            this.Label13.Location = new Point(30, 519);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(109, 16);
            this.Label13.TabIndex = 224;
            this.Label13.Text = "Fees Received by";
            this.Label13.TextAlign = ContentAlignment.MiddleLeft;
            // txtBank_Name
            this.txtBank_Name.BorderStyle = BorderStyle.FixedSingle;
            this.txtBank_Name.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBank_Name.Location = new Point(165, 428);
            this.txtBank_Name.MaxLength = 50;
            this.txtBank_Name.Name = "txtBank_Name";
            this.txtBank_Name.Size = new Size(193, 22);
            this.txtBank_Name.TabIndex = 206;
            // txtCheque_No
            this.txtCheque_No.BorderStyle = BorderStyle.FixedSingle;
            this.txtCheque_No.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCheque_No.Location = new Point(165, 457);
            this.txtCheque_No.MaxLength = 50;
            this.txtCheque_No.Name = "txtCheque_No";
            this.txtCheque_No.Size = new Size(193, 22);
            this.txtCheque_No.TabIndex = 208;
            // Label12
            this.Label12.BackColor = Color.White;
            this.Label12.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label12.ForeColor = Color.Black;
            this.Label12.Location = new Point(30, 459);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(76, 16);
            this.Label12.TabIndex = 223;
            this.Label12.Text = "Cheque No.";
            this.Label12.TextAlign = ContentAlignment.MiddleLeft;
            // Label11
            this.Label11.BackColor = Color.White;
            this.Label11.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label11.ForeColor = Color.Black;
            this.Label11.Location = new Point(31, 430);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(75, 16);
            this.Label11.TabIndex = 222;
            this.Label11.Text = "Bank Name";
            this.Label11.TextAlign = ContentAlignment.MiddleLeft;
            // cmbPayment_Mode
            this.cmbPayment_Mode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbPayment_Mode.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbPayment_Mode.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbPayment_Mode.Items.AddRange(new object[] {
                "Cash",
                "Cheque",
                "Pay Order",
                "CreditCard",
                "DebitCard",
                "PayPal",
                "Paytm",
                "Pose Machine",
                "NetBanking"});
            this.cmbPayment_Mode.Location = new Point(165, 399);
            this.cmbPayment_Mode.Name = "cmbPayment_Mode";
            this.cmbPayment_Mode.Size = new Size(193, 22);
            this.cmbPayment_Mode.TabIndex = 205;
            this.cmbPayment_Mode.SelectionChangeCommitted += new EventHandler(this.cmbPayment_Mode_SelectionChangeCommitted);
            this.cmbPayment_Mode.SelectedValueChanged += new EventHandler(this.cmbPayment_Mode_SelectedValueChanged);
            // Label10
            this.Label10.BackColor = Color.White;
            this.Label10.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label10.ForeColor = Color.Black;
            this.Label10.Location = new Point(31, 401);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(109, 16);
            this.Label10.TabIndex = 221;
            this.Label10.Text = "Mode of Payment";
            // txtbal
            this.txtbal.BackColor = Color.White;
            this.txtbal.BorderStyle = BorderStyle.None;
            this.txtbal.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtbal.Location = new Point(793, 175);
            this.txtbal.Name = "txtbal";
            this.txtbal.ReadOnly = true;
            this.txtbal.Size = new Size(139, 20);
            this.txtbal.TabIndex = 209;
            this.txtbal.TabStop = false;
            this.txtbal.Text = "0";
            // Label8
            this.Label8.BackColor = Color.White;
            this.Label8.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label8.ForeColor = Color.Black;
            this.Label8.Location = new Point(623, 175);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(135, 17);
            this.Label8.TabIndex = 218;
            this.Label8.Text = "Balance Amt.(Ex. Tax)";
            this.Label8.TextAlign = ContentAlignment.MiddleLeft;
            // Label7
            this.Label7.BackColor = Color.White;
            this.Label7.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label7.ForeColor = Color.Black;
            this.Label7.Location = new Point(622, 147);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(109, 16);
            this.Label7.TabIndex = 217;
            this.Label7.Text = "Received Amount";
            this.Label7.TextAlign = ContentAlignment.MiddleLeft;
            // Label16
            this.Label16.BackColor = Color.White;
            this.Label16.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label16.ForeColor = Color.Black;
            this.Label16.Location = new Point(6, 66);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(64, 16);
            this.Label16.TabIndex = 216;
            this.Label16.Text = "I-Card Id";
            // Label4
            this.Label4.BackColor = Color.White;
            this.Label4.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label4.ForeColor = Color.Black;
            this.Label4.Location = new Point(17, 84);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(94, 19);
            this.Label4.TabIndex = 213;
            this.Label4.Text = "Student Name";
            // txtReceipt_No
            this.txtReceipt_No.BackColor = Color.White;
            this.txtReceipt_No.BorderStyle = BorderStyle.FixedSingle;
            this.txtReceipt_No.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtReceipt_No.Location = new Point(271, 51);
            this.txtReceipt_No.Name = "txtReceipt_No";
            this.txtReceipt_No.ReadOnly = true;
            this.txtReceipt_No.Size = new Size(21, 22);
            this.txtReceipt_No.TabIndex = 214;
            this.txtReceipt_No.TabStop = false;
            this.txtReceipt_No.Text = "0";
            this.txtReceipt_No.Visible = false;
            // txtAdd_Id
            this.txtAdd_Id.BackColor = Color.White;
            this.txtAdd_Id.BorderStyle = BorderStyle.FixedSingle;
            this.txtAdd_Id.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtAdd_Id.ForeColor = Color.Black;
            this.txtAdd_Id.Location = new Point(298, 50);
            this.txtAdd_Id.Name = "txtAdd_Id";
            this.txtAdd_Id.ReadOnly = true;
            this.txtAdd_Id.Size = new Size(21, 22);
            this.txtAdd_Id.TabIndex = 215;
            this.txtAdd_Id.TabStop = false;
            this.txtAdd_Id.Text = "0";
            this.txtAdd_Id.Visible = false;
            // dtpReceipt_Date
            this.dtpReceipt_Date.CustomFormat = "dd-MMM-yyyy";
            this.dtpReceipt_Date.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpReceipt_Date.Format = DateTimePickerFormat.Custom;
            this.dtpReceipt_Date.Location = new Point(104, 50);
            this.dtpReceipt_Date.Name = "dtpReceipt_Date";
            this.dtpReceipt_Date.Size = new Size(143, 22);
            this.dtpReceipt_Date.TabIndex = 202;
            // Label3
            this.Label3.BackColor = Color.White;
            this.Label3.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label3.ForeColor = Color.Black;
            this.Label3.Location = new Point(16, 53);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(85, 16);
            this.Label3.TabIndex = 212;
            this.Label3.Text = "Receipt Date";
            // errorProvider1
            this.errorProvider1.ContainerControl = this;
            // groupBox1
            this.groupBox1.Controls.Add(this.txtFeesReceivedWithoutTax);
            this.groupBox1.Controls.Add(this.txttotaFees);
            this.groupBox1.Controls.Add(this.lblInstallmentAmount);
            this.groupBox1.Controls.Add(this.dtpChequeDate);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.cmbAccount);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.cmbPayment_Mode);
            this.groupBox1.Controls.Add(this.Label10);
            this.groupBox1.Controls.Add(this.ddlReceived_By);
            this.groupBox1.Controls.Add(this.Label11);
            this.groupBox1.Controls.Add(this.Label13);
            this.groupBox1.Controls.Add(this.Label12);
            this.groupBox1.Controls.Add(this.txtBank_Name);
            this.groupBox1.Controls.Add(this.txtCheque_No);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.grpTaxApply);
            this.groupBox1.Controls.Add(this.lblinstallmentNo);
            this.groupBox1.Controls.Add(this.txtReceived);
            this.groupBox1.Controls.Add(this.txtInstallmentAmt);
            this.groupBox1.Controls.Add(this.txtFeesReceived);
            this.groupBox1.Controls.Add(this.lblInstallment);
            this.groupBox1.Controls.Add(this.chkFeesReceived);
            this.groupBox1.Controls.Add(this.txtbal);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.Label8);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.Label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtFeesTotal);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtTaxTotal);
            this.groupBox1.Controls.Add(this.lnkViewPayment);
            this.groupBox1.Controls.Add(this.gdFeesBreakUp);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Location = new Point(12, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(992, 585);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fees Receipt";
            // txtFeesReceivedWithoutTax
            this.txtFeesReceivedWithoutTax.Location = new Point(892, 204);
            this.txtFeesReceivedWithoutTax.Name = "txtFeesReceivedWithoutTax";
            this.txtFeesReceivedWithoutTax.Size = new Size(25, 23);
            this.txtFeesReceivedWithoutTax.TabIndex = 259;
            this.txtFeesReceivedWithoutTax.Visible = false;
            // txttotaFees
            this.txttotaFees.BackColor = Color.YellowGreen;
            this.txttotaFees.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txttotaFees.ForeColor = Color.White;
            this.txttotaFees.Location = new Point(625, 23);
            this.txttotaFees.Name = "txttotaFees";
            this.txttotaFees.Size = new Size(357, 38);
            this.txttotaFees.TabIndex = 258;
            this.txttotaFees.Text = "₹ 0";
            this.txttotaFees.TextAlign = ContentAlignment.MiddleCenter;
            // groupBox4
            this.groupBox4.Controls.Add(this.lblExTaxAmt);
            this.groupBox4.Location = new Point(18, 379);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(559, 200);
            this.groupBox4.TabIndex = 254;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Payment Details";
            // grpTaxApply
            this.grpTaxApply.Controls.Add(this.rdoNoTax);
            this.grpTaxApply.Controls.Add(this.rdoApplyInvoiceTaxRate);
            this.grpTaxApply.Controls.Add(this.rdoApplyCurrentTaxRate);
            this.grpTaxApply.Location = new Point(18, 320);
            this.grpTaxApply.Name = "grpTaxApply";
            this.grpTaxApply.Size = new Size(559, 52);
            this.grpTaxApply.TabIndex = 257;
            this.grpTaxApply.TabStop = false;
            this.grpTaxApply.Text = "Tax Apply";
            // rdoNoTax
            this.rdoNoTax.AutoSize = true;
            this.rdoNoTax.Location = new Point(351, 19);
            this.rdoNoTax.Name = "rdoNoTax";
            this.rdoNoTax.Size = new Size(66, 20);
            this.rdoNoTax.TabIndex = 6;
            this.rdoNoTax.Text = "No Tax";
            this.rdoNoTax.UseVisualStyleBackColor = true;
            this.rdoNoTax.CheckedChanged += new EventHandler(this.rdoNoTax_CheckedChanged);
            // rdoApplyInvoiceTaxRate
            this.rdoApplyInvoiceTaxRate.AutoSize = true;
            this.rdoApplyInvoiceTaxRate.Location = new Point(187, 18);
            this.rdoApplyInvoiceTaxRate.Name = "rdoApplyInvoiceTaxRate";
            this.rdoApplyInvoiceTaxRate.Size = new Size(156, 20);
            this.rdoApplyInvoiceTaxRate.TabIndex = 5;
            this.rdoApplyInvoiceTaxRate.Text = "Apply Invoice Tax Rate";
            this.rdoApplyInvoiceTaxRate.UseVisualStyleBackColor = true;
            this.rdoApplyInvoiceTaxRate.Visible = false;
            this.rdoApplyInvoiceTaxRate.CheckedChanged += new EventHandler(this.rdoApplyInvoiceTaxRate_CheckedChanged);
            // rdoApplyCurrentTaxRate
            this.rdoApplyCurrentTaxRate.AutoSize = true;
            this.rdoApplyCurrentTaxRate.Checked = true;
            this.rdoApplyCurrentTaxRate.Location = new Point(20, 18);
            this.rdoApplyCurrentTaxRate.Name = "rdoApplyCurrentTaxRate";
            this.rdoApplyCurrentTaxRate.Size = new Size(159, 20);
            this.rdoApplyCurrentTaxRate.TabIndex = 4;
            this.rdoApplyCurrentTaxRate.TabStop = true;
            this.rdoApplyCurrentTaxRate.Text = "Apply Current Tax Rate";
            this.rdoApplyCurrentTaxRate.UseVisualStyleBackColor = true;
            this.rdoApplyCurrentTaxRate.CheckedChanged += new EventHandler(this.rdoApplyCurrentTaxRate_CheckedChanged);
            // lblinstallmentNo
            this.lblinstallmentNo.AutoSize = true;
            this.lblinstallmentNo.Location = new Point(967, 74);
            this.lblinstallmentNo.Name = "lblinstallmentNo";
            this.lblinstallmentNo.Size = new Size(15, 16);
            this.lblinstallmentNo.TabIndex = 236;
            this.lblinstallmentNo.Text = "0";
            this.lblinstallmentNo.Visible = false;
            // txtInstallmentAmt
            this.txtInstallmentAmt.BackColor = Color.White;
            this.txtInstallmentAmt.BorderStyle = BorderStyle.None;
            this.txtInstallmentAmt.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtInstallmentAmt.ForeColor = Color.FromArgb(0, 0, 192);
            this.txtInstallmentAmt.Location = new Point(794, 68);
            this.txtInstallmentAmt.Name = "txtInstallmentAmt";
            this.txtInstallmentAmt.ReadOnly = true;
            this.txtInstallmentAmt.Size = new Size(130, 20);
            this.txtInstallmentAmt.TabIndex = 234;
            this.txtInstallmentAmt.TabStop = false;
            this.txtInstallmentAmt.Text = "0";
            // lblInstallment
            this.lblInstallment.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInstallment.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblInstallment.Location = new Point(624, 69);
            this.lblInstallment.Margin = new Padding(0);
            this.lblInstallment.Name = "lblInstallment";
            this.lblInstallment.Size = new Size(123, 19);
            this.lblInstallment.TabIndex = 235;
            this.lblInstallment.Text = "Installment Amt.";
            // groupBox5
            this.groupBox5.Controls.Add(this.gdTaxDetails);
            this.groupBox5.Location = new Point(606, 257);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(370, 143);
            this.groupBox5.TabIndex = 255;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tax Details";
            // gdTaxDetails
            this.gdTaxDetails.AllowUserToAddRows = false;
            this.gdTaxDetails.BackgroundColor = Color.White;
            this.gdTaxDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdTaxDetails.Columns.AddRange(new DataGridViewColumn[] {
                this.Id,
                this.Select,
                this.TaxId,
                this.TaxType,
                this.Rate,
                this.Tax_Amount,
                this.Calculated_On,
                this.Net_Tax});
            this.gdTaxDetails.Location = new Point(17, 27);
            this.gdTaxDetails.Name = "gdTaxDetails";
            this.gdTaxDetails.RowHeadersVisible = false;
            this.gdTaxDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gdTaxDetails.Size = new Size(340, 107);
            this.gdTaxDetails.TabIndex = 97;
            this.gdTaxDetails.CellEndEdit += new DataGridViewCellEventHandler(this.gdTaxDetails_CellEndEdit);
            // Id
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // Select
            this.Select.HeaderText = "";
            this.Select.Name = "Select";
            this.Select.Resizable = DataGridViewTriState.True;
            this.Select.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Select.Width = 25;
            // TaxId
            this.TaxId.HeaderText = "TaxId";
            this.TaxId.Name = "TaxId";
            this.TaxId.Visible = false;
            // TaxType
            this.TaxType.HeaderText = "Tax Type";
            this.TaxType.Name = "TaxType";
            this.TaxType.Width = 150;
            // Rate
            this.Rate.HeaderText = "Rate%";
            this.Rate.Name = "Rate";
            this.Rate.Width = 70;
            // Tax_Amount
            this.Tax_Amount.HeaderText = "Amount";
            this.Tax_Amount.Name = "Tax_Amount";
            this.Tax_Amount.Width = 90;
            // Calculated_On
            this.Calculated_On.HeaderText = "CalculatedOn";
            this.Calculated_On.Name = "Calculated_On";
            this.Calculated_On.Visible = false;
            // Net_Tax
            this.Net_Tax.HeaderText = "NetTax";
            this.Net_Tax.Name = "Net_Tax";
            this.Net_Tax.Visible = false;
            // groupBox2
            this.groupBox2.Controls.Add(this.txtCourseIsGov);
            this.groupBox2.Controls.Add(this.txtReceipt_Id);
            this.groupBox2.Controls.Add(this.Label3);
            this.groupBox2.Controls.Add(this.txtInstallmentId);
            this.groupBox2.Controls.Add(this.txtAdd_Id);
            this.groupBox2.Controls.Add(this.dtpReceipt_Date);
            this.groupBox2.Controls.Add(this.txtReceipt_No);
            this.groupBox2.Controls.Add(this.Label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtname);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Location = new Point(16, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(561, 122);
            this.groupBox2.TabIndex = 247;
            this.groupBox2.TabStop = false;
            // txtCourseIsGov
            this.txtCourseIsGov.Location = new Point(393, 50);
            this.txtCourseIsGov.Name = "txtCourseIsGov";
            this.txtCourseIsGov.Size = new Size(26, 23);
            this.txtCourseIsGov.TabIndex = 247;
            this.txtCourseIsGov.Visible = false;
            // groupBox3
            this.groupBox3.Location = new Point(16, 145);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(561, 170);
            this.groupBox3.TabIndex = 253;
            this.groupBox3.TabStop = false;
            // groupBox6
            this.groupBox6.Controls.Add(this.dtpAddDate);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.txtICardNo);
            this.groupBox6.Controls.Add(this.Label16);
            this.groupBox6.Controls.Add(this.picStudent);
            this.groupBox6.Location = new Point(604, 406);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(372, 172);
            this.groupBox6.TabIndex = 256;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Student Information";
            // dataGridViewTextBoxColumn7
            this.dataGridViewTextBoxColumn7.HeaderText = "BreakUpId";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Visible = false;
            // dataGridViewTextBoxColumn8
            this.dataGridViewTextBoxColumn8.HeaderText = "Received";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // dataGridViewTextBoxColumn9
            this.dataGridViewTextBoxColumn9.HeaderText = "EditReceived";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // frmFeesReceipt
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(1016, 660);
            this.Name = "frmFeesReceipt";
            this.Load += new EventHandler(this.frmFeesReceipt_Load);
            this.pnBody.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            ((ISupportInitialize)(this.picStudent)).EndInit();
            ((ISupportInitialize)(this.gdFeesBreakUp)).EndInit();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.grpTaxApply.ResumeLayout(false);
            this.grpTaxApply.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((ISupportInitialize)(this.gdTaxDetails)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
