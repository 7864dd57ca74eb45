/*
 * Forwards insert, single-record lookup by GUID, screen and update for UC_SB_SKWGQYXXBGB_BT
 * entities to one data-access object, with results returned unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SKWGQYXXBGB_BT的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SKWGQYXXBGB_BTBLL : BaseBusiness
    {
        /// <summary>
        /// Shared by all four methods of this instance.
        /// </summary>
        UC_SB_SKWGQYXXBGB_BTDAL dal = new UC_SB_SKWGQYXXBGB_BTDAL();

        public int InsertUC_SB_SKWGQYXXBGB_BT(UC_SB_SKWGQYXXBGB_BTEntity entity)
        {
            return dal.InsertUC_SB_SKWGQYXXBGB_BT(entity);
        }

        /// <summary>
        /// Returns the DAL's entity as is; what comes back for an unknown or empty GUID is
        /// determined by the DAL.
        /// </summary>
        public UC_SB_SKWGQYXXBGB_BTEntity QueryUC_SB_SKWGQYXXBGB_BTByGUID(string queryGUID)
        {
            return dal.QueryUC_SB_SKWGQYXXBGB_BTByGUID(queryGUID);
        }

        public List<UC_SB_SKWGQYXXBGB_BTEntity> ScreenUC_SB_SKWGQYXXBGB_BT(UC_SB_SKWGQYXXBGB_BTEntity entity)
        {
            return dal.ScreenUC_SB_SKWGQYXXBGB_BT(entity);
        }

        public int UpdateUC_SB_SKWGQYXXBGB_BT(UC_SB_SKWGQYXXBGB_BTEntity entity)
        {
            return dal.UpdateUC_SB_SKWGQYXXBGB_BT(entity);
        }
    }
}
