namespace GARLELIA.Brarorex
{
    partial class frmFeeCollectionFollow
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabFeeCollectionFollowup = new System.Windows.Forms.TabControl();
            this.tabPageDueFeeFollowUp = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gdDueFollowup = new System.Windows.Forms.DataGridView();
            this.tabPagePendingFeeFollowUp = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.gdPendingFollow = new System.Windows.Forms.DataGridView();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtIdCardNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCourse = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.btnAddNewFeeFollowup = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblClock = new System.Windows.Forms.Label();
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.tabFeeCollectionFollowup.SuspendLayout();
            this.tabPageDueFeeFollowUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdDueFollowup)).BeginInit();
            this.tabPagePendingFeeFollowUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdPendingFollow)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.btnAddNewFeeFollowup);
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.Add(this.tabFeeCollectionFollowup);
            this.pnBody.Controls.Add(this.lblClock);
            this.pnBody.Size = new System.Drawing.Size(1016, 660);
            this.pnBody.Controls.SetChildIndex(this.lblClock, 0);
            this.pnBody.Controls.SetChildIndex(this.pnFooter, 0);
            this.pnBody.Controls.SetChildIndex(this.tabFeeCollectionFollowup, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.btnAddNewFeeFollowup, 0);
            // 
            // lblHead
            // 
            this.lblHead.Text = "Fee Collection Followup";
            // 
            // toolTip1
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
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Visible = false;
            // 
            // btnfind
            // 
            this.btnfind.Location = new System.Drawing.Point(8, 2);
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
            this.btnPrint.Text = "SMS";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            this.btnPrint.Visible = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // tabFeeCollectionFollowup
            // 
            this.tabFeeCollectionFollowup.Controls.Add(this.tabPageDueFeeFollowUp);
            this.tabFeeCollectionFollowup.Controls.Add(this.tabPagePendingFeeFollowUp);
            this.tabFeeCollectionFollowup.Location = new System.Drawing.Point(179, 36);
            this.tabFeeCollectionFollowup.Name = "tabFeeCollectionFollowup";
            this.tabFeeCollectionFollowup.Padding = new System.Drawing.Point(40, 10);
            this.tabFeeCollectionFollowup.SelectedIndex = 0;
            this.tabFeeCollectionFollowup.Size = new System.Drawing.Size(837, 558);
            this.tabFeeCollectionFollowup.TabIndex = 2;
            // 
            // tabPageDueFeeFollowUp
            // 
            this.tabPageDueFeeFollowUp.AutoScroll = true;
            this.tabPageDueFeeFollowUp.Controls.Add(this.label29);
            this.tabPageDueFeeFollowUp.Controls.Add(this.label30);
            this.tabPageDueFeeFollowUp.Controls.Add(this.label28);
            this.tabPageDueFeeFollowUp.Controls.Add(this.label27);
            this.tabPageDueFeeFollowUp.Controls.Add(this.label26);
            this.tabPageDueFeeFollowUp.Controls.Add(this.label25);
            this.tabPageDueFeeFollowUp.Controls.Add(this.label23);
            this.tabPageDueFeeFollowUp.Controls.Add(this.label24);
            this.tabPageDueFeeFollowUp.Controls.Add(this.label8);
            this.tabPageDueFeeFollowUp.Controls.Add(this.gdDueFollowup);
            this.tabPageDueFeeFollowUp.Location = new System.Drawing.Point(4, 39);
            this.tabPageDueFeeFollowUp.Name = "tabPageDueFeeFollowUp";
            this.tabPageDueFeeFollowUp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDueFeeFollowUp.Size = new System.Drawing.Size(829, 515);
            this.tabPageDueFeeFollowUp.TabIndex = 0;
            this.tabPageDueFeeFollowUp.Text = "Due Fee FollowUp (99999)";
            this.tabPageDueFeeFollowUp.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(726, 4);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(98, 16);
            this.label29.TabIndex = 64;
            this.label29.Text = "Yet to follow-up";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.White;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Location = new System.Drawing.Point(699, 4);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(23, 17);
            this.label30.TabIndex = 63;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(596, 3);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(101, 16);
            this.label28.TabIndex = 62;
            this.label28.Text = "30 min. remains";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(467, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(101, 16);
            this.label27.TabIndex = 61;
            this.label27.Text = "15 min. remains";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(380, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 16);
            this.label26.TabIndex = 60;
            this.label26.Text = "Over due";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Green;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Location = new System.Drawing.Point(441, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(23, 16);
            this.label25.TabIndex = 59;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Yellow;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Location = new System.Drawing.Point(569, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 17);
            this.label23.TabIndex = 58;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Tomato;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Location = new System.Drawing.Point(355, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 17);
            this.label24.TabIndex = 57;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(179, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 16);
            this.label8.TabIndex = 55;
            this.label8.Text = "Due Fee FollowUp";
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
            this.gdDueFollowup.Location = new System.Drawing.Point(3, 23);
            this.gdDueFollowup.MultiSelect = false;
            this.gdDueFollowup.Name = "gdDueFollowup";
            this.gdDueFollowup.RowHeadersWidth = 4;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.gdDueFollowup.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gdDueFollowup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdDueFollowup.Size = new System.Drawing.Size(823, 486);
            this.gdDueFollowup.TabIndex = 54;
            this.gdDueFollowup.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdDueFollowup_CellDoubleClick);
            // 
            // tabPagePendingFeeFollowUp
            // 
            this.tabPagePendingFeeFollowUp.AutoScroll = true;
            this.tabPagePendingFeeFollowUp.Controls.Add(this.label9);
            this.tabPagePendingFeeFollowUp.Controls.Add(this.gdPendingFollow);
            this.tabPagePendingFeeFollowUp.Location = new System.Drawing.Point(4, 39);
            this.tabPagePendingFeeFollowUp.Name = "tabPagePendingFeeFollowUp";
            this.tabPagePendingFeeFollowUp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePendingFeeFollowUp.Size = new System.Drawing.Size(829, 515);
            this.tabPagePendingFeeFollowUp.TabIndex = 1;
            this.tabPagePendingFeeFollowUp.Text = "Pending Fee FollowUp (99999)";
            this.tabPagePendingFeeFollowUp.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(318, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(153, 16);
            this.label9.TabIndex = 14;
            this.label9.Text = "Pending Fee FollowUp";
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
            this.gdPendingFollow.Location = new System.Drawing.Point(6, 24);
            this.gdPendingFollow.MultiSelect = false;
            this.gdPendingFollow.Name = "gdPendingFollow";
            this.gdPendingFollow.RowHeadersWidth = 4;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            this.gdPendingFollow.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gdPendingFollow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdPendingFollow.Size = new System.Drawing.Size(815, 504);
            this.gdPendingFollow.TabIndex = 2;
            this.gdPendingFollow.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdPendingFollow_CellContentDoubleClick);
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(7, 188);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(152, 23);
            this.txtStudentName.TabIndex = 70;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(7, 126);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(152, 21);
            this.dtpTo.TabIndex = 68;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 107);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(23, 16);
            this.label16.TabIndex = 67;
            this.label16.Text = "To";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtIdCardNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbCourse);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.btnFilter);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.txtStudentName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Location = new System.Drawing.Point(12, 116);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(165, 477);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filter Criteria";
            // 
            // txtIdCardNo
            // 
            this.txtIdCardNo.Location = new System.Drawing.Point(9, 326);
            this.txtIdCardNo.Name = "txtIdCardNo";
            this.txtIdCardNo.Size = new System.Drawing.Size(152, 23);
            this.txtIdCardNo.TabIndex = 87;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 307);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 16);
            this.label1.TabIndex = 86;
            this.label1.Text = "Id Card No";
            // 
            // cmbCourse
            // 
            this.cmbCourse.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCourse.FormattingEnabled = true;
            this.cmbCourse.Location = new System.Drawing.Point(6, 255);
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.Size = new System.Drawing.Size(153, 24);
            this.cmbCourse.TabIndex = 85;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 236);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 16);
            this.label18.TabIndex = 84;
            this.label18.Text = "Course";
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.Green;
            this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilter.ForeColor = System.Drawing.Color.White;
            this.btnFilter.Location = new System.Drawing.Point(6, 383);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(153, 29);
            this.btnFilter.TabIndex = 83;
            this.btnFilter.Text = "Apply Filter";
            this.btnFilter.UseVisualStyleBackColor = false;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnReset
            // 
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Location = new System.Drawing.Point(6, 433);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(153, 29);
            this.btnReset.TabIndex = 82;
            this.btnReset.Text = "Reset Filter";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 16);
            this.label5.TabIndex = 65;
            this.label5.Text = "Follow up Due Date";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 169);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 16);
            this.label20.TabIndex = 69;
            this.label20.Text = "Student Name";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(6, 65);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(153, 21);
            this.dtpFrom.TabIndex = 66;
            // 
            // btnAddNewFeeFollowup
            // 
            this.btnAddNewFeeFollowup.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.btnAddNewFeeFollowup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNewFeeFollowup.ForeColor = System.Drawing.Color.White;
            this.btnAddNewFeeFollowup.Location = new System.Drawing.Point(8, 79);
            this.btnAddNewFeeFollowup.Name = "btnAddNewFeeFollowup";
            this.btnAddNewFeeFollowup.Size = new System.Drawing.Size(165, 29);
            this.btnAddNewFeeFollowup.TabIndex = 83;
            this.btnAddNewFeeFollowup.Text = "Add New Fee Followup";
            this.btnAddNewFeeFollowup.UseVisualStyleBackColor = false;
            this.btnAddNewFeeFollowup.Click += new System.EventHandler(this.btnAddNewFeeFollowup_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblClock.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClock.ForeColor = System.Drawing.Color.Green;
            this.lblClock.Location = new System.Drawing.Point(34, 43);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(53, 18);
            this.lblClock.TabIndex = 56;
            this.lblClock.Text = "00:00";
            // 
            // frmFeeCollectionFollow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 660);
            this.Name = "frmFeeCollectionFollow";
            this.Load += new System.EventHandler(this.frmFeeCollectionFollow_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            this.pnFooter.ResumeLayout(false);
            this.tabFeeCollectionFollowup.ResumeLayout(false);
            this.tabPageDueFeeFollowUp.ResumeLayout(false);
            this.tabPageDueFeeFollowUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdDueFollowup)).EndInit();
            this.tabPagePendingFeeFollowUp.ResumeLayout(false);
            this.tabPagePendingFeeFollowUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdPendingFollow)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabFeeCollectionFollowup;
        private System.Windows.Forms.TabPage tabPageDueFeeFollowUp;
        private System.Windows.Forms.TabPage tabPagePendingFeeFollowUp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnAddNewFeeFollowup;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView gdDueFollowup;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridView gdPendingFollow;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.TextBox txtIdCardNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCourse;
        private System.Windows.Forms.Label label18;
    }
}
