/*
 * Delegates insert and screen calls for UC_SB_SDSNBA107040 entities one-to-one to a data-access
 * object and returns its results unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA107040的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA107040BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA107040DAL dal = new UC_SB_SDSNBA107040DAL();

        public int InsertUC_SB_SDSNBA107040(UC_SB_SDSNBA107040Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA107040(entity);
        }

        /// <summary>
        /// Null input and empty results are left entirely to the DAL.
        /// </summary>
        public List<UC_SB_SDSNBA107040Entity> ScreenUC_SB_SDSNBA107040(UC_SB_SDSNBA107040Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA107040(entity);
        }
    }
}
