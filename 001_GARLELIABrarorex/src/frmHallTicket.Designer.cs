namespace GARLELIA.Brarorex
{
    public partial class frmHallTicket : TTemplate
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
            this.txtHallTicketId = new System.Windows.Forms.TextBox();
            this.cmbStudent = new System.Windows.Forms.ComboBox();
            this.cmbExamination = new System.Windows.Forms.ComboBox();
            this.cmbQuestionPaper = new System.Windows.Forms.ComboBox();
            this.dtpExamDate = new System.Windows.Forms.DateTimePicker();
            this.txtExTmFrom = new System.Windows.Forms.TextBox();
            this.txtExTmTo = new System.Windows.Forms.TextBox();
            this.txtHallTicketNo = new System.Windows.Forms.TextBox();
            this.lblStudent = new System.Windows.Forms.Label();
            this.lblExamination = new System.Windows.Forms.Label();
            this.lblQuestionPaper = new System.Windows.Forms.Label();
            this.lblExamDate = new System.Windows.Forms.Label();
            this.lblExTmFrom = new System.Windows.Forms.Label();
            this.lblExTmTo = new System.Windows.Forms.Label();
            this.lblHallTicketNo = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblHead.Text = "Hall Ticket";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtHallTicketId);
            this.groupBox1.Controls.Add(this.cmbStudent);
            this.groupBox1.Controls.Add(this.cmbExamination);
            this.groupBox1.Controls.Add(this.cmbQuestionPaper);
            this.groupBox1.Controls.Add(this.dtpExamDate);
            this.groupBox1.Controls.Add(this.txtExTmFrom);
            this.groupBox1.Controls.Add(this.txtExTmTo);
            this.groupBox1.Controls.Add(this.txtHallTicketNo);
            this.groupBox1.Controls.Add(this.lblStudent);
            this.groupBox1.Controls.Add(this.lblExamination);
            this.groupBox1.Controls.Add(this.lblQuestionPaper);
            this.groupBox1.Controls.Add(this.lblExamDate);
            this.groupBox1.Controls.Add(this.lblExTmFrom);
            this.groupBox1.Controls.Add(this.lblExTmTo);
            this.groupBox1.Controls.Add(this.lblHallTicketNo);
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 259);
            this.groupBox1.Text = "Hall Ticket";
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(15, 28);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(150, 16);
            this.lblStudent.Text = "Student";
            // 
            // lblExamination
            // 
            this.lblExamination.Location = new System.Drawing.Point(15, 60);
            this.lblExamination.Name = "lblExamination";
            this.lblExamination.Size = new System.Drawing.Size(150, 16);
            this.lblExamination.Text = "Examination";
            // 
            // lblQuestionPaper
            // 
            this.lblQuestionPaper.Location = new System.Drawing.Point(15, 92);
            this.lblQuestionPaper.Name = "lblQuestionPaper";
            this.lblQuestionPaper.Size = new System.Drawing.Size(150, 16);
            this.lblQuestionPaper.Text = "Question Paper";
            // 
            // lblExamDate
            // 
            this.lblExamDate.Location = new System.Drawing.Point(15, 124);
            this.lblExamDate.Name = "lblExamDate";
            this.lblExamDate.Size = new System.Drawing.Size(150, 16);
            this.lblExamDate.Text = "Exam Date";
            // 
            // lblExTmFrom
            // 
            this.lblExTmFrom.Location = new System.Drawing.Point(15, 156);
            this.lblExTmFrom.Name = "lblExTmFrom";
            this.lblExTmFrom.Size = new System.Drawing.Size(150, 16);
            this.lblExTmFrom.Text = "Time From";
            // 
            // lblExTmTo
            // 
            this.lblExTmTo.Location = new System.Drawing.Point(15, 188);
            this.lblExTmTo.Name = "lblExTmTo";
            this.lblExTmTo.Size = new System.Drawing.Size(150, 16);
            this.lblExTmTo.Text = "Time To";
            // 
            // lblHallTicketNo
            // 
            this.lblHallTicketNo.Location = new System.Drawing.Point(15, 220);
            this.lblHallTicketNo.Name = "lblHallTicketNo";
            this.lblHallTicketNo.Size = new System.Drawing.Size(150, 16);
            this.lblHallTicketNo.Text = "Hall Ticket No.";
            // 
            // txtHallTicketId
            // 
            this.txtHallTicketId.Name = "txtHallTicketId";
            this.txtHallTicketId.Text = "0";
            this.txtHallTicketId.Visible = false;
            // 
            // cmbStudent
            // 
            this.cmbStudent.Location = new System.Drawing.Point(170, 25);
            this.cmbStudent.Name = "cmbStudent";
            this.cmbStudent.Size = new System.Drawing.Size(300, 22);
            this.cmbStudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbExamination
            // 
            this.cmbExamination.Location = new System.Drawing.Point(170, 57);
            this.cmbExamination.Name = "cmbExamination";
            this.cmbExamination.Size = new System.Drawing.Size(300, 22);
            this.cmbExamination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbQuestionPaper
            // 
            this.cmbQuestionPaper.Location = new System.Drawing.Point(170, 89);
            this.cmbQuestionPaper.Name = "cmbQuestionPaper";
            this.cmbQuestionPaper.Size = new System.Drawing.Size(300, 22);
            this.cmbQuestionPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // dtpExamDate
            // 
            this.dtpExamDate.Location = new System.Drawing.Point(170, 121);
            this.dtpExamDate.Name = "dtpExamDate";
            this.dtpExamDate.Size = new System.Drawing.Size(150, 22);
            this.dtpExamDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // txtExTmFrom
            // 
            this.txtExTmFrom.Location = new System.Drawing.Point(170, 153);
            this.txtExTmFrom.Name = "txtExTmFrom";
            this.txtExTmFrom.Size = new System.Drawing.Size(100, 22);
            this.txtExTmFrom.MaxLength = 10;
            // 
            // txtExTmTo
            // 
            this.txtExTmTo.Location = new System.Drawing.Point(170, 185);
            this.txtExTmTo.Name = "txtExTmTo";
            this.txtExTmTo.Size = new System.Drawing.Size(100, 22);
            this.txtExTmTo.MaxLength = 10;
            // 
            // txtHallTicketNo
            // 
            this.txtHallTicketNo.Location = new System.Drawing.Point(170, 217);
            this.txtHallTicketNo.Name = "txtHallTicketNo";
            this.txtHallTicketNo.Size = new System.Drawing.Size(300, 22);
            this.txtHallTicketNo.ReadOnly = true;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmHallTicket
            // 
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmHallTicket";
            this.Text = "Hall Ticket";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtHallTicketId;
        internal System.Windows.Forms.ComboBox cmbStudent;
        internal System.Windows.Forms.ComboBox cmbExamination;
        internal System.Windows.Forms.ComboBox cmbQuestionPaper;
        internal System.Windows.Forms.DateTimePicker dtpExamDate;
        internal System.Windows.Forms.TextBox txtExTmFrom;
        internal System.Windows.Forms.TextBox txtExTmTo;
        internal System.Windows.Forms.TextBox txtHallTicketNo;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.Label lblExamination;
        private System.Windows.Forms.Label lblQuestionPaper;
        private System.Windows.Forms.Label lblExamDate;
        private System.Windows.Forms.Label lblExTmFrom;
        private System.Windows.Forms.Label lblExTmTo;
        private System.Windows.Forms.Label lblHallTicketNo;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
