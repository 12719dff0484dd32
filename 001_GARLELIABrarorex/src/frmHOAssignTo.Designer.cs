namespace GARLELIA.Brarorex
{
    public partial class frmHOAssignTo : TTemplate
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
            this.cmbHOTicket = new System.Windows.Forms.ComboBox();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.lblHOTicket = new System.Windows.Forms.Label();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.lblHead.Text = "H.O./Centre Ticket Assign";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbHOTicket);
            this.groupBox1.Controls.Add(this.cmbEmployee);
            this.groupBox1.Controls.Add(this.lblHOTicket);
            this.groupBox1.Controls.Add(this.lblEmployee);
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(620, 99);
            this.groupBox1.Text = "H.O./Centre Ticket Assign";
            // 
            // lblHOTicket
            // 
            this.lblHOTicket.Location = new System.Drawing.Point(15, 28);
            this.lblHOTicket.Name = "lblHOTicket";
            this.lblHOTicket.Size = new System.Drawing.Size(150, 16);
            this.lblHOTicket.Text = "Ticket";
            // 
            // lblEmployee
            // 
            this.lblEmployee.Location = new System.Drawing.Point(15, 60);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(150, 16);
            this.lblEmployee.Text = "Assign To";
            // 
            // cmbHOTicket
            // 
            this.cmbHOTicket.Location = new System.Drawing.Point(170, 25);
            this.cmbHOTicket.Name = "cmbHOTicket";
            this.cmbHOTicket.Size = new System.Drawing.Size(400, 22);
            this.cmbHOTicket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Location = new System.Drawing.Point(170, 57);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(300, 22);
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmHOAssignTo
            // 
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmHOAssignTo";
            this.Text = "H.O./Centre Ticket Assign";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.ComboBox cmbHOTicket;
        internal System.Windows.Forms.ComboBox cmbEmployee;
        private System.Windows.Forms.Label lblHOTicket;
        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
