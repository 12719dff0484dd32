namespace GARLELIA.Brarorex
{
    partial class frmLeavingCertificate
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpLastExamAppearedYear = new System.Windows.Forms.DateTimePicker();
            this.txtNationality = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBirthPlace = new System.Windows.Forms.TextBox();
            this.lblBirthPlace = new System.Windows.Forms.Label();
            this.lblAddmissionDate = new System.Windows.Forms.Label();
            this.txtAddmissionDate = new System.Windows.Forms.TextBox();
            this.txtFirstAttededClass = new System.Windows.Forms.TextBox();
            this.lblFirstAttededClass = new System.Windows.Forms.Label();
            this.txtCharecter = new System.Windows.Forms.TextBox();
            this.txtProgess = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.cmbCertificateIssue = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbStudent = new System.Windows.Forms.ComboBox();
            this.txtLC_Id = new System.Windows.Forms.TextBox();
            this.txtResultofLastExam = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLastAttededClass = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // btnclose
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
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
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnfind
            // 
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // lblname
            // 
            this.lblname.Text = "Leaving Certificate";
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpLastExamAppearedYear);
            this.groupBox1.Controls.Add(this.txtNationality);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtBirthPlace);
            this.groupBox1.Controls.Add(this.lblBirthPlace);
            this.groupBox1.Controls.Add(this.lblAddmissionDate);
            this.groupBox1.Controls.Add(this.txtAddmissionDate);
            this.groupBox1.Controls.Add(this.txtFirstAttededClass);
            this.groupBox1.Controls.Add(this.lblFirstAttededClass);
            this.groupBox1.Controls.Add(this.txtCharecter);
            this.groupBox1.Controls.Add(this.txtProgess);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lblProgress);
            this.groupBox1.Controls.Add(this.cmbCertificateIssue);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbStudent);
            this.groupBox1.Controls.Add(this.txtLC_Id);
            this.groupBox1.Controls.Add(this.txtResultofLastExam);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtLastAttededClass);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(98, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(572, 407);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Leaving Certificate";
            // 
            // dtpLastExamAppearedYear
            // 
            this.dtpLastExamAppearedYear.CustomFormat = "dd-MMM-yyyy";
            this.dtpLastExamAppearedYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLastExamAppearedYear.Location = new System.Drawing.Point(237, 158);
            this.dtpLastExamAppearedYear.Name = "dtpLastExamAppearedYear";
            this.dtpLastExamAppearedYear.Size = new System.Drawing.Size(268, 23);
            this.dtpLastExamAppearedYear.TabIndex = 25;
            this.dtpLastExamAppearedYear.Value = new System.DateTime(2016, 3, 23, 15, 41, 3, 0);
            // 
            // txtNationality
            // 
            this.txtNationality.Location = new System.Drawing.Point(237, 193);
            this.txtNationality.Name = "txtNationality";
            this.txtNationality.Size = new System.Drawing.Size(268, 23);
            this.txtNationality.TabIndex = 23;
            this.txtNationality.Text = "Indian";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(53, 196);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 16);
            this.label7.TabIndex = 24;
            this.label7.Text = "Nationality";
            // 
            // txtBirthPlace
            // 
            this.txtBirthPlace.Location = new System.Drawing.Point(237, 232);
            this.txtBirthPlace.Name = "txtBirthPlace";
            this.txtBirthPlace.Size = new System.Drawing.Size(268, 23);
            this.txtBirthPlace.TabIndex = 21;
            // 
            // lblBirthPlace
            // 
            this.lblBirthPlace.AutoSize = true;
            this.lblBirthPlace.Location = new System.Drawing.Point(53, 235);
            this.lblBirthPlace.Name = "lblBirthPlace";
            this.lblBirthPlace.Size = new System.Drawing.Size(68, 16);
            this.lblBirthPlace.TabIndex = 22;
            this.lblBirthPlace.Text = "Birth Place";
            // 
            // lblAddmissionDate
            // 
            this.lblAddmissionDate.AutoSize = true;
            this.lblAddmissionDate.Location = new System.Drawing.Point(53, 93);
            this.lblAddmissionDate.Name = "lblAddmissionDate";
            this.lblAddmissionDate.Size = new System.Drawing.Size(103, 16);
            this.lblAddmissionDate.TabIndex = 20;
            this.lblAddmissionDate.Text = "Addmission Date";
            // 
            // txtAddmissionDate
            // 
            this.txtAddmissionDate.Location = new System.Drawing.Point(237, 89);
            this.txtAddmissionDate.Name = "txtAddmissionDate";
            this.txtAddmissionDate.Size = new System.Drawing.Size(268, 23);
            this.txtAddmissionDate.TabIndex = 3;
            // 
            // txtFirstAttededClass
            // 
            this.txtFirstAttededClass.Location = new System.Drawing.Point(237, 57);
            this.txtFirstAttededClass.Name = "txtFirstAttededClass";
            this.txtFirstAttededClass.Size = new System.Drawing.Size(268, 23);
            this.txtFirstAttededClass.TabIndex = 2;
            // 
            // lblFirstAttededClass
            // 
            this.lblFirstAttededClass.AutoSize = true;
            this.lblFirstAttededClass.Location = new System.Drawing.Point(49, 61);
            this.lblFirstAttededClass.Name = "lblFirstAttededClass";
            this.lblFirstAttededClass.Size = new System.Drawing.Size(122, 16);
            this.lblFirstAttededClass.TabIndex = 17;
            this.lblFirstAttededClass.Text = "First Attended Class";
            // 
            // txtCharecter
            // 
            this.txtCharecter.Location = new System.Drawing.Point(237, 341);
            this.txtCharecter.Name = "txtCharecter";
            this.txtCharecter.Size = new System.Drawing.Size(268, 23);
            this.txtCharecter.TabIndex = 8;
            // 
            // txtProgess
            // 
            this.txtProgess.Location = new System.Drawing.Point(237, 306);
            this.txtProgess.Name = "txtProgess";
            this.txtProgess.Size = new System.Drawing.Size(268, 23);
            this.txtProgess.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(56, 344);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(139, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "Character and Conduct";
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(56, 308);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(58, 16);
            this.lblProgress.TabIndex = 13;
            this.lblProgress.Text = "Progress";
            // 
            // cmbCertificateIssue
            // 
            this.cmbCertificateIssue.FormattingEnabled = true;
            this.cmbCertificateIssue.Items.AddRange(new object[] {
            "Issued",
            "Not Issued"});
            this.cmbCertificateIssue.Location = new System.Drawing.Point(237, 374);
            this.cmbCertificateIssue.Name = "cmbCertificateIssue";
            this.cmbCertificateIssue.Size = new System.Drawing.Size(82, 24);
            this.cmbCertificateIssue.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(56, 376);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(147, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "Leaving Certificate Issue";
            // 
            // cmbStudent
            // 
            this.cmbStudent.FormattingEnabled = true;
            this.cmbStudent.Location = new System.Drawing.Point(237, 24);
            this.cmbStudent.Name = "cmbStudent";
            this.cmbStudent.Size = new System.Drawing.Size(268, 24);
            this.cmbStudent.TabIndex = 1;
            this.cmbStudent.SelectionChangeCommitted += new System.EventHandler(this.cmbStudent_SelectionChangeCommitted);
            this.cmbStudent.TextChanged += new System.EventHandler(this.cmbStudent_TextChanged);
            // 
            // txtLC_Id
            // 
            this.txtLC_Id.Location = new System.Drawing.Point(542, 20);
            this.txtLC_Id.Name = "txtLC_Id";
            this.txtLC_Id.Size = new System.Drawing.Size(24, 23);
            this.txtLC_Id.TabIndex = 8;
            this.txtLC_Id.Text = "0";
            this.txtLC_Id.Visible = false;
            // 
            // txtResultofLastExam
            // 
            this.txtResultofLastExam.Location = new System.Drawing.Point(237, 269);
            this.txtResultofLastExam.Name = "txtResultofLastExam";
            this.txtResultofLastExam.Size = new System.Drawing.Size(268, 23);
            this.txtResultofLastExam.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(53, 272);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(183, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "Result of Last Exam Appeared ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "Year of Last Exam Appeared";
            // 
            // txtLastAttededClass
            // 
            this.txtLastAttededClass.Location = new System.Drawing.Point(237, 121);
            this.txtLastAttededClass.Name = "txtLastAttededClass";
            this.txtLastAttededClass.Size = new System.Drawing.Size(268, 23);
            this.txtLastAttededClass.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(50, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Last Attended Class";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Student Name";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmLeavingCertificate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmLeavingCertificate";
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLastAttededClass;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCertificateIssue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbStudent;
        private System.Windows.Forms.TextBox txtLC_Id;
        private System.Windows.Forms.TextBox txtResultofLastExam;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox txtCharecter;
        private System.Windows.Forms.TextBox txtProgess;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.TextBox txtFirstAttededClass;
        private System.Windows.Forms.Label lblFirstAttededClass;
        private System.Windows.Forms.Label lblAddmissionDate;
        private System.Windows.Forms.TextBox txtAddmissionDate;
        private System.Windows.Forms.TextBox txtBirthPlace;
        private System.Windows.Forms.Label lblBirthPlace;
        private System.Windows.Forms.TextBox txtNationality;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpLastExamAppearedYear;
    }
}
