namespace GARLELIA.Brarorex
{
    partial class frmBatch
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
            this.txtid = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.lblSystems = new System.Windows.Forms.Label();
            this.txtSystems = new System.Windows.Forms.TextBox();
            this.lblMaxStudents = new System.Windows.Forms.Label();
            this.txtMaxStudents = new System.Windows.Forms.TextBox();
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
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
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
            this.lblname.Text = "Batches";
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtid);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.txtname);
            this.groupBox1.Controls.Add(this.lblSystems);
            this.groupBox1.Controls.Add(this.txtSystems);
            this.groupBox1.Controls.Add(this.lblMaxStudents);
            this.groupBox1.Controls.Add(this.txtMaxStudents);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(60, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(640, 136);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Batch";
            // 
            // txtid
            // 
            this.txtid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtid.Location = new System.Drawing.Point(200, 25);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(30, 22);
            this.txtid.TabIndex = 0;
            this.txtid.Text = "0";
            this.txtid.Visible = false;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(20, 28);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(170, 16);
            this.Label2.Text = "Class Name/Time *";
            // 
            // txtname
            // 
            this.txtname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtname.Location = new System.Drawing.Point(200, 25);
            this.txtname.MaxLength = 50;
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(240, 22);
            this.txtname.TabIndex = 1;
            // 
            // lblSystems
            // 
            this.lblSystems.Location = new System.Drawing.Point(20, 60);
            this.lblSystems.Name = "lblSystems";
            this.lblSystems.Size = new System.Drawing.Size(170, 16);
            this.lblSystems.Text = "Systems";
            // 
            // txtSystems
            // 
            this.txtSystems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSystems.Location = new System.Drawing.Point(200, 57);
            this.txtSystems.MaxLength = 8;
            this.txtSystems.Name = "txtSystems";
            this.txtSystems.Size = new System.Drawing.Size(80, 22);
            this.txtSystems.TabIndex = 2;
            this.txtSystems.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lblMaxStudents
            // 
            this.lblMaxStudents.Location = new System.Drawing.Point(20, 92);
            this.lblMaxStudents.Name = "lblMaxStudents";
            this.lblMaxStudents.Size = new System.Drawing.Size(170, 16);
            this.lblMaxStudents.Text = "Max Students *";
            // 
            // txtMaxStudents
            // 
            this.txtMaxStudents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxStudents.Location = new System.Drawing.Point(200, 89);
            this.txtMaxStudents.MaxLength = 8;
            this.txtMaxStudents.Name = "txtMaxStudents";
            this.txtMaxStudents.Size = new System.Drawing.Size(80, 22);
            this.txtMaxStudents.TabIndex = 3;
            this.txtMaxStudents.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmBatch";
            this.Text = "Batches";
            this.Load += new System.EventHandler(this.frmBatch_Load);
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
        private System.Windows.Forms.TextBox txtid;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label lblSystems;
        private System.Windows.Forms.TextBox txtSystems;
        private System.Windows.Forms.Label lblMaxStudents;
        private System.Windows.Forms.TextBox txtMaxStudents;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
