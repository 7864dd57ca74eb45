/*
 * Exposes the UC_SB_SDSNBA108010DAL operations for UC_SB_SDSNBA108010Entity to callers of the
 * business layer: get by GUID, get all, screen by example entity, insert, update and delete by
 * GUID. Each method forwards its single argument, or none, to the DAL method with the same name
 * and returns that result directly. Exceptions from the DAL propagate to the caller through a
 * catch that rethrows them. The DAL field is the only state the methods share, and they may be
 * called in any order.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNBA108010BLL
    /// </summary>
    public class UC_SB_SDSNBA108010BLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// Instantiated with the BLL, so the BLL and this DAL object live and are used together.
        /// </summary>
        private UC_SB_SDSNBA108010DAL dal = new UC_SB_SDSNBA108010DAL();

        /// <summary>
        /// QueryUC_SB_SDSNBA108010ByGUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA108010Entity QueryUC_SB_SDSNBA108010ByGUID(string queryGUID)
        {
            try
            {
                // The lookup result, including whatever the DAL returns when no row matches, is
                // returned unchanged.
                return dal.QueryUC_SB_SDSNBA108010ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// QueryUC_SB_SDSNBA108010All
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA108010Entity> QueryUC_SB_SDSNBA108010All()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA108010All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Forwards the sample entity to the DAL's screening method and returns the DAL's list as
        /// is.
        /// </summary>
        public List<UC_SB_SDSNBA108010Entity> ScreenUC_SB_SDSNBA108010(UC_SB_SDSNBA108010Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBA108010(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_SDSNBA108010
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA108010(UC_SB_SDSNBA108010Entity entity)
        {
            try
            {
                // No field of the entity is checked before the insert; any rejection has to come
                // from the DAL.
                return dal.InsertUC_SB_SDSNBA108010(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// UpdateUC_SB_SDSNBA108010
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA108010(UC_SB_SDSNBA108010Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SDSNBA108010(entity);
            }
            catch (Exception ex)
            {
                // The catch adds no handling; the exception object is rethrown to the caller as
                // caught.
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_SDSNBA108010
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA108010(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA108010(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
