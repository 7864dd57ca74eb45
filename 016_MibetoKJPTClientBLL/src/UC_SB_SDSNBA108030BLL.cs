/*
 * Wraps a UC_SB_SDSNBA108030DAL so callers can query, screen, insert, update and delete
 * UC_SB_SDSNBA108030Entity records through the business layer. Every method makes exactly one call
 * to the DAL method of the same name, returning its result and rethrowing any exception it raises.
 * Because nothing is checked or changed on the way, argument rules and results on empty or
 * unmatched input come from the DAL. The DAL field is the only shared state and no call sequence
 * is required.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNBA108030BLL
    /// </summary>
    public class UC_SB_SDSNBA108030BLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// Created along with the BLL; all six methods share this one DAL object.
        /// </summary>
        private UC_SB_SDSNBA108030DAL dal = new UC_SB_SDSNBA108030DAL();

        /// <summary>
        /// QueryUC_SB_SDSNBA108030ByGUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA108030Entity QueryUC_SB_SDSNBA108030ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA108030ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// QueryUC_SB_SDSNBA108030All
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA108030Entity> QueryUC_SB_SDSNBA108030All()
        {
            try
            {
                // The list is returned exactly as the DAL builds it; no sorting or filtering is
                // applied here.
                return dal.QueryUC_SB_SDSNBA108030All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Screening is delegated whole: the example entity is passed to the DAL without being
        /// inspected.
        /// </summary>
        public List<UC_SB_SDSNBA108030Entity> ScreenUC_SB_SDSNBA108030(UC_SB_SDSNBA108030Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBA108030(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_SDSNBA108030
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA108030(UC_SB_SDSNBA108030Entity entity)
        {
            try
            {
                // Insert performs no duplicate or null checks of its own before calling the DAL.
                return dal.InsertUC_SB_SDSNBA108030(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// UpdateUC_SB_SDSNBA108030
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA108030(UC_SB_SDSNBA108030Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SDSNBA108030(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_SDSNBA108030
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA108030(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA108030(deleteGUID);
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown as the same object rather than wrapped, so error types
                // reach the caller unchanged.
                throw ex;
            }
        }
    }
}
