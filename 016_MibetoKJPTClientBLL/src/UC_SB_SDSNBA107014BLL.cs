/*
 * Forwards delete-by-GUID, insert and screen for UC_SB_SDSNBA107014 records to a data-access
 * object, with no checks and results returned unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA107014的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA107014BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA107014DAL dal = new UC_SB_SDSNBA107014DAL();

        public int DeleteUC_SB_SDSNBA107014(string deleteGUID)
        {
            return dal.DeleteUC_SB_SDSNBA107014(deleteGUID);
        }

        /// <summary>
        /// The fully qualified entity type is the same one the using directive imports, and the DAL
        /// receives it as given.
        /// </summary>
        public int InsertUC_SB_SDSNBA107014(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA107014(entity);
        }

        public List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity> ScreenUC_SB_SDSNBA107014(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA107014(entity);
        }
    }
}
