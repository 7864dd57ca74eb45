using System;
using System.Runtime.InteropServices;
using Mibeto.Ossp.Exceptions;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class OsspExceptionsManageTests
    {
        [Fact]
        public void SystemErrorGetsTheHexCodeOfItsExactType()
        {
            string message;
            new ExceptionsManage(ErrorCodeType.SystemError, new ExternalException("e"), out message);
            Assert.Equal("0x10000072", message);
            new ExceptionsManage(ErrorCodeType.SystemError, new COMException("c"), out message);
            Assert.NotEqual("0x10000072", message);
        }

        [Fact]
        public void NullMessageDoesNotBreakTheReinstallCheck()
        {
            Assert.Null(SystemExceptionEnum.GetSystemExceptionMessage(new NullMessageException()));
        }

        private class NullMessageException : Exception
        {
            public override string Message { get { return null; } }
        }
    }
}
