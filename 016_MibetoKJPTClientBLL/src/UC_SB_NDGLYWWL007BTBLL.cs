/*
 * Gives one record type a business-layer front over its data-access class; calls and return values
 * move between them with no change.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_NDGLYWWL007BT的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_NDGLYWWL007BTBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Constructed with this object; all four methods share it.
        /// </summary>
        UC_SB_NDGLYWWL007BTDAL dal = new UC_SB_NDGLYWWL007BTDAL();

        public int DeleteUC_SB_NDGLYWWL007BT(string deleteGUID)
        {
            return dal.DeleteUC_SB_NDGLYWWL007BT(deleteGUID);
        }

        public int InsertUC_SB_NDGLYWWL007BT(UC_SB_NDGLYWWL007BTEntity entity)
        {
            // The int from the data-access insert is returned without being interpreted here.
            return dal.InsertUC_SB_NDGLYWWL007BT(entity);
        }

        public List<UC_SB_NDGLYWWL007BTEntity> ScreenUC_SB_NDGLYWWL007BT(UC_SB_NDGLYWWL007BTEntity entity)
        {
            return dal.ScreenUC_SB_NDGLYWWL007BT(entity);
        }

        public int UpdateUC_SB_NDGLYWWL007BT(UC_SB_NDGLYWWL007BTEntity entity)
        {
            return dal.UpdateUC_SB_NDGLYWWL007BT(entity);
        }
    }
}
