/*
 * Business-layer pass-through for UC_SKJBBMX records, built the same way: every method hands its
 * argument unchanged to a single UC_SKJBBMXDAL and returns what that call returns. Besides lookup
 * by GUID, full listing, screening, insert, update and delete, it exposes ExecuteUpdateScript,
 * which forwards a raw command string. Exceptions from the DAL are caught and the same exception
 * object is thrown again.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Update.Client.Entity;
using Mibeto.KJPT.Update.Client.DAL;

namespace Mibeto.KJPT.Update.Client.BLL
{
    public class UC_SKJBBMXBLL : BaseBLL
    {
        /// <summary>
        /// One DAL instance per BLL object, shared by all seven methods.
        /// </summary>
        UC_SKJBBMXDAL dal = new UC_SKJBBMXDAL();
        public UC_SKJBBMXEntity QueryUC_SKJBBMXByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SKJBBMXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SKJBBMXEntity> QueryUC_SKJBBMXAll()
        {
            try
            {
                return dal.QueryUC_SKJBBMXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SKJBBMXEntity> ScreenUC_SKJBBMX(UC_SKJBBMXEntity entity)
        {
            try
            {
                return dal.ScreenUC_SKJBBMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_SKJBBMX(UC_SKJBBMXEntity entity)
        {
            try
            {
                return dal.InsertUC_SKJBBMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SKJBBMX(UC_SKJBBMXEntity entity)
        {
            try
            {
                return dal.UpdateUC_SKJBBMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_SKJBBMX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SKJBBMX(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The command text reaches the DAL untouched, since this layer neither checks nor changes
        /// it. No result or row count comes back to the caller, so the only sign of failure is an
        /// exception.
        /// </summary>
        public void ExecuteUpdateScript(string strCommand)
        {
            try
            {
                dal.ExecuteUpdateScript(strCommand);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
