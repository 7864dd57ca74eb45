/*
 * Tests OverduePeriods.Listed, which looks for a period in a bureau reply's overdue list and
 * otherwise sets a message saying why not.
 */
using Mibeto.KJPT.Client.Commons;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class StartPathTests
    {
        /// <summary>
        /// Two periods of one form code, one with a time on its dates and one without, so matching
        /// has to ignore the time part.
        /// </summary>
        private const string Overdue =
            "<taxML><business><returnCode>100</returnCode><returnMessage>成功</returnMessage><returnData><yqsbVO>" +
            "<yqsb><pzzl_dm>BDA0610611</pzzl_dm><sssqq>2019-01-01 00:00:00</sssqq><sssqz>2019-03-31 00:00:00</sssqz></yqsb>" +
            "<yqsb><pzzl_dm>BDA0610611</pzzl_dm><sssqq>2019-04-01</sssqq><sssqz>2019-06-30</sssqz></yqsb>" +
            "</yqsbVO></returnData></business></taxML>";

        // An overdue period opens online only when the bureau's overdue list holds it, whatever the
        // time part of the dates; otherwise the user is told why.
        [Fact]
        public void AnOverduePeriodOpensOnlineOnlyWhenTheOverdueListHoldsIt()
        {
            string message;
            Assert.True(OverduePeriods.Listed(Overdue, "2019-01-01", "2019-03-31", out message));
            Assert.True(OverduePeriods.Listed(Overdue, "2019-04-01", "2019-06-30", out message));
            Assert.False(OverduePeriods.Listed(Overdue, "2019-07-01", "2019-09-30", out message));
            // The refusal message gives the start and end in 年月日 form.
            Assert.Contains("2019年07月01日至2019年09月30日", message);
            // A returnCode other than 100 fails the check, and the reply's returnMessage becomes
            // the message.
            Assert.False(OverduePeriods.Listed("<taxML><business><returnCode>101</returnCode><returnMessage>无权限</returnMessage></business></taxML>",
                "2019-01-01", "2019-03-31", out message));
            Assert.Equal("无权限", message);
        }
    }
}
