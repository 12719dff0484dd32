namespace GARLELIA.Brarorex
{
    partial class frmStudentAttendance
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpStudent = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblId = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblIds = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.gdStudentAttendance = new System.Windows.Forms.DataGridView();
            this.chkBatchList = new System.Windows.Forms.CheckedListBox();
            this.dtpAttendanceDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnLoad = new System.Windows.Forms.Button();
            this.cmbFaculty = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.picRefresh = new System.Windows.Forms.PictureBox();
            this.chkSelectAllBatch = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFromDevice = new System.Windows.Forms.Button();
            this.BatchScheduleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Add_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Contact = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IdCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.grpStudent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdStudentAttendance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefresh)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.cmbFaculty);
            this.pnBody.Controls.Add(this.label4);
            this.pnBody.Controls.Add(this.grpStudent);
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Margin = new System.Windows.Forms.Padding(2);
            this.pnBody.Size = new System.Drawing.Size(1016, 627);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.grpStudent, 0);
            this.pnBody.Controls.SetChildIndex(this.pnFooter, 0);
            this.pnBody.Controls.SetChildIndex(this.label4, 0);
            this.pnBody.Controls.SetChildIndex(this.cmbFaculty, 0);
            // 
            // lblHead
            // 
            this.lblHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHead.Size = new System.Drawing.Size(218, 27);
            this.lblHead.Text = "Student Attendance";
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnClose, "Close Alt+C");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnok
            // 
            this.btnok.Margin = new System.Windows.Forms.Padding(2);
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
            // pnFooter
            // 
            this.pnFooter.Controls.Add(this.btnExport);
            this.pnFooter.Location = new System.Drawing.Point(0, 592);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(2);
            this.pnFooter.Controls.SetChildIndex(this.btnSaveNProceed, 0);
            this.pnFooter.Controls.SetChildIndex(this.btnfind, 0);
            this.pnFooter.Controls.SetChildIndex(this.btndelete, 0);
            this.pnFooter.Controls.SetChildIndex(this.btnrefresh, 0);
            this.pnFooter.Controls.SetChildIndex(this.btnExport, 0);
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // grpStudent
            // 
            this.grpStudent.Controls.Add(this.btnFromDevice);
            this.grpStudent.Controls.Add(this.label9);
            this.grpStudent.Controls.Add(this.label7);
            this.grpStudent.Controls.Add(this.label5);
            this.grpStudent.Controls.Add(this.lblId);
            this.grpStudent.Controls.Add(this.label10);
            this.grpStudent.Controls.Add(this.label6);
            this.grpStudent.Controls.Add(this.label8);
            this.grpStudent.Controls.Add(this.lblIds);
            this.grpStudent.Controls.Add(this.checkBox1);
            this.grpStudent.Controls.Add(this.gdStudentAttendance);
            this.grpStudent.Location = new System.Drawing.Point(23, 38);
            this.grpStudent.Name = "grpStudent";
            this.grpStudent.Size = new System.Drawing.Size(665, 548);
            this.grpStudent.TabIndex = 4;
            this.grpStudent.TabStop = false;
            this.grpStudent.Text = "Students";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(183, 564);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 17);
            this.label9.TabIndex = 30;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Tomato;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(99, 564);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 17);
            this.label7.TabIndex = 28;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightGreen;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(15, 564);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 17);
            this.label5.TabIndex = 26;
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(560, 19);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(15, 16);
            this.lblId.TabIndex = 7;
            this.lblId.Text = "0";
            this.lblId.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(212, 565);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 16);
            this.label10.TabIndex = 31;
            this.label10.Text = "Not Yet Saved";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(44, 565);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 16);
            this.label6.TabIndex = 27;
            this.label6.Text = "Present";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(128, 565);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 16);
            this.label8.TabIndex = 29;
            this.label8.Text = "Absent";
            // 
            // lblIds
            // 
            this.lblIds.AutoSize = true;
            this.lblIds.Location = new System.Drawing.Point(661, 58);
            this.lblIds.Name = "lblIds";
            this.lblIds.Size = new System.Drawing.Size(15, 16);
            this.lblIds.TabIndex = 7;
            this.lblIds.Text = "0";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(17, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 20);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "Select All";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // gdStudentAttendance
            // 
            this.gdStudentAttendance.AllowUserToAddRows = false;
            this.gdStudentAttendance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdStudentAttendance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BatchScheduleId,
            this.Add_Id,
            this.StudentName,
            this.Batch,
            this.Contact,
            this.IdCardNo,
            this.InTime,
            this.OutTime});
            this.gdStudentAttendance.Location = new System.Drawing.Point(17, 46);
            this.gdStudentAttendance.MultiSelect = false;
            this.gdStudentAttendance.Name = "gdStudentAttendance";
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.gdStudentAttendance.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gdStudentAttendance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gdStudentAttendance.Size = new System.Drawing.Size(627, 496);
            this.gdStudentAttendance.TabIndex = 4;
            // 
            // chkBatchList
            // 
            this.chkBatchList.CheckOnClick = true;
            this.chkBatchList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatchList.FormattingEnabled = true;
            this.chkBatchList.Location = new System.Drawing.Point(36, 170);
            this.chkBatchList.Name = "chkBatchList";
            this.chkBatchList.Size = new System.Drawing.Size(220, 310);
            this.chkBatchList.TabIndex = 6;
            this.chkBatchList.TextChanged += new System.EventHandler(this.chkBatchList_SelectedValueChanged);
            this.chkBatchList.SelectedValueChanged += new System.EventHandler(this.chkBatchList_SelectedValueChanged);
            // 
            // dtpAttendanceDate
            // 
            this.dtpAttendanceDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpAttendanceDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpAttendanceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAttendanceDate.Location = new System.Drawing.Point(36, 52);
            this.dtpAttendanceDate.Name = "dtpAttendanceDate";
            this.dtpAttendanceDate.Size = new System.Drawing.Size(149, 22);
            this.dtpAttendanceDate.TabIndex = 5;
            this.dtpAttendanceDate.ValueChanged += new System.EventHandler(this.dtpAttendanceDate_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(33, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "Attendance Date";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.Color.Gray;
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.ForeColor = System.Drawing.Color.White;
            this.btnLoad.Location = new System.Drawing.Point(36, 486);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(139, 35);
            this.btnLoad.TabIndex = 8;
            this.btnLoad.Text = "<-- Load Student";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // cmbFaculty
            // 
            this.cmbFaculty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFaculty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFaculty.FormattingEnabled = true;
            this.cmbFaculty.Location = new System.Drawing.Point(741, 141);
            this.cmbFaculty.Name = "cmbFaculty";
            this.cmbFaculty.Size = new System.Drawing.Size(220, 22);
            this.cmbFaculty.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(738, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(189, 16);
            this.label4.TabIndex = 10;
            this.label4.Text = "Filter Batch Schedule by Faculty";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.picRefresh);
            this.groupBox1.Controls.Add(this.chkSelectAllBatch);
            this.groupBox1.Controls.Add(this.btnLoad);
            this.groupBox1.Controls.Add(this.chkBatchList);
            this.groupBox1.Controls.Add(this.dtpAttendanceDate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(705, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(288, 548);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Batch Schedule";
            // 
            // picRefresh
            // 
            this.picRefresh.Image = global::GARLELIA.Brarorex.Properties.Resources.Button_Refresh_icon;
            this.picRefresh.Location = new System.Drawing.Point(259, 102);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Size = new System.Drawing.Size(23, 19);
            this.picRefresh.TabIndex = 10;
            this.picRefresh.TabStop = false;
            this.picRefresh.Click += new System.EventHandler(this.picRefresh_Click);
            // 
            // chkSelectAllBatch
            // 
            this.chkSelectAllBatch.AutoSize = true;
            this.chkSelectAllBatch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectAllBatch.Location = new System.Drawing.Point(40, 143);
            this.chkSelectAllBatch.Name = "chkSelectAllBatch";
            this.chkSelectAllBatch.Size = new System.Drawing.Size(115, 20);
            this.chkSelectAllBatch.TabIndex = 9;
            this.chkSelectAllBatch.Text = "Select All Batch";
            this.chkSelectAllBatch.UseVisualStyleBackColor = true;
            this.chkSelectAllBatch.CheckStateChanged += new System.EventHandler(this.chkSelectAllBatch_CheckStateChanged);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.Gray;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExport.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExport.Location = new System.Drawing.Point(235, 0);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 35);
            this.btnExport.TabIndex = 102;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle2.NullValue = "0";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle3.NullValue = "0";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.HeaderText = "Add Id";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Student Name";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 350;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Standard";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 5;
            // 
            // btnFromDevice
            // 
            this.btnFromDevice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFromDevice.Location = new System.Drawing.Point(114, 16);
            this.btnFromDevice.Name = "btnFromDevice";
            this.btnFromDevice.Size = new System.Drawing.Size(139, 23);
            this.btnFromDevice.TabIndex = 35;
            this.btnFromDevice.Text = "Load From Device";
            this.btnFromDevice.UseVisualStyleBackColor = true;
            this.btnFromDevice.Click += new System.EventHandler(this.btnFromDevice_Click);
            // 
            // BatchScheduleId
            // 
            dataGridViewCellStyle4.NullValue = "0";
            this.BatchScheduleId.DefaultCellStyle = dataGridViewCellStyle4;
            this.BatchScheduleId.HeaderText = "ID";
            this.BatchScheduleId.Name = "BatchScheduleId";
            this.BatchScheduleId.Visible = false;
            // 
            // Add_Id
            // 
            dataGridViewCellStyle5.NullValue = "0";
            this.Add_Id.DefaultCellStyle = dataGridViewCellStyle5;
            this.Add_Id.HeaderText = "Add Id";
            this.Add_Id.Name = "Add_Id";
            this.Add_Id.ReadOnly = true;
            this.Add_Id.Visible = false;
            // 
            // StudentName
            // 
            this.StudentName.HeaderText = "Student Name";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.Width = 350;
            // 
            // Batch
            // 
            this.Batch.HeaderText = "Batch";
            this.Batch.Name = "Batch";
            this.Batch.ReadOnly = true;
            // 
            // Contact
            // 
            this.Contact.HeaderText = "Is Present";
            this.Contact.Name = "Contact";
            this.Contact.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Contact.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // IdCardNo
            // 
            this.IdCardNo.HeaderText = "ID Card No";
            this.IdCardNo.Name = "IdCardNo";
            this.IdCardNo.ReadOnly = true;
            this.IdCardNo.Visible = false;
            // 
            // InTime
            // 
            this.InTime.HeaderText = "In Time";
            this.InTime.Name = "InTime";
            this.InTime.ReadOnly = true;
            this.InTime.Visible = false;
            // 
            // OutTime
            // 
            this.OutTime.HeaderText = "Out Time";
            this.OutTime.Name = "OutTime";
            this.OutTime.ReadOnly = true;
            this.OutTime.Visible = false;
            // 
            // frmStudentAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmStudentAttendance";
            this.Load += new System.EventHandler(this.frmStudentAttendance_Load);
            this.Shown += new System.EventHandler(this.frmStudentAttendance_Shown);
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            this.pnFooter.ResumeLayout(false);
            this.grpStudent.ResumeLayout(false);
            this.grpStudent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdStudentAttendance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefresh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpStudent;
        private System.Windows.Forms.DataGridView gdStudentAttendance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpAttendanceDate;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.ComboBox cmbFaculty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox chkBatchList;
        private System.Windows.Forms.Label lblIds;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.CheckBox chkSelectAllBatch;
        private System.Windows.Forms.PictureBox picRefresh;
        private System.Windows.Forms.Button btnFromDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchScheduleId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Add_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Batch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Contact;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn InTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutTime;
    }
}
