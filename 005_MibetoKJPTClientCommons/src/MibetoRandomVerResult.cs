namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 随机核查结国
    /// </summary>
    public enum MibetoRandomVerResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        sussful,
        /// <summary>
        /// 失败
        /// </summary>
        fail,
        /// <summary>
        /// 默认
        /// </summary>
        defult,
        // The names the client's modules use for these values.
        OK = sussful,
        
    }
}
