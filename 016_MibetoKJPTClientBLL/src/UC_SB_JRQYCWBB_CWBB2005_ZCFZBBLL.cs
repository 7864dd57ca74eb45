/*
 * Acts as a pass-through from callers to a UC_SB_JRQYCWBB_CWBB2005_ZCFZBDAL object for
 * UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity records. It offers lookup by GUID, a full list, screening by
 * a sample entity, insert and update, and deletes keyed either by GUID or by a CZWDBH string. Each
 * method returns the DAL's result unchanged and lets any caught exception out again. Input checks
 * and the handling of null or missing keys happen in the DAL, not here.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_CWBB2005_ZCFZBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// One DAL instance per business object, created by the initializer and never reassigned in
        /// this class.
        /// </summary>
        private UC_SB_JRQYCWBB_CWBB2005_ZCFZBDAL dal = new UC_SB_JRQYCWBB_CWBB2005_ZCFZBDAL();

        public UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity QueryUC_SB_JRQYCWBB_CWBB2005_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_CWBB2005_ZCFZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The rethrow keeps the exception but starts its stack trace at this method, so
                // the DAL frames are lost; the same applies to each method.
                throw ex;
            }
        }

        public List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> QueryUC_SB_JRQYCWBB_CWBB2005_ZCFZBAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_CWBB2005_ZCFZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// How the sample entity selects rows is left wholly to the DAL.
        /// </summary>
        public List<UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_CWBB2005_ZCFZB(UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_CWBB2005_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DAL's int result is returned without checks; the update and delete methods below
        /// work the same way.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_CWBB2005_ZCFZB(UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBB_CWBB2005_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JRQYCWBB_CWBB2005_ZCFZB(UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_CWBB2005_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by GUID, one record per key, as opposed to the CZWDBH-keyed method that follows.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_CWBB2005_ZCFZB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_CWBB2005_ZCFZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the CZWDBH value as the delete key, and forwards the string to the DAL with no null
        /// or empty check.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_CWBB2005_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_CWBB2005_ZCFZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
