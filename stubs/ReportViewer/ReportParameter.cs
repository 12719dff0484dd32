// Stand-in for Microsoft.Reporting.WinForms.ReportParameter (Microsoft ReportViewer), which cannot be had here.
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named report parameter with its values.</summary>
    public sealed class ReportParameter
    {
        private readonly StringCollection values = new StringCollection();

        public ReportParameter(string name, string value)
        {
            Name = name;
            values.Add(value);
        }

        public string Name { get; set; }

        public StringCollection Values
        {
            get { return values; }
        }
    }
}
