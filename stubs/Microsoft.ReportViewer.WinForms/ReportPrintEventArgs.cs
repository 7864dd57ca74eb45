// Stand-in for Microsoft.Reporting.WinForms.ReportPrintEventArgs (library Microsoft.ReportViewer.WinForms,
// which no registry serves): the printer settings of a print job that is about to start.
using System.ComponentModel;
using System.Drawing.Printing;

namespace Microsoft.Reporting.WinForms
{
    public class ReportPrintEventArgs : CancelEventArgs
    {
        public ReportPrintEventArgs(PrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings;
        }

        public PrinterSettings PrinterSettings { get; private set; }
    }
}
