namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 登陆后，主页面加载首页枚举
    /// </summary>
   public enum TaxType
    {
        /// <summary>
        /// 三定
        /// </summary>
        SDSANB,
        /// <summary>
        /// 默认
        /// </summary>
        defult
    }
}
