/*
 * Bundles the parts of one save: two lists of detail rows, one header record and one
 * UC_SB_SBZBEntity. These are plain auto-properties with no change notification, and each starts
 * null until assigned.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SaveTheSKWGQYtAXReportEntity : BaseEntity
    {
        /// <summary>
        /// 存一个RelatedEnterpriseTransactionEntity类型的集合
        /// </summary>
        public List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity> listUC_SB_CYSKWGQYDZGJMGDCGXX { get; set; }

        /// <summary>
        /// 存一个UC_SB_SKWGLRFP类型的集合
        /// </summary>
        public List<UC_SB_SKWGLRFPEntity> listUC_SB_SKWGLRFP { get; set; }

        public UC_SB_SKWGQYXXBGB_BTEntity uc_sb_skwgqyxxbgb_btEntity { get; set; }

        public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }
    }
}
