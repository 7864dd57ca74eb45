/*
 * Passes the create, read, update and delete calls for UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity records
 * straight to a UC_SB_JRQYCWBB_DBL_LRJLRFPBDAL object. Reads come by GUID, as a full list, or
 * screened by a sample entity, and writes are insert, update and delete by GUID. Each method
 * returns the DAL's result untouched, and a caught exception is thrown again with no extra
 * handling. The DAL object is the only state declared, so calls need no order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_DBL_LRJLRFPBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// Created by the initializer for every new instance and kept unchanged for its lifetime.
        /// </summary>
        private UC_SB_JRQYCWBB_DBL_LRJLRFPBDAL dal = new UC_SB_JRQYCWBB_DBL_LRJLRFPBDAL();

        public UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity QueryUC_SB_JRQYCWBB_DBL_LRJLRFPBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_DBL_LRJLRFPBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Rethrowing `ex` keeps its type and message, but the stack trace now starts here
                // and leaves out the DAL frames; every method follows this pattern.
                throw ex;
            }
        }

        public List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity> QueryUC_SB_JRQYCWBB_DBL_LRJLRFPBAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_DBL_LRJLRFPBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The sample entity is handed over as is, and the DAL decides what it matches.
        /// </summary>
        public List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity> ScreenUC_SB_JRQYCWBB_DBL_LRJLRFPB(UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_DBL_LRJLRFPB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The int result is the DAL's own value, returned without checks; update and delete below
        /// do the same.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_DBL_LRJLRFPB(UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBB_DBL_LRJLRFPB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JRQYCWBB_DBL_LRJLRFPB(UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_DBL_LRJLRFPB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by GUID only, and the key is not checked for null or empty first.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_DBL_LRJLRFPB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_DBL_LRJLRFPB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
