using System;

namespace Mibeto.OSSP.UpdateClient.Entity
{
    /// <summary>
    /// 软件版本明细（UC_RJBBMX 表）：版本中的一个文件
    /// </summary>
    public class UC_RJBBMXEntity
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public long? BBH { get; set; }
        /// <summary>
        /// 版本路径
        /// </summary>
        public string BBLJ { get; set; }
        /// <summary>
        /// 版本文件名
        /// </summary>
        public string BBWJM { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime GXSJ { get; set; }
        /// <summary>
        /// 更新状态
        /// </summary>
        public short? GXZT { get; set; }
        /// <summary>
        /// 是否压缩包
        /// </summary>
        public int? IsZIP { get; set; }
        /// <summary>
        /// 客户端文件路径
        /// </summary>
        public string KHDWJLJ { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        public string ZJ { get; set; }
        /// <summary>
        /// 文件MD5
        /// </summary>
        public string MD5 { get; set; }
    }
}
