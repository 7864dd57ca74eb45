using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 取得报表中除了table表格以外的数值（报表头部参数），同 ReportPrinthead
        /// </summary>
        private static List<CellEntity> getReportPrintTitle(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg)
        {
            return ReportPrinthead(bbmb);
        }
    }
}
