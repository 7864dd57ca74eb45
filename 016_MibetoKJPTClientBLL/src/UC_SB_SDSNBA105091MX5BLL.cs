/*
 * Delegates delete-by-GUID, insert and screen for UC_SB_SDSNBA105091MX5 records to a data-access
 * object and returns its results unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105091MX5的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105091MX5BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// One DAL per instance, shared by all three methods.
        /// </summary>
        UC_SB_SDSNBA105091MX5DAL dal = new UC_SB_SDSNBA105091MX5DAL();

        /// <summary>
        /// The GUID passes through unchecked; null or empty input is left to the DAL.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105091MX5(string deleteGUID)
        {
            return dal.DeleteUC_SB_SDSNBA105091MX5(deleteGUID);
        }

        public int InsertUC_SB_SDSNBA105091MX5(UC_SB_SDSNBA105091MX5Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA105091MX5(entity);
        }

        public List<UC_SB_SDSNBA105091MX5Entity> ScreenUC_SB_SDSNBA105091MX5(UC_SB_SDSNBA105091MX5Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105091MX5(entity);
        }
    }
}
