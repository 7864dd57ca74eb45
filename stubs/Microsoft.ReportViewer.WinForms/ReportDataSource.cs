// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource (library Microsoft.ReportViewer.WinForms,
// which no registry serves): a named table handed to a report.
using System.Data;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }
}
