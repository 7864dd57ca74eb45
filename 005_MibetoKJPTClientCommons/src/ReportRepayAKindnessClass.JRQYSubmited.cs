/*
 * Looks through filing records for the previous period's last submission, finds monthly statements
 * inside a month window, and decides whether a period counts as filed. All three work only from
 * the period dates passed in and the dates on each record, and return null for a null list where
 * they return a record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using SB_SBJLBEntity = Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportRepayAKindnessClass
    {
        /// <summary>
        /// 申报记录中上期的最后一次提交（保存时间最晚）；没有时为 null。上期：所属期止为本期所属期起的前一天，
        /// 所属期起为本期所属期起减去本期的月数（同一凭证种类的月报与年报所属期止相同，按所属期起区分）
        /// </summary>
        public static SB_SBJLBEntity LastSumbitForLastPeriod(List<SB_SBJLBEntity> listSBJL, DateTime SSKSRQ, DateTime SSJSRQ)
        {
            // A null list gives null, not an exception.
            if (listSBJL == null)
            {
                return null;
            }
            DateTime next = SSJSRQ.AddDays(1);
            // The offset is the length of the current period in months, as a negative number. For
            // example, for months 4 to 6, next falls in month 7 and the offset is 4 − 7 = −3, so
            // the previous period starts in month 1 and must end the day before month 4 starts.
            DateTime lastStart = SSKSRQ.AddMonths(SSKSRQ.Year * 12 + SSKSRQ.Month - next.Year * 12 - next.Month);
            // A missing save time sorts as DateTime.MinValue. OrderBy is stable, so among equal
            // times the record that comes later in the list is returned.
            return listSBJL.Where(p => p.SSSQQ != null && p.SSSQQ.Value.Date == lastStart.Date && p.SSSQZ != null && p.SSSQZ.Value.Date == SSKSRQ.AddDays(-1).Date)
                           .OrderBy(p => p.BCSJ ?? DateTime.MinValue).LastOrDefault();
        }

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
            // yyyyMM strings compare ordinally in the same order as the months they stand for. For
            // example, intMonths 3 with a start in month 6 gives a window from month 4 to the end
            // month.
            string strFrom = dtstarttime.AddMonths(1 - intMonths).ToString("yyyyMM");
            string strTo = dtendtime.ToString("yyyyMM");
            foreach (var item in ListJRQYSumbited)
            {
                if ("ZL1001045".Equals(item.CWBBLBDM) || "ZL1005001".Equals(item.CWBBLBDM))
                {
                    continue;
                }
                // Convert.ToDateTime turns a null date into DateTime.MinValue, whose month sorts
                // before any real window, so such a record is not matched.
                string strSSSQQ = Convert.ToDateTime(item.SSSQQ).ToString("yyyyMM");
                // Only records whose start and end fall in the same month qualify. The first match
                // in list order is returned, even if later records also match.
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
            // For the current period, the four-argument overload decides.
            if (!IsLastPeriod)
            {
                return GetJRQYSubmitStatus(ListJRQYSumbited, dtstarttime, dtendtime, dtVATMinTime);
            }
            // If App.SelectedQYXX.BYZD_4, read as a date, is after the period end, and there is no
            // VAT date or it is also after the end, the period is reported as filed without
            // looking at the records.
            if (Convert.ToDateTime(App.SelectedQYXX.BYZD_4) > dtendtime && (!dtVATMinTime.HasValue || dtVATMinTime > dtendtime))
            {
                return true;
            }
            return CheckIsSubmitedS(ListJRQYSumbited, dtstarttime, dtendtime);
        }
    }
}
