namespace GARLELIA.Brarorex
{
    partial class frmHallTicketList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbQuestionPaper = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gdStudent = new System.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Add_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Student_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Add_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbExamination = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.cmbto = new System.Windows.Forms.ComboBox();
            this.txtEx_Tm_To = new System.Windows.Forms.TextBox();
            this.cmbfrom = new System.Windows.Forms.ComboBox();
            this.txtEx_Tm_from = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblAddDate = new System.Windows.Forms.Label();
            this.dtpExam_Date = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.Add(this.lblAddDate);
            this.pnBody.Controls.Add(this.dtpExam_Date);
            this.pnBody.Controls.Add(this.label6);
            this.pnBody.Controls.Add(this.label5);
            this.pnBody.Controls.Add(this.label13);
            this.pnBody.Controls.Add(this.Label7);
            this.pnBody.Controls.Add(this.cmbto);
            this.pnBody.Controls.Add(this.txtEx_Tm_To);
            this.pnBody.Controls.Add(this.cmbfrom);
            this.pnBody.Controls.Add(this.txtEx_Tm_from);
            this.pnBody.Controls.Add(this.label4);
            this.pnBody.Controls.Add(this.cmbExamination);
            this.pnBody.Controls.Add(this.label3);
            this.pnBody.Controls.Add(this.cmbQuestionPaper);
            this.pnBody.Controls.Add(this.label1);
            this.pnBody.Controls.SetChildIndex(this.label1, 0);
            this.pnBody.Controls.SetChildIndex(this.cmbQuestionPaper, 0);
            this.pnBody.Controls.SetChildIndex(this.pnFooter, 0);
            this.pnBody.Controls.SetChildIndex(this.label3, 0);
            this.pnBody.Controls.SetChildIndex(this.cmbExamination, 0);
            this.pnBody.Controls.SetChildIndex(this.label4, 0);
            this.pnBody.Controls.SetChildIndex(this.txtEx_Tm_from, 0);
            this.pnBody.Controls.SetChildIndex(this.cmbfrom, 0);
            this.pnBody.Controls.SetChildIndex(this.txtEx_Tm_To, 0);
            this.pnBody.Controls.SetChildIndex(this.cmbto, 0);
            this.pnBody.Controls.SetChildIndex(this.Label7, 0);
            this.pnBody.Controls.SetChildIndex(this.label13, 0);
            this.pnBody.Controls.SetChildIndex(this.label5, 0);
            this.pnBody.Controls.SetChildIndex(this.label6, 0);
            this.pnBody.Controls.SetChildIndex(this.dtpExam_Date, 0);
            this.pnBody.Controls.SetChildIndex(this.lblAddDate, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // lblHead
            // 
            this.lblHead.Text = "Hall Tickets Bulk Upload";
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnClose, "Close Alt+C");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnok
            // 
            this.btnok.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            // 
            // btndelete
            // 
            this.btndelete.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            // 
            // btnfind
            // 
            this.btnfind.Visible = false;
            // 
            // pnFooter
            // 
            this.pnFooter.Location = new System.Drawing.Point(0, 631);
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // cmbQuestionPaper
            // 
            this.cmbQuestionPaper.FormattingEnabled = true;
            this.cmbQuestionPaper.Location = new System.Drawing.Point(138, 72);
            this.cmbQuestionPaper.Name = "cmbQuestionPaper";
            this.cmbQuestionPaper.Size = new System.Drawing.Size(311, 24);
            this.cmbQuestionPaper.TabIndex = 1;
            this.cmbQuestionPaper.TextChanged += new System.EventHandler(this.cmbQuestionPaper_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "Question Paper";
            // 
            // gdStudent
            // 
            this.gdStudent.AllowUserToAddRows = false;
            this.gdStudent.AllowUserToDeleteRows = false;
            this.gdStudent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdStudent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.Add_ID,
            this.Student_Name,
            this.IdCardNo,
            this.Add_Date});
            this.gdStudent.Location = new System.Drawing.Point(16, 48);
            this.gdStudent.Name = "gdStudent";
            this.gdStudent.Size = new System.Drawing.Size(974, 439);
            this.gdStudent.TabIndex = 6;
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.Width = 50;
            // 
            // Add_ID
            // 
            this.Add_ID.HeaderText = "ID";
            this.Add_ID.Name = "Add_ID";
            this.Add_ID.ReadOnly = true;
            this.Add_ID.Visible = false;
            // 
            // Student_Name
            // 
            this.Student_Name.HeaderText = "Student Name";
            this.Student_Name.Name = "Student_Name";
            this.Student_Name.ReadOnly = true;
            this.Student_Name.Width = 300;
            // 
            // IdCardNo
            // 
            this.IdCardNo.HeaderText = "Id Card No.";
            this.IdCardNo.Name = "IdCardNo";
            this.IdCardNo.ReadOnly = true;
            this.IdCardNo.Width = 200;
            // 
            // Add_Date
            // 
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.Add_Date.DefaultCellStyle = dataGridViewCellStyle1;
            this.Add_Date.HeaderText = "Add Date";
            this.Add_Date.Name = "Add_Date";
            this.Add_Date.ReadOnly = true;
            this.Add_Date.Width = 200;
            // 
            // cmbExamination
            // 
            this.cmbExamination.FormattingEnabled = true;
            this.cmbExamination.Location = new System.Drawing.Point(138, 40);
            this.cmbExamination.Name = "cmbExamination";
            this.cmbExamination.Size = new System.Drawing.Size(311, 24);
            this.cmbExamination.TabIndex = 0;
            this.cmbExamination.TextChanged += new System.EventHandler(this.cmbExamination_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Examination";
            // 
            // Label7
            // 
            this.Label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(460, 76);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(100, 16);
            this.Label7.TabIndex = 85;
            this.Label7.Text = "Exam Time To";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbto
            // 
            this.cmbto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbto.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbto.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbto.Location = new System.Drawing.Point(621, 74);
            this.cmbto.Name = "cmbto";
            this.cmbto.Size = new System.Drawing.Size(42, 22);
            this.cmbto.TabIndex = 5;
            // 
            // txtEx_Tm_To
            // 
            this.txtEx_Tm_To.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEx_Tm_To.Location = new System.Drawing.Point(573, 74);
            this.txtEx_Tm_To.MaxLength = 5;
            this.txtEx_Tm_To.Name = "txtEx_Tm_To";
            this.txtEx_Tm_To.Size = new System.Drawing.Size(40, 22);
            this.txtEx_Tm_To.TabIndex = 4;
            // 
            // cmbfrom
            // 
            this.cmbfrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfrom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbfrom.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbfrom.Location = new System.Drawing.Point(621, 41);
            this.cmbfrom.Name = "cmbfrom";
            this.cmbfrom.Size = new System.Drawing.Size(42, 22);
            this.cmbfrom.TabIndex = 3;
            // 
            // txtEx_Tm_from
            // 
            this.txtEx_Tm_from.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEx_Tm_from.Location = new System.Drawing.Point(573, 41);
            this.txtEx_Tm_from.MaxLength = 5;
            this.txtEx_Tm_from.Name = "txtEx_Tm_from";
            this.txtEx_Tm_from.Size = new System.Drawing.Size(40, 22);
            this.txtEx_Tm_from.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(460, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 84;
            this.label4.Text = "Exam Time From";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(454, 19);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(80, 20);
            this.chkSelectAll.TabIndex = 5;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckStateChanged += new System.EventHandler(this.chkSelectAll_CheckStateChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(118, 43);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 19);
            this.label13.TabIndex = 176;
            this.label13.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(118, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 19);
            this.label5.TabIndex = 177;
            this.label5.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(554, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 19);
            this.label6.TabIndex = 178;
            this.label6.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(-4, 253);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 19);
            this.label8.TabIndex = 179;
            this.label8.Text = "*";
            // 
            // lblAddDate
            // 
            this.lblAddDate.AutoSize = true;
            this.lblAddDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddDate.Location = new System.Drawing.Point(460, 106);
            this.lblAddDate.Name = "lblAddDate";
            this.lblAddDate.Size = new System.Drawing.Size(66, 14);
            this.lblAddDate.TabIndex = 189;
            this.lblAddDate.Text = "Exam Date";
            // 
            // dtpExam_Date
            // 
            this.dtpExam_Date.CustomFormat = "dd-MMM-yyyy";
            this.dtpExam_Date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpExam_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExam_Date.Location = new System.Drawing.Point(574, 104);
            this.dtpExam_Date.Name = "dtpExam_Date";
            this.dtpExam_Date.Size = new System.Drawing.Size(122, 22);
            this.dtpExam_Date.TabIndex = 188;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 16);
            this.label9.TabIndex = 190;
            this.label9.Text = "Filter By Student";
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(123, 18);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(311, 23);
            this.txtStudentName.TabIndex = 191;
            this.txtStudentName.TextChanged += new System.EventHandler(this.txtStudentName_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtStudentName);
            this.groupBox1.Controls.Add(this.gdStudent);
            this.groupBox1.Controls.Add(this.chkSelectAll);
            this.groupBox1.Location = new System.Drawing.Point(12, 133);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(996, 493);
            this.groupBox1.TabIndex = 192;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filter :: Students";
            // 
            // frmHallTicketList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 660);
            this.Name = "frmHallTicketList";
            this.Load += new System.EventHandler(this.frmHallTicketList_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            this.pnFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbQuestionPaper;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gdStudent;
        private System.Windows.Forms.ComboBox cmbExamination;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ComboBox cmbto;
        internal System.Windows.Forms.TextBox txtEx_Tm_To;
        internal System.Windows.Forms.ComboBox cmbfrom;
        internal System.Windows.Forms.TextBox txtEx_Tm_from;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Add_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Student_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Add_Date;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblAddDate;
        private System.Windows.Forms.DateTimePicker dtpExam_Date;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
