/*
 * Thin business-layer wrapper over UC_SB_BBMBDAL. Each method forwards its argument to the DAL
 * method of the same name and returns the result with no checks or conversion of its own.
 * Exceptions from the DAL are caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_BBMBBLL : BaseBusiness
    {
        /// <summary>
        /// Created once per BLL instance, so each new UC_SB_BBMBBLL works through its own DAL
        /// object.
        /// </summary>
        private UC_SB_BBMBDAL dal = new UC_SB_BBMBDAL();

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
        /// The entity is passed through as given; the DAL decides which of its fields narrow the
        /// result.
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
