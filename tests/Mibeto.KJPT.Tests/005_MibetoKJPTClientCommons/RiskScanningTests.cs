/*
 * Checks which return statuses RiskScanningItem.Scan lists as risks, and in what order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons.UserControls.Tools;
using Mibeto.KJPT.ClientEntity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class RiskScanningTests
    {
        [Fact]
        public void UnfiledReturnsAreListedAndThosePastTheDeadlineComeFirstAsOverdue()
        {
            List<EnterpriseReportStatusEntity> status = new List<EnterpriseReportStatusEntity>
            {
                new EnterpriseReportStatusEntity { PZZL_MC = "A", SBZT_DM = "01", SBJZRQ = "2020-05-15" },
                new EnterpriseReportStatusEntity { PZZL_MC = "B", SBZT_DM = "02", SBZT_MC = "已申报", SBJZRQ = "2020-04-15" },
                new EnterpriseReportStatusEntity { PZZL_MC = "C", SBZT_MC = "未申报", SBJZRQ = "2020-04-15" },
            };

            // Worked: B is filed and drops out, while C (SBZT_MC 未申报) and A (SBZT_DM 01) are kept.
            // C's deadline is before the scan day, so it comes first as overdue.
            List<RiskScanningItem> items = RiskScanningItem.Scan(status, new DateTime(2020, 4, 20));

            Assert.Equal(new[] { "C", "A" }, items.ConvertAll(p => p.PZZL_MC));
            Assert.Equal(new[] { "逾期未申报", "未申报" }, items.ConvertAll(p => p.FXMS));
        }
    }
}
