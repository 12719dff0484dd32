namespace GARLELIA.Brarorex
{
    public partial class frmExamSchedule : TMaster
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
            this.txtExaminationId = new System.Windows.Forms.TextBox();
            this.cmbExamName = new System.Windows.Forms.ComboBox();
            this.dtpExamDate = new System.Windows.Forms.DateTimePicker();
            this.dtpExamTill = new System.Windows.Forms.DateTimePicker();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblExamName = new System.Windows.Forms.Label();
            this.lblExamDate = new System.Windows.Forms.Label();
            this.lblExamTill = new System.Windows.Forms.Label();
            this.lblNotes = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblname.Text = "Exam Schedule";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtExaminationId);
            this.groupBox1.Controls.Add(this.cmbExamName);
            this.groupBox1.Controls.Add(this.dtpExamDate);
            this.groupBox1.Controls.Add(this.dtpExamTill);
            this.groupBox1.Controls.Add(this.txtNotes);
            this.groupBox1.Controls.Add(this.lblExamName);
            this.groupBox1.Controls.Add(this.lblExamDate);
            this.groupBox1.Controls.Add(this.lblExamTill);
            this.groupBox1.Controls.Add(this.lblNotes);
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 181);
            this.groupBox1.Text = "Exam Schedule";
            // 
            // lblExamName
            // 
            this.lblExamName.Location = new System.Drawing.Point(15, 28);
            this.lblExamName.Name = "lblExamName";
            this.lblExamName.Size = new System.Drawing.Size(150, 16);
            this.lblExamName.Text = "Examination";
            // 
            // lblExamDate
            // 
            this.lblExamDate.Location = new System.Drawing.Point(15, 60);
            this.lblExamDate.Name = "lblExamDate";
            this.lblExamDate.Size = new System.Drawing.Size(150, 16);
            this.lblExamDate.Text = "Exam From";
            // 
            // lblExamTill
            // 
            this.lblExamTill.Location = new System.Drawing.Point(15, 92);
            this.lblExamTill.Name = "lblExamTill";
            this.lblExamTill.Size = new System.Drawing.Size(150, 16);
            this.lblExamTill.Text = "Exam Till";
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(15, 124);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(150, 16);
            this.lblNotes.Text = "Notes";
            // 
            // txtExaminationId
            // 
            this.txtExaminationId.Name = "txtExaminationId";
            this.txtExaminationId.Text = "0";
            this.txtExaminationId.Visible = false;
            // 
            // cmbExamName
            // 
            this.cmbExamName.Location = new System.Drawing.Point(170, 25);
            this.cmbExamName.Name = "cmbExamName";
            this.cmbExamName.Size = new System.Drawing.Size(300, 22);
            this.cmbExamName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbExamName.MaxLength = 50;
            // 
            // dtpExamDate
            // 
            this.dtpExamDate.Location = new System.Drawing.Point(170, 57);
            this.dtpExamDate.Name = "dtpExamDate";
            this.dtpExamDate.Size = new System.Drawing.Size(150, 22);
            this.dtpExamDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dtpExamTill
            // 
            this.dtpExamTill.Location = new System.Drawing.Point(170, 89);
            this.dtpExamTill.Name = "dtpExamTill";
            this.dtpExamTill.Size = new System.Drawing.Size(150, 22);
            this.dtpExamTill.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(170, 121);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(300, 40);
            this.txtNotes.Multiline = true;
            this.txtNotes.MaxLength = 100;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmExamSchedule
            // 
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmExamSchedule";
            this.Text = "Exam Schedule";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtExaminationId;
        internal System.Windows.Forms.ComboBox cmbExamName;
        internal System.Windows.Forms.DateTimePicker dtpExamDate;
        internal System.Windows.Forms.DateTimePicker dtpExamTill;
        internal System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Label lblExamName;
        private System.Windows.Forms.Label lblExamDate;
        private System.Windows.Forms.Label lblExamTill;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
