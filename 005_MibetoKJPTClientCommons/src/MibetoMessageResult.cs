namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 提示返回值
    /// </summary>
   public enum MibetoMessageResult
    {
        /// <summary>
        /// OK
        /// </summary>
        OK,

        /// <summary>
        /// 是
        /// </summary>
        YES,

        /// <summary>
        /// 否
        /// </summary>
        NO,

        /// <summary>
        /// 取消
        /// </summary>
        CANCEL,

        /// <summary>
        /// 直接关闭窗口
        /// </summary>
        Close,
        // The names the client's modules use for these values.
        Ok = OK,
        MibetoOK = OK,
        MibetoMessageResultOk = OK,
        Suess = OK,
        确认 = OK,
        Yes = YES,
        yes = YES,
        That = YES,
        Y = YES,
        True = YES,
        Left = YES,
        是 = YES,
        No = NO,
        no = NO,
        N = NO,
        否 = NO,
        Cancel = CANCEL,
        Cancle = CANCEL,
        取消 = CANCEL,
        None = -1,
    }
}
