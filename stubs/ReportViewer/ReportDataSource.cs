// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource and its collection (Microsoft ReportViewer),
// which cannot be had here.
using System.Collections.ObjectModel;
using System.Data;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named table of rows handed to a report.</summary>
    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
