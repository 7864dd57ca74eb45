/*
 * Passes each UC_SB_JMQYCGWGQYXXBGB_MX2 operation (lookup by GUID, listing all rows, filtering,
 * insert, update and delete) straight to a UC_SB_JMQYCGWGQYXXBGB_MX2DAL kept per instance. DAL
 * results are returned as they are and DAL exceptions are rethrown. As an SDSJBBaseBusiness
 * subclass, its construction opens the shared static SDSJBBaseDAL if none exists yet.
 * BeginTransaction, Commit and Rollback from the base work on that shared DAL, not on this dal
 * field.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;


namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JMQYCGWGQYXXBGB_MX2BLL : SDSJBBaseBusiness
    {
        /// <summary>
        /// C# runs this initializer ahead of the base constructor, so the table DAL is created
        /// before OpenConnection runs; it is not shared between instances.
        /// </summary>
        UC_SB_JMQYCGWGQYXXBGB_MX2DAL dal = new UC_SB_JMQYCGWGQYXXBGB_MX2DAL();

        public UC_SB_JMQYCGWGQYXXBGB_MX2Entity QueryUC_SB_JMQYCGWGQYXXBGB_MX2ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JMQYCGWGQYXXBGB_MX2ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity> QueryUC_SB_JMQYCGWGQYXXBGB_MX2All()
        {
            try
            {
                return dal.QueryUC_SB_JMQYCGWGQYXXBGB_MX2All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only passes the filter entity through to the DAL, without inspecting any of its fields
        /// here.
        /// </summary>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity> ScreenUC_SB_JMQYCGWGQYXXBGB_MX2(UC_SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JMQYCGWGQYXXBGB_MX2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int InsertUC_SB_JMQYCGWGQYXXBGB_MX2(UC_SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_JMQYCGWGQYXXBGB_MX2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SB_JMQYCGWGQYXXBGB_MX2(UC_SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JMQYCGWGQYXXBGB_MX2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX2(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JMQYCGWGQYXXBGB_MX2(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
