/*
 * Builds a printable receipt for one receipt number and one admission, in one of three layouts
 * picked by radio buttons. The constructor stores both keys and calls LoadReport, which reads the
 * receipt header view and, only when it has rows, binds five data sets and two parameters to the
 * viewer. Each radio button's change handler and the display button all go through LoadReport, so
 * switching layout re-queries every view and rebuilds the viewer's sources from scratch.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

namespace GARLELIA.Brarorex.Reports
{
    public class frmReceipt : TReport
    {
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoReceipt01;
        private System.Windows.Forms.RadioButton rdoDefault;
        private System.Windows.Forms.RadioButton rdoInstallment;

        /// <summary>
        /// Both keys are overwritten by the constructor before any query runs, so these initial
        /// values never reach LoadReport through the constructor.
        /// </summary>
        public int ReceiptID = 6;
        public Int32 AddId = 2;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Any exception from loading, including the permission check, is caught and shown in a
        /// message box, so the form is still created and can open with an empty viewer.
        /// </summary>
        public frmReceipt(Int32 iReceiptID, Int32 AddId)
        { 
            InitializeComponent();
            try
            {
                ReceiptID = iReceiptID;
                this.AddId = AddId;
                LoadReport();
                Utility.CheckExportPermission(reportViewer1, 13);
                picCentre.Visible = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Receipt Report");
            }
        }
        #endregion

        /// <summary>
        /// Rows for the other views are only fetched when the receipt header view returns at least
        /// one row; otherwise the user sees a message and the viewer keeps whatever it showed
        /// before.
        /// </summary>
        protected void LoadReport()
        {
            DataSet ds = Utility.GetDataSet("select * from vw_rptReceipt where Receipt_No=" + ReceiptID);

            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                ReportDataSource dsPrimary = new ReportDataSource("DataSet1", ds.Tables[0]);
                // Clearing first matters because this method reruns on every layout change;
                // without it DataSet1 to DataSet5 would be added again beside the earlier copies.
                reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(dsPrimary);

                // The three checks are independent, but the buttons share one group box, so at
                // most one is checked and the last matching check decides the report file.
                if (rdoDefault.Checked)
                {
                    //Dynamically change the form
                    reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.Receipt.rdlc";
                }

                if (rdoReceipt01.Checked)
                {
                    //Dynamically change the form
                    reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.Receipt_01.rdlc";
                }

                if (rdoInstallment.Checked)
                {
                    //Dynamically change the form
                    reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.Receipt_02.rdlc";
                }
                reportViewer1.RefreshReport();
                #region ServiceTaxNo & RupeesInWords
                string strDate = "";
                using (GARLELIADataContext garleLiaDataContext = new GARLELIADataContext())
                {
                    // SingleOrDefault yields null when no centre matches and throws when more than
                    // one does; the throw lands in the constructor's catch on first load.
                    var centre = (from p in garleLiaDataContext.Centres
                                  where p.Centre_Id == Utility.Centre_Id
                                  select new
                                  {
                                      p.ServiceTaxNo
                                  }).SingleOrDefault();
                    // The parameter is set only for a non-empty tax number, so a centre without
                    // one leaves ServiceTaxNo unset.
                    if (centre != null && centre.ServiceTaxNo != "")
                    {
                        strDate = "Service Tax No.:" + centre.ServiceTaxNo;
                        ReportParameter ParameterDate = new ReportParameter("ServiceTaxNo", strDate.ToString());
                        reportViewer1.LocalReport.SetParameters(new ReportParameter[] { ParameterDate });
                        reportViewer1.RefreshReport();
                    }
                }

                reportViewer1.RefreshReport();

                // Amount is written out in rupees and paise, as on the voucher.
                ReportParameter ParameterDate1 = new ReportParameter("RupeesInWords", NumberToEnglish.EnglishFromAmount(Convert.ToDouble(ds.Tables[0].Rows[0]["Amount"].ToString())));
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { ParameterDate1 });
                reportViewer1.RefreshReport();

                #endregion

                #region Addmission
                DataSet ds1 = Utility.GetDataSet("select * from vw_AddmissionCourse where Add_Id=" + AddId);

                // This and the following sources are added without a row check, so an empty view
                // binds an empty table to its report data set.
                ReportDataSource dsPrimary1 = new ReportDataSource("DataSet2", ds1.Tables[0]);
                this.reportViewer1.LocalReport.DataSources.Add(dsPrimary1);
                reportViewer1.RefreshReport();
                #endregion

                #region Receipt Details
                DataSet ds2 = Utility.GetDataSet("select * from vw_rptReceiptDetails where Receipt_No=" + ReceiptID);

                ReportDataSource dsPrimary2 = new ReportDataSource("DataSet3", ds2.Tables[0]);
                this.reportViewer1.LocalReport.DataSources.Add(dsPrimary2);
                reportViewer1.RefreshReport();
                #endregion

                #region Tax Details
                DataSet ds3 = Utility.GetDataSet("select * from vw_rptTaxReceipt where Receipt_Id=" + ReceiptID);

                ReportDataSource dsPrimary3 = new ReportDataSource("DataSet4", ds3.Tables[0]);
                this.reportViewer1.LocalReport.DataSources.Add(dsPrimary3);
                reportViewer1.RefreshReport();
                #endregion

                #region Payment Statement
                DataSet ds4 = Utility.GetDataSet("select * from vw_FeesHistory where Add_Id=" + AddId);

                ReportDataSource dsPrimary4 = new ReportDataSource("DataSet5", ds4.Tables[0]);
                this.reportViewer1.LocalReport.DataSources.Add(dsPrimary4);
                reportViewer1.RefreshReport();
                #endregion
            }
            else
            {
                Message.UMessageBox.Show("No Record Found", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Receipt Report", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            LoadReport();
        }

        private void rdoDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Each layout button reuses the display path, so changing format re-runs all five
            // queries.
            btnDisplay_Click(this, new EventArgs());
        }

        private void rdoReceipt01_CheckedChanged(object sender, EventArgs e)
        {
            btnDisplay_Click(this, new EventArgs());
        }

        private void rdoInstallment_CheckedChanged(object sender, EventArgs e)
        {
            btnDisplay_Click(this, new EventArgs());
        }

        /// <summary>
        /// Releases the designer's component container before the base form cleans up its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rdoDefault is marked checked before its CheckedChanged handler is attached, so building
        /// the form does not trigger an extra LoadReport.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoInstallment = new System.Windows.Forms.RadioButton();
            this.rdoReceipt01 = new System.Windows.Forms.RadioButton();
            this.rdoDefault = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.SetChildIndex(this.btnSMS, 0);
            this.groupBox1.Controls.SetChildIndex(this.btnEmail, 0);
            this.groupBox1.Controls.SetChildIndex(this.btnDisplay, 0);
            this.groupBox1.Controls.SetChildIndex(this.btnClear, 0);
            this.groupBox1.Controls.SetChildIndex(this.groupBox2, 0);
            // 
            // btnEmail
            // 
            this.btnEmail.Visible = false;
            // 
            // btnSMS
            // 
            this.btnSMS.Visible = false;
            // 
            // lblHead
            // 
            this.lblHead.Text = "Receipt";
            // 
            // btnDisplay
            // 
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnClear
            // 
            this.btnClear.Visible = false;
            // 
            // picCentre
            // 
            this.toolTip1.SetToolTip(this.picCentre, "Filter report by centres");
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoInstallment);
            this.groupBox2.Controls.Add(this.rdoReceipt01);
            this.groupBox2.Controls.Add(this.rdoDefault);
            this.groupBox2.Location = new System.Drawing.Point(1, 34);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(206, 162);
            this.groupBox2.TabIndex = 74;
            this.groupBox2.TabStop = false;
            // 
            // rdoInstallment
            // 
            this.rdoInstallment.AutoSize = true;
            this.rdoInstallment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoInstallment.Location = new System.Drawing.Point(6, 104);
            this.rdoInstallment.Name = "rdoInstallment";
            this.rdoInstallment.Size = new System.Drawing.Size(182, 17);
            this.rdoInstallment.TabIndex = 2;
            this.rdoInstallment.Text = "Format With Payment Statement";
            this.rdoInstallment.UseVisualStyleBackColor = true;
            this.rdoInstallment.CheckedChanged += new System.EventHandler(this.rdoInstallment_CheckedChanged);
            // 
            // rdoReceipt01
            // 
            this.rdoReceipt01.AutoSize = true;
            this.rdoReceipt01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoReceipt01.Location = new System.Drawing.Point(6, 62);
            this.rdoReceipt01.Name = "rdoReceipt01";
            this.rdoReceipt01.Size = new System.Drawing.Size(153, 17);
            this.rdoReceipt01.TabIndex = 1;
            this.rdoReceipt01.Text = "Format Without Office Use";
            this.rdoReceipt01.UseVisualStyleBackColor = true;
            this.rdoReceipt01.CheckedChanged += new System.EventHandler(this.rdoReceipt01_CheckedChanged);
            // 
            // rdoDefault
            // 
            this.rdoDefault.AutoSize = true;
            this.rdoDefault.Checked = true;
            this.rdoDefault.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDefault.Location = new System.Drawing.Point(6, 21);
            this.rdoDefault.Name = "rdoDefault";
            this.rdoDefault.Size = new System.Drawing.Size(97, 17);
            this.rdoDefault.TabIndex = 0;
            this.rdoDefault.TabStop = true;
            this.rdoDefault.Text = "Default Format";
            this.rdoDefault.UseVisualStyleBackColor = true;
            this.rdoDefault.CheckedChanged += new System.EventHandler(this.rdoDefault_CheckedChanged);
            // 
            // frmReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1020, 670);
            this.Name = "frmReceipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
