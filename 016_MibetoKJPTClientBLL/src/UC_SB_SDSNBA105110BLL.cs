/*
 * Passes insert and screen calls for UC_SB_SDSNBA105110 entities one-to-one to a data-access
 * object, whose results come back unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105110的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105110BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA105110DAL dal = new UC_SB_SDSNBA105110DAL();

        public int InsertUC_SB_SDSNBA105110(UC_SB_SDSNBA105110Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA105110(entity);
        }

        /// <summary>
        /// Null input and empty results are handled, if at all, by the DAL.
        /// </summary>
        public List<UC_SB_SDSNBA105110Entity> ScreenUC_SB_SDSNBA105110(UC_SB_SDSNBA105110Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105110(entity);
        }
    }
}
