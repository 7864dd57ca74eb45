/*
 * Forwards insert and screen calls for UC_SB_SDSNBA105000 entities to a data-access object;
 * nothing is validated or changed on the way.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105000的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105000BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA105000DAL dal = new UC_SB_SDSNBA105000DAL();

        /// <summary>
        /// Any exception from the DAL reaches the caller, since nothing here catches it.
        /// </summary>
        public int InsertUC_SB_SDSNBA105000(UC_SB_SDSNBA105000Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA105000(entity);
        }

        public List<UC_SB_SDSNBA105000Entity> ScreenUC_SB_SDSNBA105000(UC_SB_SDSNBA105000Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105000(entity);
        }
    }
}
