namespace GARLELIA.Brarorex.Reports {
    partial class frmScholarshipApplicationForm {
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
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Visible = false;
            // 
            // lblHead
            // 
            this.lblHead.Text = "Scholarship Application Form";
            this.toolTip1.SetToolTip(this.picCentre, "Filter report by centres");
            // 
            // picCentre
            // 
            this.picCentre.Visible = false;
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            // 
            // reportViewer1
            // 
            this.reportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.SCHOLARSHIP_APPLICATIONForm.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(107, 35);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(805, 640);
            this.reportViewer1.TabIndex = 1;
            // 
            // frmScholarshipApplicationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1020, 670);
            this.Name = "frmScholarshipApplicationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
