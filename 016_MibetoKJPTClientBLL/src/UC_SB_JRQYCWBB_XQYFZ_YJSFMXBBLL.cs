/*
 * Read-only wrapper: one query call passes the entity to a per-instance data-access object and
 * returns the list unchanged, with no checks or error handling added.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_XQYFZ_YJSFMXB的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_YJSFMXBBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_XQYFZ_YJSFMXBDAL dal = new UC_SB_JRQYCWBB_XQYFZ_YJSFMXBDAL();

        public List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_YJSFMXB(UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_XQYFZ_YJSFMXB(entity);
        }
    }
}
