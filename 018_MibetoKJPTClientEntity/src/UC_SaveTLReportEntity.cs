using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 保存消费税纳税申报(涂料)
    /// </summary>
    public class UC_SaveTLReportEntity : BaseEntity
    {
        /// <summary>
        /// 申报主表
        /// </summary>
        public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }
        /// <summary>
        /// 表头
        /// </summary>
        public UC_SB_XFS_TLBTEntity uc_sb_xfs_tlbtEntity { get; set; }
        /// <summary>
        /// 附表1
        /// </summary>
        public List<UC_SB_XFS_TLFB1Entity> listUC_SB_XFS_TLFB1 { get; set; }
        /// <summary>
        /// 附表2
        /// </summary>
        public List<UC_SB_XFS_TLFB2Entity> listUC_SB_XFS_TLFB2 { get; set; }
        /// <summary>
        /// 主表明细1
        /// </summary>
        public List<UC_SB_XFS_TLZBMX1Entity> listUC_SB_XFS_TLZBMX1 { get; set; }
        /// <summary>
        /// 主表明细2
        /// </summary>
        public List<UC_SB_XFS_TLZBMX2Entity> listUC_SB_XFS_TLZBMX2 { get; set; }
        /// <summary>
        /// 减免税明细
        /// </summary>
        public List<UC_SB_XFS_JMSBMXEntity> listUC_SB_XFS_JMSBMX { get; set; }
    }
}
