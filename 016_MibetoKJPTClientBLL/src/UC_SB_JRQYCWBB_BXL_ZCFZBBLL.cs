/*
 * Forwards lookup by GUID, full listing, screening by a sample entity, and insert, update and
 * delete of UC_SB_JRQYCWBB_BXL_ZCFZBEntity records to a UC_SB_JRQYCWBB_BXL_ZCFZBDAL object. Every
 * method is a one-line call wrapped in a catch that rethrows, so results, nulls and failures reach
 * the caller exactly as the DAL produces them. Calls can come in any order; the DAL object is the
 * only state this class declares.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_BXL_ZCFZBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// Made once per instance by the field initializer and never reassigned in this class, so
        /// all six calls on one object use the same DAL.
        /// </summary>
        private UC_SB_JRQYCWBB_BXL_ZCFZBDAL dal = new UC_SB_JRQYCWBB_BXL_ZCFZBDAL();

        public UC_SB_JRQYCWBB_BXL_ZCFZBEntity QueryUC_SB_JRQYCWBB_BXL_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_BXL_ZCFZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Rethrowing with `throw ex` keeps the exception's type and message, but its stack
                // trace now begins at this method rather than inside the DAL; the same holds for
                // each method here.
                throw ex;
            }
        }

        public List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> QueryUC_SB_JRQYCWBB_BXL_ZCFZBAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_BXL_ZCFZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The sample entity is handed over unchanged, and which rows match is settled in the DAL.
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_BXL_ZCFZB(UC_SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_BXL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DAL's int is returned without checks, and the same applies to update and delete.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_BXL_ZCFZB(UC_SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBB_BXL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JRQYCWBB_BXL_ZCFZB(UC_SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_BXL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_SB_JRQYCWBB_BXL_ZCFZB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_BXL_ZCFZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
