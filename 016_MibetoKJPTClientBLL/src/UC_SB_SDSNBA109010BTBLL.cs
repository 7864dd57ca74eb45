/*
 * Passes business-layer requests for UC_SB_SDSNBA109010BTEntity records to a
 * UC_SB_SDSNBA109010BTDAL: read one by GUID, read all, screen by a sample entity, insert, update
 * and delete by GUID. Each method makes a single DAL call with its argument as given and returns
 * what that call returns. No validation, defaulting or conversion is done here, so behaviour on
 * null, empty or missing input is decided entirely by the DAL. The DAL field is the only shared
 * state; the methods carry no call-order requirement.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNBA109010BTBLL
    /// </summary>
    public class UC_SB_SDSNBA109010BTBLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// Created with the BLL instance and used by all of its methods for that instance's
        /// lifetime.
        /// </summary>
        private UC_SB_SDSNBA109010BTDAL dal = new UC_SB_SDSNBA109010BTDAL();

        /// <summary>
        /// QueryUC_SB_SDSNBA109010BTByGUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA109010BTEntity QueryUC_SB_SDSNBA109010BTByGUID(string queryGUID)
        {
            try
            {
                // The GUID string reaches the DAL unmodified; format and existence are not checked
                // here.
                return dal.QueryUC_SB_SDSNBA109010BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// QueryUC_SB_SDSNBA109010BTAll
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA109010BTEntity> QueryUC_SB_SDSNBA109010BTAll()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA109010BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The sample entity goes to the DAL as is; the BLL does not look at its fields.
        /// </summary>
        public List<UC_SB_SDSNBA109010BTEntity> ScreenUC_SB_SDSNBA109010BT(UC_SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBA109010BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_SDSNBA109010BT
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA109010BT(UC_SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                // No pre-insert checks run at this level; the DAL's int result is returned
                // directly.
                return dal.InsertUC_SB_SDSNBA109010BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// UpdateUC_SB_SDSNBA109010BT
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA109010BT(UC_SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SDSNBA109010BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_SDSNBA109010BT
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA109010BT(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA109010BT(deleteGUID);
            }
            catch (Exception ex)
            {
                // The exception caught from the DAL is rethrown as the same object, without
                // wrapping or logging.
                throw ex;
            }
        }
    }
}
