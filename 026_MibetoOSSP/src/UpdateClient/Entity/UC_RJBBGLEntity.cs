using System;

namespace Mibeto.OSSP.UpdateClient.Entity
{
    /// <summary>
    /// 软件版本管理（UC_RJBBGL 表）
    /// </summary>
    public class UC_RJBBGLEntity
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public long? BBH { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime GXSJ { get; set; }
        /// <summary>
        /// 启用标志
        /// </summary>
        public short? QYBZ { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        public string ZJ { get; set; }
    }
}
