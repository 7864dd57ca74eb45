namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 提示信息的类型
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// 不符合规则提示
        /// </summary>
        NotConformRules,
        /// <summary>
        /// 询问提示
        /// </summary>
        ConfirmMessage
    }
}
