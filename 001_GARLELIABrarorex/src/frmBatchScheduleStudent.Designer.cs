namespace GARLELIA.Brarorex
{
    partial class frmBatchScheduleStudent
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
            this.gdStudent = new System.Windows.Forms.DataGridView();
            this.chkSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Add_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdStudent)).BeginInit();
            this.SuspendLayout();
            // 
            // lblname
            // 
            this.lblname.Text = "Class Schedule Students";
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.gdStudent);
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.btnSelectAll);
            this.pnBottom.Controls.Add(this.btnok);
            // 
            // gdStudent
            // 
            this.gdStudent.AllowUserToAddRows = false;
            this.gdStudent.AllowUserToDeleteRows = false;
            this.gdStudent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkSelect,
            this.Add_Id,
            this.StudentName,
            this.IdCardNo});
            this.gdStudent.Location = new System.Drawing.Point(10, 30);
            this.gdStudent.Name = "gdStudent";
            this.gdStudent.Size = new System.Drawing.Size(780, 465);
            this.gdStudent.TabIndex = 1;
            // 
            // chkSelect
            // 
            this.chkSelect.HeaderText = "Select";
            this.chkSelect.Name = "Select";
            this.chkSelect.Width = 60;
            // 
            // Add_Id
            // 
            this.Add_Id.HeaderText = "Add_Id";
            this.Add_Id.Name = "Add_Id";
            this.Add_Id.Visible = false;
            // 
            // StudentName
            // 
            this.StudentName.HeaderText = "Student Name";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.Width = 400;
            // 
            // IdCardNo
            // 
            this.IdCardNo.HeaderText = "Id Card No";
            this.IdCardNo.Name = "IdCardNo";
            this.IdCardNo.ReadOnly = true;
            this.IdCardNo.Width = 250;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(10, 7);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(90, 30);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnok.Location = new System.Drawing.Point(636, 7);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 30);
            this.btnok.TabIndex = 2;
            this.btnok.Text = "&OK";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // frmBatchScheduleStudent
            // 
            this.ClientSize = new System.Drawing.Size(802, 546);
            this.Name = "frmBatchScheduleStudent";
            this.Text = "Class Schedule Students";
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdStudent)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView gdStudent;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn Add_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCardNo;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnok;
    }
}
