/*
 * Passes six record operations for UC_SB_JRQYCWBB_BXL_XJLLBEntity straight through to a
 * UC_SB_JRQYCWBB_BXL_XJLLBDAL object: lookup by GUID, a list of all rows, a list screened by a
 * sample entity, and insert, update and delete. No method checks or changes its arguments or
 * results, so what happens on a null, empty or unknown key is decided by the DAL. Calls need no
 * set order, and the only field declared here is the DAL object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_BXL_XJLLBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// Built by the field initializer when the class is constructed, so each instance has its
        /// own DAL object; nothing in this class reassigns it.
        /// </summary>
        private UC_SB_JRQYCWBB_BXL_XJLLBDAL dal = new UC_SB_JRQYCWBB_BXL_XJLLBDAL();

        public UC_SB_JRQYCWBB_BXL_XJLLBEntity QueryUC_SB_JRQYCWBB_BXL_XJLLBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_BXL_XJLLBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // `throw ex` passes the same exception object up with its type and message, but
                // its stack trace restarts here, so the DAL frames drop out of it; every method
                // below does the same.
                throw ex;
            }
        }

        public List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> QueryUC_SB_JRQYCWBB_BXL_XJLLBAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_BXL_XJLLBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The entity goes to the DAL as is, and the screening it drives happens there.
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> ScreenUC_SB_JRQYCWBB_BXL_XJLLB(UC_SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_BXL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The int result comes back from the DAL unchecked, so callers must judge success
        /// themselves.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_BXL_XJLLB(UC_SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBB_BXL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JRQYCWBB_BXL_XJLLB(UC_SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_BXL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by GUID only; the key string is not validated here.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_BXL_XJLLB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_BXL_XJLLB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
