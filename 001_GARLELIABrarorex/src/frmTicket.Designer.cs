namespace GARLELIA.Brarorex
{
    public partial class frmTicket : TTemplate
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
            this.txtTicketId = new System.Windows.Forms.TextBox();
            this.cmbStudent = new System.Windows.Forms.ComboBox();
            this.cmbTicketType = new System.Windows.Forms.ComboBox();
            this.dtpTicketDate = new System.Windows.Forms.DateTimePicker();
            this.txtComplaint = new System.Windows.Forms.TextBox();
            this.cmbTicketStatus = new System.Windows.Forms.ComboBox();
            this.cmbRemarksBy = new System.Windows.Forms.ComboBox();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblStudent = new System.Windows.Forms.Label();
            this.lblTicketType = new System.Windows.Forms.Label();
            this.lblTicketDate = new System.Windows.Forms.Label();
            this.lblComplaint = new System.Windows.Forms.Label();
            this.lblTicketStatus = new System.Windows.Forms.Label();
            this.lblRemarksBy = new System.Windows.Forms.Label();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblHead.Text = "Tickets";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTicketId);
            this.groupBox1.Controls.Add(this.cmbStudent);
            this.groupBox1.Controls.Add(this.cmbTicketType);
            this.groupBox1.Controls.Add(this.dtpTicketDate);
            this.groupBox1.Controls.Add(this.txtComplaint);
            this.groupBox1.Controls.Add(this.cmbTicketStatus);
            this.groupBox1.Controls.Add(this.cmbRemarksBy);
            this.groupBox1.Controls.Add(this.txtRemarks);
            this.groupBox1.Controls.Add(this.lblStudent);
            this.groupBox1.Controls.Add(this.lblTicketType);
            this.groupBox1.Controls.Add(this.lblTicketDate);
            this.groupBox1.Controls.Add(this.lblComplaint);
            this.groupBox1.Controls.Add(this.lblTicketStatus);
            this.groupBox1.Controls.Add(this.lblRemarksBy);
            this.groupBox1.Controls.Add(this.lblRemarks);
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(620, 315);
            this.groupBox1.Text = "Tickets";
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(15, 28);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(150, 16);
            this.lblStudent.Text = "Student / Batch";
            // 
            // lblTicketType
            // 
            this.lblTicketType.Location = new System.Drawing.Point(15, 60);
            this.lblTicketType.Name = "lblTicketType";
            this.lblTicketType.Size = new System.Drawing.Size(150, 16);
            this.lblTicketType.Text = "Ticket Type";
            // 
            // lblTicketDate
            // 
            this.lblTicketDate.Location = new System.Drawing.Point(15, 92);
            this.lblTicketDate.Name = "lblTicketDate";
            this.lblTicketDate.Size = new System.Drawing.Size(150, 16);
            this.lblTicketDate.Text = "Ticket Date";
            // 
            // lblComplaint
            // 
            this.lblComplaint.Location = new System.Drawing.Point(15, 124);
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Size = new System.Drawing.Size(150, 16);
            this.lblComplaint.Text = "Complaint";
            // 
            // lblTicketStatus
            // 
            this.lblTicketStatus.Location = new System.Drawing.Point(15, 184);
            this.lblTicketStatus.Name = "lblTicketStatus";
            this.lblTicketStatus.Size = new System.Drawing.Size(150, 16);
            this.lblTicketStatus.Text = "Status";
            // 
            // lblRemarksBy
            // 
            this.lblRemarksBy.Location = new System.Drawing.Point(15, 216);
            this.lblRemarksBy.Name = "lblRemarksBy";
            this.lblRemarksBy.Size = new System.Drawing.Size(150, 16);
            this.lblRemarksBy.Text = "Remarks By";
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(15, 248);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(150, 16);
            this.lblRemarks.Text = "Remarks";
            // 
            // txtTicketId
            // 
            this.txtTicketId.Name = "txtTicketId";
            this.txtTicketId.Text = "0";
            this.txtTicketId.Visible = false;
            // 
            // cmbStudent
            // 
            this.cmbStudent.Location = new System.Drawing.Point(170, 25);
            this.cmbStudent.Name = "cmbStudent";
            this.cmbStudent.Size = new System.Drawing.Size(350, 22);
            this.cmbStudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbTicketType
            // 
            this.cmbTicketType.Location = new System.Drawing.Point(170, 57);
            this.cmbTicketType.Name = "cmbTicketType";
            this.cmbTicketType.Size = new System.Drawing.Size(250, 22);
            this.cmbTicketType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // dtpTicketDate
            // 
            this.dtpTicketDate.Location = new System.Drawing.Point(170, 89);
            this.dtpTicketDate.Name = "dtpTicketDate";
            this.dtpTicketDate.Size = new System.Drawing.Size(150, 22);
            this.dtpTicketDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // txtComplaint
            // 
            this.txtComplaint.Location = new System.Drawing.Point(170, 121);
            this.txtComplaint.Name = "txtComplaint";
            this.txtComplaint.Size = new System.Drawing.Size(400, 50);
            this.txtComplaint.Multiline = true;
            this.txtComplaint.MaxLength = 1000;
            // 
            // cmbTicketStatus
            // 
            this.cmbTicketStatus.Location = new System.Drawing.Point(170, 181);
            this.cmbTicketStatus.Name = "cmbTicketStatus";
            this.cmbTicketStatus.Size = new System.Drawing.Size(250, 22);
            this.cmbTicketStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbRemarksBy
            // 
            this.cmbRemarksBy.Location = new System.Drawing.Point(170, 213);
            this.cmbRemarksBy.Name = "cmbRemarksBy";
            this.cmbRemarksBy.Size = new System.Drawing.Size(250, 22);
            this.cmbRemarksBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(170, 245);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(400, 50);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.MaxLength = 1000;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmTicket
            // 
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmTicket";
            this.Text = "Tickets";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtTicketId;
        internal System.Windows.Forms.ComboBox cmbStudent;
        internal System.Windows.Forms.ComboBox cmbTicketType;
        internal System.Windows.Forms.DateTimePicker dtpTicketDate;
        internal System.Windows.Forms.TextBox txtComplaint;
        internal System.Windows.Forms.ComboBox cmbTicketStatus;
        internal System.Windows.Forms.ComboBox cmbRemarksBy;
        internal System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.Label lblTicketType;
        private System.Windows.Forms.Label lblTicketDate;
        private System.Windows.Forms.Label lblComplaint;
        private System.Windows.Forms.Label lblTicketStatus;
        private System.Windows.Forms.Label lblRemarksBy;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
