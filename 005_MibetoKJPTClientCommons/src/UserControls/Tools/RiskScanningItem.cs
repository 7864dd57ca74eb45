/*
 * Turns enterprise filing-status rows into a list of unfiled forms, marking each one overdue or
 * not against a supplied day. RiskScanning feeds it the status values and the server time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons.UserControls.Tools
{
    /// <summary>
    /// 风险扫描的一条结果：一张未申报的申报表
    /// </summary>
    public class RiskScanningItem
    {
        public string ZSXM_MC { get; set; }
        public string PZZL_MC { get; set; }
        public string SBSSQQ { get; set; }
        public string SBSSQZ { get; set; }
        public string SBJZRQ { get; set; }
        /// <summary>
        /// 是否已过申报截止日期
        /// </summary>
        public bool IsOverdue { get; set; }
        /// <summary>
        /// 风险描述
        /// </summary>
        public string FXMS { get; set; }

        /// <summary>
        /// 扫描申报状态：未申报（状态代码 01 或名称“未申报”）的每张申报表一条，截止日期早于 today 的为逾期未申报，逾期的在前
        /// </summary>
        public static List<RiskScanningItem> Scan(IEnumerable<EnterpriseReportStatusEntity> status, DateTime today)
        {
            List<RiskScanningItem> items = new List<RiskScanningItem>();
            if (status == null)
                return items;
            foreach (EnterpriseReportStatusEntity entity in status)
            {
                // A row is kept when the code is 01 or the name is 未申报; only rows that fail both
                // are skipped.
                if (entity.SBZT_DM != "01" && entity.SBZT_MC != "未申报")
                    continue;
                DateTime deadline;
                // Only the date parts are compared: a deadline on today's date is not overdue, one
                // the day before is. An empty or unparsable SBJZRQ counts as not overdue.
                bool overdue = DateTime.TryParse(entity.SBJZRQ, out deadline) && deadline.Date < today.Date;
                // PZZL_MC falls back to CWBBLB_MC when it is empty.
                items.Add(new RiskScanningItem
                {
                    ZSXM_MC = entity.ZSXM_MC,
                    PZZL_MC = string.IsNullOrEmpty(entity.PZZL_MC) ? entity.CWBBLB_MC : entity.PZZL_MC,
                    SBSSQQ = entity.SBSSQQ,
                    SBSSQZ = entity.SBSSQZ,
                    SBJZRQ = entity.SBJZRQ,
                    IsOverdue = overdue,
                    FXMS = overdue ? "逾期未申报" : "未申报"
                });
            }
            // OrderByDescending on a bool puts true first, and the stable sort keeps input order
            // within each group.
            return items.OrderByDescending(p => p.IsOverdue).ToList();
        }
    }
}
