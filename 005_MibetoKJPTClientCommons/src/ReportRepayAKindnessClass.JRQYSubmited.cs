using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportRepayAKindnessClass
    {
        /// <summary>
        /// 查找按月申报的记录：所属期为一个月，且落在 dtstarttime 所在月及其前 intMonths - 1 个月到 dtendtime 之间
        /// （季报时传季末月与 3，即本季度内的月报）；附注（ZL1001045、ZL1005001）不算。没有则返回 null。
        /// </summary>
        public static UC_JRQYCWGYXXFKEntity GetJRQYSubmited(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtstarttime, DateTime dtendtime, int intMonths)
        {
            if (ListJRQYSumbited == null)
            {
                return null;
            }
            string strFrom = dtstarttime.AddMonths(1 - intMonths).ToString("yyyyMM");
            string strTo = dtendtime.ToString("yyyyMM");
            foreach (var item in ListJRQYSumbited)
            {
                if ("ZL1001045".Equals(item.CWBBLBDM) || "ZL1005001".Equals(item.CWBBLBDM))
                {
                    continue;
                }
                string strSSSQQ = Convert.ToDateTime(item.SSSQQ).ToString("yyyyMM");
                if (strSSSQQ == Convert.ToDateTime(item.SSSQZ).ToString("yyyyMM")
                    && string.CompareOrdinal(strSSSQQ, strFrom) >= 0 && string.CompareOrdinal(strSSSQQ, strTo) <= 0)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 判断是否已申报；IsLastPeriod 为 true 时按上期的规则（同 GetBeforeJRQYSubmitStatus）：
        /// 企业成立前（有增值税最早申报期时，也在其前）的期间无须申报，覆盖该期的年报也算已申报。
        /// </summary>
        public static bool GetJRQYSubmitStatus(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtstarttime, DateTime dtendtime, DateTime? dtVATMinTime, bool IsLastPeriod)
        {
            if (!IsLastPeriod)
            {
                return GetJRQYSubmitStatus(ListJRQYSumbited, dtstarttime, dtendtime, dtVATMinTime);
            }
            if (Convert.ToDateTime(App.SelectedQYXX.BYZD_4) > dtendtime && (!dtVATMinTime.HasValue || dtVATMinTime > dtendtime))
            {
                return true;
            }
            return CheckIsSubmitedS(ListJRQYSumbited, dtstarttime, dtendtime);
        }
    }
}
