/*
 * Sends UC_SB_SDSNBA105120 entities to a data-access object for insert and screen, returning its
 * int and list results untouched.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105120的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105120BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA105120DAL dal = new UC_SB_SDSNBA105120DAL();

        /// <summary>
        /// Exceptions from the DAL are not caught here and reach the caller.
        /// </summary>
        public int InsertUC_SB_SDSNBA105120(UC_SB_SDSNBA105120Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA105120(entity);
        }

        public List<UC_SB_SDSNBA105120Entity> ScreenUC_SB_SDSNBA105120(UC_SB_SDSNBA105120Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105120(entity);
        }
    }
}
