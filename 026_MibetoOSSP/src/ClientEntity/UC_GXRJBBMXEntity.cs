using System;

namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 更新软件版本明细（UC_GXRJBBMX 表）
    /// </summary>
    public class UC_GXRJBBMXEntity
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public string BBH { get; set; }
        /// <summary>
        /// 服务器版本路径
        /// </summary>
        public string FWQBBLJ { get; set; }
        /// <summary>
        /// 更新标志
        /// </summary>
        public short GXBZ { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime GXSJ { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        public string ZJ { get; set; }
    }
}
