/*
 * Forwards every record operation on UC_SB_SDSNBA107050Entity to one UC_SB_SDSNBA107050DAL: fetch
 * by GUID, fetch all, screen by a sample entity, insert, update and delete by GUID. Each method
 * calls the DAL method of the same name with its argument as received and hands back the result as
 * returned. All handling of empty results, missing rows or duplicate keys therefore lives in the
 * DAL. The DAL field is the only shared state, and the methods can be called in any order.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNBA107050BLL
    /// </summary>
    public class UC_SB_SDSNBA107050BLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// Built when the BLL is constructed; every method of this instance goes through this one
        /// DAL object.
        /// </summary>
        private UC_SB_SDSNBA107050DAL dal = new UC_SB_SDSNBA107050DAL();

        /// <summary>
        /// QueryUC_SB_SDSNBA107050ByGUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA107050Entity QueryUC_SB_SDSNBA107050ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA107050ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// QueryUC_SB_SDSNBA107050All
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA107050Entity> QueryUC_SB_SDSNBA107050All()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA107050All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The entity is only the argument to the DAL's screening call; this layer reads none of
        /// its fields.
        /// </summary>
        public List<UC_SB_SDSNBA107050Entity> ScreenUC_SB_SDSNBA107050(UC_SB_SDSNBA107050Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBA107050(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_SDSNBA107050
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA107050(UC_SB_SDSNBA107050Entity entity)
        {
            try
            {
                // The int result is the DAL's own return value, passed back without
                // interpretation.
                return dal.InsertUC_SB_SDSNBA107050(entity);
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object to the caller instead of wrapping it in
                // another type.
                throw ex;
            }
        }
        /// <summary>
        /// UpdateUC_SB_SDSNBA107050
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA107050(UC_SB_SDSNBA107050Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SDSNBA107050(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_SDSNBA107050
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA107050(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA107050(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
