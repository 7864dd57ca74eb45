/*
 * Exposes the UC_SB_JMQYCGWGQYXXBGB_BT table through pass-through methods: query by GUID, by SQZB
 * GUID, all rows or a filter entity, plus insert, update and delete. Each call goes to a
 * UC_SB_JMQYCGWGQYXXBGB_BTDAL held by the instance, and the same exception object is rethrown to
 * the caller. Deriving from SDSJBBaseBusiness means construction opens the shared static
 * SDSJBBaseDAL on first use. The inherited BeginTransaction, Commit and Rollback act on that
 * shared object, not on the dal field.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;


namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JMQYCGWGQYXXBGB_BTBLL : SDSJBBaseBusiness
    {
        /// <summary>
        /// C# runs this field initializer before the SDSJBBaseBusiness constructor, so the table
        /// DAL exists before the shared connection is opened.
        /// </summary>
        UC_SB_JMQYCGWGQYXXBGB_BTDAL dal = new UC_SB_JMQYCGWGQYXXBGB_BTDAL();

        public UC_SB_JMQYCGWGQYXXBGB_BTEntity QueryUC_SB_JMQYCGWGQYXXBGB_BTByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JMQYCGWGQYXXBGB_BTByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Looks the row up by its SQZB GUID rather than by its own key, and passes the argument to
        /// the DAL unchanged.
        /// </summary>
        public UC_SB_JMQYCGWGQYXXBGB_BTEntity QueryUC_SB_JMQYCGWGQYXXBGB_BTBySQZBGuid(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JMQYCGWGQYXXBGB_BTBySQZBGuid(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<UC_SB_JMQYCGWGQYXXBGB_BTEntity> QueryUC_SB_JMQYCGWGQYXXBGB_BTAll()
        {
            try
            {
                return dal.QueryUC_SB_JMQYCGWGQYXXBGB_BTAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<UC_SB_JMQYCGWGQYXXBGB_BTEntity> ScreenUC_SB_JMQYCGWGQYXXBGB_BT(UC_SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JMQYCGWGQYXXBGB_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int InsertUC_SB_JMQYCGWGQYXXBGB_BT(UC_SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JMQYCGWGQYXXBGB_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SB_JMQYCGWGQYXXBGB_BT(UC_SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JMQYCGWGQYXXBGB_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SB_JMQYCGWGQYXXBGB_BT(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JMQYCGWGQYXXBGB_BT(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
