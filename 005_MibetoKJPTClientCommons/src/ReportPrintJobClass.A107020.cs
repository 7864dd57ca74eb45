/*
 * Prints the A107020 report by taking its template and data grid out of the shared report
 * dictionary and handing both to the twelve-column printer Print_12L.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 企业所得税年度纳税申报表（适用一般企业）-- A107020：十二列表格（Report_12L_2）
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_A107020(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            // The report is looked up by its fixed key. If that key is missing, list[0] throws.
            // Otherwise the first key of the inner dictionary is the template and the first value
            // is the grid; the as casts give null if either has another type.
            var list = dicReports.Where(v => v.Key.Equals("d5962961c6b24d3d89ad2532cade6b01")).Select(v => v.Value).ToList();
            var bbmb = list[0].Keys.First() as SB_BBMBEntity;
            var rdg = list[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
            return Print_12L(bbmb, rdg, listReport, dReportStream);
        }
    }
}
