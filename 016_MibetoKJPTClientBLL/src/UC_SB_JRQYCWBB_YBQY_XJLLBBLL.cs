/*
 * Exposes querying alone. The entity is forwarded unchanged to a data-access object owned by the
 * instance, and the list comes back untouched.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_YBQY_XJLLB的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_YBQY_XJLLBBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_YBQY_XJLLBDAL dal = new UC_SB_JRQYCWBB_YBQY_XJLLBDAL();

        public List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> ScreenUC_SB_JRQYCWBB_YBQY_XJLLB(UC_SB_JRQYCWBB_YBQY_XJLLBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_YBQY_XJLLB(entity);
        }
    }
}
