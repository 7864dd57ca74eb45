/*
 * Links callers to one data-access class for a single record type, forwarding every call's
 * argument unchanged and returning the result as received.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_NDGLYWWL003MX3的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_NDGLYWWL003MX3BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Each instance owns its data-access object; all four public methods go through this
        /// field.
        /// </summary>
        UC_SB_NDGLYWWL003MX3DAL dal = new UC_SB_NDGLYWWL003MX3DAL();

        public int DeleteUC_SB_NDGLYWWL003MX3(string deleteGUID)
        {
            return dal.DeleteUC_SB_NDGLYWWL003MX3(deleteGUID);
        }

        public int InsertUC_SB_NDGLYWWL003MX3(UC_SB_NDGLYWWL003MX3Entity entity)
        {
            return dal.InsertUC_SB_NDGLYWWL003MX3(entity);
        }

        public List<UC_SB_NDGLYWWL003MX3Entity> ScreenUC_SB_NDGLYWWL003MX3(UC_SB_NDGLYWWL003MX3Entity entity)
        {
            return dal.ScreenUC_SB_NDGLYWWL003MX3(entity);
        }

        public int UpdateUC_SB_NDGLYWWL003MX3(UC_SB_NDGLYWWL003MX3Entity entity)
        {
            // Exceptions from the data-access call are not caught here and reach the caller.
            return dal.UpdateUC_SB_NDGLYWWL003MX3(entity);
        }
    }
}
