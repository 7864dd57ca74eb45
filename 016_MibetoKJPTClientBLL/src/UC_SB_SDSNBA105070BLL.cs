/*
 * Delegates delete-by-GUID, insert and screen for UC_SB_SDSNBA105070 records to one data-access
 * object, with no checks and results passed back unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105070的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105070BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA105070DAL dal = new UC_SB_SDSNBA105070DAL();

        /// <summary>
        /// The GUID string goes to the DAL as is; a null or empty value is not rejected here.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105070(string deleteGUID)
        {
            return dal.DeleteUC_SB_SDSNBA105070(deleteGUID);
        }

        public int InsertUC_SB_SDSNBA105070(UC_SB_SDSNBA105070Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA105070(entity);
        }

        public List<UC_SB_SDSNBA105070Entity> ScreenUC_SB_SDSNBA105070(UC_SB_SDSNBA105070Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105070(entity);
        }
    }
}
