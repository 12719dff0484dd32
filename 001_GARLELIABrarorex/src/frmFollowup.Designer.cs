namespace GARLELIA.Brarorex
{
    partial class frmFollowup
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabFollowup = new System.Windows.Forms.TabControl();
            this.tabPageDueFollowup = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.gdDueFollowup = new System.Windows.Forms.DataGridView();
            this.tabPagePendingFollowup = new System.Windows.Forms.TabPage();
            this.gdPendingFollow = new System.Windows.Forms.DataGridView();
            this.tabPageUpComming = new System.Windows.Forms.TabPage();
            this.gdUpComingFollowup = new System.Windows.Forms.DataGridView();
            this.lblClock = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.cmbCourse = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbOppPercentage = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnAddNewFollowup = new System.Windows.Forms.Button();
            this.cmbEnquirySource = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.tabFollowup.SuspendLayout();
            this.tabPageDueFollowup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdDueFollowup)).BeginInit();
            this.tabPagePendingFollowup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdPendingFollow)).BeginInit();
            this.tabPageUpComming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdUpComingFollowup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.btnAddNewFollowup);
            this.pnBody.Controls.Add(this.lblClock);
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.Add(this.tabFollowup);
            this.pnBody.Size = new System.Drawing.Size(1016, 660);
            this.pnBody.Controls.SetChildIndex(this.pnFooter, 0);
            this.pnBody.Controls.SetChildIndex(this.tabFollowup, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.lblClock, 0);
            this.pnBody.Controls.SetChildIndex(this.btnAddNewFollowup, 0);
            // 
            // lblHead
            // 
            this.lblHead.Text = "Enquiry Followup";
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnClose, "Close Alt+C");
            // 
            // btnrefresh
            // 
            this.btnrefresh.Location = new System.Drawing.Point(335, 0);
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Visible = false;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(94, 0);
            this.btnok.Size = new System.Drawing.Size(80, 35);
            this.btnok.Text = "Email";
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(255, -1);
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Visible = false;
            // 
            // btnfind
            // 
            this.btnfind.Location = new System.Drawing.Point(1, 0);
            this.btnfind.Size = new System.Drawing.Size(90, 35);
            this.btnfind.Text = "Export";
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // pnFooter
            // 
            this.pnFooter.Location = new System.Drawing.Point(0, 625);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(13, 0);
            this.btnPrint.Text = "SMS";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            this.btnPrint.Visible = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // btnSaveNProceed
            // 
            this.btnSaveNProceed.Location = new System.Drawing.Point(175, 0);
            this.btnSaveNProceed.Text = "Save And Procedure";

            // 
            // tabFollowup
            // 
            this.tabFollowup.Controls.Add(this.tabPageDueFollowup);
            this.tabFollowup.Controls.Add(this.tabPagePendingFollowup);
            this.tabFollowup.Controls.Add(this.tabPageUpComming);
            this.tabFollowup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabFollowup.Location = new System.Drawing.Point(171, 36);
            this.tabFollowup.Name = "tabFollowup";
            this.tabFollowup.Padding = new System.Drawing.Point(35, 10);
            this.tabFollowup.SelectedIndex = 0;
            this.tabFollowup.Size = new System.Drawing.Size(837, 567);
            this.tabFollowup.TabIndex = 2;
            // 
            // tabPageDueFollowup
            // 
            this.tabPageDueFollowup.AutoScroll = true;
            this.tabPageDueFollowup.Controls.Add(this.label25);
            this.tabPageDueFollowup.Controls.Add(this.label29);
            this.tabPageDueFollowup.Controls.Add(this.label30);
            this.tabPageDueFollowup.Controls.Add(this.label28);
            this.tabPageDueFollowup.Controls.Add(this.label27);
            this.tabPageDueFollowup.Controls.Add(this.label26);
            this.tabPageDueFollowup.Controls.Add(this.label23);
            this.tabPageDueFollowup.Controls.Add(this.label24);
            this.tabPageDueFollowup.Controls.Add(this.gdDueFollowup);
            this.tabPageDueFollowup.ForeColor = System.Drawing.Color.Black;
            this.tabPageDueFollowup.Location = new System.Drawing.Point(4, 39);
            this.tabPageDueFollowup.Name = "tabPageDueFollowup";
            this.tabPageDueFollowup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDueFollowup.Size = new System.Drawing.Size(829, 524);
            this.tabPageDueFollowup.TabIndex = 0;
            this.tabPageDueFollowup.Text = "Due Followup(s) 9999";
            this.tabPageDueFollowup.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Green;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Location = new System.Drawing.Point(432, 4);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(23, 16);
            this.label25.TabIndex = 69;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(728, 3);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(98, 16);
            this.label29.TabIndex = 68;
            this.label29.Text = "Yet to follow-up";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.White;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Location = new System.Drawing.Point(701, 4);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(23, 17);
            this.label30.TabIndex = 67;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(594, 4);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(101, 16);
            this.label28.TabIndex = 66;
            this.label28.Text = "30 min. remains";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(461, 4);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(101, 16);
            this.label27.TabIndex = 65;
            this.label27.Text = "15 min. remains";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(370, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 16);
            this.label26.TabIndex = 64;
            this.label26.Text = "Over due";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Yellow;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Location = new System.Drawing.Point(567, 4);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 17);
            this.label23.TabIndex = 63;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Tomato;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Location = new System.Drawing.Point(345, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 17);
            this.label24.TabIndex = 62;
            // 
            // gdDueFollowup
            // 
            this.gdDueFollowup.AllowUserToAddRows = false;
            this.gdDueFollowup.AllowUserToDeleteRows = false;
            this.gdDueFollowup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdDueFollowup.BackgroundColor = System.Drawing.Color.White;
            this.gdDueFollowup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gdDueFollowup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdDueFollowup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gdDueFollowup.Location = new System.Drawing.Point(8, 23);
            this.gdDueFollowup.MultiSelect = false;
            this.gdDueFollowup.Name = "gdDueFollowup";
            this.gdDueFollowup.RowHeadersWidth = 4;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.gdDueFollowup.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gdDueFollowup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdDueFollowup.Size = new System.Drawing.Size(818, 494);
            this.gdDueFollowup.TabIndex = 47;
            this.gdDueFollowup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdDueFollowup_CellDoubleClick);
            // 
            // tabPagePendingFollowup
            // 
            this.tabPagePendingFollowup.AutoScroll = true;
            this.tabPagePendingFollowup.Controls.Add(this.gdPendingFollow);
            this.tabPagePendingFollowup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPagePendingFollowup.Location = new System.Drawing.Point(4, 39);
            this.tabPagePendingFollowup.Name = "tabPagePendingFollowup";
            this.tabPagePendingFollowup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePendingFollowup.Size = new System.Drawing.Size(829, 524);
            this.tabPagePendingFollowup.TabIndex = 1;
            this.tabPagePendingFollowup.Text = "Pending Followup(s)  9999";
            this.tabPagePendingFollowup.UseVisualStyleBackColor = true;
            // 
            // gdPendingFollow
            // 
            this.gdPendingFollow.AllowUserToAddRows = false;
            this.gdPendingFollow.AllowUserToDeleteRows = false;
            this.gdPendingFollow.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdPendingFollow.BackgroundColor = System.Drawing.Color.White;
            this.gdPendingFollow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gdPendingFollow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdPendingFollow.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gdPendingFollow.Location = new System.Drawing.Point(3, 6);
            this.gdPendingFollow.MultiSelect = false;
            this.gdPendingFollow.Name = "gdPendingFollow";
            this.gdPendingFollow.RowHeadersWidth = 4;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.gdPendingFollow.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gdPendingFollow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdPendingFollow.Size = new System.Drawing.Size(818, 522);
            this.gdPendingFollow.TabIndex = 48;
            this.gdPendingFollow.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdPendingFollow_CellDoubleClick);
            // 
            // tabPageUpComming
            // 
            this.tabPageUpComming.AutoScroll = true;
            this.tabPageUpComming.Controls.Add(this.gdUpComingFollowup);
            this.tabPageUpComming.Location = new System.Drawing.Point(4, 39);
            this.tabPageUpComming.Name = "tabPageUpComming";
            this.tabPageUpComming.Size = new System.Drawing.Size(829, 524);
            this.tabPageUpComming.TabIndex = 2;
            this.tabPageUpComming.Text = "Up Comming Followup(s)  9999";
            this.tabPageUpComming.UseVisualStyleBackColor = true;
            // 
            // gdUpComingFollowup
            // 
            this.gdUpComingFollowup.AllowUserToAddRows = false;
            this.gdUpComingFollowup.AllowUserToDeleteRows = false;
            this.gdUpComingFollowup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdUpComingFollowup.BackgroundColor = System.Drawing.Color.White;
            this.gdUpComingFollowup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gdUpComingFollowup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdUpComingFollowup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gdUpComingFollowup.Location = new System.Drawing.Point(38, 10);
            this.gdUpComingFollowup.MultiSelect = false;
            this.gdUpComingFollowup.Name = "gdUpComingFollowup";
            this.gdUpComingFollowup.RowHeadersWidth = 4;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.gdUpComingFollowup.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gdUpComingFollowup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdUpComingFollowup.Size = new System.Drawing.Size(818, 528);
            this.gdUpComingFollowup.TabIndex = 51;
            this.gdUpComingFollowup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdUpComingFollowup_CellDoubleClick);
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblClock.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClock.ForeColor = System.Drawing.Color.Green;
            this.lblClock.Location = new System.Drawing.Point(45, 35);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(53, 18);
            this.lblClock.TabIndex = 49;
            this.lblClock.Text = "00:00";
            // 
            // btnReset
            // 
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Location = new System.Drawing.Point(8, 456);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(148, 29);
            this.btnReset.TabIndex = 72;
            this.btnReset.Text = "Reset Filter";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // cmbCourse
            // 
            this.cmbCourse.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCourse.FormattingEnabled = true;
            this.cmbCourse.Location = new System.Drawing.Point(8, 240);
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.Size = new System.Drawing.Size(148, 24);
            this.cmbCourse.TabIndex = 71;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 221);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 16);
            this.label18.TabIndex = 70;
            this.label18.Text = "Enquiry Course";
            // 
            // cmbOppPercentage
            // 
            this.cmbOppPercentage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOppPercentage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOppPercentage.FormattingEnabled = true;
            this.cmbOppPercentage.Items.AddRange(new object[] {
            "A+",
            "A",
            "B",
            "C"});
            this.cmbOppPercentage.Location = new System.Drawing.Point(8, 303);
            this.cmbOppPercentage.Name = "cmbOppPercentage";
            this.cmbOppPercentage.Size = new System.Drawing.Size(148, 24);
            this.cmbOppPercentage.TabIndex = 51;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 284);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(99, 16);
            this.label19.TabIndex = 50;
            this.label19.Text = "Joining Chances";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(8, 118);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(148, 23);
            this.dtpTo.TabIndex = 80;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 99);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 16);
            this.label16.TabIndex = 79;
            this.label16.Text = "Follow Up Date Till";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(8, 54);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(148, 23);
            this.dtpFrom.TabIndex = 78;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 16);
            this.label5.TabIndex = 77;
            this.label5.Text = "Follow Up Date From";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 159);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 16);
            this.label20.TabIndex = 74;
            this.label20.Text = "Student Name";
            // 
            // txtStudentName
            // 
            this.txtStudentName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStudentName.Location = new System.Drawing.Point(8, 178);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(148, 23);
            this.txtStudentName.TabIndex = 73;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbEnquirySource);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnFilter);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmbCourse);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.cmbOppPercentage);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtStudentName);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.Location = new System.Drawing.Point(4, 103);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(165, 496);
            this.groupBox1.TabIndex = 70;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filter Criteria";
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.Green;
            this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilter.ForeColor = System.Drawing.Color.White;
            this.btnFilter.Location = new System.Drawing.Point(8, 411);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(148, 29);
            this.btnFilter.TabIndex = 81;
            this.btnFilter.Text = "Apply Filter";
            this.btnFilter.UseVisualStyleBackColor = false;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnAddNewFollowup
            // 
            this.btnAddNewFollowup.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.btnAddNewFollowup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNewFollowup.ForeColor = System.Drawing.Color.White;
            this.btnAddNewFollowup.Location = new System.Drawing.Point(12, 65);
            this.btnAddNewFollowup.Name = "btnAddNewFollowup";
            this.btnAddNewFollowup.Size = new System.Drawing.Size(148, 29);
            this.btnAddNewFollowup.TabIndex = 82;
            this.btnAddNewFollowup.Text = "Add New Followup";
            this.btnAddNewFollowup.UseVisualStyleBackColor = false;
            this.btnAddNewFollowup.Click += new System.EventHandler(this.btnAddNewFollowup_Click);
            // 
            // cmbEnquirySource
            // 
            this.cmbEnquirySource.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEnquirySource.FormattingEnabled = true;
            this.cmbEnquirySource.Location = new System.Drawing.Point(9, 365);
            this.cmbEnquirySource.Name = "cmbEnquirySource";
            this.cmbEnquirySource.Size = new System.Drawing.Size(148, 24);
            this.cmbEnquirySource.TabIndex = 83;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 346);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 16);
            this.label1.TabIndex = 82;
            this.label1.Text = "Enquiry Source";
            // 
            // frmFollowup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 660);
            this.Name = "frmFollowup";
            this.Load += new System.EventHandler(this.frmFollowup_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            this.pnFooter.ResumeLayout(false);
            this.tabFollowup.ResumeLayout(false);
            this.tabPageDueFollowup.ResumeLayout(false);
            this.tabPageDueFollowup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdDueFollowup)).EndInit();
            this.tabPagePendingFollowup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdPendingFollow)).EndInit();
            this.tabPageUpComming.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdUpComingFollowup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl tabFollowup;
        private System.Windows.Forms.TabPage tabPageDueFollowup;
        private System.Windows.Forms.TabPage tabPagePendingFollowup;
        private System.Windows.Forms.TabPage tabPageUpComming;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.ComboBox cmbOppPercentage;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridView gdDueFollowup;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ComboBox cmbCourse;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridView gdPendingFollow;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView gdUpComingFollowup;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Button btnAddNewFollowup;
        private System.Windows.Forms.ComboBox cmbEnquirySource;
        private System.Windows.Forms.Label label1;
    }
}
