namespace GARLELIA.Brarorex
{
    partial class frmFollowUp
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dueRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle pendingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle upComingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.gdPendingFollowup = new System.Windows.Forms.DataGridView();
            this.tabPageUpComming = new System.Windows.Forms.TabPage();
            this.gdUpCommingFollowup = new System.Windows.Forms.DataGridView();
            this.btnAddNewFollowup = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbCourse = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbOppPercentage = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblClock = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.tabFollowup.SuspendLayout();
            this.tabPageDueFollowup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdDueFollowup)).BeginInit();
            this.tabPagePendingFollowup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdPendingFollowup)).BeginInit();
            this.tabPageUpComming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdUpCommingFollowup)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.btnAddNewFollowup);
            this.pnBody.Controls.Add(this.lblClock);
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.Add(this.tabFollowup);
            this.pnBody.Controls.SetChildIndex(this.tabFollowup, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.lblClock, 0);
            this.pnBody.Controls.SetChildIndex(this.btnAddNewFollowup, 0);
            this.pnBody.Controls.SetChildIndex(this.pnFooter, 0);
            // 
            // lblHead
            // 
            this.lblHead.Text = "Enquiry FollowUp";
            // 
            // btnClose
            // 
            this.toolTip1.SetToolTip(this.btnClose, "Close Alt+C");
            // 
            // btnrefresh
            // 
            this.btnrefresh.Location = new System.Drawing.Point(316, 0);
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Visible = false;
            // 
            // btnok
            // 
            this.btnok.Text = "Email";
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(236, 0);
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Visible = false;
            // 
            // btnfind
            // 
            this.btnfind.Location = new System.Drawing.Point(-1, 0);
            this.btnfind.Text = "Export";
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // btnPrint
            // 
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
            this.btnSaveNProceed.Location = new System.Drawing.Point(157, 0);
            this.btnSaveNProceed.Size = new System.Drawing.Size(73, 35);
            // 
            // tabFollowup
            // 
            this.tabFollowup.Controls.Add(this.tabPageDueFollowup);
            this.tabFollowup.Controls.Add(this.tabPagePendingFollowup);
            this.tabFollowup.Controls.Add(this.tabPageUpComming);
            this.tabFollowup.Location = new System.Drawing.Point(205, 41);
            this.tabFollowup.Name = "tabFollowup";
            this.tabFollowup.Padding = new System.Drawing.Point(35, 10);
            this.tabFollowup.SelectedIndex = 0;
            this.tabFollowup.Size = new System.Drawing.Size(837, 567);
            this.tabFollowup.TabIndex = 2;
            // 
            // tabPageDueFollowup
            // 
            this.tabPageDueFollowup.Controls.Add(this.label25);
            this.tabPageDueFollowup.Controls.Add(this.label29);
            this.tabPageDueFollowup.Controls.Add(this.label30);
            this.tabPageDueFollowup.Controls.Add(this.label28);
            this.tabPageDueFollowup.Controls.Add(this.label27);
            this.tabPageDueFollowup.Controls.Add(this.label26);
            this.tabPageDueFollowup.Controls.Add(this.label23);
            this.tabPageDueFollowup.Controls.Add(this.label24);
            this.tabPageDueFollowup.Controls.Add(this.gdDueFollowup);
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
            this.label25.Location = new System.Drawing.Point(404, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(23, 16);
            this.label25.TabIndex = 77;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(700, 5);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(98, 16);
            this.label29.TabIndex = 76;
            this.label29.Text = "Yet to follow-up";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.White;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Location = new System.Drawing.Point(673, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(23, 17);
            this.label30.TabIndex = 75;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(566, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(101, 16);
            this.label28.TabIndex = 74;
            this.label28.Text = "30 min. remains";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(433, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(101, 16);
            this.label27.TabIndex = 73;
            this.label27.Text = "15 min. remains";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(342, 5);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 16);
            this.label26.TabIndex = 72;
            this.label26.Text = "Over due";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Yellow;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Location = new System.Drawing.Point(539, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 17);
            this.label23.TabIndex = 71;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Tomato;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Location = new System.Drawing.Point(317, 5);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 17);
            this.label24.TabIndex = 70;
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
            this.gdDueFollowup.Location = new System.Drawing.Point(5, 29);
            this.gdDueFollowup.MultiSelect = false;
            this.gdDueFollowup.Name = "gdDueFollowup";
            this.gdDueFollowup.RowHeadersWidth = 4;
            dueRowsStyle.ForeColor = System.Drawing.Color.Black;
            this.gdDueFollowup.RowsDefaultCellStyle = dueRowsStyle;
            this.gdDueFollowup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdDueFollowup.Size = new System.Drawing.Size(793, 486);
            this.gdDueFollowup.TabIndex = 0;
            this.gdDueFollowup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdDueFollowup_CellDoubleClick);
            // 
            // tabPagePendingFollowup
            // 
            this.tabPagePendingFollowup.Controls.Add(this.gdPendingFollowup);
            this.tabPagePendingFollowup.Location = new System.Drawing.Point(4, 39);
            this.tabPagePendingFollowup.Name = "tabPagePendingFollowup";
            this.tabPagePendingFollowup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePendingFollowup.Size = new System.Drawing.Size(829, 524);
            this.tabPagePendingFollowup.TabIndex = 1;
            this.tabPagePendingFollowup.Text = "Pending Followup(s)  9999";
            this.tabPagePendingFollowup.UseVisualStyleBackColor = true;
            // 
            // gdPendingFollowup
            // 
            this.gdPendingFollowup.AllowUserToAddRows = false;
            this.gdPendingFollowup.AllowUserToDeleteRows = false;
            this.gdPendingFollowup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdPendingFollowup.BackgroundColor = System.Drawing.Color.White;
            this.gdPendingFollowup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gdPendingFollowup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdPendingFollowup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gdPendingFollowup.GridColor = System.Drawing.Color.Gray;
            this.gdPendingFollowup.Location = new System.Drawing.Point(6, 6);
            this.gdPendingFollowup.MultiSelect = false;
            this.gdPendingFollowup.Name = "gdPendingFollowup";
            this.gdPendingFollowup.RowHeadersWidth = 4;
            pendingRowsStyle.ForeColor = System.Drawing.Color.Black;
            this.gdPendingFollowup.RowsDefaultCellStyle = pendingRowsStyle;
            this.gdPendingFollowup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdPendingFollowup.Size = new System.Drawing.Size(794, 512);
            this.gdPendingFollowup.TabIndex = 0;
            this.gdPendingFollowup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdPendingFollowup_CellDoubleClick);
            // 
            // tabPageUpComming
            // 
            this.tabPageUpComming.Controls.Add(this.gdUpCommingFollowup);
            this.tabPageUpComming.Location = new System.Drawing.Point(4, 39);
            this.tabPageUpComming.Name = "tabPageUpComming";
            this.tabPageUpComming.Size = new System.Drawing.Size(829, 524);
            this.tabPageUpComming.TabIndex = 2;
            this.tabPageUpComming.Text = "Up Comming Followup(s)  9999";
            this.tabPageUpComming.UseVisualStyleBackColor = true;
            // 
            // gdUpCommingFollowup
            // 
            this.gdUpCommingFollowup.AllowUserToAddRows = false;
            this.gdUpCommingFollowup.AllowUserToDeleteRows = false;
            this.gdUpCommingFollowup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdUpCommingFollowup.BackgroundColor = System.Drawing.Color.White;
            this.gdUpCommingFollowup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gdUpCommingFollowup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdUpCommingFollowup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gdUpCommingFollowup.Location = new System.Drawing.Point(3, 3);
            this.gdUpCommingFollowup.MultiSelect = false;
            this.gdUpCommingFollowup.Name = "gdUpCommingFollowup";
            this.gdUpCommingFollowup.RowHeadersWidth = 4;
            upComingRowsStyle.ForeColor = System.Drawing.Color.Black;
            this.gdUpCommingFollowup.RowsDefaultCellStyle = upComingRowsStyle;
            this.gdUpCommingFollowup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdUpCommingFollowup.Size = new System.Drawing.Size(797, 518);
            this.gdUpCommingFollowup.TabIndex = 0;
            this.gdUpCommingFollowup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdUpCommingFollowup_CellDoubleClick);
            // 
            // btnAddNewFollowup
            // 
            this.btnAddNewFollowup.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.btnAddNewFollowup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNewFollowup.ForeColor = System.Drawing.Color.White;
            this.btnAddNewFollowup.Location = new System.Drawing.Point(29, 77);
            this.btnAddNewFollowup.Name = "btnAddNewFollowup";
            this.btnAddNewFollowup.Size = new System.Drawing.Size(148, 29);
            this.btnAddNewFollowup.TabIndex = 85;
            this.btnAddNewFollowup.Text = "Add New Followup";
            this.btnAddNewFollowup.UseVisualStyleBackColor = false;
            this.btnAddNewFollowup.Click += new System.EventHandler(this.btnAddNewFollowup_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMobileNo);
            this.groupBox1.Controls.Add(this.txtMobileNo);
            this.groupBox1.Controls.Add(this.cmbSource);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.cmbArea);
            this.groupBox1.Controls.Add(this.label31);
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
            this.groupBox1.Location = new System.Drawing.Point(21, 115);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(165, 496);
            this.groupBox1.TabIndex = 84;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filter Criteria";
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.AutoSize = true;
            this.lblMobileNo.Location = new System.Drawing.Point(8, 215);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(68, 16);
            this.lblMobileNo.TabIndex = 87;
            this.lblMobileNo.Text = "Mobile No.";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobileNo.Location = new System.Drawing.Point(8, 234);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(148, 23);
            this.txtMobileNo.TabIndex = 86;
            // 
            // cmbSource
            // 
            this.cmbSource.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Location = new System.Drawing.Point(8, 374);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(148, 22);
            this.cmbSource.TabIndex = 85;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 355);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(94, 16);
            this.label32.TabIndex = 84;
            this.label32.Text = "Enquiry Source";
            // 
            // cmbArea
            // 
            this.cmbArea.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.Location = new System.Drawing.Point(9, 329);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(147, 22);
            this.cmbArea.TabIndex = 83;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 311);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 16);
            this.label31.TabIndex = 82;
            this.label31.Text = "Area";
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.Green;
            this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilter.ForeColor = System.Drawing.Color.White;
            this.btnFilter.Location = new System.Drawing.Point(8, 408);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(148, 29);
            this.btnFilter.TabIndex = 81;
            this.btnFilter.Text = "Apply Filter";
            this.btnFilter.UseVisualStyleBackColor = false;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnReset
            // 
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Location = new System.Drawing.Point(8, 450);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(148, 29);
            this.btnReset.TabIndex = 72;
            this.btnReset.Text = "Reset Filter";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 16);
            this.label5.TabIndex = 77;
            this.label5.Text = "Follow Up Date From";
            // 
            // cmbCourse
            // 
            this.cmbCourse.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCourse.FormattingEnabled = true;
            this.cmbCourse.Location = new System.Drawing.Point(8, 184);
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.Size = new System.Drawing.Size(148, 24);
            this.cmbCourse.TabIndex = 71;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 118);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 16);
            this.label20.TabIndex = 74;
            this.label20.Text = "Student Name";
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
            this.cmbOppPercentage.Location = new System.Drawing.Point(8, 282);
            this.cmbOppPercentage.Name = "cmbOppPercentage";
            this.cmbOppPercentage.Size = new System.Drawing.Size(148, 24);
            this.cmbOppPercentage.TabIndex = 51;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 263);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(99, 16);
            this.label19.TabIndex = 50;
            this.label19.Text = "Joining Chances";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 167);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 16);
            this.label18.TabIndex = 70;
            this.label18.Text = "Enquiry Course";
            // 
            // txtStudentName
            // 
            this.txtStudentName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStudentName.Location = new System.Drawing.Point(8, 137);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(148, 23);
            this.txtStudentName.TabIndex = 73;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(8, 38);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(148, 23);
            this.dtpFrom.TabIndex = 78;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 68);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 16);
            this.label16.TabIndex = 79;
            this.label16.Text = "Follow Up Date Till";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(8, 87);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(148, 23);
            this.dtpTo.TabIndex = 80;
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblClock.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClock.ForeColor = System.Drawing.Color.Green;
            this.lblClock.Location = new System.Drawing.Point(62, 47);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(53, 18);
            this.lblClock.TabIndex = 83;
            this.lblClock.Text = "00:00";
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
            // frmFollowUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 660);
            this.Name = "frmFollowUp";
            this.Load += new System.EventHandler(this.frmFollowUp_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            this.pnFooter.ResumeLayout(false);
            this.tabFollowup.ResumeLayout(false);
            this.tabPageDueFollowup.ResumeLayout(false);
            this.tabPageDueFollowup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdDueFollowup)).EndInit();
            this.tabPagePendingFollowup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdPendingFollowup)).EndInit();
            this.tabPageUpComming.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdUpCommingFollowup)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabFollowup;
        private System.Windows.Forms.TabPage tabPageDueFollowup;
        private System.Windows.Forms.TabPage tabPagePendingFollowup;
        private System.Windows.Forms.TabPage tabPageUpComming;
        private System.Windows.Forms.Button btnAddNewFollowup;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCourse;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbOppPercentage;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DataGridView gdDueFollowup;
        private System.Windows.Forms.DataGridView gdPendingFollowup;
        private System.Windows.Forms.DataGridView gdUpCommingFollowup;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ComboBox cmbArea;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cmbSource;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblMobileNo;
        private System.Windows.Forms.TextBox txtMobileNo;
    }
}
