/*
 * Wraps UC_SB_VATBBMBDAL under VATBaseBusiness. It uses the same UC_SB_BBMBEntity type and method
 * names as UC_SB_BBMBBLL, but routes them through a different DAL. Each method forwards to the
 * DAL, returns its result and rethrows any exception.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_VATBBMBBLL : VATBaseBusiness
    {
        /// <summary>
        /// The DAL type differs from the one in UC_SB_BBMBBLL, while the entity type passed in and
        /// returned is shared.
        /// </summary>
        private UC_SB_VATBBMBDAL dal = new UC_SB_VATBBMBDAL();

        public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_BBMBByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                return dal.QueryUC_SB_BBMBAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The filter entity is passed through unchanged; the DAL decides which fields are used.
        /// </summary>
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_BBMB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_BBMB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_BBMB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The result is the DAL's int, returned without being checked.
        /// </summary>
        public int DeleteUC_SB_BBMB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_BBMB(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
