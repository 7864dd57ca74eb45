using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using Mibeto.KJPT.Client.Commons;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ReportVerificationRuleTests
    {
        // the two-value check that the submit's ReportVerification runs for each such rule of the rule table, here
        // its rule 等于 on two single cells
        private static bool EqualRule(string a, string b)
        {
            MethodInfo check = typeof(ReportVerificationClass).GetMethod("TwoParameter", BindingFlags.NonPublic | BindingFlags.Static);
            return (bool)check.Invoke(null, new object[] { new List<object> { "0", a, b }, "{0}≠{1}", "X1", "0", "106A4BFE8C9A42E998465A6A87A6A9E1", "0" });
        }

        [Fact]
        public void CellTextIsComparedAsAmountsWithSeparatorsPlaceholdersAndPercentRead()
        {
            FieldInfo showBox = typeof(ReportVerificationClass).GetField("IsShowMessageBox", BindingFlags.NonPublic | BindingFlags.Static);
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            showBox.SetValue(null, false);   // as a submit without message boxes runs it
            try
            {
                // thousands separators are dropped, "*" and "——" and empty cells are 0, a percent is a fraction
                Assert.True(EqualRule("1,234.50", "1234.5"));
                Assert.True(EqualRule("*", ""));
                Assert.True(EqualRule("——", "0.00"));
                Assert.True(EqualRule("12.5%", "0.125"));
                // two amounts that differ fail (their message goes through Common, which Mono cannot load), as does
                // a cell that is no amount
                Assert.False(EqualRule("1,234.51", "1234.5"));
                Assert.False(EqualRule("abc", "0"));
            }
            finally
            {
                showBox.SetValue(null, true);
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
