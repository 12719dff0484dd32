namespace GARLELIA.Brarorex
{
    partial class frmBatchScheduling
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
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gdBatch_Schedule = new System.Windows.Forms.DataGridView();
            this.BatchScheduleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Add_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.University = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Course = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Semester = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddmissionDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Contact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UniversityId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CourseId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbPaper = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbSemester = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbCourse = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.lblSemster = new System.Windows.Forms.Label();
            this.lblCourse = new System.Windows.Forms.Label();
            this.btnFaculty = new System.Windows.Forms.Button();
            this.btnAddBatch = new System.Windows.Forms.Button();
            this.lblAddId = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.txtvacunt = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.cmbfaculty = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.cmbbatches = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtstudent = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnbatchend = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnbatchdel = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdBatch_Schedule)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.pnFooter, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // lblHead
            // 
            this.lblHead.Text = "Class Schedule";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(935, 1);
            this.toolTip1.SetToolTip(this.btnClose, "Close Alt+C");
            // 
            // btnrefresh
            // 
            this.btnrefresh.Location = new System.Drawing.Point(4, 1);
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(857, 1);
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(158, 1);
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnfind
            // 
            this.btnfind.Location = new System.Drawing.Point(81, 1);
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(779, 1);
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // btnSaveNProceed
            // 
            this.btnSaveNProceed.Location = new System.Drawing.Point(236, 1);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.GroupBox3);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.btnbatchend);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.btnbatchdel);
            this.groupBox1.Location = new System.Drawing.Point(10, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(992, 582);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.label10);
            this.GroupBox3.Controls.Add(this.gdBatch_Schedule);
            this.GroupBox3.Location = new System.Drawing.Point(12, 125);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(965, 418);
            this.GroupBox3.TabIndex = 62;
            this.GroupBox3.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(0, 205);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 19);
            this.label10.TabIndex = 179;
            this.label10.Text = "*";
            // 
            // gdBatch_Schedule
            // 
            this.gdBatch_Schedule.AllowUserToAddRows = false;
            this.gdBatch_Schedule.AllowUserToDeleteRows = false;
            this.gdBatch_Schedule.BackgroundColor = System.Drawing.Color.White;
            this.gdBatch_Schedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdBatch_Schedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BatchScheduleId,
            this.Add_Id,
            this.srNo,
            this.StudentName,
            this.University,
            this.Course,
            this.Semester,
            this.Subject,
            this.AddmissionDt,
            this.Contact,
            this.UniversityId,
            this.CourseId,
            this.SemId});
            this.gdBatch_Schedule.GridColor = System.Drawing.Color.Black;
            this.gdBatch_Schedule.Location = new System.Drawing.Point(20, 20);
            this.gdBatch_Schedule.MultiSelect = false;
            this.gdBatch_Schedule.Name = "gdBatch_Schedule";
            this.gdBatch_Schedule.RowHeadersVisible = false;
            this.gdBatch_Schedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdBatch_Schedule.Size = new System.Drawing.Size(929, 387);
            this.gdBatch_Schedule.TabIndex = 3;
            // 
            // BatchScheduleId
            // 
            this.BatchScheduleId.HeaderText = "ID";
            this.BatchScheduleId.Name = "BatchScheduleId";
            this.BatchScheduleId.Visible = false;
            // 
            // Add_Id
            // 
            this.Add_Id.HeaderText = "Add ID";
            this.Add_Id.Name = "Add_Id";
            this.Add_Id.Visible = false;
            // 
            // srNo
            // 
            this.srNo.HeaderText = "Sr.No";
            this.srNo.Name = "srNo";
            this.srNo.ReadOnly = true;
            this.srNo.Width = 50;
            // 
            // StudentName
            // 
            this.StudentName.HeaderText = "Student Name";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.Width = 180;
            // 
            // University
            // 
            this.University.HeaderText = "University/Board";
            this.University.Name = "University";
            this.University.ReadOnly = true;
            this.University.Width = 130;
            // 
            // Course
            // 
            this.Course.HeaderText = "Course";
            this.Course.Name = "Course";
            this.Course.ReadOnly = true;
            this.Course.Width = 140;
            // 
            // Semester
            // 
            this.Semester.HeaderText = "Semester/Year";
            this.Semester.Name = "Semester";
            this.Semester.ReadOnly = true;
            // 
            // Subject
            // 
            this.Subject.HeaderText = "Subject/Paper";
            this.Subject.Name = "Subject";
            // 
            // AddmissionDt
            // 
            this.AddmissionDt.HeaderText = "Admission Date";
            this.AddmissionDt.Name = "AddmissionDt";
            this.AddmissionDt.ReadOnly = true;
            this.AddmissionDt.Width = 120;
            // 
            // Contact
            // 
            this.Contact.HeaderText = "Contact No";
            this.Contact.Name = "Contact";
            this.Contact.ReadOnly = true;
            // 
            // UniversityId
            // 
            this.UniversityId.HeaderText = "UniversityId";
            this.UniversityId.Name = "UniversityId";
            this.UniversityId.ReadOnly = true;
            this.UniversityId.Visible = false;
            // 
            // CourseId
            // 
            this.CourseId.HeaderText = "CourseId";
            this.CourseId.Name = "CourseId";
            this.CourseId.ReadOnly = true;
            this.CourseId.Visible = false;
            // 
            // SemId
            // 
            this.SemId.HeaderText = "SemId";
            this.SemId.Name = "SemId";
            this.SemId.ReadOnly = true;
            this.SemId.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.cmbPaper);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.cmbSemester);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.cmbCourse);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtId);
            this.groupBox4.Controls.Add(this.lblSemster);
            this.groupBox4.Controls.Add(this.lblCourse);
            this.groupBox4.Controls.Add(this.btnFaculty);
            this.groupBox4.Controls.Add(this.btnAddBatch);
            this.groupBox4.Controls.Add(this.lblAddId);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtname);
            this.groupBox4.Controls.Add(this.txtvacunt);
            this.groupBox4.Controls.Add(this.Label5);
            this.groupBox4.Controls.Add(this.cmbfaculty);
            this.groupBox4.Controls.Add(this.Label6);
            this.groupBox4.Controls.Add(this.cmbbatches);
            this.groupBox4.Controls.Add(this.Label3);
            this.groupBox4.Controls.Add(this.txtstudent);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(12, 13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(965, 112);
            this.groupBox4.TabIndex = 60;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Class Details";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(689, 83);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 19);
            this.label16.TabIndex = 187;
            this.label16.Text = "*";
            // 
            // cmbPaper
            // 
            this.cmbPaper.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbPaper.FormattingEnabled = true;
            this.cmbPaper.Location = new System.Drawing.Point(710, 81);
            this.cmbPaper.Name = "cmbPaper";
            this.cmbPaper.Size = new System.Drawing.Size(239, 22);
            this.cmbPaper.TabIndex = 186;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(601, 84);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 14);
            this.label17.TabIndex = 185;
            this.label17.Text = "Subject/Papers";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(586, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 19);
            this.label15.TabIndex = 184;
            this.label15.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(431, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(18, 19);
            this.label14.TabIndex = 183;
            this.label14.Text = "*";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(91, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 19);
            this.label12.TabIndex = 182;
            this.label12.Text = "*";
            // 
            // cmbSemester
            // 
            this.cmbSemester.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbSemester.FormattingEnabled = true;
            this.cmbSemester.Location = new System.Drawing.Point(451, 80);
            this.cmbSemester.Name = "cmbSemester";
            this.cmbSemester.Size = new System.Drawing.Size(137, 22);
            this.cmbSemester.TabIndex = 181;
            this.cmbSemester.SelectionChangeCommitted += new System.EventHandler(this.cmbSemester_SelectionChangeCommitted);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(343, 82);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 14);
            this.label11.TabIndex = 180;
            this.label11.Text = "Semester/Year";
            // 
            // cmbCourse
            // 
            this.cmbCourse.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbCourse.FormattingEnabled = true;
            this.cmbCourse.Location = new System.Drawing.Point(111, 80);
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.Size = new System.Drawing.Size(226, 22);
            this.cmbCourse.TabIndex = 179;
            this.cmbCourse.SelectionChangeCommitted += new System.EventHandler(this.cmbCourse_SelectionChangeCommitted);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(12, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 14);
            this.label9.TabIndex = 178;
            this.label9.Text = "Course";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(91, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 19);
            this.label8.TabIndex = 177;
            this.label8.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(91, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 19);
            this.label13.TabIndex = 176;
            this.label13.Text = "*";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(922, 20);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(21, 21);
            this.txtId.TabIndex = 169;
            this.txtId.Text = "0";
            this.txtId.Visible = false;
            // 
            // lblSemster
            // 
            this.lblSemster.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSemster.Location = new System.Drawing.Point(595, 106);
            this.lblSemster.Name = "lblSemster";
            this.lblSemster.Size = new System.Drawing.Size(24, 19);
            this.lblSemster.TabIndex = 164;
            this.lblSemster.Visible = false;
            // 
            // lblCourse
            // 
            this.lblCourse.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCourse.Location = new System.Drawing.Point(669, 19);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(24, 19);
            this.lblCourse.TabIndex = 163;
            this.lblCourse.Visible = false;
            // 
            // btnFaculty
            // 
            this.btnFaculty.BackColor = System.Drawing.Color.White;
            this.btnFaculty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaculty.Image = global::GARLELIA.Brarorex.Properties.Resources.add_icon3;
            this.btnFaculty.Location = new System.Drawing.Point(486, 49);
            this.btnFaculty.Name = "btnFaculty";
            this.btnFaculty.Size = new System.Drawing.Size(23, 25);
            this.btnFaculty.TabIndex = 161;
            this.btnFaculty.UseVisualStyleBackColor = false;
            this.btnFaculty.Click += new System.EventHandler(this.btnFaculty_Click);
            // 
            // btnAddBatch
            // 
            this.btnAddBatch.BackColor = System.Drawing.Color.White;
            this.btnAddBatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddBatch.Image = global::GARLELIA.Brarorex.Properties.Resources.add_icon3;
            this.btnAddBatch.Location = new System.Drawing.Point(221, 20);
            this.btnAddBatch.Name = "btnAddBatch";
            this.btnAddBatch.Size = new System.Drawing.Size(23, 25);
            this.btnAddBatch.TabIndex = 160;
            this.btnAddBatch.UseVisualStyleBackColor = false;
            this.btnAddBatch.Click += new System.EventHandler(this.btnAddBatch_Click);
            // 
            // lblAddId
            // 
            this.lblAddId.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddId.Location = new System.Drawing.Point(894, 22);
            this.lblAddId.Name = "lblAddId";
            this.lblAddId.Size = new System.Drawing.Size(24, 19);
            this.lblAddId.TabIndex = 156;
            this.lblAddId.Text = "0";
            this.lblAddId.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(513, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 16);
            this.label7.TabIndex = 155;
            this.label7.Text = "Class Name";
            // 
            // txtname
            // 
            this.txtname.BackColor = System.Drawing.Color.White;
            this.txtname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtname.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtname.ForeColor = System.Drawing.Color.Black;
            this.txtname.Location = new System.Drawing.Point(605, 48);
            this.txtname.MaxLength = 100;
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(344, 22);
            this.txtname.TabIndex = 2;
            // 
            // txtvacunt
            // 
            this.txtvacunt.BackColor = System.Drawing.Color.White;
            this.txtvacunt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtvacunt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvacunt.ForeColor = System.Drawing.Color.Black;
            this.txtvacunt.Location = new System.Drawing.Point(562, 20);
            this.txtvacunt.Name = "txtvacunt";
            this.txtvacunt.ReadOnly = true;
            this.txtvacunt.Size = new System.Drawing.Size(67, 23);
            this.txtvacunt.TabIndex = 56;
            this.txtvacunt.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(473, 23);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(79, 14);
            this.Label5.TabIndex = 55;
            this.Label5.Text = "Vacant Seats";
            // 
            // cmbfaculty
            // 
            this.cmbfaculty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfaculty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbfaculty.Location = new System.Drawing.Point(111, 51);
            this.cmbfaculty.Name = "cmbfaculty";
            this.cmbfaculty.Size = new System.Drawing.Size(365, 21);
            this.cmbfaculty.TabIndex = 1;
            this.cmbfaculty.SelectedIndexChanged += new System.EventHandler(this.cmbfaculty_SelectedIndexChanged);
            this.cmbfaculty.SelectionChangeCommitted += new System.EventHandler(this.cmbfaculty_SelectionChangeCommitted);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(12, 53);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(80, 14);
            this.Label6.TabIndex = 43;
            this.Label6.Text = "Faculty Name";
            // 
            // cmbbatches
            // 
            this.cmbbatches.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbbatches.Location = new System.Drawing.Point(111, 20);
            this.cmbbatches.Name = "cmbbatches";
            this.cmbbatches.Size = new System.Drawing.Size(104, 21);
            this.cmbbatches.TabIndex = 0;
            this.cmbbatches.SelectionChangeCommitted += new System.EventHandler(this.cmbbatches_SelectionChangeCommitted);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(253, 25);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(126, 14);
            this.Label3.TabIndex = 57;
            this.Label3.Text = "Max Student Capacity";
            // 
            // txtstudent
            // 
            this.txtstudent.BackColor = System.Drawing.Color.White;
            this.txtstudent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtstudent.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtstudent.ForeColor = System.Drawing.Color.Black;
            this.txtstudent.Location = new System.Drawing.Point(388, 20);
            this.txtstudent.Name = "txtstudent";
            this.txtstudent.ReadOnly = true;
            this.txtstudent.Size = new System.Drawing.Size(66, 23);
            this.txtstudent.TabIndex = 56;
            this.txtstudent.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 14);
            this.label1.TabIndex = 55;
            this.label1.Text = "Class";
            // 
            // btnbatchend
            // 
            this.btnbatchend.BackColor = System.Drawing.Color.White;
            this.btnbatchend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnbatchend.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbatchend.ForeColor = System.Drawing.Color.Black;
            this.btnbatchend.Location = new System.Drawing.Point(444, 549);
            this.btnbatchend.Name = "btnbatchend";
            this.btnbatchend.Size = new System.Drawing.Size(80, 24);
            this.btnbatchend.TabIndex = 5;
            this.btnbatchend.Text = "End Class";
            this.btnbatchend.UseVisualStyleBackColor = false;
            this.btnbatchend.Click += new System.EventHandler(this.btnbatchend_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(379, 549);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(59, 24);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnbatchdel
            // 
            this.btnbatchdel.BackColor = System.Drawing.Color.White;
            this.btnbatchdel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnbatchdel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbatchdel.ForeColor = System.Drawing.Color.Black;
            this.btnbatchdel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnbatchdel.Location = new System.Drawing.Point(530, 549);
            this.btnbatchdel.Name = "btnbatchdel";
            this.btnbatchdel.Size = new System.Drawing.Size(66, 24);
            this.btnbatchdel.TabIndex = 6;
            this.btnbatchdel.Text = "Delete";
            this.btnbatchdel.UseVisualStyleBackColor = false;
            this.btnbatchdel.Click += new System.EventHandler(this.btnbatchdel_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // frmBatchSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 660);
            this.Name = "frmBatchSchedule";
            this.Load += new System.EventHandler(this.frmBatchSchedule1_Load);
            this.pnBody.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdBatch_Schedule)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtId;
        internal System.Windows.Forms.Label lblSemster;
        internal System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.Button btnFaculty;
        private System.Windows.Forms.Button btnAddBatch;
        internal System.Windows.Forms.Label lblAddId;
        internal System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtname;
        internal System.Windows.Forms.TextBox txtvacunt;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.ComboBox cmbfaculty;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ComboBox cmbbatches;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtstudent;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Button btnbatchend;
        internal System.Windows.Forms.Button btnAdd;
        internal System.Windows.Forms.Button btnbatchdel;
        private System.Windows.Forms.ComboBox cmbCourse;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbSemester;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        internal System.Windows.Forms.GroupBox GroupBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView gdBatch_Schedule;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbPaper;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchScheduleId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Add_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn srNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn University;
        private System.Windows.Forms.DataGridViewTextBoxColumn Course;
        private System.Windows.Forms.DataGridViewTextBoxColumn Semester;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddmissionDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Contact;
        private System.Windows.Forms.DataGridViewTextBoxColumn UniversityId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CourseId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SemId;
    }
}
