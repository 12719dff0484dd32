namespace GARLELIA.Brarorex
{
    partial class InstallmentAdjustment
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

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.gdInstallment = new System.Windows.Forms.DataGridView();
            this.InstallmentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstallmentNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstallmentDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpNewInstallmentDate = new System.Windows.Forms.DateTimePicker();
            this.btnNewInstallment = new System.Windows.Forms.Button();
            this.btnExistingInstallment = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gdInstallment)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(460, 20);
            this.lblInfo.Text = "The fees received are less than the installment. Move the balance to:";
            // 
            // gdInstallment
            // 
            this.gdInstallment.AllowUserToAddRows = false;
            this.gdInstallment.AllowUserToDeleteRows = false;
            this.gdInstallment.BackgroundColor = System.Drawing.Color.White;
            this.gdInstallment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InstallmentId,
            this.InstallmentNo,
            this.InstallmentDueDate,
            this.Amount});
            this.gdInstallment.Location = new System.Drawing.Point(12, 35);
            this.gdInstallment.MultiSelect = false;
            this.gdInstallment.Name = "gdInstallment";
            this.gdInstallment.ReadOnly = true;
            this.gdInstallment.RowHeadersVisible = false;
            this.gdInstallment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdInstallment.Size = new System.Drawing.Size(460, 150);
            this.gdInstallment.TabIndex = 0;
            // 
            // InstallmentId
            // 
            this.InstallmentId.HeaderText = "InstallmentId";
            this.InstallmentId.Name = "InstallmentId";
            this.InstallmentId.Visible = false;
            // 
            // InstallmentNo
            // 
            this.InstallmentNo.HeaderText = "Installment No.";
            this.InstallmentNo.Name = "InstallmentNo";
            // 
            // InstallmentDueDate
            // 
            this.InstallmentDueDate.HeaderText = "Due Date";
            this.InstallmentDueDate.Name = "InstallmentDueDate";
            this.InstallmentDueDate.Width = 150;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 150;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 197);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(160, 20);
            this.lblDate.Text = "New Installment Date";
            // 
            // dtpNewInstallmentDate
            // 
            this.dtpNewInstallmentDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpNewInstallmentDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNewInstallmentDate.Location = new System.Drawing.Point(178, 194);
            this.dtpNewInstallmentDate.Name = "dtpNewInstallmentDate";
            this.dtpNewInstallmentDate.Size = new System.Drawing.Size(140, 20);
            this.dtpNewInstallmentDate.TabIndex = 1;
            // 
            // btnNewInstallment
            // 
            this.btnNewInstallment.Location = new System.Drawing.Point(12, 228);
            this.btnNewInstallment.Name = "btnNewInstallment";
            this.btnNewInstallment.Size = new System.Drawing.Size(160, 30);
            this.btnNewInstallment.TabIndex = 2;
            this.btnNewInstallment.Text = "Create New Installment";
            this.btnNewInstallment.Click += new System.EventHandler(this.btnNewInstallment_Click);
            // 
            // btnExistingInstallment
            // 
            this.btnExistingInstallment.Location = new System.Drawing.Point(178, 228);
            this.btnExistingInstallment.Name = "btnExistingInstallment";
            this.btnExistingInstallment.Size = new System.Drawing.Size(180, 30);
            this.btnExistingInstallment.TabIndex = 3;
            this.btnExistingInstallment.Text = "Add In Existing Installment";
            this.btnExistingInstallment.Click += new System.EventHandler(this.btnExistingInstallment_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(364, 228);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(108, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // InstallmentAdjustment
            // 
            this.ClientSize = new System.Drawing.Size(484, 270);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.gdInstallment);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpNewInstallmentDate);
            this.Controls.Add(this.btnNewInstallment);
            this.Controls.Add(this.btnExistingInstallment);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstallmentAdjustment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Installment Adjustment";
            ((System.ComponentModel.ISupportInitialize)(this.gdInstallment)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.DataGridView gdInstallment;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstallmentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstallmentNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstallmentDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpNewInstallmentDate;
        private System.Windows.Forms.Button btnNewInstallment;
        private System.Windows.Forms.Button btnExistingInstallment;
        private System.Windows.Forms.Button btnClose;
    }
}
