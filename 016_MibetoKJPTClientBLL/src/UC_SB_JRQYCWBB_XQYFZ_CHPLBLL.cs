/*
 * Exposes only a query: the given entity is passed unchanged to a data-access object created with
 * each instance, and its list is returned as is.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_XQYFZ_CHPL的查询操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_CHPLBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_XQYFZ_CHPLDAL dal = new UC_SB_JRQYCWBB_XQYFZ_CHPLDAL();

        public List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_CHPL(UC_SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_XQYFZ_CHPL(entity);
        }
    }
}
