/*
 * Only querying is offered: the entity goes straight to a per-instance data-access object, and
 * whatever list it returns, or exception it throws, reaches the caller.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_XQYFZ_LRFPB的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_LRFPBBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_XQYFZ_LRFPBDAL dal = new UC_SB_JRQYCWBB_XQYFZ_LRFPBDAL();

        public List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_LRFPB(UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_XQYFZ_LRFPB(entity);
        }
    }
}
