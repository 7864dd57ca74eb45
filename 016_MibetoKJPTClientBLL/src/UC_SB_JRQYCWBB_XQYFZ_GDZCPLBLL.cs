/*
 * Offers one query method and no writes. The entity is handed to a data-access object owned by the
 * instance, and its result is returned without change.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_XQYFZ_GDZCPL的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_GDZCPLBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_XQYFZ_GDZCPLDAL dal = new UC_SB_JRQYCWBB_XQYFZ_GDZCPLDAL();

        public List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_GDZCPL(UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_XQYFZ_GDZCPL(entity);
        }
    }
}
