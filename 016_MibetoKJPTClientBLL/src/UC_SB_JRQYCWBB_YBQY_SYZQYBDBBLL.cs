/*
 * Read-only: the single method hands the query entity to a per-instance data-access object and
 * passes back the list it builds, with no checks here.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_YBQY_SYZQYBDB的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_YBQY_SYZQYBDBBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_YBQY_SYZQYBDBDAL dal = new UC_SB_JRQYCWBB_YBQY_SYZQYBDBDAL();

        public List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> ScreenUC_SB_JRQYCWBB_YBQY_SYZQYBDB(UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_YBQY_SYZQYBDB(entity);
        }
    }
}
