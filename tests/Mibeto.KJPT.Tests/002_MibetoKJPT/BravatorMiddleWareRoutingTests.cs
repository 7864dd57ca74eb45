/*
 * Checks that BravatorMiddleWare.SendMessageToTax hands WindowAlert and JumpTab messages, in the
 * order sent and with their arguments unchanged, to the static ClientReceiver delegate, and that
 * CallOrange2MessageBox reaches no receiver. ClientReceiver is static state shared by all code in
 * the process, so the test sets it at the start and clears it in finally.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class BravatorMiddleWareRoutingTests
    {
        [Fact]
        public void TypesNoWindowTakesReachTheClientReceiverWithTheirArguments()
        {
            var received = new List<Tuple<MibetoTaxMessage, object[]>>();
            try
            {
                // Each call is recorded as a (kind, arguments) pair, so the assertions can check
                // both the order of the calls and what each one carried.
                BravatorMiddleWare.ClientReceiver = (kind, par) => received.Add(Tuple.Create(kind, par));
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.WindowAlert, "申报成功！", "温馨提示");
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.JumpTab, "10000000000000000001", "S6689516d7ba24bab9edc9be871c9fd1");
                Assert.Equal(2, received.Count);
                Assert.Equal(MibetoTaxMessage.WindowAlert, received[0].Item1);
                Assert.Equal(new object[] { "申报成功！", "温馨提示" }, received[0].Item2);
                Assert.Equal(MibetoTaxMessage.JumpTab, received[1].Item1);
                Assert.Equal(new object[] { "10000000000000000001", "S6689516d7ba24bab9edc9be871c9fd1" }, received[1].Item2);

                // a type with a window case stays with its window (none registered here): the receiver gets nothing
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.CallOrange2MessageBox, "text", "title");
                // The count is still 2, so the third send added no entry.
                Assert.Equal(2, received.Count);
            }
            finally
            {
                // Clearing the static receiver stops later code from writing into this test's
                // list, and finally makes that happen even when an assertion throws.
                BravatorMiddleWare.ClientReceiver = null;
            }
        }
    }
}
