namespace GARLELIA.Brarorex
{
    partial class TTemplate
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
            this.lblHead = new System.Windows.Forms.Label();
            this.lnkCentre = new System.Windows.Forms.LinkLabel();
            this.pnBody = new System.Windows.Forms.Panel();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btnrefresh = new System.Windows.Forms.Button();
            this.btnfind = new System.Windows.Forms.Button();
            this.btndelete = new System.Windows.Forms.Button();
            this.btnSaveNProceed = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHead
            // 
            this.lblHead.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead.Location = new System.Drawing.Point(4, 4);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(400, 27);
            this.lblHead.TabIndex = 0;
            this.lblHead.Text = "Template";
            // 
            // lnkCentre
            // 
            this.lnkCentre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkCentre.Location = new System.Drawing.Point(816, 9);
            this.lnkCentre.Name = "lnkCentre";
            this.lnkCentre.Size = new System.Drawing.Size(190, 18);
            this.lnkCentre.TabIndex = 1;
            this.lnkCentre.TabStop = true;
            this.lnkCentre.Text = "Select Centre";
            this.lnkCentre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.pnFooter);
            this.pnBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBody.Location = new System.Drawing.Point(0, 0);
            this.pnBody.Name = "pnBody";
            this.pnBody.Size = new System.Drawing.Size(1016, 627);
            this.pnBody.TabIndex = 2;
            // 
            // pnFooter
            // 
            this.pnFooter.Controls.Add(this.btnrefresh);
            this.pnFooter.Controls.Add(this.btnfind);
            this.pnFooter.Controls.Add(this.btndelete);
            this.pnFooter.Controls.Add(this.btnSaveNProceed);
            this.pnFooter.Controls.Add(this.btnPrint);
            this.pnFooter.Controls.Add(this.btnok);
            this.pnFooter.Controls.Add(this.btnClose);
            this.pnFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFooter.Location = new System.Drawing.Point(0, 592);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(1016, 35);
            this.pnFooter.TabIndex = 0;
            // 
            // btnrefresh
            // 
            this.btnrefresh.Location = new System.Drawing.Point(4, 1);
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Size = new System.Drawing.Size(75, 33);
            this.btnrefresh.TabIndex = 0;
            this.btnrefresh.Text = "&Reset";
            this.btnrefresh.UseVisualStyleBackColor = true;
            // 
            // btnfind
            // 
            this.btnfind.Location = new System.Drawing.Point(81, 1);
            this.btnfind.Name = "btnfind";
            this.btnfind.Size = new System.Drawing.Size(75, 33);
            this.btnfind.TabIndex = 1;
            this.btnfind.Text = "&Find";
            this.btnfind.UseVisualStyleBackColor = true;
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(158, 1);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(75, 33);
            this.btndelete.TabIndex = 2;
            this.btndelete.Text = "&Delete";
            this.btndelete.UseVisualStyleBackColor = true;
            // 
            // btnSaveNProceed
            // 
            this.btnSaveNProceed.Location = new System.Drawing.Point(236, 1);
            this.btnSaveNProceed.Name = "btnSaveNProceed";
            this.btnSaveNProceed.Size = new System.Drawing.Size(140, 33);
            this.btnSaveNProceed.TabIndex = 3;
            this.btnSaveNProceed.Text = "Save and &Proceed";
            this.btnSaveNProceed.UseVisualStyleBackColor = true;
            this.btnSaveNProceed.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(779, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 33);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnok.Location = new System.Drawing.Point(857, 1);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 33);
            this.btnok.TabIndex = 5;
            this.btnok.Text = "&Save";
            this.btnok.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(935, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 33);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Controls.Add(this.lblHead);
            this.Controls.Add(this.lnkCentre);
            this.Controls.Add(this.pnBody);
            this.ForeColor = System.Drawing.SystemColors.ControlText;  // not the MDI window's white
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "TTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnBody.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Label lblHead;
        protected System.Windows.Forms.LinkLabel lnkCentre;
        protected System.Windows.Forms.Panel pnBody;
        protected System.Windows.Forms.Panel pnFooter;
        protected System.Windows.Forms.Button btnrefresh;
        protected System.Windows.Forms.Button btnfind;
        protected System.Windows.Forms.Button btndelete;
        protected System.Windows.Forms.Button btnSaveNProceed;
        protected System.Windows.Forms.Button btnPrint;
        protected System.Windows.Forms.Button btnok;
        protected System.Windows.Forms.Button btnClose;
        protected System.Windows.Forms.ToolTip toolTip1;
    }
}
