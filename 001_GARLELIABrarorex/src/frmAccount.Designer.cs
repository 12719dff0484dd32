namespace GARLELIA.Brarorex {
    partial class frmAccount {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAddSubGroup = new System.Windows.Forms.Button();
            this.dtpBalance_Date = new System.Windows.Forms.DateTimePicker();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtOpening_Balance = new System.Windows.Forms.TextBox();
            this.txtAccount_Id = new System.Windows.Forms.TextBox();
            this.ddlAccountSubGroup_Id = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtAccount_Name = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // lblname
            // 
            this.lblname.Text = "Account";
            // 
            // toolTip1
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
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.btnAddSubGroup);
            this.groupBox1.Controls.Add(this.dtpBalance_Date);
            this.groupBox1.Controls.Add(this.Label4);
            this.groupBox1.Controls.Add(this.txtOpening_Balance);
            this.groupBox1.Controls.Add(this.txtAccount_Id);
            this.groupBox1.Controls.Add(this.ddlAccountSubGroup_Id);
            this.groupBox1.Controls.Add(this.Label7);
            this.groupBox1.Controls.Add(this.Label5);
            this.groupBox1.Controls.Add(this.txtAccount_Name);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(161, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 130);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Account";
            // 
            // btnAddSubGroup
            // 
            this.btnAddSubGroup.BackColor = System.Drawing.Color.White;
            this.btnAddSubGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddSubGroup.Image = global::GARLELIA.Brarorex.Properties.Resources.add_icon3;
            this.btnAddSubGroup.Location = new System.Drawing.Point(462, 40);
            this.btnAddSubGroup.Name = "btnAddSubGroup";
            this.btnAddSubGroup.Size = new System.Drawing.Size(23, 25);
            this.btnAddSubGroup.TabIndex = 159;
            this.btnAddSubGroup.UseVisualStyleBackColor = false;
            this.btnAddSubGroup.Click += new System.EventHandler(this.btnAddSubGroup_Click);
            // 
            // dtpBalance_Date
            // 
            this.dtpBalance_Date.CustomFormat = "dd/MM/yyyy";
            this.dtpBalance_Date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpBalance_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBalance_Date.Location = new System.Drawing.Point(185, 98);
            this.dtpBalance_Date.Name = "dtpBalance_Date";
            this.dtpBalance_Date.Size = new System.Drawing.Size(96, 23);
            this.dtpBalance_Date.TabIndex = 2;
            this.dtpBalance_Date.Visible = false;
            // 
            // Label4
            // 
            this.Label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(32, 102);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(112, 16);
            this.Label4.TabIndex = 48;
            this.Label4.Text = "As On Bal.Forward";
            this.Label4.Visible = false;
            // 
            // txtOpening_Balance
            // 
            this.txtOpening_Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOpening_Balance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpening_Balance.ForeColor = System.Drawing.Color.Black;
            this.txtOpening_Balance.Location = new System.Drawing.Point(184, 131);
            this.txtOpening_Balance.Name = "txtOpening_Balance";
            this.txtOpening_Balance.Size = new System.Drawing.Size(97, 23);
            this.txtOpening_Balance.TabIndex = 3;
            this.txtOpening_Balance.Text = "0";
            this.txtOpening_Balance.Visible = false;
            this.txtOpening_Balance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpening_Balance_KeyPress);
            // 
            // txtAccount_Id
            // 
            this.txtAccount_Id.BackColor = System.Drawing.Color.White;
            this.txtAccount_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccount_Id.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccount_Id.ForeColor = System.Drawing.Color.Black;
            this.txtAccount_Id.Location = new System.Drawing.Point(73, 17);
            this.txtAccount_Id.Name = "txtAccount_Id";
            this.txtAccount_Id.ReadOnly = true;
            this.txtAccount_Id.Size = new System.Drawing.Size(29, 23);
            this.txtAccount_Id.TabIndex = 42;
            this.txtAccount_Id.Text = "0";
            this.txtAccount_Id.Visible = false;
            // 
            // ddlAccountSubGroup_Id
            // 
            this.ddlAccountSubGroup_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlAccountSubGroup_Id.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlAccountSubGroup_Id.ForeColor = System.Drawing.Color.Black;
            this.ddlAccountSubGroup_Id.Location = new System.Drawing.Point(184, 39);
            this.ddlAccountSubGroup_Id.Name = "ddlAccountSubGroup_Id";
            this.ddlAccountSubGroup_Id.Size = new System.Drawing.Size(257, 24);
            this.ddlAccountSubGroup_Id.TabIndex = 0;
            // 
            // Label7
            // 
            this.Label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(48, 134);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(112, 16);
            this.Label7.TabIndex = 45;
            this.Label7.Text = "Opening Balance";
            this.Label7.Visible = false;
            // 
            // Label5
            // 
            this.Label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(32, 41);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(138, 16);
            this.Label5.TabIndex = 44;
            this.Label5.Text = "Sub Group Of Account";
            // 
            // txtAccount_Name
            // 
            this.txtAccount_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccount_Name.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccount_Name.ForeColor = System.Drawing.Color.Black;
            this.txtAccount_Name.Location = new System.Drawing.Point(184, 69);
            this.txtAccount_Name.MaxLength = 50;
            this.txtAccount_Name.Name = "txtAccount_Name";
            this.txtAccount_Name.Size = new System.Drawing.Size(257, 23);
            this.txtAccount_Name.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(32, 70);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(112, 16);
            this.Label2.TabIndex = 41;
            this.Label2.Text = "Account Name";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(164, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 19);
            this.label3.TabIndex = 164;
            this.label3.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(164, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 19);
            this.label16.TabIndex = 163;
            this.label16.Text = "*";
            // 
            // frmAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmAccount";
            this.Load += new System.EventHandler(this.frmAccount_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.DateTimePicker dtpBalance_Date;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtOpening_Balance;
        internal System.Windows.Forms.ComboBox ddlAccountSubGroup_Id;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtAccount_Name;
        internal System.Windows.Forms.TextBox txtAccount_Id;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnAddSubGroup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label16;




    }
}
