using System;
namespace GARLELIA.Brarorex
{
    public partial class frmCourse : TMaster
    {
        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRoyalty = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gdBranch = new System.Windows.Forms.DataGridView();
            this.CourseCentreId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Centre_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Centres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CourseFees = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoyaltyFees = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddModule = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.gdModules = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CourseModule = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModuleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMsg = new System.Windows.Forms.Label();
            this.chkClosed = new System.Windows.Forms.CheckBox();
            this.lblClose = new System.Windows.Forms.Label();
            this.txtCourse_Short_Name = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtGovt = new System.Windows.Forms.ComboBox();
            this.dtpStart_Date = new System.Windows.Forms.DateTimePicker();
            this.txtfees = new System.Windows.Forms.TextBox();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.txtCourseName = new System.Windows.Forms.TextBox();
            this.txtCourse_Id = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);            
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // lblname
            // 
            this.lblname.Text = "Course";
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chkSelectAll);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtRoyalty);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.gdBranch);
            this.groupBox1.Controls.Add(this.btnAddModule);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.gdModules);
            this.groupBox1.Controls.Add(this.lblMsg);
            this.groupBox1.Controls.Add(this.chkClosed);
            this.groupBox1.Controls.Add(this.lblClose);
            this.groupBox1.Controls.Add(this.txtCourse_Short_Name);
            this.groupBox1.Controls.Add(this.Label9);
            this.groupBox1.Controls.Add(this.txtGovt);
            this.groupBox1.Controls.Add(this.dtpStart_Date);
            this.groupBox1.Controls.Add(this.txtfees);
            this.groupBox1.Controls.Add(this.txtDuration);
            this.groupBox1.Controls.Add(this.txtCourseName);
            this.groupBox1.Controls.Add(this.txtCourse_Id);
            this.groupBox1.Controls.Add(this.Label7);
            this.groupBox1.Controls.Add(this.Label6);
            this.groupBox1.Controls.Add(this.Label5);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(27, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(720, 426);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Course";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(592, 261);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(117, 18);
            this.chkSelectAll.TabIndex = 172;
            this.chkSelectAll.Text = "Select All Centre";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckStateChanged += new System.EventHandler(this.chkSelectAll_CheckStateChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(161, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 19);
            this.label12.TabIndex = 171;
            this.label12.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(161, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 19);
            this.label11.TabIndex = 170;
            this.label11.Text = "*";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(161, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 19);
            this.label10.TabIndex = 169;
            this.label10.Text = "*";
            // 
            // txtRoyalty
            // 
            this.txtRoyalty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoyalty.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtRoyalty.Location = new System.Drawing.Point(184, 203);
            this.txtRoyalty.MaxLength = 8;
            this.txtRoyalty.Name = "txtRoyalty";
            this.txtRoyalty.Size = new System.Drawing.Size(127, 22);
            this.txtRoyalty.TabIndex = 165;
            this.txtRoyalty.TextChanged += new System.EventHandler(this.txtRoyalty_TextChanged);
            this.txtRoyalty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRoyalty_KeyPress);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(65, 206);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(121, 16);
            this.label8.TabIndex = 166;
            this.label8.Text = "Default Royalty Fees";
            // 
            // gdBranch
            // 
            this.gdBranch.AllowUserToAddRows = false;
            this.gdBranch.BackgroundColor = System.Drawing.Color.White;
            this.gdBranch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdBranch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CourseCentreId,
            this.Centre_Id,
            this.Select,
            this.Centres,
            this.CourseFees,
            this.RoyaltyFees});
            this.gdBranch.GridColor = System.Drawing.Color.Black;
            this.gdBranch.Location = new System.Drawing.Point(276, 287);
            this.gdBranch.Name = "gdBranch";
            this.gdBranch.RowHeadersVisible = false;
            this.gdBranch.RowHeadersWidth = 10;
            this.gdBranch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdBranch.Size = new System.Drawing.Size(432, 133);
            this.gdBranch.TabIndex = 164;
            // 
            // CourseCentreId
            // 
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = "0";
            this.CourseCentreId.DefaultCellStyle = dataGridViewCellStyle1;
            this.CourseCentreId.HeaderText = "Id";
            this.CourseCentreId.Name = "CourseCentreId";
            this.CourseCentreId.ReadOnly = true;
            this.CourseCentreId.Visible = false;
            // 
            // Centre_Id
            // 
            this.Centre_Id.HeaderText = "Centre_Id";
            this.Centre_Id.Name = "Centre_Id";
            this.Centre_Id.ReadOnly = true;
            this.Centre_Id.Visible = false;
            // 
            // Select
            // 
            this.Select.HeaderText = "";
            this.Select.Name = "Select";
            this.Select.Width = 30;
            // 
            // Centres
            // 
            this.Centres.HeaderText = "Centres";
            this.Centres.Name = "Centres";
            this.Centres.ReadOnly = true;
            this.Centres.Width = 200;
            // 
            // CourseFees
            // 
            this.CourseFees.HeaderText = "Course Fees";
            this.CourseFees.Name = "CourseFees";
            // 
            // RoyaltyFees
            // 
            this.RoyaltyFees.HeaderText = "Royalty Fees";
            this.RoyaltyFees.Name = "RoyaltyFees";
            // 
            // btnAddModule
            // 
            this.btnAddModule.BackColor = System.Drawing.Color.White;
            this.btnAddModule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddModule.Image = global::GARLELIA.Brarorex.Properties.Resources.add_icon3;
            this.btnAddModule.Location = new System.Drawing.Point(554, 257);
            this.btnAddModule.Name = "btnAddModule";
            this.btnAddModule.Size = new System.Drawing.Size(23, 25);
            this.btnAddModule.TabIndex = 163;
            this.btnAddModule.UseVisualStyleBackColor = false;
            this.btnAddModule.Click += new System.EventHandler(this.btnAddModule_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(462, 258);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(77, 23);
            this.btnAdd.TabIndex = 54;
            this.btnAdd.Text = "Add Module";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(65, 258);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 16);
            this.label4.TabIndex = 53;
            this.label4.Text = "Select Module";
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(184, 257);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(272, 22);
            this.comboBox1.TabIndex = 52;
            // 
            // gdModules
            // 
            this.gdModules.AllowUserToAddRows = false;
            this.gdModules.BackgroundColor = System.Drawing.Color.White;
            this.gdModules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdModules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.CourseModule,
            this.ModuleId});
            this.gdModules.GridColor = System.Drawing.Color.Black;
            this.gdModules.Location = new System.Drawing.Point(13, 287);
            this.gdModules.Name = "gdModules";
            this.gdModules.RowHeadersVisible = false;
            this.gdModules.RowHeadersWidth = 10;
            this.gdModules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdModules.Size = new System.Drawing.Size(257, 133);
            this.gdModules.TabIndex = 3;
            this.gdModules.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.gdModules_UserDeletingRow);
            // 
            // Id
            // 
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = "0";
            this.Id.DefaultCellStyle = dataGridViewCellStyle2;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // CourseModule
            // 
            this.CourseModule.HeaderText = "Course Module(s)";
            this.CourseModule.Name = "CourseModule";
            this.CourseModule.ReadOnly = true;
            this.CourseModule.Width = 250;
            // 
            // ModuleId
            // 
            this.ModuleId.HeaderText = "ModuleId";
            this.ModuleId.Name = "ModuleId";
            this.ModuleId.ReadOnly = true;
            this.ModuleId.Visible = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(330, 145);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(209, 14);
            this.lblMsg.TabIndex = 51;
            this.lblMsg.Text = "Tax will not applicable to this course.";
            this.lblMsg.Visible = false;
            // 
            // chkClosed
            // 
            this.chkClosed.AutoSize = true;
            this.chkClosed.Location = new System.Drawing.Point(184, 234);
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.Size = new System.Drawing.Size(15, 14);
            this.chkClosed.TabIndex = 7;
            this.chkClosed.UseVisualStyleBackColor = true;
            this.chkClosed.Visible = false;
            // 
            // lblClose
            // 
            this.lblClose.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblClose.ForeColor = System.Drawing.Color.Black;
            this.lblClose.Location = new System.Drawing.Point(65, 232);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(88, 16);
            this.lblClose.TabIndex = 50;
            this.lblClose.Text = "Closed";
            this.lblClose.Visible = false;
            // 
            // txtCourse_Short_Name
            // 
            this.txtCourse_Short_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCourse_Short_Name.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCourse_Short_Name.Location = new System.Drawing.Point(182, 48);
            this.txtCourse_Short_Name.MaxLength = 10;
            this.txtCourse_Short_Name.Name = "txtCourse_Short_Name";
            this.txtCourse_Short_Name.Size = new System.Drawing.Size(129, 22);
            this.txtCourse_Short_Name.TabIndex = 1;
            // 
            // Label9
            // 
            this.Label9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label9.ForeColor = System.Drawing.Color.Black;
            this.Label9.Location = new System.Drawing.Point(63, 49);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(104, 16);
            this.Label9.TabIndex = 48;
            this.Label9.Text = "Short Name";
            // 
            // txtGovt
            // 
            this.txtGovt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtGovt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGovt.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.txtGovt.Location = new System.Drawing.Point(184, 141);
            this.txtGovt.Name = "txtGovt";
            this.txtGovt.Size = new System.Drawing.Size(127, 22);
            this.txtGovt.TabIndex = 5;
            this.txtGovt.SelectionChangeCommitted += new System.EventHandler(this.txtGovt_SelectionChangeCommitted);
            // 
            // dtpStart_Date
            // 
            this.dtpStart_Date.CustomFormat = "dd/MM/yyyy";
            this.dtpStart_Date.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtpStart_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart_Date.Location = new System.Drawing.Point(184, 110);
            this.dtpStart_Date.Name = "dtpStart_Date";
            this.dtpStart_Date.Size = new System.Drawing.Size(127, 22);
            this.dtpStart_Date.TabIndex = 4;
            this.dtpStart_Date.Value = new System.DateTime(2006, 4, 27, 0, 0, 0, 0);
            // 
            // txtfees
            // 
            this.txtfees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtfees.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtfees.Location = new System.Drawing.Point(184, 172);
            this.txtfees.MaxLength = 8;
            this.txtfees.Name = "txtfees";
            this.txtfees.Size = new System.Drawing.Size(127, 22);
            this.txtfees.TabIndex = 6;
            this.txtfees.TextChanged += new System.EventHandler(this.txtfees_TextChanged);
            this.txtfees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfees_KeyPress);
            // 
            // txtDuration
            // 
            this.txtDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDuration.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDuration.Location = new System.Drawing.Point(182, 79);
            this.txtDuration.MaxLength = 10;
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(129, 22);
            this.txtDuration.TabIndex = 2;
            this.txtDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfees_KeyPress);
            // 
            // txtCourseName
            // 
            this.txtCourseName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCourseName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCourseName.Location = new System.Drawing.Point(182, 17);
            this.txtCourseName.MaxLength = 100;
            this.txtCourseName.Name = "txtCourseName";
            this.txtCourseName.Size = new System.Drawing.Size(357, 22);
            this.txtCourseName.TabIndex = 0;
            // 
            // txtCourse_Id
            // 
            this.txtCourse_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCourse_Id.Enabled = false;
            this.txtCourse_Id.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCourse_Id.Location = new System.Drawing.Point(613, 21);
            this.txtCourse_Id.Name = "txtCourse_Id";
            this.txtCourse_Id.ReadOnly = true;
            this.txtCourse_Id.Size = new System.Drawing.Size(30, 22);
            this.txtCourse_Id.TabIndex = 41;
            this.txtCourse_Id.Text = "0";
            this.txtCourse_Id.Visible = false;
            // 
            // Label7
            // 
            this.Label7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label7.ForeColor = System.Drawing.Color.Black;
            this.Label7.Location = new System.Drawing.Point(65, 175);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(121, 16);
            this.Label7.TabIndex = 40;
            this.Label7.Text = "Default Course Fees";
            // 
            // Label6
            // 
            this.Label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label6.ForeColor = System.Drawing.Color.Black;
            this.Label6.Location = new System.Drawing.Point(65, 145);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(88, 16);
            this.Label6.TabIndex = 39;
            this.Label6.Text = "Govt.Course";
            // 
            // Label5
            // 
            this.Label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(65, 113);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(88, 16);
            this.Label5.TabIndex = 38;
            this.Label5.Text = "Start Date";
            // 
            // Label3
            // 
            this.Label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Location = new System.Drawing.Point(63, 81);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(104, 16);
            this.Label3.TabIndex = 36;
            this.Label3.Text = "Duration (Days)";
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(63, 17);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(96, 16);
            this.Label2.TabIndex = 35;
            this.Label2.Text = "Course Name";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmCourse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmCourse";
            this.Load += new System.EventHandler(this.frmCourse_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtCourse_Short_Name;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.ComboBox txtGovt;
        internal System.Windows.Forms.DateTimePicker dtpStart_Date;
        internal System.Windows.Forms.TextBox txtfees;
        internal System.Windows.Forms.TextBox txtDuration;
        internal System.Windows.Forms.TextBox txtCourseName;
        internal System.Windows.Forms.TextBox txtCourse_Id;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.CheckBox chkClosed;
        internal System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.DataGridView gdModules;
        private System.Windows.Forms.Button btnAdd;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnAddModule;
        private System.Windows.Forms.DataGridView gdBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn CourseModule;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModuleId;
        internal System.Windows.Forms.TextBox txtRoyalty;
        internal System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn CourseCentreId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Centre_Id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Centres;
        private System.Windows.Forms.DataGridViewTextBoxColumn CourseFees;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoyaltyFees;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkSelectAll;
    }
}
