/*
 * Bundles one consumption-tax save request into a single object: one header record, one cover
 * record, and five lists of row records, all set by the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 保存消费税烟 创建Entity
    /// </summary>
    [Serializable()]
    [DataContract]
    public class SaveUCConsumptionTaxSmokeEntity : BaseEntity
    {
        /// <summary>
        /// These are auto-properties with no initializers, so each one, and each list below, starts
        /// as null rather than empty, and a reader must assign or null-check it first.
        /// </summary>
        public UC_SB_SBZBEntity uc_sb_sbzbentity { get; set; }
        public UC_SB_XFS_BTEntity uc_sb_xfs_btentity { get; set; }
        public List<UC_SB_XFS_YLZBEntity> listUC_SB_XFS_YLZBEntity { get; set; }

        //消费品已列发表_1
        public List<UC_SB_XFS_YLFB1Entity> listUC_SB_XFS_YLFB1Entity { get; set; }
        //消费品已列发表_2
        public List<UC_SB_XFS_YLFB2Entity> listUC_SB_XFS_YLFB2Entity { get; set; }
        //消费品已列发表_3
        public List<UC_SB_XFS_YLFB3Entity> listUC_SB_XFS_YLFB3Entity { get; set; }
        //消费品已列发表_减免税表明细
        public List<UC_SB_XFS_JMSBMXEntity> listUC_SB_XFS_JMSBMX { get; set; }

    }
}
