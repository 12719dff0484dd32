namespace GARLELIA.Brarorex
{
    partial class frmAgent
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
            this.label4 = new System.Windows.Forms.Label();
            this.gdCommision = new System.Windows.Forms.DataGridView();
            this.Agent_Commission_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Agent_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Course_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Course = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Commission_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Commission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbCommission = new System.Windows.Forms.ComboBox();
            this.txtCommission = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtContact_No = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtId = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdCommision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // btnclose
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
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
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // lblname
            // 
            this.lblname.Text = "Agent";
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.gdCommision);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cmbCommission);
            this.groupBox1.Controls.Add(this.txtCommission);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtEMail);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtContact_No);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.txtId);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(11, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(752, 422);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Agent";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(5, 315);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 19);
            this.label4.TabIndex = 178;
            this.label4.Text = "*";
            // 
            // gdCommision
            // 
            this.gdCommision.AllowUserToAddRows = false;
            this.gdCommision.AllowUserToDeleteRows = false;
            this.gdCommision.BackgroundColor = System.Drawing.Color.White;
            this.gdCommision.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdCommision.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Agent_Commission_Id,
            this.Agent_Id,
            this.Course_Id,
            this.Course,
            this.Commission_Type,
            this.Commission});
            this.gdCommision.Location = new System.Drawing.Point(26, 220);
            this.gdCommision.Name = "gdCommision";
            this.gdCommision.RowHeadersVisible = false;
            this.gdCommision.Size = new System.Drawing.Size(712, 191);
            this.gdCommision.TabIndex = 177;
            // 
            // Agent_Commission_Id
            // 
            this.Agent_Commission_Id.HeaderText = "Agent_Commission_Id";
            this.Agent_Commission_Id.Name = "Agent_Commission_Id";
            this.Agent_Commission_Id.ReadOnly = true;
            this.Agent_Commission_Id.Visible = false;
            // 
            // Agent_Id
            // 
            this.Agent_Id.HeaderText = "Agent_Id";
            this.Agent_Id.Name = "Agent_Id";
            this.Agent_Id.ReadOnly = true;
            this.Agent_Id.Visible = false;
            // 
            // Course_Id
            // 
            this.Course_Id.HeaderText = "Course_Id";
            this.Course_Id.Name = "Course_Id";
            this.Course_Id.ReadOnly = true;
            this.Course_Id.Visible = false;
            // 
            // Course
            // 
            this.Course.HeaderText = "Course";
            this.Course.Name = "Course";
            this.Course.ReadOnly = true;
            this.Course.Width = 400;
            // 
            // Commission_Type
            // 
            this.Commission_Type.HeaderText = "Commission Type";
            this.Commission_Type.Name = "Commission_Type";
            this.Commission_Type.ReadOnly = true;
            this.Commission_Type.Width = 150;
            // 
            // Commission
            // 
            this.Commission.HeaderText = "Commission";
            this.Commission.Name = "Commission";
            this.Commission.Width = 147;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(223, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 19);
            this.label13.TabIndex = 176;
            this.label13.Text = "*";
            // 
            // cmbCommission
            // 
            this.cmbCommission.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbCommission.FormattingEnabled = true;
            this.cmbCommission.Items.AddRange(new object[] {
            "In percentage",
            "Fixed Amount"});
            this.cmbCommission.Location = new System.Drawing.Point(245, 187);
            this.cmbCommission.Name = "cmbCommission";
            this.cmbCommission.Size = new System.Drawing.Size(162, 22);
            this.cmbCommission.TabIndex = 60;
            this.cmbCommission.SelectionChangeCommitted += new System.EventHandler(this.cmbCommission_SelectionChangeCommitted);
            // 
            // txtCommission
            // 
            this.txtCommission.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCommission.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommission.Location = new System.Drawing.Point(429, 187);
            this.txtCommission.MaxLength = 8;
            this.txtCommission.Name = "txtCommission";
            this.txtCommission.Size = new System.Drawing.Size(147, 22);
            this.txtCommission.TabIndex = 58;
            this.txtCommission.TextChanged += new System.EventHandler(this.txtCommission_TextChanged);
            this.txtCommission.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommission_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(136, 190);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 14);
            this.label3.TabIndex = 59;
            this.label3.Text = "Agent Commission\r\n";
            // 
            // txtEMail
            // 
            this.txtEMail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEMail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEMail.Location = new System.Drawing.Point(245, 155);
            this.txtEMail.MaxLength = 50;
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(331, 22);
            this.txtEMail.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(136, 158);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 14);
            this.label10.TabIndex = 57;
            this.label10.Text = "Email Address";
            // 
            // txtContact_No
            // 
            this.txtContact_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContact_No.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContact_No.Location = new System.Drawing.Point(245, 124);
            this.txtContact_No.MaxLength = 10;
            this.txtContact_No.Name = "txtContact_No";
            this.txtContact_No.Size = new System.Drawing.Size(162, 22);
            this.txtContact_No.TabIndex = 2;
            this.txtContact_No.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContact_No_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(136, 127);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 14);
            this.label9.TabIndex = 55;
            this.label9.Text = "Mobile No.";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(245, 49);
            this.txtAddress.MaxLength = 500;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(331, 68);
            this.txtAddress.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(136, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 14);
            this.label8.TabIndex = 53;
            this.label8.Text = "Address";
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(245, 20);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(331, 22);
            this.txtName.TabIndex = 0;
            // 
            // txtId
            // 
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtId.ForeColor = System.Drawing.Color.Black;
            this.txtId.Location = new System.Drawing.Point(591, 20);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(28, 22);
            this.txtId.TabIndex = 42;
            this.txtId.TabStop = false;
            this.txtId.Text = "0";
            this.txtId.Visible = false;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(136, 22);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(76, 14);
            this.Label2.TabIndex = 41;
            this.Label2.Text = "Agent Name";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmAgent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmAgent";
            this.Load += new System.EventHandler(this.frmAgent_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdCommision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtEMail;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox txtContact_No;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txtAddress;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox txtName;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        internal System.Windows.Forms.TextBox txtCommission;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCommission;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridView gdCommision;
        private System.Windows.Forms.DataGridViewTextBoxColumn Agent_Commission_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Agent_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Course_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Course;
        private System.Windows.Forms.DataGridViewTextBoxColumn Commission_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Commission;
        private System.Windows.Forms.Label label4;
    }
}
