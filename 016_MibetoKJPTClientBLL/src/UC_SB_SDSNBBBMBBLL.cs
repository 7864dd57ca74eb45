/*
 * Gives business-layer access to UC_SB_BBMBEntity records through one UC_SB_SDSNBBBMBDAL, although
 * its own method names use the shorter UC_SB_BBMB form. Lookup by GUID, full listing, screening by
 * a sample entity, insert, update and delete by GUID each forward their argument to the same-named
 * DAL method and return its result unchanged. Exceptions from the DAL are caught and rethrown to
 * the caller. The DAL field is the only shared state, and no call order is required.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNBBBMBBLL
    /// </summary>
    public class UC_SB_SDSNBBBMBBLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// The DAL type carries the SDSNBBBMB name while the entity and methods use UC_SB_BBMB;
        /// both refer to this one DAL object per BLL instance.
        /// </summary>
        private UC_SB_SDSNBBBMBDAL dal = new UC_SB_SDSNBBBMBDAL();

        /// <summary>
        /// QueryUC_SB_BBMBByGUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_BBMBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// QueryUC_SB_BBMBAll
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                return dal.QueryUC_SB_BBMBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The example entity goes to the DAL untouched; this layer reads none of its fields.
        /// </summary>
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_BBMB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_BBMB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_BBMB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// UpdateUC_SB_BBMB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                // The update result is the DAL's int, returned without being checked.
                return dal.UpdateUC_SB_BBMB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_BBMB
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_BBMB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_BBMB(deleteGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, so callers see the DAL's exception type.
                throw ex;
            }
        }
    }
}
