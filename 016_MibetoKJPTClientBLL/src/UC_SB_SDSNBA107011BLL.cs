/*
 * Passes delete-by-GUID, insert and screen for UC_SB_SDSNBA107011 records straight to a
 * data-access object, adding no logic of its own.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA107011的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA107011BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA107011DAL dal = new UC_SB_SDSNBA107011DAL();

        /// <summary>
        /// deleteGUID is not validated here; a null or empty string goes on to the DAL.
        /// </summary>
        public int DeleteUC_SB_SDSNBA107011(string deleteGUID)
        {
            return dal.DeleteUC_SB_SDSNBA107011(deleteGUID);
        }

        public int InsertUC_SB_SDSNBA107011(UC_SB_SDSNBA107011Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA107011(entity);
        }

        public List<UC_SB_SDSNBA107011Entity> ScreenUC_SB_SDSNBA107011(UC_SB_SDSNBA107011Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA107011(entity);
        }
    }
}
