// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (library Microsoft.ReportViewer.WinForms, which
// no registry serves): a WinForms control that keeps the report, page settings, zoom and messages it is
// given; it renders and prints nothing, so PrintingBegin and PageSettingsChanged are never raised.
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Control
    {
        private PageSettings pageSettings = new PageSettings();

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            ZoomPercent = 100;
        }

#pragma warning disable CS0067
        public event EventHandler PageSettingsChanged;

        public event ReportPrintEventHandler PrintingBegin;
#pragma warning restore CS0067

        public LocalReport LocalReport { get; private set; }

        public int ZoomPercent { get; set; }

        public IReportViewerMessages Messages { get; set; }

        public PageSettings GetPageSettings()
        {
            return pageSettings;
        }

        public void SetPageSettings(PageSettings pageSettings)
        {
            if (pageSettings == null) throw new ArgumentNullException("pageSettings");
            this.pageSettings = pageSettings;
        }

        public void Reset()
        {
            LocalReport = new LocalReport();
        }

        public void RefreshReport()
        {
            Invalidate();
        }
    }
}
