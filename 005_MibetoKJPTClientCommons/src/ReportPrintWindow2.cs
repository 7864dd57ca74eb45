using System.Collections.Generic;
using System.IO;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// The newer print preview that some show windows choose instead of ReportPrintWindow; it takes the
    /// same page list and stream cache and shows them the same way.
    /// </summary>
    public class ReportPrintWindow2 : ReportPrintWindow
    {
        public ReportPrintWindow2(Dictionary<string, PrintPreviewEntity> reportList, Dictionary<string, MemoryStream> dReportStream)
            : base(reportList, dReportStream)
        {
        }
    }
}
