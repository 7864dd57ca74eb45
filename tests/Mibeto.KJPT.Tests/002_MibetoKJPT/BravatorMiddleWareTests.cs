using System;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class BravatorMiddleWareTests
    {
        [Fact]
        public void WithoutRegisteredWindowsEveryMessageIsDroppedAndReportsTrue()
        {
            BravatorMiddleWare.TaxDeclare = IntPtr.Zero;
            BravatorMiddleWare.MainWindow = IntPtr.Zero;
            // loose arguments, an explicit array and a message type without a case all come back true
            Assert.True(BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.OpenFunctionNode, "node", "1"));
            Assert.True(BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.OpenFunction, (object[])null));
            Assert.True(BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.CallOrange2ErrorMessageBox, new object[] { "text", "title" }));
            Assert.True(BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "text", "title"));
            Assert.True(BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.MibetoErrorMessage));
        }

        [Fact]
        public void MalformedArgumentsAreSwallowedExceptByOpenFunction()
        {
            try
            {
                BravatorMiddleWare.TaxDeclare = (IntPtr)1;
                BravatorMiddleWare.MainWindow = (IntPtr)1;
                // each fails before any window message is sent
                Assert.True(BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ChangeFunctionNodeState, "node"));
                Assert.True(BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.CustomizeGSSBData, "not a number", new object()));
                Assert.Throws<NullReferenceException>(() => BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.OpenFunction, (object[])null));
                Assert.Throws<IndexOutOfRangeException>(() => BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.OpenFunctionForMuitAndBBZJ, "only one"));
            }
            finally
            {
                BravatorMiddleWare.TaxDeclare = IntPtr.Zero;
                BravatorMiddleWare.MainWindow = IntPtr.Zero;
            }
        }
    }
}
