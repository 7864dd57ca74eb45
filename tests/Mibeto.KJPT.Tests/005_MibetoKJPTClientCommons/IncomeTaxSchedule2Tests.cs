/*
 * Checks ReportCommon's two schedule-2 validators on one-row lists.
 * VerificationFormForInComeA2015FB2Rows checks the totals within a row, and
 * CheckInComeA2015FB2Rows checks cumulative amounts against the prior period. An XXDM of "0" means
 * the row passed; otherwise XXNR names the row and column that failed.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class IncomeTaxSchedule2Tests
    {
        [Fact]
        public void TotalsMustEqualTheirColumnsOnEachRow()
        {
            // Worked: 1,000.00 + 500 = 1500.00 and 30 + 20 = 50, so grouped text is read as an
            // amount; 15 = 50 − 35.
            QuarterlyReportA2015FB2Entity row = new QuarterlyReportA2015FB2Entity
            {
                HC = "1", FWJZWYZ = "1,000.00", JQSBHQTGDZCYZ = "500", HJYZ = "1500.00",
                FWJZWBQZJE = "30", JQSBHQTGDZCBQZJE = "20", HJBQZJESSJSZJE = "50", HJBQZJEKJZJE = "40", HJBQZJEZCZJE = "35",
                HJBQZJENSTZE = "10", HJBQZJEJSZJYHTJE = "15"
            };
            Assert.Equal("0", ReportCommon.VerificationFormForInComeA2015FB2Rows(new List<QuarterlyReportA2015FB2Entity> { row }).XXDM);

            // 加速折旧优惠统计额 must be 税收加速折旧额 less 正常折旧额 (50 - 35), not less 会计折旧额
            row.HJBQZJEJSZJYHTJE = "10";
            NewMessageEntity msg = ReportCommon.VerificationFormForInComeA2015FB2Rows(new List<QuarterlyReportA2015FB2Entity> { row });
            Assert.NotEqual("0", msg.XXDM);
            Assert.Contains("第1行第12列", msg.XXNR);
        }

        [Fact]
        public void CumulativeAmountsMayNotFallBelowThePriorPeriodOrThisPeriod()
        {
            List<QuarterlyReportA2015FB2Entity> rows = new List<QuarterlyReportA2015FB2Entity>
            {
                new QuarterlyReportA2015FB2Entity { HC = "2", FWJZWBQZJE = "30", FWJZWLJZJE = "80" }
            };
            // The prior period's column-3 cumulative is 100: 80 falls below it and fails, and 130
            // passes.
            List<QYSDS_A_FB2_YJD_JCSJEntity> prior = new List<QYSDS_A_FB2_YJD_JCSJEntity> { new QYSDS_A_FB2_YJD_JCSJEntity { HC = "2", FB2_3L = "100" } };
            Assert.Contains("第2行第3列", ReportCommon.CheckInComeA2015FB2Rows(rows, prior).XXNR);
            rows[0].FWJZWLJZJE = "130";
            Assert.Equal("0", ReportCommon.CheckInComeA2015FB2Rows(rows, prior).XXDM);

            // a first filing of the schedule has no prior period: its cumulative amount may not be below this period's
            rows[0].FWJZWLJZJE = "20";
            // With no prior data and true, a cumulative of 20 below this period's 30 fails; with
            // false the same row passes.
            Assert.NotEqual("0", ReportCommon.CheckInComeA2015FB2Rows(rows, null, true).XXDM);
            Assert.Equal("0", ReportCommon.CheckInComeA2015FB2Rows(rows, null, false).XXDM);
        }
    }
}
