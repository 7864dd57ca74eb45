namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 提示类型
    /// </summary>
   public enum MibetoMessageType
    {
        /// <summary>
        /// 注释提示
        /// </summary>
        InformationMessage,
        /// <summary>
        /// 询问提示
        /// </summary>
        ConfirmMessage,
        /// <summary>
        /// 错误提示
        /// </summary>
        ErrorMessage,
        /// <summary>
        /// 警告提示
        /// </summary>
        WarringMessage,
        /// <summary>
        /// 核查提示
        /// </summary>
        VerificationMessage
    }
}
