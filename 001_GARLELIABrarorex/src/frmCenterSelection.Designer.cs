namespace GARLELIA.Brarorex
{
    partial class frmCenterSelection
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

        private void InitializeComponent()
        {
            this.lblname = new System.Windows.Forms.Label();
            this.clbCentre = new System.Windows.Forms.CheckedListBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblname
            // 
            this.lblname.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblname.Location = new System.Drawing.Point(12, 9);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(300, 20);
            this.lblname.TabIndex = 0;
            this.lblname.Text = "Select Centre";
            // 
            // clbCentre
            // 
            this.clbCentre.CheckOnClick = true;
            this.clbCentre.FormattingEnabled = true;
            this.clbCentre.Location = new System.Drawing.Point(12, 34);
            this.clbCentre.Name = "clbCentre";
            this.clbCentre.Size = new System.Drawing.Size(300, 244);
            this.clbCentre.TabIndex = 1;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(156, 288);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 30);
            this.btnok.TabIndex = 2;
            this.btnok.Text = "&OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(237, 288);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 30);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmCenterSelection
            // 
            this.AcceptButton = this.btnok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnclose;
            this.ClientSize = new System.Drawing.Size(324, 328);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.clbCentre);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnclose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCenterSelection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Centre Selection";
            this.Load += new System.EventHandler(this.frmCenterSelection_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.CheckedListBox clbCentre;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
