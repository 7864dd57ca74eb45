/*
 * Forwards lookup by GUID, full listing, screening by a sample entity, insert, update and delete
 * by GUID for UC_SB_JRQYCWBB_DBL_ZCFZBEntity records to a UC_SB_JRQYCWBB_DBL_ZCFZBDAL object. Each
 * method makes a single call in a catch block that only rethrows, so results and failures reach
 * callers as the DAL produces them. The class keeps no state beyond that DAL object, and no method
 * depends on another running first.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_DBL_ZCFZBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// Each instance creates its own DAL here, and no member replaces it later.
        /// </summary>
        private UC_SB_JRQYCWBB_DBL_ZCFZBDAL dal = new UC_SB_JRQYCWBB_DBL_ZCFZBDAL();

        public UC_SB_JRQYCWBB_DBL_ZCFZBEntity QueryUC_SB_JRQYCWBB_DBL_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_DBL_ZCFZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // `throw ex` rethrows the caught exception with its stack trace reset to this
                // line, so the DAL frames are lost; all methods share this pattern.
                throw ex;
            }
        }

        public List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> QueryUC_SB_JRQYCWBB_DBL_ZCFZBAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_DBL_ZCFZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Screening rules belong to the DAL, because the entity is passed on unchanged.
        /// </summary>
        public List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_DBL_ZCFZB(UC_SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_DBL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DAL's int comes back unchecked, and the update and delete methods below work the
        /// same way.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_DBL_ZCFZB(UC_SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBB_DBL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JRQYCWBB_DBL_ZCFZB(UC_SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_DBL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes a record by its GUID, with no local check of the key.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_DBL_ZCFZB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_DBL_ZCFZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
