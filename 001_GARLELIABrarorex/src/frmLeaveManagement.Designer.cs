namespace GARLELIA.Brarorex
{
    partial class frmLeaveManagement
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
            this.txtid = new System.Windows.Forms.TextBox();
            this.lblStudent = new System.Windows.Forms.Label();
            this.cmbStudent = new System.Windows.Forms.ComboBox();
            this.gdBatch = new System.Windows.Forms.DataGridView();
            this.chkSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Batch_Schedule_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchScheduleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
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
            this.btnfind.Visible = false;
            // 
            // lblHead
            // 
            this.lblHead.Text = "Student Break/Leave Management";
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtid);
            this.groupBox1.Controls.Add(this.lblStudent);
            this.groupBox1.Controls.Add(this.cmbStudent);
            this.groupBox1.Controls.Add(this.gdBatch);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 382);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Student Break/Leave Management";
            // 
            // txtid
            // 
            this.txtid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtid.Location = new System.Drawing.Point(200, 25);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(30, 22);
            this.txtid.TabIndex = 0;
            this.txtid.Text = "0";
            this.txtid.Visible = false;
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(20, 28);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(170, 16);
            this.lblStudent.Text = "Student *";
            // 
            // cmbStudent
            // 
            this.cmbStudent.Location = new System.Drawing.Point(200, 25);
            this.cmbStudent.Name = "cmbStudent";
            this.cmbStudent.Size = new System.Drawing.Size(240, 22);
            this.cmbStudent.TabIndex = 1;
            this.cmbStudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStudent.SelectionChangeCommitted += new System.EventHandler(this.cmbStudent_SelectionChangeCommitted);
            // 
            // gdBatch
            // 
            this.gdBatch.AllowUserToAddRows = false;
            this.gdBatch.AllowUserToDeleteRows = false;
            this.gdBatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkSelect,
            this.Batch_Schedule_ID,
            this.BatchScheduleName,
            this.BatchTime});
            this.gdBatch.Location = new System.Drawing.Point(20, 57);
            this.gdBatch.Name = "gdBatch";
            this.gdBatch.Size = new System.Drawing.Size(660, 300);
            this.gdBatch.TabIndex = 2;
            // 
            // chkSelect
            // 
            this.chkSelect.HeaderText = "Leave";
            this.chkSelect.Name = "Select";
            this.chkSelect.Width = 60;
            // 
            // Batch_Schedule_ID
            // 
            this.Batch_Schedule_ID.HeaderText = "Batch_Schedule_ID";
            this.Batch_Schedule_ID.Name = "Batch_Schedule_ID";
            this.Batch_Schedule_ID.Visible = false;
            this.Batch_Schedule_ID.Width = 120;
            // 
            // BatchScheduleName
            // 
            this.BatchScheduleName.HeaderText = "Class Schedule";
            this.BatchScheduleName.Name = "BatchScheduleName";
            this.BatchScheduleName.ReadOnly = true;
            this.BatchScheduleName.Width = 300;
            // 
            // BatchTime
            // 
            this.BatchTime.HeaderText = "Class Time";
            this.BatchTime.Name = "BatchTime";
            this.BatchTime.ReadOnly = true;
            this.BatchTime.Width = 200;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmLeaveManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmLeaveManagement";
            this.Text = "Student Break/Leave Management";
            this.Load += new System.EventHandler(this.frmLeaveManagement_Load);
            this.pnBody.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtid;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.ComboBox cmbStudent;
        private System.Windows.Forms.DataGridView gdBatch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn Batch_Schedule_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchScheduleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchTime;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
