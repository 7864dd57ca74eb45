/*
 * Passes each record operation for UC_SB_SDSNBA107042MXEntity straight to one
 * UC_SB_SDSNBA107042MXDAL: lookup by GUID, full listing, screening by a sample entity, insert,
 * update and delete by GUID. Every public method forwards its argument unchanged to the DAL method
 * of the same name and returns that method's result unchanged, adding no validation or
 * transformation. The DAL field is the only state, shared by all methods, and no call order is
 * required between them.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNBA107042MXBLL
    /// </summary>
    public class UC_SB_SDSNBA107042MXBLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// Created once per BLL instance, so each BLL object uses its own DAL object for its whole
        /// lifetime.
        /// </summary>
        private UC_SB_SDSNBA107042MXDAL dal = new UC_SB_SDSNBA107042MXDAL();

        /// <summary>
        /// QueryUC_SB_SDSNBA107042MXByGUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA107042MXEntity QueryUC_SB_SDSNBA107042MXByGUID(string queryGUID)
        {
            try
            {
                // No check is made on queryGUID here; null or empty values reach the DAL as given.
                return dal.QueryUC_SB_SDSNBA107042MXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, so callers receive the DAL's exception type
                // unchanged; nothing is logged or swallowed.
                throw ex;
            }
        }
        /// <summary>
        /// QueryUC_SB_SDSNBA107042MXAll
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA107042MXEntity> QueryUC_SB_SDSNBA107042MXAll()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA107042MXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Hands the whole entity to the DAL's screening call, which alone decides which of its
        /// fields shape the returned list.
        /// </summary>
        public List<UC_SB_SDSNBA107042MXEntity> ScreenUC_SB_SDSNBA107042MX(UC_SB_SDSNBA107042MXEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBA107042MX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_SDSNBA107042MX
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA107042MX(UC_SB_SDSNBA107042MXEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SDSNBA107042MX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// UpdateUC_SB_SDSNBA107042MX
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA107042MX(UC_SB_SDSNBA107042MXEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SDSNBA107042MX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_SDSNBA107042MX
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA107042MX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA107042MX(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
