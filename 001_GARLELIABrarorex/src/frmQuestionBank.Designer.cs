namespace GARLELIA.Brarorex
{
    public partial class frmQuestionBank : TMaster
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
            this.txtQuestionId = new System.Windows.Forms.TextBox();
            this.cmbModule = new System.Windows.Forms.ComboBox();
            this.cmbQuestionType = new System.Windows.Forms.ComboBox();
            this.txtQuestion = new System.Windows.Forms.TextBox();
            this.txtA = new System.Windows.Forms.TextBox();
            this.txtB = new System.Windows.Forms.TextBox();
            this.txtC = new System.Windows.Forms.TextBox();
            this.txtD = new System.Windows.Forms.TextBox();
            this.cmbAnswer = new System.Windows.Forms.ComboBox();
            this.txtMarks = new System.Windows.Forms.TextBox();
            this.chkIsDisable = new System.Windows.Forms.CheckBox();
            this.lblModule = new System.Windows.Forms.Label();
            this.lblQuestionType = new System.Windows.Forms.Label();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.lblA = new System.Windows.Forms.Label();
            this.lblB = new System.Windows.Forms.Label();
            this.lblC = new System.Windows.Forms.Label();
            this.lblD = new System.Windows.Forms.Label();
            this.lblAnswer = new System.Windows.Forms.Label();
            this.lblMarks = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblname.Text = "Question Bank";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtQuestionId);
            this.groupBox1.Controls.Add(this.cmbModule);
            this.groupBox1.Controls.Add(this.cmbQuestionType);
            this.groupBox1.Controls.Add(this.txtQuestion);
            this.groupBox1.Controls.Add(this.txtA);
            this.groupBox1.Controls.Add(this.txtB);
            this.groupBox1.Controls.Add(this.txtC);
            this.groupBox1.Controls.Add(this.txtD);
            this.groupBox1.Controls.Add(this.cmbAnswer);
            this.groupBox1.Controls.Add(this.txtMarks);
            this.groupBox1.Controls.Add(this.chkIsDisable);
            this.groupBox1.Controls.Add(this.lblModule);
            this.groupBox1.Controls.Add(this.lblQuestionType);
            this.groupBox1.Controls.Add(this.lblQuestion);
            this.groupBox1.Controls.Add(this.lblA);
            this.groupBox1.Controls.Add(this.lblB);
            this.groupBox1.Controls.Add(this.lblC);
            this.groupBox1.Controls.Add(this.lblD);
            this.groupBox1.Controls.Add(this.lblAnswer);
            this.groupBox1.Controls.Add(this.lblMarks);
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 383);
            this.groupBox1.Text = "Question Bank";
            // 
            // lblModule
            // 
            this.lblModule.Location = new System.Drawing.Point(15, 28);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new System.Drawing.Size(150, 16);
            this.lblModule.Text = "Module";
            // 
            // lblQuestionType
            // 
            this.lblQuestionType.Location = new System.Drawing.Point(15, 60);
            this.lblQuestionType.Name = "lblQuestionType";
            this.lblQuestionType.Size = new System.Drawing.Size(150, 16);
            this.lblQuestionType.Text = "Question Type";
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new System.Drawing.Point(15, 92);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(150, 16);
            this.lblQuestion.Text = "Question";
            // 
            // lblA
            // 
            this.lblA.Location = new System.Drawing.Point(15, 152);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(150, 16);
            this.lblA.Text = "Option A";
            // 
            // lblB
            // 
            this.lblB.Location = new System.Drawing.Point(15, 184);
            this.lblB.Name = "lblB";
            this.lblB.Size = new System.Drawing.Size(150, 16);
            this.lblB.Text = "Option B";
            // 
            // lblC
            // 
            this.lblC.Location = new System.Drawing.Point(15, 216);
            this.lblC.Name = "lblC";
            this.lblC.Size = new System.Drawing.Size(150, 16);
            this.lblC.Text = "Option C";
            // 
            // lblD
            // 
            this.lblD.Location = new System.Drawing.Point(15, 248);
            this.lblD.Name = "lblD";
            this.lblD.Size = new System.Drawing.Size(150, 16);
            this.lblD.Text = "Option D";
            // 
            // lblAnswer
            // 
            this.lblAnswer.Location = new System.Drawing.Point(15, 280);
            this.lblAnswer.Name = "lblAnswer";
            this.lblAnswer.Size = new System.Drawing.Size(150, 16);
            this.lblAnswer.Text = "Answer";
            // 
            // lblMarks
            // 
            this.lblMarks.Location = new System.Drawing.Point(15, 312);
            this.lblMarks.Name = "lblMarks";
            this.lblMarks.Size = new System.Drawing.Size(150, 16);
            this.lblMarks.Text = "Marks";
            // 
            // txtQuestionId
            // 
            this.txtQuestionId.Name = "txtQuestionId";
            this.txtQuestionId.Text = "0";
            this.txtQuestionId.Visible = false;
            // 
            // cmbModule
            // 
            this.cmbModule.Location = new System.Drawing.Point(170, 25);
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.Size = new System.Drawing.Size(300, 22);
            this.cmbModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbQuestionType
            // 
            this.cmbQuestionType.Location = new System.Drawing.Point(170, 57);
            this.cmbQuestionType.Name = "cmbQuestionType";
            this.cmbQuestionType.Size = new System.Drawing.Size(300, 22);
            this.cmbQuestionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtQuestion
            // 
            this.txtQuestion.Location = new System.Drawing.Point(170, 89);
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.Size = new System.Drawing.Size(400, 50);
            this.txtQuestion.Multiline = true;
            // 
            // txtA
            // 
            this.txtA.Location = new System.Drawing.Point(170, 149);
            this.txtA.Name = "txtA";
            this.txtA.Size = new System.Drawing.Size(400, 22);
            // 
            // txtB
            // 
            this.txtB.Location = new System.Drawing.Point(170, 181);
            this.txtB.Name = "txtB";
            this.txtB.Size = new System.Drawing.Size(400, 22);
            // 
            // txtC
            // 
            this.txtC.Location = new System.Drawing.Point(170, 213);
            this.txtC.Name = "txtC";
            this.txtC.Size = new System.Drawing.Size(400, 22);
            // 
            // txtD
            // 
            this.txtD.Location = new System.Drawing.Point(170, 245);
            this.txtD.Name = "txtD";
            this.txtD.Size = new System.Drawing.Size(400, 22);
            // 
            // cmbAnswer
            // 
            this.cmbAnswer.Location = new System.Drawing.Point(170, 277);
            this.cmbAnswer.Name = "cmbAnswer";
            this.cmbAnswer.Size = new System.Drawing.Size(80, 22);
            this.cmbAnswer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnswer.Items.AddRange(new object[] { "A", "B", "C", "D" });
            // 
            // txtMarks
            // 
            this.txtMarks.Location = new System.Drawing.Point(170, 309);
            this.txtMarks.Name = "txtMarks";
            this.txtMarks.Size = new System.Drawing.Size(80, 22);
            // 
            // chkIsDisable
            // 
            this.chkIsDisable.Location = new System.Drawing.Point(15, 341);
            this.chkIsDisable.Name = "chkIsDisable";
            this.chkIsDisable.Size = new System.Drawing.Size(200, 22);
            this.chkIsDisable.Text = "Disabled";
            this.errorProvider1.ContainerControl = this;
            // 
            // frmQuestionBank
            // 
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmQuestionBank";
            this.Text = "Question Bank";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtQuestionId;
        internal System.Windows.Forms.ComboBox cmbModule;
        internal System.Windows.Forms.ComboBox cmbQuestionType;
        internal System.Windows.Forms.TextBox txtQuestion;
        internal System.Windows.Forms.TextBox txtA;
        internal System.Windows.Forms.TextBox txtB;
        internal System.Windows.Forms.TextBox txtC;
        internal System.Windows.Forms.TextBox txtD;
        internal System.Windows.Forms.ComboBox cmbAnswer;
        internal System.Windows.Forms.TextBox txtMarks;
        internal System.Windows.Forms.CheckBox chkIsDisable;
        private System.Windows.Forms.Label lblModule;
        private System.Windows.Forms.Label lblQuestionType;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Label lblA;
        private System.Windows.Forms.Label lblB;
        private System.Windows.Forms.Label lblC;
        private System.Windows.Forms.Label lblD;
        private System.Windows.Forms.Label lblAnswer;
        private System.Windows.Forms.Label lblMarks;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
