using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ReportVerificationRuleTests
    {
        [Fact]
        public void CellTextIsComparedAsAmountsWithSeparatorsPlaceholdersAndPercentRead()
        {
            // thousands separators are dropped, "*" and "——" and empty cells are 0, a percent is a fraction
            Assert.True(ReportVerificationClass.ABEqualTanZreo(new List<string> { "1,234.50", "1234.5" }, "{0}≠{1}", "X1", "0"));
            Assert.True(ReportVerificationClass.ABEqualTanZreo(new List<string> { "*", "" }, "{0}≠{1}", "X1", "0"));
            Assert.True(ReportVerificationClass.ABEqualTanZreo(new List<string> { "——", "0.00" }, "{0}≠{1}", "X1", "0"));
            Assert.True(ReportVerificationClass.ABBigTanZreo(new List<string> { "12.5%", "0.125" }, "{0}<{1}", "X2", "0"));
            // a cell that is no amount fails the equality check without a message
            Assert.False(ReportVerificationClass.ABEqualTanZreo(new List<string> { "abc", "0" }, "{0}≠{1}", "X1", "0"));
        }
    }
}
