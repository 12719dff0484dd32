/*
 * Shows one voucher as a local RDLC report. The constructor stores the voucher id and loads that
 * voucher's view rows into the report viewer inherited from TReport, then sets the amount-in-words
 * parameter. Load errors are shown in a message box instead of being thrown. An empty result shows
 * "No Record Found" instead of a report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
// using Utility;   // Utility is a class, not a namespace
using Microsoft.Reporting.WinForms;

namespace GARLELIA.Brarorex.Reports
{
    public class frmVoucher : TReport
    {
        /// <summary>
        /// Must be set before LoadReport runs, because the query filters on it.
        /// </summary>
        public int VoucherId = 0;
        private System.ComponentModel.IContainer components = null;
        public frmVoucher(int iVoucherId)
        {
            InitializeComponent();
            LoadAllDropDown(iVoucherId);
        }
        public void LoadAllDropDown(int iVoucherId)
        {
            try
            {
                this.VoucherId = iVoucherId;
                this.LoadReport();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Voucher Reports", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        
        protected void LoadReport()
        {
            // The rows for this voucher; zero rows leads to the else branch.
            DataSet objDS = Utility.GetDataSet("select * from vw_rptVoucher where Voucher_Id=" + this.VoucherId);

            if (objDS != null && objDS.Tables != null && objDS.Tables[0].Rows.Count > 0)
            {
                ReportDataSource reportDataSouce = new ReportDataSource("DataSet1", objDS.Tables[0]);
                // Clearing first leaves only this source, whose name "DataSet1" must match the
                // dataset name inside the report definition.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(reportDataSouce);
                // Replaces the Tax.rdlc resource that InitializeComponent assigns.
                reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.Voucher.rdlc";
                reportViewer1.RefreshReport();

                // Voucher_Amt is read from the first row only and written in rupees and paise, so
                // 1250.75 becomes "One Thousand Two Hundred Fifty and Seventy Five paise"; a value
                // over Int32.MaxValue throws here.
                var p1 = new ReportParameter("RupeesInWords", NumberToEnglish.EnglishFromAmount(Convert.ToDouble(objDS.Tables[0].Rows[0]["Voucher_Amt"].ToString())));
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1 });
                // Refreshes again so the report redraws with the parameter applied.
                reportViewer1.RefreshReport();


            }
            else
            {
                MessageBox.Show("No Record Found", "Voucher Reports");
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Hides the group box and the centre filter controls, which this report does not use.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.lblHead.Text = "Voucher";
            // 
            // picCentre
            // 
            this.toolTip1.SetToolTip(this.picCentre, "Filter report by centres");
            this.picCentre.Visible = false;
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            // 
            // reportViewer1
            // 
            this.reportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.Tax.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(107, 35);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(805, 640);
            this.reportViewer1.TabIndex = 1;
            // 
            // frmVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1020, 670);
            this.Name = "frmVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
