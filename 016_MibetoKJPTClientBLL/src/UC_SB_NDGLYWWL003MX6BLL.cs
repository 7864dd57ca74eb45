/*
 * Routes insert, screen, update and delete calls for one record type to its data-access class
 * without adding checks or altering arguments or results.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_NDGLYWWL003MX6的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_NDGLYWWL003MX6BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Field-initialised data-access object used by all methods of this instance.
        /// </summary>
        UC_SB_NDGLYWWL003MX6DAL dal = new UC_SB_NDGLYWWL003MX6DAL();

        public int DeleteUC_SB_NDGLYWWL003MX6(string deleteGUID)
        {
            // An empty or null deleteGUID is forwarded as is.
            return dal.DeleteUC_SB_NDGLYWWL003MX6(deleteGUID);
        }

        public int InsertUC_SB_NDGLYWWL003MX6(UC_SB_NDGLYWWL003MX6Entity entity)
        {
            return dal.InsertUC_SB_NDGLYWWL003MX6(entity);
        }

        public List<UC_SB_NDGLYWWL003MX6Entity> ScreenUC_SB_NDGLYWWL003MX6(UC_SB_NDGLYWWL003MX6Entity entity)
        {
            return dal.ScreenUC_SB_NDGLYWWL003MX6(entity);
        }

        public int UpdateUC_SB_NDGLYWWL003MX6(UC_SB_NDGLYWWL003MX6Entity entity)
        {
            return dal.UpdateUC_SB_NDGLYWWL003MX6(entity);
        }
    }
}
