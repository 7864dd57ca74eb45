/*
 * Covers ReportRepayAKindnessClass's filing-status lookups for financial statements.
 * GetJRQYSubmited finds a monthly filing inside a window, GetJRQYSubmitStatus decides whether a
 * period counts as filed, and LastSumbitForLastPeriod picks the previous period's record.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class JRQYSubmitStatusTests
    {
        public JRQYSubmitStatusTests()
        {
            // xUnit makes a new instance for every test, so this static is reset before each one,
            // with a BYZD_4 earlier than every period used here.
            App.SelectedQYXX = new US_QYXXEntity { BYZD_4 = "2010-01-01" };
        }

        /// <summary>
        /// Takes start and end strings in pairs, all under one CWBBLBDM code; an odd count fails on
        /// periods[i + 1].
        /// </summary>
        private static List<UC_JRQYCWGYXXFKEntity> Filed(params string[] periods)
        {
            List<UC_JRQYCWGYXXFKEntity> list = new List<UC_JRQYCWGYXXFKEntity>();
            for (int i = 0; i < periods.Length; i += 2)
            {
                list.Add(new UC_JRQYCWGYXXFKEntity { CWBBLBDM = "ZL1001001", SSSQQ = periods[i], SSSQZ = periods[i + 1] });
            }
            return list;
        }

        [Fact]
        public void AQuarterIsBlockedByAMonthlyFilingInsideIt()
        {
            List<UC_JRQYCWGYXXFKEntity> filed = Filed("2020-05-01", "2020-05-31", "2020-01-01", "2020-03-31");
            // the quarterly screens ask from the first day of the quarter's last month, three months back
            UC_JRQYCWGYXXFKEntity month = ReportRepayAKindnessClass.GetJRQYSubmited(filed, new DateTime(2020, 6, 1), new DateTime(2020, 6, 30), 3);
            Assert.Equal("2020-05-01", month.SSSQQ);
            // a quarterly filing is no monthly filing
            Assert.Null(ReportRepayAKindnessClass.GetJRQYSubmited(filed, new DateTime(2020, 3, 1), new DateTime(2020, 3, 31), 3));
        }

        [Fact]
        public void APreviousPeriodCountsAsFiledUnderAYearlyFilingByThePreviousPeriodRule()
        {
            List<UC_JRQYCWGYXXFKEntity> filed = Filed("2020-01-01", "2020-12-31");

            Assert.True(ReportRepayAKindnessClass.GetJRQYSubmitStatus(filed, new DateTime(2020, 12, 1), new DateTime(2020, 12, 31), null, true));
            // a period of the next year is not covered by it, so it is refused as not filed
            Assert.False(ReportRepayAKindnessClass.GetJRQYSubmitStatus(filed, new DateTime(2021, 1, 1), new DateTime(2021, 1, 31), null, true));
        }

        [Fact]
        public void AMonthAndAYearEndingTheSameDayAreNotEachOthersPreviousPeriod()
        {
            // one voucher code: December filed, the year's annual saved after it and not filed
            List<SB_SBJLBEntity> records = new List<SB_SBJLBEntity>
            {
                new SB_SBJLBEntity { SSSQQ = new DateTime(2020, 12, 1), SSSQZ = new DateTime(2020, 12, 31), SBZT = 2, BCSJ = new DateTime(2021, 1, 1) },
                new SB_SBJLBEntity { SSSQQ = new DateTime(2020, 1, 1), SSSQZ = new DateTime(2020, 12, 31), SBZT = 1, BCSJ = new DateTime(2021, 1, 2) },
            };

            // For January the previous period is December, so records[0] wins even though
            // records[1] ends the same day and was saved later. For the whole next year the
            // previous period is the year itself.
            Assert.Equal(records[0], ReportRepayAKindnessClass.LastSumbitForLastPeriod(records, new DateTime(2021, 1, 1), new DateTime(2021, 1, 31)));
            Assert.Equal(records[1], ReportRepayAKindnessClass.LastSumbitForLastPeriod(records, new DateTime(2021, 1, 1), new DateTime(2021, 12, 31)));
        }
    }
}
