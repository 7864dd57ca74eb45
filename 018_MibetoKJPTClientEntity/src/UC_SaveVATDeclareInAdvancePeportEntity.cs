/*
 * Groups a UC_SB_SBZBEntity, a UC_SB_ZZSYJNSSBBBTEntity and a row list; all three start null and
 * raise no notifications.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SaveVATDeclareInAdvancePeportEntity : BaseEntity
    {
        public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }
        public UC_SB_ZZSYJNSSBBBTEntity uc_sb_zzsyjnssbbbtEntity { get; set; }
        public List<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity> listUC_SB_YBNSR_ZZSSBZZSYJSKBEntity { get; set; }
    }
}
