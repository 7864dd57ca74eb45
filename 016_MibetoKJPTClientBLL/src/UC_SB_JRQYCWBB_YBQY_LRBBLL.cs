/*
 * Only a query is offered. The entity goes to a data-access object made with each instance, and
 * its list returns unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_YBQY_LRB的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_YBQY_LRBBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_YBQY_LRBDAL dal = new UC_SB_JRQYCWBB_YBQY_LRBDAL();

        public List<UC_SB_JRQYCWBB_YBQY_LRBEntity> ScreenUC_SB_JRQYCWBB_YBQY_LRB(UC_SB_JRQYCWBB_YBQY_LRBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_YBQY_LRB(entity);
        }
    }
}
