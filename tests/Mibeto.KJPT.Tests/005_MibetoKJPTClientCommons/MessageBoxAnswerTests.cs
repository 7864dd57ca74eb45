using Mibeto.KJPT.Client.Commons;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class MessageBoxAnswerTests
    {
        // The message box answers 是 YES, 确定 OK, 否 NO and 取消 CANCEL (wdMessageBox's buttons); its
        // callers test those answers by their own spellings: a Yes/No box's caller goes on when 是 was
        // chosen and stops after 否, an OK box's caller takes 确定 as Yes.
        [Fact]
        public void EachAnswerPassesTheTestsItsBoxsCallersMake()
        {
            MibetoMessageResult yes = MibetoMessageResult.YES, ok = MibetoMessageResult.OK,
                no = MibetoMessageResult.NO, cancel = MibetoMessageResult.CANCEL;
            foreach (MibetoMessageResult goOn in new[] { MibetoMessageResult.OK, MibetoMessageResult.Ok, MibetoMessageResult.MibetoOK,
                MibetoMessageResult.MibetoMessageResultOk, MibetoMessageResult.确认 })
            {
                Assert.True(yes == goOn);
                Assert.False(no == goOn);
            }
            foreach (MibetoMessageResult stop in new[] { MibetoMessageResult.Cancel, MibetoMessageResult.Cancle, MibetoMessageResult.取消 })
            {
                Assert.True(no == stop);
                Assert.False(yes == stop);
            }
            Assert.True(ok == MibetoMessageResult.Yes);
            // the YesNOCancel box shows both 否 and 取消
            Assert.False(no == cancel);
            // the callers of OkCancel, OKCancel and OKAndCancel ask 是/否 and stop on 否; the box with
            // four arguments has no YesNOCancel case (it shows 确定 alone)
            foreach (MibetoMessageButtonType asked in new[] { MibetoMessageButtonType.OkCancel, MibetoMessageButtonType.OKCancel, MibetoMessageButtonType.OKAndCancel })
                Assert.Equal(MibetoMessageButtonType.YesAndNO, asked);
        }
    }
}
