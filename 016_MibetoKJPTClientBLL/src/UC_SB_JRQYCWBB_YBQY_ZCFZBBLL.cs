/*
 * Query-only: the entity reaches a per-instance data-access object unchanged, and its list, or any
 * exception, is returned to the caller directly.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_YBQY_ZCFZB的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_YBQY_ZCFZBBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_YBQY_ZCFZBDAL dal = new UC_SB_JRQYCWBB_YBQY_ZCFZBDAL();

        public List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_YBQY_ZCFZB(UC_SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_YBQY_ZCFZB(entity);
        }
    }
}
