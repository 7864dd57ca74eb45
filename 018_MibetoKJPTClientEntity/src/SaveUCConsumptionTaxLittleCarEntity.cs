using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 保存消费税纳税申报(小汽车)
    /// </summary>
    public class SaveUCConsumptionTaxLittleCarEntity:BaseEntity
    {
        /// <summary>
        /// 申报主表
        /// </summary>
        public UC_SB_SBZBEntity uc_sb_sbzbentity { get; set; }
        /// <summary>
        /// 表头
        /// </summary>
        public UC_SB_XFS_BTEntity uc_sb_xfs_btentity { get; set; }
        /// <summary>
        /// 应纳税额计算表
        /// </summary>
        public List<UC_SB_XFS_XQCZBEntity> listUC_SB_XFS_XQCZBEntity { get; set; }
        /// <summary>
        /// 销售额和销售数量计算表
        /// </summary>
        public List<UC_SB_XFS_XQCFB1Entity> listUC_SB_XFS_XQCFB1Entity { get; set; }
        /// <summary>
        /// 本期准予扣除税款计算（本期外购应税消费品）
        /// </summary>
        public List<UC_SB_XFS_XQCFB2Entity> listUC_SB_XFS_XQCFB2Entity { get; set; }
        /// <summary>
        /// 减免税明细
        /// </summary>
        public List<UC_SB_XFS_JMSBMXEntity> listUC_SB_XFS_JMSBMX { get; set; }
    }
}
