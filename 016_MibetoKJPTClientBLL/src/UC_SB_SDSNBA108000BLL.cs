/*
 * Routes create, read, update and delete requests for UC_SB_SDSNBA108000Entity through a single
 * UC_SB_SDSNBA108000DAL. Reads come by GUID, as a full list, or as a screened list built from a
 * sample entity; writes take an entity, and deletes take a GUID. Every method is a one-line
 * pass-through wrapped in a try that rethrows whatever the DAL throws. The methods share only the
 * DAL field and do not depend on being called in any order.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNBA108000BLL
    /// </summary>
    public class UC_SB_SDSNBA108000BLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// One DAL per BLL instance, created with the object and used by all of its methods.
        /// </summary>
        private UC_SB_SDSNBA108000DAL dal = new UC_SB_SDSNBA108000DAL();

        /// <summary>
        /// QueryUC_SB_SDSNBA108000ByGUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA108000Entity QueryUC_SB_SDSNBA108000ByGUID(string queryGUID)
        {
            try
            {
                // Whatever the DAL returns for an unknown or empty GUID is what the caller gets;
                // no default is supplied here.
                return dal.QueryUC_SB_SDSNBA108000ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// QueryUC_SB_SDSNBA108000All
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA108000Entity> QueryUC_SB_SDSNBA108000All()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA108000All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Screening passes the sample entity through untouched; the DAL decides how its fields
        /// narrow the result.
        /// </summary>
        public List<UC_SB_SDSNBA108000Entity> ScreenUC_SB_SDSNBA108000(UC_SB_SDSNBA108000Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBA108000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_SDSNBA108000
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA108000(UC_SB_SDSNBA108000Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_SDSNBA108000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// UpdateUC_SB_SDSNBA108000
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA108000(UC_SB_SDSNBA108000Entity entity)
        {
            try
            {
                // The entity goes to the DAL whole; which stored record it changes is decided by
                // the DAL from the entity's contents.
                return dal.UpdateUC_SB_SDSNBA108000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_SDSNBA108000
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA108000(string deleteGUID)
        {
            try
            {
                // A null or empty deleteGUID is not rejected here and reaches the DAL as given.
                return dal.DeleteUC_SB_SDSNBA108000(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
