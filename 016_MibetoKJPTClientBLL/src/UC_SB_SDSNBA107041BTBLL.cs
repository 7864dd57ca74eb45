/*
 * Offers only an insert for UC_SB_SDSNBA107041BT entities, handing each one to a data-access
 * object owned by this instance and returning its int unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA107041BT的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA107041BTBLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA107041BTDAL dal = new UC_SB_SDSNBA107041BTDAL();

        public int InsertUC_SB_SDSNBA107041BT(UC_SB_SDSNBA107041BTEntity entity)
        {
            return dal.InsertUC_SB_SDSNBA107041BT(entity);
        }
    }
}
