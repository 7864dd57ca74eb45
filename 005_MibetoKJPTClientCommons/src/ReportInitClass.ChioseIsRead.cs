/*
 * Locks the annual corporate income tax filing form once the save status reaches report selection.
 * Other templates and earlier statuses leave the reports unchanged.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 报表回填后按填报进度设只读：企业所得税年报（BDA0610994）已保存过选表（选表及以后各步）时，
        /// 《企业所得税年度纳税申报表填报表单》锁定（ReportIsReadForYearReport），改选须经“重新选择”解锁；其他报表不变
        /// </summary>
        public static void ReportChioseIsRead(string _PZZLDM, Dictionary<string, Dictionary<object, object>> dicReports, string _TBZT, object ReportDataBase, YearSaveStatusEnum YearSaveStatus = YearSaveStatusEnum.None)
        {
            // This relies on the order of the enum: ChooseReportSave and every later member pass
            // the check, and None does not.
            if (_PZZLDM == "BDA0610994" && YearSaveStatus >= YearSaveStatusEnum.ChooseReportSave)
            {
                ReportIsReadForYearReport(FindReport(dicReports));
            }
        }
    }
}
