/*
 * Displays the enquiry form for one enquiry. The constructor stores the id, then LoadReport reads
 * the enquiry details view and, only when it has rows, binds four result tables to the embedded
 * local report; export permission is applied afterwards. An empty result or any exception is shown
 * in a message box and not passed on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Message;
// using GARLELIA.Brarorex.BLL;   // not available here, and nothing from it is used
// using GARLELIA.Brarorex.UserInfo;   // not available here, and nothing from it is used
namespace GARLELIA.Brarorex.Reports
{
    public partial class frmEnquiry : GARLELIA.Brarorex.Reports.TReport
    {
        public frmEnquiry(int iEnq_ID)
        {
            InitializeComponent();
            try
            {
                // Must be set before LoadReport, since every query there filters by this field;
                // otherwise its default of 2 would be used.
                Enq_ID = iEnq_ID;

                LoadReport();

                // Still runs after "No Record Found", because LoadReport handles its own errors
                // and returns normally.
                Utility.CheckExportPermission(reportViewer1, 11);
               

            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry Reports", UMessageBox.AnimateStyle.FadeIn);
            }
        }
        protected void LoadReport()
        {
            try
            {              
                DataSet dsReportData = Utility.GetDataSet("SELECT * FROM " +
                                                           "vw_rptEnquiry_Details " +
                                                             "WHERE Enq_Id = " + Enq_ID + "");
                // The details table decides everything: with zero rows no data source is added and
                // the viewer shows no data.
                if (dsReportData != null && dsReportData.Tables != null && dsReportData.Tables[0].Rows.Count > 0)
                {
                    // DataSet1 to DataSet4 must match the dataset names in the embedded rdlc;
                    // Clear first so an earlier call's sources are not kept.
                    ReportDataSource reportDSource = new ReportDataSource("DataSet1", dsReportData.Tables[0]);
                    reportViewer1.LocalReport.DataSources.Clear();
                    reportViewer1.LocalReport.DataSources.Add(reportDSource);
                    reportViewer1.RefreshReport();
                    // Courses are filtered by centre only, so this list is the same for every
                    // enquiry of that centre.
                    DataSet dsCourses = Utility.GetDataSet("select * from vw_rptEnquity_FormListOfCourses where Centre_Id=" + Utility.Centre_Id);
                    ReportDataSource reportDSourceCourse = new ReportDataSource("DataSet2", dsCourses.Tables[0]);
                    reportViewer1.LocalReport.DataSources.Add(reportDSourceCourse);
                    reportViewer1.RefreshReport();
                    DataSet dsCourseDetails = Utility.GetDataSet("select * from vw_rptEnquiry_CourseDetails where Enq_ID=" + Enq_ID + " and Centre_Id = " + Utility.Centre_Id);
                    ReportDataSource reportDSourceCourseDetail = new ReportDataSource("DataSet3", dsCourseDetails.Tables[0]);
                    reportViewer1.LocalReport.DataSources.Add(reportDSourceCourseDetail);
                    reportViewer1.RefreshReport();
                    DataSet dsAvailbleBatch = Utility.GetDataSet("select * from vw_rptEnquiry_CourseAvailableBatch where Enq_Id=" + Enq_ID + " AND Centre_ID = " + Utility.Centre_Id);
                    ReportDataSource reportDSourceAvialBatch = new ReportDataSource("DataSet4", dsAvailbleBatch.Tables[0]);
                    reportViewer1.LocalReport.DataSources.Add(reportDSourceAvialBatch);
                    reportViewer1.RefreshReport();
                }
                else
                {
                     MessageBox.Show("No Record Found", "Enquiry Report");
                }
            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.Message, "Enquiry Report");
            }
            
        }

        /// <summary>
        /// The constructor replaces this value before LoadReport reads it.
        /// </summary>
        public Int32 Enq_ID = 2;
    }
}
