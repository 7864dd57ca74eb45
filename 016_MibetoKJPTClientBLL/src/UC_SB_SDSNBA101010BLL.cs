/*
 * Hands insert and screen requests for UC_SB_SDSNBA101010 entities directly to a data-access
 * object and returns its results untouched, adding no checks.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA101010的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA101010BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Built with each BLL instance; every call on that instance goes through this one object.
        /// </summary>
        UC_SB_SDSNBA101010DAL dal = new UC_SB_SDSNBA101010DAL();

        public int InsertUC_SB_SDSNBA101010(UC_SB_SDSNBA101010Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA101010(entity);
        }

        public List<UC_SB_SDSNBA101010Entity> ScreenUC_SB_SDSNBA101010(UC_SB_SDSNBA101010Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA101010(entity);
        }
    }
}
