/*
 * Forwards record operations on UC_SB_SDSNBA109000Entity to one UC_SB_SDSNBA109000DAL: find by
 * GUID, list all, screen by example entity, insert, update and delete by GUID. Each method passes
 * its argument to the same-named DAL method and returns the result directly, adding nothing
 * between the two layers. Errors surface to the caller through a catch that rethrows the caught
 * exception. The methods share only the DAL field and can run in any order.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNBA109000BLL
    /// </summary>
    public class UC_SB_SDSNBA109000BLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// One DAL object per BLL instance, created at construction and reused by every call.
        /// </summary>
        private UC_SB_SDSNBA109000DAL dal = new UC_SB_SDSNBA109000DAL();

        /// <summary>
        /// QueryUC_SB_SDSNBA109000ByGUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA109000Entity QueryUC_SB_SDSNBA109000ByGUID(string queryGUID)
        {
            try
            {
                // No check on queryGUID; whatever the DAL does with null or unknown values is the
                // result here.
                return dal.QueryUC_SB_SDSNBA109000ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// QueryUC_SB_SDSNBA109000All
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA109000Entity> QueryUC_SB_SDSNBA109000All()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA109000All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The example entity is handed to the DAL untouched; this layer does not read which fields
        /// are set.
        /// </summary>
        public List<UC_SB_SDSNBA109000Entity> ScreenUC_SB_SDSNBA109000(UC_SB_SDSNBA109000Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBA109000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_SDSNBA109000
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA109000(UC_SB_SDSNBA109000Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_SDSNBA109000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// UpdateUC_SB_SDSNBA109000
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA109000(UC_SB_SDSNBA109000Entity entity)
        {
            try
            {
                // The int is the DAL's return value, forwarded without being compared or checked.
                return dal.UpdateUC_SB_SDSNBA109000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_SDSNBA109000
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA109000(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA109000(deleteGUID);
            }
            catch (Exception ex)
            {
                // Catching and rethrowing leaves the exception object unchanged for the caller.
                throw ex;
            }
        }
    }
}
