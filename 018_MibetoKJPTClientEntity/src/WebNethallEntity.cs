namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Request for the online hall; token is the one returned by WebAccess sign-in.
    /// </summary>
    public class WebNethallEntity
    {
        /// <summary>
        /// 用户编码
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// WebAccess 验证后返回的token
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 客户端标识
        /// </summary>
        public string client { get; set; }

        /// <summary>
        /// 密文
        /// </summary>
        public string mw { get; set; }
    }
}
