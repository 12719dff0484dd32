namespace GARLELIA.Brarorex
{
    public partial class frmTicketStatus : TMaster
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
            this.Label1 = new System.Windows.Forms.Label();
            this.txtTicketStatus = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.txtTicketStatusId = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblname.Text = "Ticket Status";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Label1);
            this.groupBox1.Controls.Add(this.txtTicketStatus);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.txtTicketStatusId);
            this.groupBox1.Location = new System.Drawing.Point(139, 170);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 120);
            this.groupBox1.Text = "Ticket Status";
            this.Label1.Location = new System.Drawing.Point(20, 35);
            this.Label1.Size = new System.Drawing.Size(150, 16);
            this.Label1.Text = "Ticket Status";
            this.txtTicketStatus.Location = new System.Drawing.Point(180, 32);
            this.txtTicketStatus.MaxLength = 50;
            this.txtTicketStatus.Name = "txtTicketStatus";
            this.txtTicketStatus.Size = new System.Drawing.Size(243, 22);
            this.Label2.Location = new System.Drawing.Point(20, 70);
            this.Label2.Size = new System.Drawing.Size(150, 16);
            this.Label2.Text = "Type";
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] { "Open", "Closed" });
            this.cmbType.Location = new System.Drawing.Point(180, 67);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(243, 22);
            this.txtTicketStatusId.Name = "txtTicketStatusId";
            this.txtTicketStatusId.Text = "0";
            this.txtTicketStatusId.Visible = false;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmTicketStatus
            // 
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmTicketStatus";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtTicketStatus;
        internal System.Windows.Forms.ComboBox cmbType;
        internal System.Windows.Forms.TextBox txtTicketStatusId;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
