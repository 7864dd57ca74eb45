/*
 * Forwards UC_RJBBMXEntity work to a UC_RJBBMXDAL: single lookups and deletes keyed by GUID, full
 * and filtered lists, inserts and updates. Besides the usual delete by GUID, it offers a delete
 * keyed by a GXZT string, which is also passed straight through. Each method wraps its one DAL
 * call in a try whose catch throws the caught exception again. Nothing is retried or logged here.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.UpdateClient.DAL;
using Mibeto.KJPT.Update.Client.Entity;
using Mibeto.KJPT.Update.Client.BLL;
using Mibeto.KJPT.Update.Client.DAL;

namespace Mibeto.KJPT.UpdateClient.BLL
{
    public class UC_RJBBMXBLL : BaseBLL
    {
        /// <summary>
        /// Private DAL object, created with the BLL instance and reused by all seven methods.
        /// </summary>
        private UC_RJBBMXDAL dal = new UC_RJBBMXDAL();

        #region UC_RJBBMXBLL Members

        public UC_RJBBMXEntity QueryUC_RJBBMXByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_RJBBMXByGUID(queryGUID);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public List<UC_RJBBMXEntity> QueryUC_RJBBMXAll()
        {
            try
            {
                return dal.QueryUC_RJBBMXAll();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Which fields of the entity filter the list is decided by the DAL.
        /// </summary>
        public List<UC_RJBBMXEntity> ScreenUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                return dal.ScreenUC_RJBBMX(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        public int InsertUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                return dal.InsertUC_RJBBMX(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                return dal.UpdateUC_RJBBMX(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Deletes by a single GUID; DeleteUC_RJBBMXByGxzt below keys on a different value.
        /// </summary>
        public int DeleteUC_RJBBMX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_RJBBMX(deleteGUID);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The GXZT string goes to the DAL unchecked, so the DAL decides how a null or empty value
        /// is handled. The returned int is the DAL's result.
        /// </summary>
        public int DeleteUC_RJBBMXByGxzt(string GXZT)
        {
            try
            {
                return dal.DeleteUC_RJBBMXByGxzt(GXZT);
            }
            catch (System.Exception e)
            {
                // Same rethrow as the other methods: the caller receives the DAL's own exception
                // object.
                throw e;
            }
        }

        #endregion
    }
}
