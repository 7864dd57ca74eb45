/*
 * Forwards record operations on UC_SB_SDSNBABTEntity to one UC_SB_SDSNBABTDAL: lookup by GUID,
 * full listing, screening by a sample entity, insert, update, delete by GUID, and a further delete
 * keyed by a CZWDBH value. Each of the seven methods calls the DAL method of the same name with
 * its argument as received and returns that call's result unchanged. No validation or
 * transformation is done here, so behaviour on null, empty or unmatched input comes from the DAL.
 * The DAL field is the only shared state and the methods can be called in any order.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNBABTBLL
    /// </summary>
    public class UC_SB_SDSNBABTBLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// Created once per BLL instance and used by all seven methods.
        /// </summary>
        private UC_SB_SDSNBABTDAL dal = new UC_SB_SDSNBABTDAL();

        /// <summary>
        /// QueryUC_SB_SDSNBABTByGUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBABTEntity QueryUC_SB_SDSNBABTByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_SDSNBABTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// QueryUC_SB_SDSNBABTAll
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBABTEntity> QueryUC_SB_SDSNBABTAll()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBABTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The sample entity is passed to the DAL's screening method without being read here.
        /// </summary>
        public List<UC_SB_SDSNBABTEntity> ScreenUC_SB_SDSNBABT(UC_SB_SDSNBABTEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SDSNBABT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_SDSNBABT
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBABT(UC_SB_SDSNBABTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SDSNBABT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// UpdateUC_SB_SDSNBABT
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBABT(UC_SB_SDSNBABTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SDSNBABT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_SDSNBABT
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBABT(string deleteGUID)
        {
            try
            {
                // Deletion by GUID; a null or empty deleteGUID is forwarded without a check.
                return dal.DeleteUC_SB_SDSNBABT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteUC_SB_SDSNBABTByCZWDBH
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBABTByCZWDBH(string CZWDBH)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBABTByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                // Like the other methods, rethrows the DAL's exception object unchanged to the
                // caller.
                throw ex;
            }
        }
    }
}
