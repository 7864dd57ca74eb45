/*
 * Tests how ExceptionsManage and SystemExceptionEnum turn an exception into the message shown,
 * depending on the error kind and the exception's type or text.
 */
using System;
using System.ServiceModel;
using Mibeto.KJPT.Exceptions;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ExceptionsManageTests
    {
        [Fact]
        public void SystemErrorIsMappedByExactTypeName()
        {
            string message;
            // The message comes back through the constructor's out parameter.
            new ExceptionsManage(ErrorCodeType.SystemError, new EndpointNotFoundException("down"), out message);
            Assert.Equal("11100004", message);
            // a subclass of a listed type is not matched: the exception's own text comes back
            Assert.Equal("own", SystemExceptionEnum.GetSystemExceptionMessage(new DerivedCommunicationException("own")));
        }

        [Fact]
        public void TypeLoadFailureGetsTheReinstallHintWhateverTheType()
        {
            string text = SystemExceptionEnum.GetSystemExceptionMessage(new FaultException("Could not load type 'X'"));
            // A type-load text gives a message that holds the reinstall hint, not the bare code
            // 11100002.
            Assert.NotEqual("11100002", text);
            Assert.Contains("重新安装", text);
        }

        private class DerivedCommunicationException : CommunicationException
        {
            public DerivedCommunicationException(string message) : base(message) { }
        }

        [Fact]
        public void BusinessErrorShowsItsOwnTextAndUndefinedStaysEmpty()
        {
            string message;
            new ExceptionsManage(ErrorCodeType.BussinessError, new EndpointNotFoundException("保存失败"), out message);
            Assert.Equal("保存失败", message);
            new ExceptionsManage(ErrorCodeType.Undefined, new Exception("x"), out message);
            // Undefined sets the out message to an empty string, not to the exception's text.
            Assert.Equal("", message);
        }
    }
}
