/*
 * Passes UC_SKJBBMXEntity operations through to a UC_SKJBBMXDAL: GUID lookup, full and filtered
 * lists, insert, update and delete by GUID. It also exposes ExecuteUpdateScript, which hands a
 * caller-supplied command string to the DAL and returns nothing. All methods follow one pattern: a
 * single DAL call in a try, with the catch throwing the caught exception again.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.UpdateClient.DAL;
using Mibeto.KJPT.Update.Client.Entity;
using Mibeto.KJPT.Update.Client.BLL;
using Mibeto.KJPT.Update.Client.DAL;

namespace Mibeto.KJPT.UpdateClient.BLL
{
    public class UC_SKJBBMXBLL : BaseBLL
    {
        /// <summary>
        /// Created once per BLL instance and shared by all seven methods.
        /// </summary>
        private UC_SKJBBMXDAL dal = new UC_SKJBBMXDAL();

        #region UC_SKJBBMXBLL Members

        /// <summary>
        /// The GUID reaches the DAL as given, with no trimming or null check.
        /// </summary>
        public UC_SKJBBMXEntity QueryUC_SKJBBMXByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SKJBBMXByGUID(queryGUID);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public List<UC_SKJBBMXEntity> QueryUC_SKJBBMXAll()
        {
            try
            {
                return dal.QueryUC_SKJBBMXAll();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The example entity is passed whole; the DAL chooses how to match on it.
        /// </summary>
        public List<UC_SKJBBMXEntity> ScreenUC_SKJBBMX(UC_SKJBBMXEntity entity)
        {
            try
            {
                return dal.ScreenUC_SKJBBMX(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        public int InsertUC_SKJBBMX(UC_SKJBBMXEntity entity)
        {
            try
            {
                return dal.InsertUC_SKJBBMX(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the DAL's int untouched.
        /// </summary>
        public int UpdateUC_SKJBBMX(UC_SKJBBMXEntity entity)
        {
            try
            {
                return dal.UpdateUC_SKJBBMX(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SKJBBMX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SKJBBMX(deleteGUID);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// strCommand is forwarded unchanged. Because the method returns void, the caller learns of
        /// a failure only if an exception reaches it.
        /// </summary>
        public void ExecuteUpdateScript(string strCommand)
        {
            try
            {
                 dal.ExecuteUpdateScript(strCommand);
            }
            catch (System.Exception e)
            {
                // Throws again the exception object the DAL raised.
                throw e;
            }
        }


        #endregion
    }
}
