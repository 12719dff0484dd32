namespace GARLELIA.Brarorex
{
    public partial class frmQuestionPaper : TMaster
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtQuestionPaperId = new System.Windows.Forms.TextBox();
            this.txtQuestionPaperName = new System.Windows.Forms.TextBox();
            this.txtTotalQuestions = new System.Windows.Forms.TextBox();
            this.txtMarksPerQuestion = new System.Windows.Forms.TextBox();
            this.txtTotalMarks = new System.Windows.Forms.TextBox();
            this.txtPassingMarks = new System.Windows.Forms.TextBox();
            this.txtETimeMin = new System.Windows.Forms.TextBox();
            this.txtPracticalMarks = new System.Windows.Forms.TextBox();
            this.gdModules = new System.Windows.Forms.DataGridView();
            this.lblQuestionPaperName = new System.Windows.Forms.Label();
            this.lblTotalQuestions = new System.Windows.Forms.Label();
            this.lblMarksPerQuestion = new System.Windows.Forms.Label();
            this.lblTotalMarks = new System.Windows.Forms.Label();
            this.lblPassingMarks = new System.Windows.Forms.Label();
            this.lblETimeMin = new System.Windows.Forms.Label();
            this.lblPracticalMarks = new System.Windows.Forms.Label();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colModuleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBankMarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarksWightage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblname.Text = "Question Paper";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtQuestionPaperId);
            this.groupBox1.Controls.Add(this.txtQuestionPaperName);
            this.groupBox1.Controls.Add(this.txtTotalQuestions);
            this.groupBox1.Controls.Add(this.txtMarksPerQuestion);
            this.groupBox1.Controls.Add(this.txtTotalMarks);
            this.groupBox1.Controls.Add(this.txtPassingMarks);
            this.groupBox1.Controls.Add(this.txtETimeMin);
            this.groupBox1.Controls.Add(this.txtPracticalMarks);
            this.groupBox1.Controls.Add(this.gdModules);
            this.groupBox1.Controls.Add(this.lblQuestionPaperName);
            this.groupBox1.Controls.Add(this.lblTotalQuestions);
            this.groupBox1.Controls.Add(this.lblMarksPerQuestion);
            this.groupBox1.Controls.Add(this.lblTotalMarks);
            this.groupBox1.Controls.Add(this.lblPassingMarks);
            this.groupBox1.Controls.Add(this.lblETimeMin);
            this.groupBox1.Controls.Add(this.lblPracticalMarks);
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(680, 469);
            this.groupBox1.Text = "Question Paper";
            // 
            // lblQuestionPaperName
            // 
            this.lblQuestionPaperName.Location = new System.Drawing.Point(15, 28);
            this.lblQuestionPaperName.Name = "lblQuestionPaperName";
            this.lblQuestionPaperName.Size = new System.Drawing.Size(150, 16);
            this.lblQuestionPaperName.Text = "Question Paper";
            // 
            // lblTotalQuestions
            // 
            this.lblTotalQuestions.Location = new System.Drawing.Point(15, 60);
            this.lblTotalQuestions.Name = "lblTotalQuestions";
            this.lblTotalQuestions.Size = new System.Drawing.Size(150, 16);
            this.lblTotalQuestions.Text = "Total Questions";
            // 
            // lblMarksPerQuestion
            // 
            this.lblMarksPerQuestion.Location = new System.Drawing.Point(15, 92);
            this.lblMarksPerQuestion.Name = "lblMarksPerQuestion";
            this.lblMarksPerQuestion.Size = new System.Drawing.Size(150, 16);
            this.lblMarksPerQuestion.Text = "Marks per Question";
            // 
            // lblTotalMarks
            // 
            this.lblTotalMarks.Location = new System.Drawing.Point(15, 124);
            this.lblTotalMarks.Name = "lblTotalMarks";
            this.lblTotalMarks.Size = new System.Drawing.Size(150, 16);
            this.lblTotalMarks.Text = "Total Marks";
            // 
            // lblPassingMarks
            // 
            this.lblPassingMarks.Location = new System.Drawing.Point(15, 156);
            this.lblPassingMarks.Name = "lblPassingMarks";
            this.lblPassingMarks.Size = new System.Drawing.Size(150, 16);
            this.lblPassingMarks.Text = "Passing Marks";
            // 
            // lblETimeMin
            // 
            this.lblETimeMin.Location = new System.Drawing.Point(15, 188);
            this.lblETimeMin.Name = "lblETimeMin";
            this.lblETimeMin.Size = new System.Drawing.Size(150, 16);
            this.lblETimeMin.Text = "Time (min.)";
            // 
            // lblPracticalMarks
            // 
            this.lblPracticalMarks.Location = new System.Drawing.Point(15, 220);
            this.lblPracticalMarks.Name = "lblPracticalMarks";
            this.lblPracticalMarks.Size = new System.Drawing.Size(150, 16);
            this.lblPracticalMarks.Text = "Practical Marks";
            // 
            // txtQuestionPaperId
            // 
            this.txtQuestionPaperId.Name = "txtQuestionPaperId";
            this.txtQuestionPaperId.Text = "0";
            this.txtQuestionPaperId.Visible = false;
            // 
            // txtQuestionPaperName
            // 
            this.txtQuestionPaperName.Location = new System.Drawing.Point(170, 25);
            this.txtQuestionPaperName.Name = "txtQuestionPaperName";
            this.txtQuestionPaperName.Size = new System.Drawing.Size(300, 22);
            this.txtQuestionPaperName.MaxLength = 100;
            // 
            // txtTotalQuestions
            // 
            this.txtTotalQuestions.Location = new System.Drawing.Point(170, 57);
            this.txtTotalQuestions.Name = "txtTotalQuestions";
            this.txtTotalQuestions.Size = new System.Drawing.Size(80, 22);
            // 
            // txtMarksPerQuestion
            // 
            this.txtMarksPerQuestion.Location = new System.Drawing.Point(170, 89);
            this.txtMarksPerQuestion.Name = "txtMarksPerQuestion";
            this.txtMarksPerQuestion.Size = new System.Drawing.Size(80, 22);
            // 
            // txtTotalMarks
            // 
            this.txtTotalMarks.Location = new System.Drawing.Point(170, 121);
            this.txtTotalMarks.Name = "txtTotalMarks";
            this.txtTotalMarks.Size = new System.Drawing.Size(80, 22);
            // 
            // txtPassingMarks
            // 
            this.txtPassingMarks.Location = new System.Drawing.Point(170, 153);
            this.txtPassingMarks.Name = "txtPassingMarks";
            this.txtPassingMarks.Size = new System.Drawing.Size(80, 22);
            // 
            // txtETimeMin
            // 
            this.txtETimeMin.Location = new System.Drawing.Point(170, 185);
            this.txtETimeMin.Name = "txtETimeMin";
            this.txtETimeMin.Size = new System.Drawing.Size(80, 22);
            // 
            // txtPracticalMarks
            // 
            this.txtPracticalMarks.Location = new System.Drawing.Point(170, 217);
            this.txtPracticalMarks.Name = "txtPracticalMarks";
            this.txtPracticalMarks.Size = new System.Drawing.Size(80, 22);
            // 
            // gdModules
            // 
            this.gdModules.Location = new System.Drawing.Point(15, 249);
            this.gdModules.Name = "gdModules";
            this.gdModules.Size = new System.Drawing.Size(640, 200);
            this.gdModules.AllowUserToAddRows = false;
            this.gdModules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSelect, this.colModuleId, this.colModuleName, this.colBankMarks, this.colMarksWightage });
            this.colSelect.HeaderText = "Select";
            this.colSelect.Name = "Select";
            this.colModuleId.HeaderText = "Module Id";
            this.colModuleId.Name = "ModuleId";
            this.colModuleId.Visible = false;
            this.colModuleName.HeaderText = "Module";
            this.colModuleName.Name = "ModuleName";
            this.colModuleName.ReadOnly = true;
            this.colModuleName.Width = 250;
            this.colBankMarks.HeaderText = "Marks in Bank";
            this.colBankMarks.Name = "BankMarks";
            this.colBankMarks.ReadOnly = true;
            this.colMarksWightage.HeaderText = "Weightage";
            this.colMarksWightage.Name = "MarksWightage";
            this.errorProvider1.ContainerControl = this;
            // 
            // frmQuestionPaper
            // 
            this.ClientSize = new System.Drawing.Size(776, 620);
            this.Name = "frmQuestionPaper";
            this.Text = "Question Paper";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtQuestionPaperId;
        internal System.Windows.Forms.TextBox txtQuestionPaperName;
        internal System.Windows.Forms.TextBox txtTotalQuestions;
        internal System.Windows.Forms.TextBox txtMarksPerQuestion;
        internal System.Windows.Forms.TextBox txtTotalMarks;
        internal System.Windows.Forms.TextBox txtPassingMarks;
        internal System.Windows.Forms.TextBox txtETimeMin;
        internal System.Windows.Forms.TextBox txtPracticalMarks;
        internal System.Windows.Forms.DataGridView gdModules;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colModuleId;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colModuleName;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colBankMarks;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colMarksWightage;
        private System.Windows.Forms.Label lblQuestionPaperName;
        private System.Windows.Forms.Label lblTotalQuestions;
        private System.Windows.Forms.Label lblMarksPerQuestion;
        private System.Windows.Forms.Label lblTotalMarks;
        private System.Windows.Forms.Label lblPassingMarks;
        private System.Windows.Forms.Label lblETimeMin;
        private System.Windows.Forms.Label lblPracticalMarks;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
