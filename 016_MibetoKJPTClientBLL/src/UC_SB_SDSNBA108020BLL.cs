/*
 * Gives business-layer access to UC_SB_SDSNBA108020Entity records by forwarding each call to one
 * UC_SB_SDSNBA108020DAL. The six methods cover lookup by GUID, listing all, screening against an
 * example entity, insert, update and delete by GUID, each passing its argument and result through
 * unchanged. No validation, caching or transformation happens at this level, so behaviour on null
 * or missing data is that of the DAL. State is limited to the DAL field, and calls are independent
 * of one another.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNBA108020BLL
    /// </summary>
    public class UC_SB_SDSNBA108020BLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// Each BLL instance creates and keeps its own DAL object for all of its calls.
        /// </summary>
        private UC_SB_SDSNBA108020DAL dal = new UC_SB_SDSNBA108020DAL();

        /// <summary>
        /// QueryUC_SB_SDSNBA108020ByGUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA108020Entity QueryUC_SB_SDSNBA108020ByGUID(string queryGUID)
        {
            try
            {
                // queryGUID is forwarded as received, without trimming or format checks.
                return dal.QueryUC_SB_SDSNBA108020ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// QueryUC_SB_SDSNBA108020All
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA108020Entity> QueryUC_SB_SDSNBA108020All()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA108020All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The entity passed in is the DAL's screening argument; this method reads or alters none
        /// of its fields.
        /// </summary>
        public List<UC_SB_SDSNBA108020Entity> ScreenUC_SB_SDSNBA108020(UC_SB_SDSNBA108020Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBA108020(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_SDSNBA108020
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA108020(UC_SB_SDSNBA108020Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_SDSNBA108020(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// UpdateUC_SB_SDSNBA108020
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA108020(UC_SB_SDSNBA108020Entity entity)
        {
            try
            {
                // The returned int is taken from the DAL call and not examined here.
                return dal.UpdateUC_SB_SDSNBA108020(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_SDSNBA108020
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA108020(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA108020(deleteGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the DAL's exception object unchanged so the caller sees the original
                // exception type.
                throw ex;
            }
        }
    }
}
