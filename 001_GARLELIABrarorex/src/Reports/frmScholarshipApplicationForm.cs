/*
 * Shows one scholarship application in an embedded report viewer. The constructor builds the
 * controls, stores the given id and loads the report. Rows come from a view filtered by that id
 * and are bound to the viewer, or a "No Record Found" box appears. Exceptions raised while loading
 * are shown in a message box.
 */
using System;
using System.Data;
// using BDO;   // not available here, and nothing from it is used
using Message;
namespace GARLELIA.Brarorex.Reports
{
    public partial class frmScholarshipApplicationForm : TReport
    {
        public frmScholarshipApplicationForm(int iScholarshipApplication_IdId)
        {
            InitializeComponent();
            // This must come after InitializeComponent, because LoadReport uses reportViewer1.
            LoadAllDropDown(iScholarshipApplication_IdId);
        }
        public int ScholarshipApplication_IdId;
        public void LoadAllDropDown(int iScholarshipApplication_IdId)
        {
            try
            {
                // LoadReport reads this field, so it is set first.
                ScholarshipApplication_IdId = iScholarshipApplication_IdId;
                LoadReport();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Scholarship Application Form", UMessageBox.AnimateStyle.FadeIn);
            }
        }
        protected void LoadReport()
        {
            DataSet DS = Utility.GetDataSet("select * from vw_SCHOLARSHIP_APPLICATION where ScholarshipApplication_Id=" + ScholarshipApplication_IdId);
            if (DS != null && DS.Tables != null && DS.Tables[0].Rows.Count > 0)
            {
                // The name "DataSet1" must match the dataset name inside the rdlc, or the report
                // gets no data.
                Microsoft.Reporting.WinForms.ReportDataSource rds = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", DS.Tables[0]);
                // Clearing first means a repeated load replaces the source instead of adding a
                // second one.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(rds);
                reportViewer1.LocalReport.ReportEmbeddedResource= "GARLELIA.Brarorex.Reports.SSRS.SCHOLARSHIP_APPLICATIONForm.rdlc";
                reportViewer1.RefreshReport();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No Record Found", "Scholarship Application Form");
            }
        }
    }
}
