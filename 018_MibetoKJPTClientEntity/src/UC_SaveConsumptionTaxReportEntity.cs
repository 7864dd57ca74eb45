using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
        /// <summary>
    /// 保存消费税纳税申报
    /// </summary>
    public class UC_SaveConsumptionTaxReportEntity:BaseEntity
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
        /// 应纳税额计算
        /// </summary>
        public List<UC_SB_XFS_JLZBEntity> listUC_SB_XFS_JLZB { get; set; }
        /// <summary>
        /// 销售额和销售数量计算1
        /// </summary>
        public List<UC_SB_XFS_JLFB1MX1Entity> listUC_SB_XFS_JLFB1MX1 { get; set; }
        /// <summary>
        /// 销售额和销售数量计算2
        /// </summary>
        public List<UC_SB_XFS_JLFB1MX2Entity> listUC_SB_XFS_JLFB1MX2 { get; set; }
        /// <summary>
        /// 销售额和销售数量计算3
        /// </summary>
        public List<UC_SB_XFS_JLFB1MX3Entity> listUC_SB_XFS_JLFB1MX3 { get; set; }
        /// <summary>
        /// 本期批发销售计算
        /// </summary>
        public List<UC_SB_XFS_JLFB2Entity> listUC_SB_XFS_JLFB2 { get; set; }
        /// <summary>
        /// 本期准予扣除税款计算
        /// </summary>
        public List<UC_SB_XFS_JLFB3Entity> listUC_SB_XFS_JLFB3 { get; set; }
        /// <summary>
        /// 已纳税额计算表
        /// </summary>
        public List<UC_SB_XFS_JLFB4Entity> listUC_SB_XFS_JLFB4 { get; set; }
        /// <summary>
        /// 应纳税额计算
        /// </summary>
        public List<UC_SB_XFS_QTZBEntity> listUC_SB_XFS_QTZB { get; set; }
        /// <summary>
        /// 销售额和销售数量
        /// </summary>
        public List<UC_SB_XFS_QTFB1Entity> listUC_SB_XFS_QTFB1 { get; set; }
        /// <summary>
        /// 本期准予扣除税款计算
        /// </summary>
        public List<UC_SB_XFS_QTFB2Entity> listUC_SB_XFS_QTFB2 { get; set; }
        /// <summary>
        /// 已纳税额计算
        /// </summary>
        public List<UC_SB_XFS_QTFB3Entity> listUC_SB_XFS_QTFB3 { get; set; }
        /// <summary>
        /// 不含增值税销售额
        /// </summary>
        public List<UC_SB_XFS_QTFB4Entity> listUC_SB_XFS_QTFB4 { get; set; }
        /// <summary>
        /// 应纳税额计算
        /// </summary>
        public List<UC_SB_XFS_CPYZBEntity> listUC_SB_XFS_CPYZB { get; set; }
        /// <summary>
        /// 销售额和销售数量
        /// </summary>
        public List<UC_SB_XFS_CPYFB1Entity> listUC_SB_XFS_CPYFB1 { get; set; }
        /// <summary>
        /// 本期准予扣除税款计算
        /// </summary>
        public List<UC_SB_XFS_CPYFB2Entity> listUC_SB_XFS_CPYFB2 { get; set; }
        /// <summary>
        /// 已纳税额计算
        /// </summary>
        public List<UC_SB_XFS_CPYFB3Entity> listUC_SB_XFS_CPYFB3 { get; set; }
        /// <summary>
        /// 应纳税额计算
        /// </summary>
        public List<UC_SB_XFS_CPYZSPMEntity> listUC_SB_XFS_CPYZSPM { get; set; }
        /// <summary>
        /// 应纳税额计算
        /// </summary>
        public List<UC_SB_XFS_DCZBEntity> listUC_SB_XFS_DCZB { get; set; }
        /// <summary>
        /// 销售额和销售数量
        /// </summary>
        public List<UC_SB_XFS_DCFB1Entity> listUC_SB_XFS_DCFB1 { get; set; }
        /// <summary>
        /// 本期准予扣除税款计算
        /// </summary>
        public List<UC_SB_XFS_DCFB2Entity> listUC_SB_XFS_DCFB2 { get; set; }
        /// <summary>
        /// 减免税明细
        /// </summary>
        public List<UC_SB_XFS_JMSBMXEntity> listUC_SB_XFS_JMSBMX { get; set; }
    }
}
