/*
 * Routes UC_SB_JMQYCGWGQYXXBGB_MX3 reads and writes to a UC_SB_JMQYCGWGQYXXBGB_MX3DAL created for
 * each instance: by GUID, all rows, filter entity, insert, update and delete. Each method returns
 * the DAL's result unchanged and rethrows any exception it raises. The SDSJBBaseBusiness base
 * opens the shared static SDSJBBaseDAL on the first construction. The inherited transaction calls
 * target that shared DAL rather than this class's own dal field.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;


namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JMQYCGWGQYXXBGB_MX3BLL : SDSJBBaseBusiness
    {
        /// <summary>
        /// Initialized before the SDSJBBaseBusiness constructor runs, as C# field initializers are,
        /// and owned by this instance alone.
        /// </summary>
        UC_SB_JMQYCGWGQYXXBGB_MX3DAL dal = new UC_SB_JMQYCGWGQYXXBGB_MX3DAL();

        public UC_SB_JMQYCGWGQYXXBGB_MX3Entity QueryUC_SB_JMQYCGWGQYXXBGB_MX3ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JMQYCGWGQYXXBGB_MX3ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity> QueryUC_SB_JMQYCGWGQYXXBGB_MX3All()
        {
            try
            {
                return dal.QueryUC_SB_JMQYCGWGQYXXBGB_MX3All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The entity goes to the DAL as the filter as it is; this method reads none of its fields.
        /// </summary>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity> ScreenUC_SB_JMQYCGWGQYXXBGB_MX3(UC_SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JMQYCGWGQYXXBGB_MX3(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int InsertUC_SB_JMQYCGWGQYXXBGB_MX3(UC_SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_JMQYCGWGQYXXBGB_MX3(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SB_JMQYCGWGQYXXBGB_MX3(UC_SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JMQYCGWGQYXXBGB_MX3(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX3(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JMQYCGWGQYXXBGB_MX3(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
