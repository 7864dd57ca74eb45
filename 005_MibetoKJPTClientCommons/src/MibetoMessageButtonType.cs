namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 提示对话框按钮集合枚举
    /// </summary>
    public enum MibetoMessageButtonType
    {
        /// <summary>
        /// 提示按钮
        /// </summary>
        OK,

        /// <summary>
        /// 确认按钮
        /// </summary>
        NO,

        /// <summary>
        /// 是跟否按钮
        /// </summary>
        YesAndNO,

        /// <summary>
        /// 是，否，取消按钮
        /// </summary>
        YesNOCancel
    }
}
