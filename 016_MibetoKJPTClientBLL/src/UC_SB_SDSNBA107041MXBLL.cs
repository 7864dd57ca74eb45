/*
 * Forwards insert and screen calls for UC_SB_SDSNBA107041MX entities to a data-access object,
 * returning its results without checks or changes.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA107041MX的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA107041MXBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Created per BLL instance; both methods go through it.
        /// </summary>
        UC_SB_SDSNBA107041MXDAL dal = new UC_SB_SDSNBA107041MXDAL();

        public int InsertUC_SB_SDSNBA107041MX(UC_SB_SDSNBA107041MXEntity entity)
        {
            return dal.InsertUC_SB_SDSNBA107041MX(entity);
        }

        public List<UC_SB_SDSNBA107041MXEntity> ScreenUC_SB_SDSNBA107041MX(UC_SB_SDSNBA107041MXEntity entity)
        {
            return dal.ScreenUC_SB_SDSNBA107041MX(entity);
        }
    }
}
