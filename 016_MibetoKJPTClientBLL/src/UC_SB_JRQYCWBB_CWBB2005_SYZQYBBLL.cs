/*
 * Wraps a UC_SB_JRQYCWBB_CWBB2005_SYZQYBDAL object so callers can fetch
 * UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity records by GUID, list or screen them, and insert, update or
 * delete them. Each method sends its argument unchanged to the matching DAL method and returns the
 * DAL's answer. Failures are caught and thrown again with no extra handling, so the DAL alone
 * decides how empty, null or unknown input behaves. The class keeps no state except the DAL
 * object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_CWBB2005_SYZQYBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// The field initializer creates one DAL per instance, and no member here replaces it.
        /// </summary>
        private UC_SB_JRQYCWBB_CWBB2005_SYZQYBDAL dal = new UC_SB_JRQYCWBB_CWBB2005_SYZQYBDAL();

        public UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity QueryUC_SB_JRQYCWBB_CWBB2005_SYZQYBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_CWBB2005_SYZQYBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Throwing `ex` again keeps the exception's type and message, but its stack trace
                // then begins here, so DAL frames drop out of it; each method repeats this.
                throw ex;
            }
        }

        public List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> QueryUC_SB_JRQYCWBB_CWBB2005_SYZQYBAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_CWBB2005_SYZQYBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The selection rules for the sample entity are those of the DAL, since the entity is
        /// passed on as is.
        /// </summary>
        public List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> ScreenUC_SB_JRQYCWBB_CWBB2005_SYZQYB(UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_CWBB2005_SYZQYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the DAL's int without checking it; the caller decides what counts as success.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_CWBB2005_SYZQYB(UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBB_CWBB2005_SYZQYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JRQYCWBB_CWBB2005_SYZQYB(UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_CWBB2005_SYZQYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only a GUID-keyed delete is offered for this record type.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_CWBB2005_SYZQYB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_CWBB2005_SYZQYB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
