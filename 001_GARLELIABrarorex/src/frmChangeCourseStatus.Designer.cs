namespace GARLELIA.Brarorex
{
    partial class frmChangeCourseStatus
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
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpStatus_Date = new System.Windows.Forms.DateTimePicker();
            this.lblReason = new System.Windows.Forms.Label();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.gdStatus = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gdStatus)).BeginInit();
            this.pnBody.SuspendLayout();
            this.SuspendLayout();
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(20, 60);
            this.lblStatus.Text = "Status";
            this.cmbStatus.Location = new System.Drawing.Point(110, 56);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(200, 21);
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(330, 60);
            this.lblDate.Text = "Date";
            this.dtpStatus_Date.CustomFormat = "dd-MMM-yyyy";
            this.dtpStatus_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStatus_Date.Location = new System.Drawing.Point(380, 56);
            this.dtpStatus_Date.Name = "dtpStatus_Date";
            this.dtpStatus_Date.Size = new System.Drawing.Size(120, 20);
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(20, 90);
            this.lblReason.Text = "Reason";
            this.txtReason.Location = new System.Drawing.Point(110, 86);
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(390, 50);
            this.gdStatus.AllowUserToAddRows = false;
            this.gdStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdStatus.Location = new System.Drawing.Point(20, 146);
            this.gdStatus.Name = "gdStatus";
            this.gdStatus.ReadOnly = true;
            this.gdStatus.RowHeadersVisible = false;
            this.gdStatus.Size = new System.Drawing.Size(480, 150);
            this.pnBody.Controls.Add(this.lblStatus);
            this.pnBody.Controls.Add(this.cmbStatus);
            this.pnBody.Controls.Add(this.lblDate);
            this.pnBody.Controls.Add(this.dtpStatus_Date);
            this.pnBody.Controls.Add(this.lblReason);
            this.pnBody.Controls.Add(this.txtReason);
            this.pnBody.Controls.Add(this.gdStatus);
            this.lblname.Text = "Change Course Status";
            this.btnrefresh.Visible = false;
            this.btnfind.Visible = false;
            this.btndelete.Visible = false;
            this.btnPrint.Visible = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.ClientSize = new System.Drawing.Size(776, 360);
            this.Name = "frmChangeCourseStatus";
            this.Text = "Change Course Status";
            ((System.ComponentModel.ISupportInitialize)(this.gdStatus)).EndInit();
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpStatus_Date;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.DataGridView gdStatus;
    }
}
