/*
 * Passes delete-by-GUID, insert and screen requests for UC_SB_SDSNBA105091MX3 records straight to
 * a data-access object, adding no checks of its own.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105091MX3的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105091MX3BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA105091MX3DAL dal = new UC_SB_SDSNBA105091MX3DAL();

        /// <summary>
        /// String here is System.String, the same type as string, so the DAL receives the GUID
        /// exactly as given.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105091MX3(String deleteGUID)
        {
            return dal.DeleteUC_SB_SDSNBA105091MX3(deleteGUID);
        }

        public int InsertUC_SB_SDSNBA105091MX3(UC_SB_SDSNBA105091MX3Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA105091MX3(entity);
        }

        public List<UC_SB_SDSNBA105091MX3Entity> ScreenUC_SB_SDSNBA105091MX3(UC_SB_SDSNBA105091MX3Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105091MX3(entity);
        }
    }
}
