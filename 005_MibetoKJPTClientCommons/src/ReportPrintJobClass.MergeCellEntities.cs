/*
 * Extends the static partial ReportPrintJobClass with a predicate that drops entities marked for
 * deletion and a static nested dictionary shared by every caller. It also declares two
 * property-only holders: one for a merged cell block's row and column bounds with a range string,
 * and one for a print location with its value and mode name.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 将BES实体类过滤掉
        /// </summary>
        /// <param name="p"></param>
        private static bool bnc<T>(SB_MBBEntity p)
        {
            // Only the Delete state yields false, so every other state passes.
            bool result = !(p.BES == BaseEntity.BaseEntityState.Delete);
            return result;
        }

        /// <summary>
        /// 绑定主打印的查询数据
        /// </summary>
        private static Dictionary<string, Dictionary<string, Dictionary<object, object>>> dicLondingReportsMainSecend =
            new Dictionary<string, Dictionary<string, Dictionary<object, object>>>();
    }

    public class ReportPrintMerageCellEntity
    {
        public int startRow { get; set; }

        public int EndRow { get; set; }

        public int startColumn { get; set; }

        public int endColumn { get; set; }

        public string MerageRange { get; set; }
    }

    /// <summary>
    /// Carries no logic; it only pairs a PrintReportLoction with its string value and mode name.
    /// </summary>
    public class PrintReportLoctionEntity
    {
        public PrintReportLoction BoderLoction { get; set; }

        public string BoderValue { get; set; }

        public string ModeName { get; set; }
    }
}
