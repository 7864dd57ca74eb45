/*
 * Exposes only an insert for one record type, forwarding the entity to its data-access object and
 * returning that call's int result unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA000000BT的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA000000BTBLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA000000BTDAL dal = new UC_SB_SDSNBA000000BTDAL();

        public int InsertUC_SB_SDSNBA000000BT(UC_SB_SDSNBA000000BTEntity entity)
        {
            return dal.InsertUC_SB_SDSNBA000000BT(entity);
        }
    }
}
