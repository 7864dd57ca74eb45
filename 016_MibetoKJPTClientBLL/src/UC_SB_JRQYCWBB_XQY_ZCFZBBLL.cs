/*
 * Query-only wrapper that passes the entity straight to a per-instance data-access object and
 * returns its list unchanged, adding no validation.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_XQY_ZCFZB的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_XQY_ZCFZBBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_XQY_ZCFZBDAL dal = new UC_SB_JRQYCWBB_XQY_ZCFZBDAL();

        public List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_XQY_ZCFZB(UC_SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_XQY_ZCFZB(entity);
        }
    }
}
