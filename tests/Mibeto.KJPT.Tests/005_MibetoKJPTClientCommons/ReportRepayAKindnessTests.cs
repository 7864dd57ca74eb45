using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ReportRepayAKindnessTests
    {
        [Fact]
        public void APeriodCountsAsFiledWhenTheGivenFilingsHoldItsMonths()
        {
            App.SelectedQYXX = new US_QYXXEntity { BYZD_4 = "2010-01-01" };
            List<UC_JRQYCWGYXXFKEntity> filed = new List<UC_JRQYCWGYXXFKEntity>
            {
                new UC_JRQYCWGYXXFKEntity { CWBBLBDM = "ZL1001001", SSSQQ = "2020-03-01", SSSQZ = "2020-03-31" },
                // notes to the statements (ZL1001045) do not count as a filing of the period
                new UC_JRQYCWGYXXFKEntity { CWBBLBDM = "ZL1001045", SSSQQ = "2020-04-01", SSSQZ = "2020-04-30" },
            };

            Assert.True(ReportRepayAKindnessClass.GetJRQYSubmitStatus(filed, new DateTime(2020, 3, 1), new DateTime(2020, 3, 31), null));
            Assert.False(ReportRepayAKindnessClass.GetJRQYSubmitStatus(filed, new DateTime(2020, 4, 1), new DateTime(2020, 4, 30), null));
            // a period that ends before the company was founded is treated as filed
            Assert.True(ReportRepayAKindnessClass.GetJRQYSubmitStatus(filed, new DateTime(2009, 1, 1), new DateTime(2009, 1, 31), null));
        }
    }
}
