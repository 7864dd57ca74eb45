namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 本地服务器返回token实体类
    /// </summary>
    public class TokenEntity
    {
        /// <summary>
        /// token
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 返回的参数
        /// </summary>
        public string data { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string mesg { get; set; }
        /// <summary>
        /// 返回码
        /// </summary>
        public string code { get; set; }
    }
}
