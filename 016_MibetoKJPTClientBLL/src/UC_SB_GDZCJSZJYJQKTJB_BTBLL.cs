/*
 * Follows the same forwarding pattern for the entity type with the _BT suffix: each query, filter,
 * insert, update or delete call is handed to this instance's data-access object, and its result is
 * returned as is. Exceptions from the data-access layer are caught and rethrown unchanged, and
 * nothing here starts, commits or rolls back a transaction.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GDZCJSZJYJQKTJB_BTBLL: BaseBusiness
    {
        /// <summary>
        /// This is a field initializer, so each instance gets its own data-access object before the
        /// base class constructor runs.
        /// </summary>
        private Mibeto.KJPT.ClientDAL.UC_SB_GDZCJSZJYJQKTJB_BTDAL dal = new Mibeto.KJPT.ClientDAL.UC_SB_GDZCJSZJYJQKTJB_BTDAL();

        /// <summary>
        /// Looks up a single entity by GUID; whatever the data-access method returns for a missing
        /// row, including null, comes back unchanged.
        /// </summary>
        public UC_SB_GDZCJSZJYJQKTJB_BTEntity QueryUC_SB_GDZCJSZJYJQKTJB_BTByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_GDZCJSZJYJQKTJB_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the full list from the data-access layer, with no paging or filtering applied
        /// here.
        /// </summary>
        public System.Collections.Generic.List<UC_SB_GDZCJSZJYJQKTJB_BTEntity> QueryUC_SB_GDZCJSZJYJQKTJB_BTAll()
        {
            try
            {
                return dal.QueryUC_SB_GDZCJSZJYJQKTJB_BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Collections.Generic.List<UC_SB_GDZCJSZJYJQKTJB_BTEntity> ScreenUC_SB_GDZCJSZJYJQKTJB_BT(UC_SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_GDZCJSZJYJQKTJB_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_SB_GDZCJSZJYJQKTJB_BT(UC_SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_GDZCJSZJYJQKTJB_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_GDZCJSZJYJQKTJB_BT(UC_SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_GDZCJSZJYJQKTJB_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_SB_GDZCJSZJYJQKTJB_BT(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GDZCJSZJYJQKTJB_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
