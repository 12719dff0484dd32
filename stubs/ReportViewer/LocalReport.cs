// Stand-in for Microsoft.Reporting.WinForms.Report and LocalReport (Microsoft ReportViewer), which cannot
// be had here. It keeps what the form hands over (layout name, data sources, parameters); nothing is rendered.
using System.Collections.Generic;

namespace Microsoft.Reporting.WinForms
{
    public abstract class Report
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        /// <summary>The parameters set so far; a parameter set again replaces the earlier value.</summary>
        public IList<ReportParameter> Parameters
        {
            get { return parameters; }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
                SetParameters(parameter);
        }

        public void SetParameters(ReportParameter parameter)
        {
            parameters.RemoveAll(p => p.Name == parameter.Name);
            parameters.Add(parameter);
        }
    }

    public sealed class LocalReport : Report
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        /// <summary>Name of the .rdlc layout; shown as the report's name.</summary>
        public string ReportEmbeddedResource { get; set; }
    }
}
