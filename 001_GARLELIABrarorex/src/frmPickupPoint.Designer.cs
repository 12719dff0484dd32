namespace GARLELIA.Brarorex
{
    partial class frmPickupPoint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAddBusRoute = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbBusRoute = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPickupPoint = new System.Windows.Forms.TextBox();
            this.txtPickupPoint_Id = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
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
            this.lblname.Text = "Pick-Up Point";
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnAddBusRoute);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cmbBusRoute);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtPickupPoint);
            this.groupBox1.Controls.Add(this.txtPickupPoint_Id);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(139, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 131);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pick-Up Point";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(149, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 19);
            this.label3.TabIndex = 197;
            this.label3.Text = "*";
            // 
            // btnAddBusRoute
            // 
            this.btnAddBusRoute.BackColor = System.Drawing.Color.White;
            this.btnAddBusRoute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddBusRoute.Image = global::GARLELIA.Brarorex.Properties.Resources.add_icon3;
            this.btnAddBusRoute.Location = new System.Drawing.Point(435, 38);
            this.btnAddBusRoute.Name = "btnAddBusRoute";
            this.btnAddBusRoute.Size = new System.Drawing.Size(23, 25);
            this.btnAddBusRoute.TabIndex = 196;
            this.btnAddBusRoute.TabStop = false;
            this.btnAddBusRoute.UseVisualStyleBackColor = false;
            this.btnAddBusRoute.Click += new System.EventHandler(this.btnAddBusRoute_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(70, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 195;
            this.label10.Text = "Bus Route";
            // 
            // cmbBusRoute
            // 
            this.cmbBusRoute.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBusRoute.FormattingEnabled = true;
            this.cmbBusRoute.Location = new System.Drawing.Point(169, 41);
            this.cmbBusRoute.Name = "cmbBusRoute";
            this.cmbBusRoute.Size = new System.Drawing.Size(243, 22);
            this.cmbBusRoute.TabIndex = 194;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(149, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 19);
            this.label13.TabIndex = 175;
            this.label13.Text = "*";
            // 
            // txtPickupPoint
            // 
            this.txtPickupPoint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPickupPoint.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPickupPoint.ForeColor = System.Drawing.Color.Black;
            this.txtPickupPoint.Location = new System.Drawing.Point(169, 82);
            this.txtPickupPoint.MaxLength = 50;
            this.txtPickupPoint.Name = "txtPickupPoint";
            this.txtPickupPoint.Size = new System.Drawing.Size(243, 22);
            this.txtPickupPoint.TabIndex = 0;
            // 
            // txtPickupPoint_Id
            // 
            this.txtPickupPoint_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPickupPoint_Id.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPickupPoint_Id.ForeColor = System.Drawing.Color.Black;
            this.txtPickupPoint_Id.Location = new System.Drawing.Point(434, 84);
            this.txtPickupPoint_Id.Name = "txtPickupPoint_Id";
            this.txtPickupPoint_Id.ReadOnly = true;
            this.txtPickupPoint_Id.Size = new System.Drawing.Size(24, 22);
            this.txtPickupPoint_Id.TabIndex = 10;
            this.txtPickupPoint_Id.Text = "0";
            this.txtPickupPoint_Id.Visible = false;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(70, 83);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(79, 14);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Pick-Up Point";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmPickupPoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmPickupPoint";
            this.Load += new System.EventHandler(this.frmArea_Load);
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
        internal System.Windows.Forms.TextBox txtPickupPoint;
        internal System.Windows.Forms.TextBox txtPickupPoint_Id;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbBusRoute;
        private System.Windows.Forms.Button btnAddBusRoute;
        private System.Windows.Forms.Label label3;
    }
}
