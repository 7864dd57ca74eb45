using System;

namespace Mibeto.UpdateClient.RJBBGLEntity
{
    /// <summary>
    /// 实体类UC_RJBBGL (属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class UC_RJBBGLEntity
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public Nullable<long> BBH { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string GXSJ { get; set; }
        /// <summary>
        /// 企业标志
        /// </summary>
        public string QYBZ { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        public string ZJ { get; set; }
        /// <summary>
        /// 主键_XMGL
        /// </summary>
        public string ZJ_XMGL { get; set; }
    }
}
