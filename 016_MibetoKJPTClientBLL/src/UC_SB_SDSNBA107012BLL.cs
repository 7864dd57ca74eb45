/*
 * Forwards delete-by-GUID, insert and screen calls for UC_SB_SDSNBA107012 records to one
 * data-access object and returns its results unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA107012的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA107012BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA107012DAL dal = new UC_SB_SDSNBA107012DAL();

        /// <summary>
        /// The int from the DAL is returned without interpretation, and the GUID is passed on
        /// unchecked.
        /// </summary>
        public int DeleteUC_SB_SDSNBA107012(string deleteGUID)
        {
            return dal.DeleteUC_SB_SDSNBA107012(deleteGUID);
        }

        public int InsertUC_SB_SDSNBA107012(UC_SB_SDSNBA107012Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA107012(entity);
        }

        public List<UC_SB_SDSNBA107012Entity> ScreenUC_SB_SDSNBA107012(UC_SB_SDSNBA107012Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA107012(entity);
        }
    }
}
