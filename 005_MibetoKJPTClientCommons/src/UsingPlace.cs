namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// -账户可用于场合
    /// </summary>
    public enum UsingPlace
    {
        /// <summary>
        /// 登录
        /// </summary>
        Login,
        /// <summary>
        /// 申报
        /// </summary>
        Sumbit,
        /// <summary>
        /// 默认
        /// </summary>
        defult

    }
}
