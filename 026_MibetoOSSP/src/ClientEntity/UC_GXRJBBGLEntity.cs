using System;

namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 更新软件版本管理（UC_GXRJBBGL 表）
    /// </summary>
    public class UC_GXRJBBGLEntity
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public string BBH { get; set; }
        /// <summary>
        /// 更新标志
        /// </summary>
        public short GXBZ { get; set; }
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
