/*
 * Shared helpers for report modules: amount parsing built on DataConvert, blank-cell checks,
 * config lookups, reverse dictionary search, and record keys and opening checks for the selected
 * company. The key and opening-check helpers read App.SelectedQYXX, so a company must be selected
 * before they are called.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Common：模块（财务报表、增值税、所得税等）调用的取数、取键与初始化检查
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 金额文本转为 double：按 DataConvert 去掉千分位和货币符号，空、“— —”、“*”为 0；不是数的文本为 0
        /// </summary>
        public static double DataConvertTodouble(string value)
        {
            double result;
            // DataConvert strips separators first, and NumberStyles.Any still accepts signs,
            // parentheses and exponents. So "(1,200.00)" becomes "(1200.00)" and then -1200, and a
            // failed parse gives 0 rather than throwing.
            return double.TryParse(DataConvert(value), NumberStyles.Any, CultureInfo.CurrentCulture, out result) ? result : 0;
        }

        /// <summary>
        /// 金额文本转为 decimal，规则同 DataConvertTodouble
        /// </summary>
        public static decimal DataConvertTodecimal(string value)
        {
            decimal result;
            return decimal.TryParse(DataConvert(value), NumberStyles.Any, CultureInfo.CurrentCulture, out result) ? result : 0;
        }

        /// <summary>
        /// 单元格（或输入框）是否未填：null、空或只有空白为 true
        /// </summary>
        public static bool CheckNullCellForCommon(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// 当前企业（App.SelectedQYXX）这张报表这一所属期的申报记录主键，见 GetApplyKey
        /// </summary>
        public static string GetApplyReportKey(string PZZLDM, DateTime SSKSRQ, DateTime SSJSRQ)
        {
            // Uses the four-part overload, so the keys match records built with both period dates.
            return GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSKSRQ, SSJSRQ);
        }

        /// <summary>
        /// 程序配置 appSettings 中 key 的值；配置里没有该项时为空串
        /// </summary>
        public static string GetAppSettingsConfig(string key)
        {
            // The indexer returns null for a missing key, and the coalescing makes missing and
            // empty settings look the same to callers.
            return ConfigurationManager.AppSettings[key] ?? "";
        }

        /// <summary>
        /// 按登记序号取企业基础信息（见 GetCompanyInformationbyDJXH），查不到为 null
        /// </summary>
        public static US_QYXXEntity GetCompanyInformationDJXH(string djxh)
        {
            string message = null;
            // The message from the lookup is discarded, so callers only see null on failure.
            return GetCompanyInformationbyDJXH(djxh, ref message);
        }

        /// <summary>
        /// 根据申报时间判断企业是否开业：企业开业时间（QYKYSJ）晚于所属期止时提示并返回 false，否则返回 true
        /// </summary>
        public static bool ReportInitCheckCompanyOpenTime(DateTime SSKSRQ, DateTime SSJSRQ, string reportName)
        {
            DateTime? openTime = App.SelectedQYXX.QYKYSJ;
            // Only dates are compared, so opening on the period's last day still passes. A missing
            // opening time always passes.
            if (openTime != null && openTime.Value.Date > SSJSRQ.Date)
            {
                ShowMesssgeBoxMibeto(reportName + "：企业开业时间（" + openTime.Value.ToString("yyyy-MM-dd") + "）晚于所属期止（" + SSJSRQ.ToString("yyyy-MM-dd") + "），不能填报该所属期的报表");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 在“代码 → 名称”字典里按名称找代码；找不到为空串
        /// </summary>
        public static string FinddicKey(string value, Dictionary<string, string> dic)
        {
            if (dic != null)
            {
                // The scan is linear, and when names repeat, the first key in enumeration order
                // wins.
                foreach (KeyValuePair<string, string> item in dic)
                {
                    if (item.Value == value)
                    {
                        return item.Key;
                    }
                }
            }
            return "";
        }
    }
}
