namespace GARLELIA.Brarorex
{
    partial class frmCourseSemesterMatrix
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
            this.lblCourse = new System.Windows.Forms.Label();
            this.gdFees = new System.Windows.Forms.DataGridView();
            this.Fees_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fees_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Percentage_Basis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNoOfInstallment = new System.Windows.Forms.Label();
            this.txtNoOfInstallment = new System.Windows.Forms.TextBox();
            this.lblInstallmentDate = new System.Windows.Forms.Label();
            this.txtInstallmentDate = new System.Windows.Forms.TextBox();
            this.btnInstallment = new System.Windows.Forms.Button();
            this.gdInstallment = new System.Windows.Forms.DataGridView();
            this.InstallmentNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstallmentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gdFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdInstallment)).BeginInit();
            this.pnBody.SuspendLayout();
            this.SuspendLayout();
            this.lblCourse.AutoSize = true;
            this.lblCourse.Location = new System.Drawing.Point(20, 52);
            this.lblCourse.Name = "lblCourse";
            this.gdFees.AllowUserToAddRows = false;
            this.gdFees.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Fees_Id, this.Fees_Name, this.Amount, this.Percentage_Basis });
            this.gdFees.Location = new System.Drawing.Point(20, 74);
            this.gdFees.Name = "gdFees";
            this.gdFees.RowHeadersVisible = false;
            this.gdFees.Size = new System.Drawing.Size(420, 300);
            this.Fees_Id.HeaderText = "Id";
            this.Fees_Id.Name = "Fees_Id";
            this.Fees_Id.Visible = false;
            this.Fees_Name.HeaderText = "Fees";
            this.Fees_Name.Name = "Fees_Name";
            this.Fees_Name.ReadOnly = true;
            this.Fees_Name.Width = 200;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Width = 100;
            this.Percentage_Basis.HeaderText = "Max Disc. %";
            this.Percentage_Basis.Name = "Percentage_Basis";
            this.Percentage_Basis.Width = 100;
            this.lblNoOfInstallment.AutoSize = true;
            this.lblNoOfInstallment.Location = new System.Drawing.Point(460, 78);
            this.lblNoOfInstallment.Text = "No. of Installments";
            this.txtNoOfInstallment.Location = new System.Drawing.Point(580, 74);
            this.txtNoOfInstallment.Name = "txtNoOfInstallment";
            this.txtNoOfInstallment.Size = new System.Drawing.Size(60, 20);
            this.txtNoOfInstallment.Text = "1";
            this.lblInstallmentDate.AutoSize = true;
            this.lblInstallmentDate.Location = new System.Drawing.Point(460, 104);
            this.lblInstallmentDate.Text = "Installment Day";
            this.txtInstallmentDate.Location = new System.Drawing.Point(580, 100);
            this.txtInstallmentDate.Name = "txtInstallmentDate";
            this.txtInstallmentDate.Size = new System.Drawing.Size(60, 20);
            this.btnInstallment.Location = new System.Drawing.Point(460, 128);
            this.btnInstallment.Name = "btnInstallment";
            this.btnInstallment.Size = new System.Drawing.Size(180, 26);
            this.btnInstallment.Text = "Installment Setup";
            this.btnInstallment.Click += new System.EventHandler(this.btnInstallment_Click);
            this.gdInstallment.AllowUserToAddRows = false;
            this.gdInstallment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.InstallmentNo, this.InstallmentAmount });
            this.gdInstallment.Location = new System.Drawing.Point(460, 160);
            this.gdInstallment.Name = "gdInstallment";
            this.gdInstallment.ReadOnly = true;
            this.gdInstallment.RowHeadersVisible = false;
            this.gdInstallment.Size = new System.Drawing.Size(296, 214);
            this.InstallmentNo.HeaderText = "No.";
            this.InstallmentNo.Name = "InstallmentNo";
            this.InstallmentAmount.HeaderText = "Amount";
            this.InstallmentAmount.Name = "InstallmentAmount";
            this.pnBody.Controls.Add(this.lblCourse);
            this.pnBody.Controls.Add(this.gdFees);
            this.pnBody.Controls.Add(this.lblNoOfInstallment);
            this.pnBody.Controls.Add(this.txtNoOfInstallment);
            this.pnBody.Controls.Add(this.lblInstallmentDate);
            this.pnBody.Controls.Add(this.txtInstallmentDate);
            this.pnBody.Controls.Add(this.btnInstallment);
            this.pnBody.Controls.Add(this.gdInstallment);
            this.lblname.Text = "Course - Semester Matrix";
            this.btnrefresh.Visible = false;
            this.btnfind.Visible = false;
            this.btndelete.Visible = false;
            this.btnPrint.Visible = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.Name = "frmCourseSemesterMatrix";
            this.Text = "Course - Semester Matrix";
            ((System.ComponentModel.ISupportInitialize)(this.gdFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdInstallment)).EndInit();
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.DataGridView gdFees;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fees_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fees_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Percentage_Basis;
        private System.Windows.Forms.Label lblNoOfInstallment;
        private System.Windows.Forms.TextBox txtNoOfInstallment;
        private System.Windows.Forms.Label lblInstallmentDate;
        private System.Windows.Forms.TextBox txtInstallmentDate;
        private System.Windows.Forms.Button btnInstallment;
        private System.Windows.Forms.DataGridView gdInstallment;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstallmentNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstallmentAmount;
    }
}
