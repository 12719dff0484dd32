// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (Microsoft ReportViewer), which cannot be had here.
// A plain control: RefreshReport shows the report's name, its parameters and each data source's rows in a
// grid, so the data the form computed can be seen. The .rdlc layouts are not rendered.
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly Label lblReport = new Label();
        private readonly TabControl tabSources = new TabControl();

        public ReportViewer()
        {
            lblReport.Dock = DockStyle.Top;
            lblReport.AutoSize = true;
            lblReport.Padding = new Padding(4);
            tabSources.Dock = DockStyle.Fill;
            Controls.Add(tabSources);
            Controls.Add(lblReport);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public bool ShowExportButton { get; set; }

        public void RefreshReport()
        {
            Clear();
            lblReport.Text = "Report: " + localReport.ReportEmbeddedResource
                + string.Concat(localReport.Parameters.Select(p => "\n" + p.Name + " = " + string.Join(", ", p.Values.Cast<string>())));
            foreach (ReportDataSource source in localReport.DataSources)
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.DataSource = source.Value as DataTable;
                TabPage page = new TabPage(source.Name);
                page.Controls.Add(grid);
                tabSources.TabPages.Add(page);
            }
        }

        public void Clear()
        {
            lblReport.Text = string.Empty;
            foreach (TabPage page in tabSources.TabPages.Cast<TabPage>().ToArray())
            {
                tabSources.TabPages.Remove(page);
                page.Dispose();
            }
        }
    }
}
