/*
 * Loads an RDLC template through PrintCommon.GetRdlc and keeps it in the caller's dictionary under
 * its path.
 */
using System.Collections.Generic;
using System.IO;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    public partial class ReportPrintClass
    {
        /// <summary>
        /// 读取报表模板（rdlc）放入 dReportStream，已有同名模板则替换
        /// </summary>
        private static void AddRdlcToMemoryStream(string ReportPath, Dictionary<string, MemoryStream> dReportStream)
        {
            // The template is reread even when the key exists; assigning through the indexer
            // replaces the old entry, where Add would throw on a duplicate key.
            if (!dReportStream.ContainsKey(ReportPath))
            {
                dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
            }
            else
            {
                dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
            }
        }
    }
}
