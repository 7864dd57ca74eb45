// Stand-in for Microsoft.Reporting.WinForms.IReportViewerMessages (library Microsoft.ReportViewer.WinForms,
// which no registry serves): the viewer's own text, which the project supplies in Chinese. The stand-in
// viewer shows no text, so it reads none of the members.
namespace Microsoft.Reporting.WinForms
{
    public interface IReportViewerMessages
    {
    }
}
