using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///  存储完整的设备资产实体
    /// </summary>
    public class UC_SaveFixedAssetsEntity : BaseEntity
    {
        /// <summary>
        /// 表UC_SB_SBZB的实体
        /// </summary>
        public UC_SB_SBZBEntity DeclarationMaster { get; set; }
        /// <summary>
        /// 表UC_SB_GDZCJSZJYJQKTJB_BT的实体
        /// </summary>
        public UC_SB_GDZCJSZJYJQKTJB_BTEntity FixedAssetsReportSupplement { get; set; }

        /// <summary>
        /// 表UC_SB_GDZCJSZJYJQKTJB的实体
        /// </summary>
        public List<UC_SB_GDZCJSZJYJQKTJBEntity> FixedAssetsReportItems { get; set; }

    }
}
