/*
 * Forwards UC_SB_JMQYCGWGQYXXBGB_MX1 table operations to a UC_SB_JMQYCGWGQYXXBGB_MX1DAL owned by
 * the instance: lookup by GUID, full listing, filtering by an entity, insert, update and delete.
 * Results come back unchanged and exceptions are rethrown. Because the class derives from
 * SDSJBBaseBusiness, the first construction also opens the shared static SDSJBBaseDAL. The
 * inherited transaction methods act on that shared object rather than on this class's dal field.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;


namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JMQYCGWGQYXXBGB_MX1BLL : SDSJBBaseBusiness
    {
        /// <summary>
        /// As a field initializer, this runs before the base constructor opens the shared
        /// connection, and each instance gets its own DAL.
        /// </summary>
        UC_SB_JMQYCGWGQYXXBGB_MX1DAL dal = new UC_SB_JMQYCGWGQYXXBGB_MX1DAL();

        public UC_SB_JMQYCGWGQYXXBGB_MX1Entity QueryUC_SB_JMQYCGWGQYXXBGB_MX1ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JMQYCGWGQYXXBGB_MX1ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity> QueryUC_SB_JMQYCGWGQYXXBGB_MX1All()
        {
            try
            {
                return dal.QueryUC_SB_JMQYCGWGQYXXBGB_MX1All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The entity is only handed to the DAL as a filter; this method reads none of its fields.
        /// </summary>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity> ScreenUC_SB_JMQYCGWGQYXXBGB_MX1(UC_SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JMQYCGWGQYXXBGB_MX1(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int InsertUC_SB_JMQYCGWGQYXXBGB_MX1(UC_SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_JMQYCGWGQYXXBGB_MX1(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SB_JMQYCGWGQYXXBGB_MX1(UC_SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JMQYCGWGQYXXBGB_MX1(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX1(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JMQYCGWGQYXXBGB_MX1(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
