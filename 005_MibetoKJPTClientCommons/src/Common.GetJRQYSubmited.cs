/*
 * Thin wrappers pass the filed monthly records and period bounds straight on to
 * ReportRepayAKindnessClass, so callers reach its record lookup and filed-status checks through
 * Common. Both GetJRQYSubmitStatus overloads answer whether the period already has a filing. The
 * first derives the answer from the record lookup, and the second leaves the decision to the other
 * class.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 本季度内按月申报的记录（ReportRepayAKindnessClass.GetJRQYSubmited）
        /// </summary>
        public static UC_JRQYCWGYXXFKEntity GetJRQYSubmited(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtstarttime, DateTime dtendtime, int intMonths)
        {
            return ReportRepayAKindnessClass.GetJRQYSubmited(ListJRQYSumbited, dtstarttime, dtendtime, intMonths);
        }

        /// <summary>
        /// 本季度内是否已按月申报（ReportRepayAKindnessClass.GetJRQYSubmited）
        /// </summary>
        public static bool GetJRQYSubmitStatus(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtstarttime, DateTime dtendtime, int intMonths)
        {
            // A found record means filed, and a null lookup result means not filed.
            return ReportRepayAKindnessClass.GetJRQYSubmited(ListJRQYSumbited, dtstarttime, dtendtime, intMonths) != null;
        }

        /// <summary>
        /// 判断是否已申报，IsLastPeriod 时按上期的规则（ReportRepayAKindnessClass.GetJRQYSubmitStatus）
        /// </summary>
        public static bool GetJRQYSubmitStatus(List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited, DateTime dtstarttime, DateTime dtendtime, DateTime? dtVATMinTime, bool IsLastPeriod)
        {
            // The nullable minimum time and the last-period flag pass through unchanged.
            return ReportRepayAKindnessClass.GetJRQYSubmitStatus(ListJRQYSumbited, dtstarttime, dtendtime, dtVATMinTime, IsLastPeriod);
        }
    }
}
