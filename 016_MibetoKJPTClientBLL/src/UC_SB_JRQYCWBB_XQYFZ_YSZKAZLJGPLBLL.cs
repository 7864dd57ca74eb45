/*
 * Exposes a single query and no write operations. The entity reaches a data-access object owned by
 * the instance unchanged, and its list or exception passes straight back to the caller.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL dal = new UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL();

        public List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(entity);
        }
    }
}
