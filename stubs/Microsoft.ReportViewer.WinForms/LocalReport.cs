// Stand-in for Microsoft.Reporting.WinForms.LocalReport (library Microsoft.ReportViewer.WinForms, which
// no registry serves): keeps the report definition, data sources and parameters it is given.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private readonly Dictionary<string, ReportParameter> parameters = new Dictionary<string, ReportParameter>();
        private Stream reportDefinition;

        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        public string ReportEmbeddedResource { get; set; }

        public bool EnableExternalImages { get; set; }

        public Collection<ReportDataSource> DataSources { get; private set; }

        public void LoadReportDefinition(Stream report)
        {
            reportDefinition = report;
        }

        public void SetParameters(ReportParameter parameter)
        {
            parameters[parameter.Name] = parameter;
        }
    }
}
