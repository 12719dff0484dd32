namespace GARLELIA.Brarorex
{
    public partial class frmBulkQuestionBank : TTemplate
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
            this.cmbModule = new System.Windows.Forms.ComboBox();
            this.gdQuestions = new System.Windows.Forms.DataGridView();
            this.lblModule = new System.Windows.Forms.Label();
            this.colQuestionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuestion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnswer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.lblHead.Text = "Bulk Question Bank";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbModule);
            this.groupBox1.Controls.Add(this.gdQuestions);
            this.groupBox1.Controls.Add(this.lblModule);
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(970, 497);
            this.groupBox1.Text = "Bulk Question Bank";
            // 
            // lblModule
            // 
            this.lblModule.Location = new System.Drawing.Point(15, 28);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new System.Drawing.Size(150, 16);
            this.lblModule.Text = "Module";
            // 
            // cmbModule
            // 
            this.cmbModule.Location = new System.Drawing.Point(170, 25);
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.Size = new System.Drawing.Size(300, 22);
            this.cmbModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // gdQuestions
            // 
            this.gdQuestions.Location = new System.Drawing.Point(15, 57);
            this.gdQuestions.Name = "gdQuestions";
            this.gdQuestions.Size = new System.Drawing.Size(940, 420);
            this.gdQuestions.AllowUserToAddRows = true;
            this.gdQuestions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colQuestionId, this.colQuestion, this.colA, this.colB, this.colC, this.colD, this.colAnswer, this.colMarks });
            this.colQuestionId.HeaderText = "Id";
            this.colQuestionId.Name = "Question_ID";
            this.colQuestionId.Visible = false;
            this.colQuestion.HeaderText = "Question";
            this.colQuestion.Name = "Question";
            this.colQuestion.Width = 300;
            this.colA.HeaderText = "A";
            this.colA.Name = "A";
            this.colB.HeaderText = "B";
            this.colB.Name = "B";
            this.colC.HeaderText = "C";
            this.colC.Name = "C";
            this.colD.HeaderText = "D";
            this.colD.Name = "D";
            this.colAnswer.HeaderText = "Answer";
            this.colAnswer.Name = "Answer";
            this.colAnswer.Width = 60;
            this.colMarks.HeaderText = "Marks";
            this.colMarks.Name = "Marks";
            this.colMarks.Width = 60;
            this.cmbModule.SelectedIndexChanged += new System.EventHandler(this.cmbModule_SelectedIndexChanged);
            this.errorProvider1.ContainerControl = this;
            // 
            // frmBulkQuestionBank
            // 
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmBulkQuestionBank";
            this.Text = "Bulk Question Bank";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.ComboBox cmbModule;
        internal System.Windows.Forms.DataGridView gdQuestions;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colQuestionId;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colQuestion;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colA;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colB;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colC;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colD;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colAnswer;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colMarks;
        private System.Windows.Forms.Label lblModule;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
