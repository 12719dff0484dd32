namespace GARLELIA.Brarorex
{
    partial class TMaster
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
            this.components = new System.ComponentModel.Container();
            this.pnBody = new System.Windows.Forms.Panel();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.lblname = new System.Windows.Forms.Label();
            this.lnkCentre = new System.Windows.Forms.LinkLabel();
            this.pnBottom = new System.Windows.Forms.Panel();
            this.btnrefresh = new System.Windows.Forms.Button();
            this.btnfind = new System.Windows.Forms.Button();
            this.btndelete = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnBody.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.pnHeader);
            this.pnBody.Controls.Add(this.pnBottom);
            this.pnBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBody.Location = new System.Drawing.Point(0, 0);
            this.pnBody.Name = "pnBody";
            this.pnBody.Size = new System.Drawing.Size(776, 500);
            this.pnBody.TabIndex = 0;
            // 
            // pnHeader
            // 
            this.pnHeader.Controls.Add(this.lblname);
            this.pnHeader.Controls.Add(this.lnkCentre);
            this.pnHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(776, 40);
            this.pnHeader.TabIndex = 0;
            // 
            // lblname
            // 
            this.lblname.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblname.Location = new System.Drawing.Point(10, 8);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(500, 24);
            this.lblname.TabIndex = 0;
            this.lblname.Text = "Master";
            // 
            // lnkCentre
            // 
            this.lnkCentre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkCentre.Location = new System.Drawing.Point(576, 12);
            this.lnkCentre.Name = "lnkCentre";
            this.lnkCentre.Size = new System.Drawing.Size(190, 18);
            this.lnkCentre.TabIndex = 1;
            this.lnkCentre.TabStop = true;
            this.lnkCentre.Text = "Select Centre";
            this.lnkCentre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.btnrefresh);
            this.pnBottom.Controls.Add(this.btnfind);
            this.pnBottom.Controls.Add(this.btndelete);
            this.pnBottom.Controls.Add(this.btnPrint);
            this.pnBottom.Controls.Add(this.btnok);
            this.pnBottom.Controls.Add(this.btnclose);
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Location = new System.Drawing.Point(0, 455);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(776, 45);
            this.pnBottom.TabIndex = 1;
            // 
            // btnrefresh
            // 
            this.btnrefresh.Location = new System.Drawing.Point(10, 7);
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Size = new System.Drawing.Size(75, 30);
            this.btnrefresh.TabIndex = 0;
            this.btnrefresh.Text = "&Reset";
            this.btnrefresh.UseVisualStyleBackColor = true;
            // 
            // btnfind
            // 
            this.btnfind.Location = new System.Drawing.Point(90, 7);
            this.btnfind.Name = "btnfind";
            this.btnfind.Size = new System.Drawing.Size(75, 30);
            this.btnfind.TabIndex = 1;
            this.btnfind.Text = "&Find";
            this.btnfind.UseVisualStyleBackColor = true;
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(170, 7);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(75, 30);
            this.btndelete.TabIndex = 2;
            this.btndelete.Text = "&Delete";
            this.btndelete.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(531, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 30);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnok.Location = new System.Drawing.Point(611, 7);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 30);
            this.btnok.TabIndex = 4;
            this.btnok.Text = "&Save";
            this.btnok.UseVisualStyleBackColor = true;
            // 
            // btnclose
            // 
            this.btnclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnclose.Location = new System.Drawing.Point(691, 7);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 30);
            this.btnclose.TabIndex = 5;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // TMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Controls.Add(this.pnBody);
            this.ForeColor = System.Drawing.SystemColors.ControlText;  // not the MDI window's white
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "TMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnBody.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Panel pnBody;
        protected System.Windows.Forms.Panel pnHeader;
        protected System.Windows.Forms.Label lblname;
        protected System.Windows.Forms.LinkLabel lnkCentre;
        protected System.Windows.Forms.Panel pnBottom;
        protected System.Windows.Forms.Button btnrefresh;
        protected System.Windows.Forms.Button btnfind;
        protected System.Windows.Forms.Button btndelete;
        protected System.Windows.Forms.Button btnPrint;
        protected System.Windows.Forms.Button btnok;
        protected System.Windows.Forms.Button btnclose;
        protected System.Windows.Forms.ToolTip toolTip1;
    }
}
