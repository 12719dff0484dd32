namespace GARLELIA.Brarorex
{
    public partial class frmUploadMarksheet : TTemplate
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
            this.cmbQuestionPaper = new System.Windows.Forms.ComboBox();
            this.dtpPracticalExamDate = new System.Windows.Forms.DateTimePicker();
            this.gdStudents = new System.Windows.Forms.DataGridView();
            this.lblQuestionPaper = new System.Windows.Forms.Label();
            this.lblPracticalExamDate = new System.Windows.Forms.Label();
            this.colAddId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInternalMarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExternalMarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.lblHead.Text = "Practical Marks Update";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbQuestionPaper);
            this.groupBox1.Controls.Add(this.dtpPracticalExamDate);
            this.groupBox1.Controls.Add(this.gdStudents);
            this.groupBox1.Controls.Add(this.lblQuestionPaper);
            this.groupBox1.Controls.Add(this.lblPracticalExamDate);
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(740, 489);
            this.groupBox1.Text = "Practical Marks Update";
            // 
            // lblQuestionPaper
            // 
            this.lblQuestionPaper.Location = new System.Drawing.Point(15, 28);
            this.lblQuestionPaper.Name = "lblQuestionPaper";
            this.lblQuestionPaper.Size = new System.Drawing.Size(150, 16);
            this.lblQuestionPaper.Text = "Question Paper";
            // 
            // lblPracticalExamDate
            // 
            this.lblPracticalExamDate.Location = new System.Drawing.Point(15, 60);
            this.lblPracticalExamDate.Name = "lblPracticalExamDate";
            this.lblPracticalExamDate.Size = new System.Drawing.Size(150, 16);
            this.lblPracticalExamDate.Text = "Practical Exam Date";
            // 
            // cmbQuestionPaper
            // 
            this.cmbQuestionPaper.Location = new System.Drawing.Point(170, 25);
            this.cmbQuestionPaper.Name = "cmbQuestionPaper";
            this.cmbQuestionPaper.Size = new System.Drawing.Size(300, 22);
            this.cmbQuestionPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // dtpPracticalExamDate
            // 
            this.dtpPracticalExamDate.Location = new System.Drawing.Point(170, 57);
            this.dtpPracticalExamDate.Name = "dtpPracticalExamDate";
            this.dtpPracticalExamDate.Size = new System.Drawing.Size(150, 22);
            this.dtpPracticalExamDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // gdStudents
            // 
            this.gdStudents.Location = new System.Drawing.Point(15, 89);
            this.gdStudents.Name = "gdStudents";
            this.gdStudents.Size = new System.Drawing.Size(700, 380);
            this.gdStudents.AllowUserToAddRows = false;
            this.gdStudents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colAddId, this.colIdCardNo, this.colStudentName, this.colInternalMarks, this.colExternalMarks });
            this.colAddId.HeaderText = "Add Id";
            this.colAddId.Name = "Add_Id";
            this.colAddId.Visible = false;
            this.colIdCardNo.HeaderText = "Id Card No.";
            this.colIdCardNo.Name = "IdCardNo";
            this.colIdCardNo.ReadOnly = true;
            this.colIdCardNo.Width = 150;
            this.colStudentName.HeaderText = "Student";
            this.colStudentName.Name = "Student_Name";
            this.colStudentName.ReadOnly = true;
            this.colStudentName.Width = 200;
            this.colInternalMarks.HeaderText = "Objective Marks";
            this.colInternalMarks.Name = "InternalMarks";
            this.colInternalMarks.ReadOnly = true;
            this.colExternalMarks.HeaderText = "Practical Marks";
            this.colExternalMarks.Name = "ExternalMarks";
            this.cmbQuestionPaper.SelectedIndexChanged += new System.EventHandler(this.cmbQuestionPaper_SelectedIndexChanged);
            this.errorProvider1.ContainerControl = this;
            // 
            // frmUploadMarksheet
            // 
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmUploadMarksheet";
            this.Text = "Practical Marks Update";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.ComboBox cmbQuestionPaper;
        internal System.Windows.Forms.DateTimePicker dtpPracticalExamDate;
        internal System.Windows.Forms.DataGridView gdStudents;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colAddId;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colIdCardNo;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colStudentName;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colInternalMarks;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colExternalMarks;
        private System.Windows.Forms.Label lblQuestionPaper;
        private System.Windows.Forms.Label lblPracticalExamDate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
