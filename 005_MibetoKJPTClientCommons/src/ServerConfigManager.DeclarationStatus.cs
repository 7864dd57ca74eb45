/*
 * Decides whether a financial report can be filed for a period, and which period comes next. It
 * matches the filings returned by FinancialReportDetail against month ranges whose length
 * GetPeriodMonths reads from the cached status of the selected enterprise. GetDJXH first turns the
 * taxpayer number into a registration number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ServerConfigManager
    {
        /// <summary>
        /// 财务报表某期的申报状态（按已申报的财务报表 FinancialReportDetail 判断）：{"100": "True"} 本期已申报，
        /// {"100": "LastFalse"} 上期未申报，{"100": "False"} 可以申报。期长（月报、季报）取该报表类别在申报状态中的所属期。
        /// </summary>
        public static Dictionary<string, string> GetDeclarationStatus(string QYSH, DateTime BBRQ, string CWBBLB_DM)
        {
            return GetDeclarationStatusForJS(GetDJXH(QYSH), CWBBLB_DM, BBRQ);
        }

        /// <summary>
        /// 同 GetDeclarationStatus，按登记序号（djxh）与所属期止
        /// </summary>
        public static Dictionary<string, string> GetDeclarationStatusForJS(string djxh, string CWBBLB_DM, DateTime sssq_z)
        {
            int months = GetPeriodMonths(CWBBLB_DM);
            DateTime end = Common.LastDayOfMonth(sssq_z);
            // Example: a quarterly category (months = 3) and sssq_z in month 6 give end = the last
            // day of month 6 and start = the first day of month 6 + 1 - 3 = month 4.
            DateTime start = Common.FirstDayOfMonth(end.AddMonths(1 - months));
            List<UC_JRQYCWGYXXFKEntity> filed = FinancialReportDetail(djxh, new DateTime(1949, 10, 1), Common.GetServerDataTime());
            string status = "False";
            if (Common.GetJRQYSubmitStatus(filed, start, end, null))
            {
                status = "True";
            }
            else if (!Common.GetJRQYSubmitStatus(filed, start.AddMonths(-months), start.AddDays(-1), null, true)
                && !Common.GetJRQYSubmitStatus(filed, start.AddMonths(-1), start.AddDays(-1), null, true))
            {
                // This is reached only when the current period is unfiled and neither the whole
                // previous period (months 1 to 3 in the example) nor the single month before start
                // (month 3) shows a filing.
                status = "LastFalse";
            }
            return new Dictionary<string, string> { { "100", status } };
        }

        /// <summary>
        /// 下期的所属期止：{"100": "yyyy-MM-dd"}（期长同 GetDeclarationStatus）
        /// </summary>
        public static Dictionary<string, string> GetNextDeclarationDate(string QYSH, DateTime BBRQ, string CWBBLB_DM)
        {
            // Example: BBRQ in month 3 and a 3-month period give the first day of month 6, then
            // its last day; the day within BBRQ does not matter.
            DateTime next = Common.LastDayOfMonth(Common.FirstDayOfMonth(BBRQ).AddMonths(GetPeriodMonths(CWBBLB_DM)));
            return new Dictionary<string, string> { { "100", next.ToString("yyyy-MM-dd") } };
        }

        /// <summary>
        /// 报表类别的期长（月数）：申报状态中所属期起止的月份差加一，没有该类别时按季报
        /// </summary>
        private static int GetPeriodMonths(string CWBBLB_DM)
        {
            Dictionary<string, Mibeto.KJPT.ClientEntity.EnterpriseReportStatusEntity> list;
            if (App.EnterpriseReportStatusList != null && App.EnterpriseReportStatusList.TryGetValue(App.SelectedQYXX.QYSH, out list) && list.ContainsKey(CWBBLB_DM))
            {
                DateTime q = Convert.ToDateTime(list[CWBBLB_DM].SBSSQQ);
                DateTime z = Convert.ToDateTime(list[CWBBLB_DM].SBSSQZ);
                // Example: month 11 to month 1 of the next year gives 12 + 1 - 11 + 1 = 3.
                return (z.Year - q.Year) * 12 + z.Month - q.Month + 1;
            }
            return 3;
        }

        /// <summary>
        /// 纳税人识别号对应的登记序号（当前企业或所选企业之一）
        /// </summary>
        private static string GetDJXH(string QYSH)
        {
            if (App.SelectedQYXX != null && App.SelectedQYXX.QYSH == QYSH)
            {
                return App.SelectedQYXX.QYBZZD_1;
            }
            US_QYXXEntity qyxx = App.ListSelectedQYXXRent == null ? null : App.ListSelectedQYXXRent.FirstOrDefault(p => p.QYSH == QYSH);
            return qyxx == null ? null : qyxx.QYBZZD_1;
        }
    }
}
