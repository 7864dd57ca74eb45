namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 调用烟草接口请求参数
    /// </summary>
    public class WebAccess_tokenRequestEntity
    {
        /// <summary>
        /// 应用ID，唯一标识应用
        /// </summary>
        public string app_id { get; set; }

        /// <summary>
        /// 密钥，用于标志请求的合法性
        /// </summary>
        public string secret_key { get; set; }

        /// <summary>
        /// 登录验证token请求URL
        /// </summary>
        public string address { get; set; }
    }
}
