/*
 * Read-only access: the query entity goes unchanged to a data-access object built with each
 * instance, and the resulting list or exception comes straight back.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_XQY_XJLLB_NB的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_XQY_XJLLB_NBBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_XQY_XJLLB_NBDAL dal = new UC_SB_JRQYCWBB_XQY_XJLLB_NBDAL();

        public List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity> ScreenUC_SB_JRQYCWBB_XQY_XJLLB_NB(UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_XQY_XJLLB_NB(entity);
        }
    }
}
