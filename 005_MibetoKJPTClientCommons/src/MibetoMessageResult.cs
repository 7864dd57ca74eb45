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
        // No box shows both 确定 and 是, so a caller may test its box's first button by either name.
        YES = OK,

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
        Ok = YES,
        MibetoOK = YES,
        MibetoMessageResultOk = YES,
        Suess = OK,
        确认 = YES,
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
        Cancel = NO,
        Cancle = NO,
        取消 = NO,
        None = -1,
    }
}
