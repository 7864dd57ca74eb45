namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 登录 方式
    /// </summary>
    public enum LoginWay
    {
        #region 数据格式支持2位,我了个去.
        /// <summary>
        /// 手机验证码
        /// </summary>
        SJYZM,
        /// <summary>
        /// 双位登录
        /// </summary>
        SHDL,
        /// <summary>
        /// 证件证书
        /// </summary>
        ZJCA,
        /// <summary>
        /// 首传证书
        /// </summary>
        SCCA,
        /// <summary>
        /// 证件证书
        /// </summary>
        ZjCA,
        /// <summary>
        /// 重庆CA
        /// </summary>
        CqCA,
        /// <summary>
        /// 全盘登录
        /// </summary>
        QZDL,
        /// <summary>
        /// defult
        /// </summary>
        defult,
        // The names the client's modules use for these values.
        NORMAL,
        LoginWayByPwd,
        LoginWayByScanTest,
        LoginWayByScanTestSxj,
        LoginWayByScanTestSxjTest,
        LoginWayByScanTestSxjTestSYS,
        LoginWayByScanTestSxjTestOutNetSYS,
        客户端Ca登陆,
        邮箱,
        #endregion
    }
}
