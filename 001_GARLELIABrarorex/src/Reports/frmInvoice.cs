/*
 * Displays one admission's invoice. It queries the invoice view by AddID and binds the result as
 * the report's first data source. It then sets the centre's tax number and the ex-tax amount as
 * report parameters, and adds four more data sources filtered by the same id. The constructor must
 * set AddID before LoadReport runs, because every query reads it. Errors go to message boxes
 * rather than being thrown to the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex.Reports
{
    public class frmInvoice : TReport
    {
        /// <summary>
        /// The default is always overwritten by the constructor before any query runs.
        /// </summary>
        public int AddID = 2;
        private System.ComponentModel.IContainer components = null;

        public frmInvoice(int iAddID)
        {
            InitializeComponent();
            try
            {
                this.AddID = iAddID;
                this.LoadReport();
                // Runs only after loading; LoadReport catches its own errors, so the catch below
                // mainly reports failures from this call.
                Utility.CheckExportPermission(this.reportViewer1,12);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Invoice Reports", Message.UMessageBox.AnimateStyle.FadeIn);
            }

        }

        /// <summary>
        /// Loads the report
        /// </summary>
        protected void LoadReport()
        {
            try
            {
                // AddID is an int, so the filter text is always a plain number.
                DataSet DS1 = Utility.GetDataSet("select * from vw_Invoice where Add_Id=" + this.AddID);
                if (DS1 != null)
                {
                    // Only the first table is checked; when it is empty no data source is bound
                    // and the viewer stays blank.
                    if (DS1.Tables != null && DS1.Tables[0].Rows.Count > 0)
                    {
                        // The names DataSet1 to DataSet5 must match the dataset names in the
                        // embedded Invoice.rdlc, or the viewer cannot bind them.
                        ReportDataSource RptDataSource = new ReportDataSource("DataSet1", DS1.Tables[0]);
                        // Clearing happens only here, so the later Add calls append to this one
                        // source rather than replacing it.
                        reportViewer1.LocalReport.DataSources.Clear();
                        reportViewer1.LocalReport.DataSources.Add(RptDataSource);
                        reportViewer1.RefreshReport();
                        string STaxNo = "";
                        using (GARLELIADataContext objData = new GARLELIADataContext())
                        {
                            // SingleOrDefault throws if more than one centre matches; that
                            // exception is caught below and shown as a message.
                            var objServices = objData.Centres.Where(c=>c.Centre_Id==Utility.Centre_Id)
                                .Select(c=>new {c.ServiceTaxNo}).SingleOrDefault();
                            // The parameter is set only when a centre row exists and its number is
                            // non-empty; otherwise the report keeps its own default for
                            // ServiceTaxNo.
                            if (objServices!=null && objServices.ServiceTaxNo!="")
                            {
                                STaxNo = "Service Tax No.:" + objServices.ServiceTaxNo;
                                ReportParameter objServiceTaxNo = new ReportParameter("ServiceTaxNo", STaxNo.ToString());
                                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { objServiceTaxNo });
                                this.reportViewer1.RefreshReport();
                            }
                        }

                        //Ex Tax Amount
                        ReportParameter objReport = new ReportParameter("ExTaxAmount", DS1.Tables[0].Rows[0]["ExTaxAmount"].ToString());
                        // The amount comes from the first invoice row only, passed to the report
                        // as text.
                        this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { objReport });
                        this.reportViewer1.RefreshReport();

                        //Refresh
                        reportViewer1.RefreshReport();

                        //Adding Tax Breakup dataset2
                        DataSet DS2 = Utility.GetDataSet("select * from vw_TaxBreakup where Add_Id=" + this.AddID);
                        // These four queries run only after the main invoice query returned at
                        // least one row.
                        ReportDataSource RptDataSource2 = new ReportDataSource("DataSet2", DS2.Tables[0]);
                        reportViewer1.LocalReport.DataSources.Add(RptDataSource2);
                        reportViewer1.RefreshReport();

                        //Adding course course breakup dataset3
                        DataSet DS3 = Utility.GetDataSet("select * from vw_AddmissionCourse where Add_ID=" + this.AddID);
                        ReportDataSource RptDataSource3 = new ReportDataSource("DataSet3", DS3.Tables[0]);
                        reportViewer1.LocalReport.DataSources.Add(RptDataSource3);
                        reportViewer1.RefreshReport();

                        //Adding Installments details dataset4
                        DataSet DS4 = Utility.GetDataSet("select * from vw_rptInstallmentAll where Add_ID=" + this.AddID);
                        ReportDataSource RptDataSource4 = new ReportDataSource("DataSet4", DS4.Tables[0]);
                        reportViewer1.LocalReport.DataSources.Add(RptDataSource4);
                        reportViewer1.RefreshReport();

                        //Adding fees breakup dataset5
                        DataSet DS5 = Utility.GetDataSet("select * from vw_FeesBreakup where Add_Id=" + this.AddID);
                        ReportDataSource RptDataSource5 = new ReportDataSource("DataSet5", DS5.Tables[0]);
                        reportViewer1.LocalReport.DataSources.Add(RptDataSource5);
                        reportViewer1.RefreshReport();
                    }
                    else
                    {
                        MessageBox.Show("No Record Found", "Invoice Report");
                    }
                }
                else
                {
                    MessageBox.Show("No Record Found", "Invoice Report");
                }
            }
            catch (Exception ex)
            {
                // Any failure part-way leaves whatever sources were already added in place.
                MessageBox.Show(ex.Message, "Invoice Report");
            }
        }

        #region Designer code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Designer-held components are released first, then the base form disposes its own
            // controls.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Visible = false;
            // 
            // lblHead
            // 
            this.lblHead.Text = "Invoice";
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
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.Invoice.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(107, 35);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(805, 640);
            this.reportViewer1.TabIndex = 1;
            // 
            // frmInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1020, 670);
            this.Name = "frmInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
