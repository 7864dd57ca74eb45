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
        Close
    }
}
