namespace GARLELIA.Brarorex
{
    public partial class frmFeedbackForm : TTemplate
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
            this.txtFeedbackFormId = new System.Windows.Forms.TextBox();
            this.txtFeedbackFormName = new System.Windows.Forms.TextBox();
            this.dtpActiveDate = new System.Windows.Forms.DateTimePicker();
            this.dtpActiveTill = new System.Windows.Forms.DateTimePicker();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.clbBatches = new System.Windows.Forms.CheckedListBox();
            this.clbPolls = new System.Windows.Forms.CheckedListBox();
            this.lblFeedbackFormName = new System.Windows.Forms.Label();
            this.lblActiveDate = new System.Windows.Forms.Label();
            this.lblActiveTill = new System.Windows.Forms.Label();
            this.lblBatches = new System.Windows.Forms.Label();
            this.lblPolls = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblHead.Text = "Feedback Form";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtFeedbackFormId);
            this.groupBox1.Controls.Add(this.txtFeedbackFormName);
            this.groupBox1.Controls.Add(this.dtpActiveDate);
            this.groupBox1.Controls.Add(this.dtpActiveTill);
            this.groupBox1.Controls.Add(this.chkIsActive);
            this.groupBox1.Controls.Add(this.clbBatches);
            this.groupBox1.Controls.Add(this.clbPolls);
            this.groupBox1.Controls.Add(this.lblFeedbackFormName);
            this.groupBox1.Controls.Add(this.lblActiveDate);
            this.groupBox1.Controls.Add(this.lblActiveTill);
            this.groupBox1.Controls.Add(this.lblBatches);
            this.groupBox1.Controls.Add(this.lblPolls);
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(620, 483);
            this.groupBox1.Text = "Feedback Form";
            // 
            // lblFeedbackFormName
            // 
            this.lblFeedbackFormName.Location = new System.Drawing.Point(15, 28);
            this.lblFeedbackFormName.Name = "lblFeedbackFormName";
            this.lblFeedbackFormName.Size = new System.Drawing.Size(150, 16);
            this.lblFeedbackFormName.Text = "Feedback Form";
            // 
            // lblActiveDate
            // 
            this.lblActiveDate.Location = new System.Drawing.Point(15, 60);
            this.lblActiveDate.Name = "lblActiveDate";
            this.lblActiveDate.Size = new System.Drawing.Size(150, 16);
            this.lblActiveDate.Text = "Active From";
            // 
            // lblActiveTill
            // 
            this.lblActiveTill.Location = new System.Drawing.Point(15, 92);
            this.lblActiveTill.Name = "lblActiveTill";
            this.lblActiveTill.Size = new System.Drawing.Size(150, 16);
            this.lblActiveTill.Text = "Active Till";
            // 
            // lblBatches
            // 
            this.lblBatches.Location = new System.Drawing.Point(15, 156);
            this.lblBatches.Name = "lblBatches";
            this.lblBatches.Size = new System.Drawing.Size(150, 16);
            this.lblBatches.Text = "Batches";
            // 
            // lblPolls
            // 
            this.lblPolls.Location = new System.Drawing.Point(15, 316);
            this.lblPolls.Name = "lblPolls";
            this.lblPolls.Size = new System.Drawing.Size(150, 16);
            this.lblPolls.Text = "Questions";
            // 
            // txtFeedbackFormId
            // 
            this.txtFeedbackFormId.Name = "txtFeedbackFormId";
            this.txtFeedbackFormId.Text = "0";
            this.txtFeedbackFormId.Visible = false;
            // 
            // txtFeedbackFormName
            // 
            this.txtFeedbackFormName.Location = new System.Drawing.Point(170, 25);
            this.txtFeedbackFormName.Name = "txtFeedbackFormName";
            this.txtFeedbackFormName.Size = new System.Drawing.Size(300, 22);
            this.txtFeedbackFormName.MaxLength = 50;
            // 
            // dtpActiveDate
            // 
            this.dtpActiveDate.Location = new System.Drawing.Point(170, 57);
            this.dtpActiveDate.Name = "dtpActiveDate";
            this.dtpActiveDate.Size = new System.Drawing.Size(150, 22);
            this.dtpActiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dtpActiveTill
            // 
            this.dtpActiveTill.Location = new System.Drawing.Point(170, 89);
            this.dtpActiveTill.Name = "dtpActiveTill";
            this.dtpActiveTill.Size = new System.Drawing.Size(150, 22);
            this.dtpActiveTill.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // chkIsActive
            // 
            this.chkIsActive.Location = new System.Drawing.Point(15, 121);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(200, 22);
            this.chkIsActive.Text = "Active";
            // 
            // clbBatches
            // 
            this.clbBatches.Location = new System.Drawing.Point(170, 153);
            this.clbBatches.Name = "clbBatches";
            this.clbBatches.Size = new System.Drawing.Size(400, 150);
            this.clbBatches.CheckOnClick = true;
            this.clbBatches.DisplayMember = "BatchName";
            // 
            // clbPolls
            // 
            this.clbPolls.Location = new System.Drawing.Point(170, 313);
            this.clbPolls.Name = "clbPolls";
            this.clbPolls.Size = new System.Drawing.Size(400, 150);
            this.clbPolls.CheckOnClick = true;
            this.clbPolls.DisplayMember = "Question";
            this.errorProvider1.ContainerControl = this;
            // 
            // frmFeedbackForm
            // 
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmFeedbackForm";
            this.Text = "Feedback Form";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtFeedbackFormId;
        internal System.Windows.Forms.TextBox txtFeedbackFormName;
        internal System.Windows.Forms.DateTimePicker dtpActiveDate;
        internal System.Windows.Forms.DateTimePicker dtpActiveTill;
        internal System.Windows.Forms.CheckBox chkIsActive;
        internal System.Windows.Forms.CheckedListBox clbBatches;
        internal System.Windows.Forms.CheckedListBox clbPolls;
        private System.Windows.Forms.Label lblFeedbackFormName;
        private System.Windows.Forms.Label lblActiveDate;
        private System.Windows.Forms.Label lblActiveTill;
        private System.Windows.Forms.Label lblBatches;
        private System.Windows.Forms.Label lblPolls;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
