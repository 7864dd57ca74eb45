// Stand-in for Microsoft.Reporting.WinForms.ReportPrintEventHandler (library Microsoft.ReportViewer.WinForms,
// which no registry serves): the handler of ReportViewer.PrintingBegin.
namespace Microsoft.Reporting.WinForms
{
    public delegate void ReportPrintEventHandler(object sender, ReportPrintEventArgs e);
}
