/*
 * Shows the printed receipt of one other income. The constructor builds the form and hands the id
 * to LoadAllDropDown, which stores it in ReceiptId before LoadReport reads the vw_rptOtherIncome
 * rows with that Income_Id. LoadReport binds those rows to the embedded OtherIncome layout and
 * sets its RupeesInWords parameter from the first row's Income_Amt. Any exception is caught and
 * shown in a message box instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// The printed receipt of one other income (vw_rptOtherIncome), opened by frmOtherIncome's Print.
    /// </summary>
    public class frmOtherIncome : TReport
    {
        /// <summary>
        /// LoadReport filters Income_Id by this field.
        /// </summary>
        public int ReceiptId = 0;
        private System.ComponentModel.IContainer components = null;
        public frmOtherIncome(int receiptId)
        {
            // Hides the filter box and the centre controls, so this screen offers nothing to pick.
            InitializeComponent();
            LoadAllDropDown(receiptId);
        }
        public void LoadAllDropDown(int receiptId)
        {
            try
            {
                // Must be set before LoadReport, which takes the id from this field and not from a
                // parameter.
                this.ReceiptId = receiptId;
                this.LoadReport();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Other Income Reports", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        
        protected void LoadReport()
        {
            DataSet objDS = new DataSet();
            using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select * from vw_rptOtherIncome where Income_Id=@Income_Id", Program.constring))
            {
                da.SelectCommand.Parameters.AddWithValue("@Income_Id", this.ReceiptId);
                da.Fill(objDS);
            }

            // With no matching row, the viewer is left as it was and only a message is shown.
            if (objDS != null && objDS.Tables != null && objDS.Tables[0].Rows.Count > 0)
            {
                ReportDataSource reportDataSouce = new ReportDataSource("DataSet1", objDS.Tables[0]);
                // Clearing first keeps the report bound to a single "DataSet1" source; the name
                // must match the dataset declared in OtherIncome.rdlc.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(reportDataSouce);
                reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.OtherIncome.rdlc";
                reportViewer1.RefreshReport();

                // The amount is a whole number (Income_Amt is decimal(18,0)), written in words.
                var p1 = new ReportParameter("RupeesInWords", NumberToEnglish.EnglishFromNumber((Convert.ToInt32(Convert.ToDouble(objDS.Tables[0].Rows[0]["Income_Amt"].ToString())))));
                // An Income_Amt of 1500 is read as text, parsed to 1500.0 and cast to 1500 before
                // it is turned into words; the second refresh redraws the report with the
                // parameter set.
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1 });
                reportViewer1.RefreshReport();


            }
            else
            {
                MessageBox.Show("No Record Found", "Other Income Reports");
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
            this.lblHead.Text = "Other Income";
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
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.OtherIncome.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(107, 35);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(805, 640);
            this.reportViewer1.TabIndex = 1;
            // 
            // frmOtherIncome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1020, 670);
            this.Name = "frmOtherIncome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
