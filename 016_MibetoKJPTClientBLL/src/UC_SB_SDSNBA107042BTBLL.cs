/*
 * Exposes just an insert for UC_SB_SDSNBA107042BT entities, passing each to this instance's
 * data-access object and returning the DAL's int result unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA107042BT的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA107042BTBLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA107042BTDAL dal = new UC_SB_SDSNBA107042BTDAL();

        public int InsertUC_SB_SDSNBA107042BT(UC_SB_SDSNBA107042BTEntity entity)
        {
            return dal.InsertUC_SB_SDSNBA107042BT(entity);
        }
    }
}
