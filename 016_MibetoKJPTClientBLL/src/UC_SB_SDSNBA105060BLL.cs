/*
 * Sends UC_SB_SDSNBA105060 entities to a data-access object for insert and screen, returning
 * results untouched.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105060的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105060BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA105060DAL dal = new UC_SB_SDSNBA105060DAL();

        public int InsertUC_SB_SDSNBA105060(UC_SB_SDSNBA105060Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA105060(entity);
        }

        /// <summary>
        /// No null or empty handling happens here; input and output pass straight through the DAL.
        /// </summary>
        public List<UC_SB_SDSNBA105060Entity> ScreenUC_SB_SDSNBA105060(UC_SB_SDSNBA105060Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105060(entity);
        }
    }
}
