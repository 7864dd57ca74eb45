/*
 * Supports querying only. Its one method forwards the entity to a per-instance data-access object
 * and returns that object's list without any filtering here.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_XQY_LRB_YB的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_XQY_LRB_YBBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_XQY_LRB_YBDAL dal = new UC_SB_JRQYCWBB_XQY_LRB_YBDAL();

        public List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> ScreenUC_SB_JRQYCWBB_XQY_LRB_YB(UC_SB_JRQYCWBB_XQY_LRB_YBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_XQY_LRB_YB(entity);
        }
    }
}
