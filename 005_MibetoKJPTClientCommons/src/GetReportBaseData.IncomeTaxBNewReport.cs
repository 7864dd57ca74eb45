/*
 * This overload forwards to the six-argument GetInComeTaxBReportBaseData with false and null as
 * the last two arguments. It passes incomeTaxBBaseDate on by ref, so whatever the callee assigns
 * reaches this caller.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class GetReportBaseData
    {
        /// <summary>
        /// 企业所得税B类季报基础数据：新申报（不是更正申报，无已申报的公共信息），同 6 参数的重载
        /// </summary>
        public static Dictionary<string, string> GetInComeTaxBReportBaseData(DateTime SKSSQ_Q, DateTime SKSSQ_Z, ref Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate incomeTaxBBaseDate, bool isYearReport)
        {
            return GetInComeTaxBReportBaseData(SKSSQ_Q, SKSSQ_Z, ref incomeTaxBBaseDate, isYearReport, false, null);
        }
    }
}
