using System;
namespace Mibeto.UpdateClient.Entity 
{
    /// <summary>
    /// 实体类UC_CSGL (属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class UC_CSGLEntity
    {
        /// <summary>
        /// 备注
        /// </summary>
        public string BZ { get; set; } 
        /// <summary>
        /// 企业标志
        /// </summary>
        public Nullable<long> QYBZ { get; set; } 
        /// <summary>
        /// 生产编码
        /// </summary>
        public string SCBM { get; set; } 
        /// <summary>
        /// 生成编译时间
        /// </summary>
        public string SCBYSJ { get; set; } 
        /// <summary>
        /// 生成名称
        /// </summary>
        public string SCMC { get; set; } 
        /// <summary>
        /// 生成时间
        /// </summary>
        public string SCSJ { get; set; } 
        /// <summary>
        /// 主键_CSGL
        /// </summary>
        public string ZJ_CSGL { get; set; } 
        /// <summary>
        /// 主键_CSLJGL
        /// </summary>
        public string ZJ_CSLJGL { get; set; } 
    }
}
