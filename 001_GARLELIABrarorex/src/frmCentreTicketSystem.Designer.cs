namespace GARLELIA.Brarorex
{
    public partial class frmCentreTicketSystem : TTemplate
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
            this.cmbCentre = new System.Windows.Forms.ComboBox();
            this.cmbTicketType = new System.Windows.Forms.ComboBox();
            this.cmbPriority = new System.Windows.Forms.ComboBox();
            this.gdTickets = new System.Windows.Forms.DataGridView();
            this.lblCentre = new System.Windows.Forms.Label();
            this.lblTicketType = new System.Windows.Forms.Label();
            this.lblPriority = new System.Windows.Forms.Label();
            this.colHOTicketId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCentre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTicketType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAssignTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.lblHead.Text = "Centre Ticket";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbCentre);
            this.groupBox1.Controls.Add(this.cmbTicketType);
            this.groupBox1.Controls.Add(this.cmbPriority);
            this.groupBox1.Controls.Add(this.gdTickets);
            this.groupBox1.Controls.Add(this.lblCentre);
            this.groupBox1.Controls.Add(this.lblTicketType);
            this.groupBox1.Controls.Add(this.lblPriority);
            this.groupBox1.Location = new System.Drawing.Point(20, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(740, 441);
            this.groupBox1.Text = "Centre Ticket";
            // 
            // lblCentre
            // 
            this.lblCentre.Location = new System.Drawing.Point(15, 28);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(150, 16);
            this.lblCentre.Text = "Centre";
            // 
            // lblTicketType
            // 
            this.lblTicketType.Location = new System.Drawing.Point(15, 60);
            this.lblTicketType.Name = "lblTicketType";
            this.lblTicketType.Size = new System.Drawing.Size(150, 16);
            this.lblTicketType.Text = "Ticket Type";
            // 
            // lblPriority
            // 
            this.lblPriority.Location = new System.Drawing.Point(15, 92);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(150, 16);
            this.lblPriority.Text = "Priority";
            // 
            // cmbCentre
            // 
            this.cmbCentre.Location = new System.Drawing.Point(170, 25);
            this.cmbCentre.Name = "cmbCentre";
            this.cmbCentre.Size = new System.Drawing.Size(300, 22);
            this.cmbCentre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbTicketType
            // 
            this.cmbTicketType.Location = new System.Drawing.Point(170, 57);
            this.cmbTicketType.Name = "cmbTicketType";
            this.cmbTicketType.Size = new System.Drawing.Size(250, 22);
            this.cmbTicketType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbPriority
            // 
            this.cmbPriority.Location = new System.Drawing.Point(170, 89);
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.Size = new System.Drawing.Size(250, 22);
            this.cmbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // gdTickets
            // 
            this.gdTickets.Location = new System.Drawing.Point(15, 121);
            this.gdTickets.Name = "gdTickets";
            this.gdTickets.Size = new System.Drawing.Size(700, 300);
            this.gdTickets.AllowUserToAddRows = false;
            this.gdTickets.ReadOnly = true;
            this.gdTickets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdTickets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colHOTicketId, this.colCentre, this.colTicketType, this.colPriority, this.colAssignTo });
            this.colHOTicketId.HeaderText = "Ticket No.";
            this.colHOTicketId.Name = "HOTicket_Id";
            this.colCentre.HeaderText = "Centre";
            this.colCentre.Name = "Centre";
            this.colCentre.Width = 200;
            this.colTicketType.HeaderText = "Ticket Type";
            this.colTicketType.Name = "Ticket_Type";
            this.colTicketType.Width = 150;
            this.colPriority.HeaderText = "Priority";
            this.colPriority.Name = "Priority";
            this.colAssignTo.HeaderText = "Assigned To";
            this.colAssignTo.Name = "AssignTo";
            this.colAssignTo.Width = 150;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmCentreTicketSystem
            // 
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmCentreTicketSystem";
            this.Text = "Centre Ticket";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.ComboBox cmbCentre;
        internal System.Windows.Forms.ComboBox cmbTicketType;
        internal System.Windows.Forms.ComboBox cmbPriority;
        internal System.Windows.Forms.DataGridView gdTickets;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colHOTicketId;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colCentre;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colTicketType;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colPriority;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colAssignTo;
        private System.Windows.Forms.Label lblCentre;
        private System.Windows.Forms.Label lblTicketType;
        private System.Windows.Forms.Label lblPriority;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
