/*
 * Gives callers delete-by-GUID, insert, screen and update for UC_SB_SDSNBA105091MX4 records, each
 * delegated one-to-one to a single data-access object.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105091MX4的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105091MX4BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Created per BLL instance and shared by all four methods.
        /// </summary>
        UC_SB_SDSNBA105091MX4DAL dal = new UC_SB_SDSNBA105091MX4DAL();

        public int DeleteUC_SB_SDSNBA105091MX4(string deleteGUID)
        {
            return dal.DeleteUC_SB_SDSNBA105091MX4(deleteGUID);
        }

        public int InsertUC_SB_SDSNBA105091MX4(UC_SB_SDSNBA105091MX4Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA105091MX4(entity);
        }

        public List<UC_SB_SDSNBA105091MX4Entity> ScreenUC_SB_SDSNBA105091MX4(UC_SB_SDSNBA105091MX4Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105091MX4(entity);
        }

        /// <summary>
        /// The entity is passed whole to the DAL, which determines how the update is applied; its
        /// int result is returned unchanged.
        /// </summary>
        public int UpdateUC_SB_SDSNBA105091MX4(UC_SB_SDSNBA105091MX4Entity entity)
        {
            return dal.UpdateUC_SB_SDSNBA105091MX4(entity);
        }
    }
}
