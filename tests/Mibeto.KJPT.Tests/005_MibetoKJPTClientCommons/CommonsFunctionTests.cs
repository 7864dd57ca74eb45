using Mibeto.KJPT.Client.Commons;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class CommonsFunctionTests
    {
        [Fact]
        public void StringMd5IsLowerHexAndEmptyForNoInput()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Function.GetStringMD5Code("abc"));
            Assert.Equal("", Function.GetStringMD5Code(""));
            Assert.Equal("", Function.GetStringMD5Code(null));
        }

        // A node's settings may leave a value empty, as the start's Action check allows for.
        [Fact]
        public void NodeSettingsReadAnEmptyValueAsEmpty()
        {
            var settings = AppConfigManager.ResolveString("Action=;Name=x");
            Assert.Equal("", settings[0].Value);
            Assert.Equal("x", settings[1].Value);
        }
    }
}
