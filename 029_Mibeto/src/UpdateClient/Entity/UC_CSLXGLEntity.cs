using System;

namespace Mibeto.UpdateClient.Entity
{
    /// <summary>
    /// 实体类UC_CSLXGL (属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class UC_CSLXGLEntity
    {
        /// <summary>
        /// 路径编码
        /// </summary>
        public string LXBM { get; set; }
        /// <summary>
        /// 路径名称
        /// </summary>
        public string LXMC { get; set; }
        /// <summary>
        /// 路径描述
        /// </summary>
        public string LXMS { get; set; }
        /// <summary>
        /// 企业标志
        /// </summary>
        public Nullable<long> QYBZ { get; set; }
        /// <summary>
        /// 是否类别
        /// </summary>
        public string SFLB { get; set; }
        /// <summary>
        /// 是否一行升级
        /// </summary>
        public string SFYXSC { get; set; }
        /// <summary>
        /// 主键_CSLJGL
        /// </summary>
        public string ZJ_CSLJGL { get; set; }
    }
}
