namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 暂未使用
    /// </summary>
    public class NethallDeserializeEntity
    {
        /// <summary>
        /// 客户端标识
        /// </summary>
        public string client { get; set; }

        /// <summary>
        /// 请求串中除去itemtype、signature两个参数后，将其余参数名按字符串排序，
        /// 使用
        /// </summary>
        public string MD5Key { get; set; }

        /// <summary>
        /// AES Key:加密时用的动态密钥需要遵守的数据格式由 16 个大小写英文字母和数字组成
        /// </summary>
        public string AesKey { get; set; }

        /// <summary>
        /// 取得token的URL地址:http://localhost:8080/access/token
        /// </summary>
        public string ToakeURL { get; set; }

        /// <summary>
        /// 请求地址:接口项目代码中的请求地址(http://localhost:8080/access/api/route)
        /// </summary>
        public string RequestURL { get; set; }

        /// <summary>
        /// 应用ID，唯一标识应用
        /// </summary>
        public string app_id { get; set; }

        /// <summary>
        /// 密钥，用于标志请求的合法性
        /// </summary>
        public string secret_key { get; set; }

        /// <summary>
        /// 接口版本(由网厅开发平台提供)
        /// </summary>
        public string version { get; set; }

        /// <summary>
        /// 签名估值方法(本接口项目默认为md5)
        /// </summary>
        public string sign_method { get; set; }

        /// <summary>
        /// XML或JSON(默认为JSON)
        /// </summary>
        public string format { get; set; }

        /// <summary>
        /// 请求服务方法名（此处为功能模块的具体Service，全路径方法名，同WEBACCESS具体Service调用方法）
        /// </summary>
        public string method { get; set; }

        /// <summary>
        /// 业务参数
        /// </summary>
        public string djxh { get; set; }

        /// <summary>
        /// 返回的ToakenURL成功后获取到的Toaken
        /// </summary>
        public string access_token { get; set; }

        /// <summary>
        /// 调用发生的时间戳
        /// </summary>
        public string timestamp { get; set; }

        /// <summary>
        /// 显示标题（主要用于在免登录应用中显示相关标题信息）
        /// </summary>
        public string ShowTitle { get; set; }

    }
}
