/*
 * Builds record keys as upper-case MD5 text of the joined key fields. The second overload also
 * derives the fill status from the cached declaration status.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 带序号的申报记录主键：纳税人识别号、凭证种类代码、所属期止日（yyyyMMdd）与序号 XH 连写后取 MD5，32 位大写；
        /// 同一户同一报表同一所属期止日按序号得到不同的键（增值税预缴申报用）
        /// </summary>
        public static string GetApplyKey(string QYSH, string PZZLDM, DateTime SSJSRQ, int XH)
        {
            // Invariant culture keeps the date and XH digits independent of the machine's locale,
            // so the same inputs always give the same key.
            return GetMD5Str(QYSH + PZZLDM + SSJSRQ.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + XH.ToString(CultureInfo.InvariantCulture)).ToUpper();
        }

        /// <summary>
        /// 同上，并按税务系统的申报状态（App.EnterpriseReportStatusList 中该户该报表的 SBZT_DM）给出填报状态：
        /// 已申报（“00”）为“3”，否则为“1”（已保存；调用方查不到已存报表时自行置“0”）
        /// </summary>
        public static string GetApplyKey(string QYSH, string PZZLDM, DateTime SSJSRQ, int XH, ref string TBZT)
        {
            Dictionary<string, EnterpriseReportStatusEntity> forms;
            EnterpriseReportStatusEntity status;
            // The checks short-circuit: a missing status list, enterprise, form or entry all count
            // as not submitted, which gives "1".
            bool submitted = App.EnterpriseReportStatusList != null
                && App.EnterpriseReportStatusList.TryGetValue(QYSH, out forms) && forms != null
                && forms.TryGetValue(PZZLDM, out status) && status != null && status.SBZT_DM == "00";
            TBZT = submitted ? "3" : "1";
            return GetApplyKey(QYSH, PZZLDM, SSJSRQ, XH);
        }
    }
}
