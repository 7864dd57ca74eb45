/*
 * Has a single query method and no insert, update or delete. The entity is forwarded unchanged to
 * a data-access object created with the instance, and its list is returned.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL dal = new UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL();

        public List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB(UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB(entity);
        }
    }
}
