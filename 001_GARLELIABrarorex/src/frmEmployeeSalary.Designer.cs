namespace GARLELIA.Brarorex
{
    partial class frmEmployeeSalary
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
            this.lblEmployee = new System.Windows.Forms.Label();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.dtpMonth = new System.Windows.Forms.DateTimePicker();
            this.lblGross = new System.Windows.Forms.Label();
            this.txtGross = new System.Windows.Forms.TextBox();
            this.lblDeduction = new System.Windows.Forms.Label();
            this.txtDeduction = new System.Windows.Forms.TextBox();
            this.lblNet = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.lblWorkingDays = new System.Windows.Forms.Label();
            this.txtWorkingDays = new System.Windows.Forms.TextBox();
            this.lblPaidSalary = new System.Windows.Forms.Label();
            this.txtPaidSalary = new System.Windows.Forms.TextBox();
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
            this.btndelete.Visible = false;
            // 
            // btnfind
            // 
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Visible = false;
            // 
            // lblHead
            // 
            this.lblHead.Text = "Employee Salary Slip";
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtid);
            this.groupBox1.Controls.Add(this.lblEmployee);
            this.groupBox1.Controls.Add(this.cmbEmployee);
            this.groupBox1.Controls.Add(this.lblMonth);
            this.groupBox1.Controls.Add(this.dtpMonth);
            this.groupBox1.Controls.Add(this.lblGross);
            this.groupBox1.Controls.Add(this.txtGross);
            this.groupBox1.Controls.Add(this.lblDeduction);
            this.groupBox1.Controls.Add(this.txtDeduction);
            this.groupBox1.Controls.Add(this.lblNet);
            this.groupBox1.Controls.Add(this.txtNet);
            this.groupBox1.Controls.Add(this.lblWorkingDays);
            this.groupBox1.Controls.Add(this.txtWorkingDays);
            this.groupBox1.Controls.Add(this.lblPaidSalary);
            this.groupBox1.Controls.Add(this.txtPaidSalary);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(640, 264);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Employee Salary Slip";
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
            // lblEmployee
            // 
            this.lblEmployee.Location = new System.Drawing.Point(20, 28);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(170, 16);
            this.lblEmployee.Text = "Employee *";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Location = new System.Drawing.Point(200, 25);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(240, 22);
            this.cmbEmployee.TabIndex = 1;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.SelectionChangeCommitted += new System.EventHandler(this.cmbEmployee_SelectionChangeCommitted);
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(20, 60);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(170, 16);
            this.lblMonth.Text = "Month *";
            // 
            // dtpMonth
            // 
            this.dtpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth.CustomFormat = "MMM-yyyy";
            this.dtpMonth.Location = new System.Drawing.Point(200, 57);
            this.dtpMonth.Name = "dtpMonth";
            this.dtpMonth.Size = new System.Drawing.Size(130, 22);
            this.dtpMonth.TabIndex = 2;
            this.dtpMonth.ValueChanged += new System.EventHandler(this.cmbEmployee_SelectionChangeCommitted);
            // 
            // lblGross
            // 
            this.lblGross.Location = new System.Drawing.Point(20, 92);
            this.lblGross.Name = "lblGross";
            this.lblGross.Size = new System.Drawing.Size(170, 16);
            this.lblGross.Text = "Gross Salary";
            // 
            // txtGross
            // 
            this.txtGross.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGross.Location = new System.Drawing.Point(200, 89);
            this.txtGross.Name = "txtGross";
            this.txtGross.Size = new System.Drawing.Size(120, 22);
            this.txtGross.TabIndex = 3;
            this.txtGross.ReadOnly = true;
            // 
            // lblDeduction
            // 
            this.lblDeduction.Location = new System.Drawing.Point(20, 124);
            this.lblDeduction.Name = "lblDeduction";
            this.lblDeduction.Size = new System.Drawing.Size(170, 16);
            this.lblDeduction.Text = "Deduction";
            // 
            // txtDeduction
            // 
            this.txtDeduction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeduction.Location = new System.Drawing.Point(200, 121);
            this.txtDeduction.Name = "txtDeduction";
            this.txtDeduction.Size = new System.Drawing.Size(120, 22);
            this.txtDeduction.TabIndex = 4;
            this.txtDeduction.ReadOnly = true;
            // 
            // lblNet
            // 
            this.lblNet.Location = new System.Drawing.Point(20, 156);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new System.Drawing.Size(170, 16);
            this.lblNet.Text = "Net Salary";
            // 
            // txtNet
            // 
            this.txtNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNet.Location = new System.Drawing.Point(200, 153);
            this.txtNet.Name = "txtNet";
            this.txtNet.Size = new System.Drawing.Size(120, 22);
            this.txtNet.TabIndex = 5;
            this.txtNet.ReadOnly = true;
            // 
            // lblWorkingDays
            // 
            this.lblWorkingDays.Location = new System.Drawing.Point(20, 188);
            this.lblWorkingDays.Name = "lblWorkingDays";
            this.lblWorkingDays.Size = new System.Drawing.Size(170, 16);
            this.lblWorkingDays.Text = "Working Days *";
            // 
            // txtWorkingDays
            // 
            this.txtWorkingDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWorkingDays.Location = new System.Drawing.Point(200, 185);
            this.txtWorkingDays.MaxLength = 3;
            this.txtWorkingDays.Name = "txtWorkingDays";
            this.txtWorkingDays.Size = new System.Drawing.Size(80, 22);
            this.txtWorkingDays.TabIndex = 6;
            this.txtWorkingDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblPaidSalary
            // 
            this.lblPaidSalary.Location = new System.Drawing.Point(20, 220);
            this.lblPaidSalary.Name = "lblPaidSalary";
            this.lblPaidSalary.Size = new System.Drawing.Size(170, 16);
            this.lblPaidSalary.Text = "Paid Salary";
            // 
            // txtPaidSalary
            // 
            this.txtPaidSalary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaidSalary.Location = new System.Drawing.Point(200, 217);
            this.txtPaidSalary.MaxLength = 10;
            this.txtPaidSalary.Name = "txtPaidSalary";
            this.txtPaidSalary.Size = new System.Drawing.Size(120, 22);
            this.txtPaidSalary.TabIndex = 7;
            this.txtPaidSalary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmEmployeeSalary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmEmployeeSalary";
            this.Text = "Employee Salary Slip";
            this.Load += new System.EventHandler(this.frmEmployeeSalary_Load);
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
        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.ComboBox cmbEmployee;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.DateTimePicker dtpMonth;
        private System.Windows.Forms.Label lblGross;
        private System.Windows.Forms.TextBox txtGross;
        private System.Windows.Forms.Label lblDeduction;
        private System.Windows.Forms.TextBox txtDeduction;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.Label lblWorkingDays;
        private System.Windows.Forms.TextBox txtWorkingDays;
        private System.Windows.Forms.Label lblPaidSalary;
        private System.Windows.Forms.TextBox txtPaidSalary;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
