/*
 * Gives read-only access to one table. The single method forwards the query entity to a
 * per-instance data-access object and returns that object's list unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_XQYFZ_DQTZDPL的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_DQTZDPLBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_XQYFZ_DQTZDPLDAL dal = new UC_SB_JRQYCWBB_XQYFZ_DQTZDPLDAL();

        public List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_DQTZDPL(UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_XQYFZ_DQTZDPL(entity);
        }
    }
}
