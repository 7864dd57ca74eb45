/*
 * Channels all record operations for UC_SB_SDSNBA109010MXEntity through one
 * UC_SB_SDSNBA109010MXDAL: single lookup by GUID, full listing, screening by example entity,
 * insert, update and delete by GUID. Every method forwards its argument unchanged to the matching
 * DAL method and hands back its result unchanged. Any exception from the DAL is caught and
 * rethrown to the caller. The methods share only the DAL field, need no particular order, and
 * leave every rule on empty or invalid input to the DAL.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNBA109010MXBLL
    /// </summary>
    public class UC_SB_SDSNBA109010MXBLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// Each BLL instance holds its own DAL object, created at construction and shared by every
        /// method.
        /// </summary>
        private UC_SB_SDSNBA109010MXDAL dal = new UC_SB_SDSNBA109010MXDAL();

        /// <summary>
        /// QueryUC_SB_SDSNBA109010MXByGUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA109010MXEntity QueryUC_SB_SDSNBA109010MXByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA109010MXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// QueryUC_SB_SDSNBA109010MXAll
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA109010MXEntity> QueryUC_SB_SDSNBA109010MXAll()
        {
            try
            {
                // The list comes straight from the DAL; this layer neither copies nor filters it.
                return dal.QueryUC_SB_SDSNBA109010MXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The DAL alone decides how the fields of the passed entity select rows; the BLL passes it
        /// through.
        /// </summary>
        public List<UC_SB_SDSNBA109010MXEntity> ScreenUC_SB_SDSNBA109010MX(UC_SB_SDSNBA109010MXEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBA109010MX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_SDSNBA109010MX
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA109010MX(UC_SB_SDSNBA109010MXEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SDSNBA109010MX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// UpdateUC_SB_SDSNBA109010MX
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA109010MX(UC_SB_SDSNBA109010MXEntity entity)
        {
            try
            {
                // The entity is not checked before the update, and the DAL's int result is
                // returned without interpretation.
                return dal.UpdateUC_SB_SDSNBA109010MX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_SDSNBA109010MX
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA109010MX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA109010MX(deleteGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object so the DAL's error reaches the caller
                // unchanged.
                throw ex;
            }
        }
    }
}
