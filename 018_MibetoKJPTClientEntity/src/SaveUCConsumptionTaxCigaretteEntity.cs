/*
 * Groups the parts of a filing into one object: two single entities and three row lists. All are
 * auto-properties that start as null and call no RaisePropertyChanged when replaced.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Collections.Generic;
    using System.Data.SQLite;

    /// <summary>
    /// 消费税卷烟申报
    /// </summary>
    public class SaveUCConsumptionTaxCigaretteEntity : BaseEntity
    {
        #region 模型
        public UC_SB_SBZBEntity uc_sb_sbzbentity { get; set; }
        public UC_SB_XFS_BTEntity uc_sb_xfs_btentity { get; set; }
        public List<UC_SB_XFS_JYFB1Entity> listUC_SB_XFS_JYFB1Entity { get; set; }
        public List<UC_SB_XFS_JYZBMX1Entity> listUC_SB_XFS_JYZBMX1Entity { get; set; }
        public List<UC_SB_XFS_JYZBMX2Entity> listUC_SB_XFS_JYZBMX2Entity { get; set; }
        #endregion
    }
}
