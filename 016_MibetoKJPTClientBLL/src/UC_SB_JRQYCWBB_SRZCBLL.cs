/*
 * Sends every operation on UC_SB_JRQYCWBB_SRZCEntity records to a UC_SB_JRQYCWBB_SRZCDAL object:
 * fetch by GUID, list all, screen by a sample entity, insert, update and delete by GUID. The
 * methods add no logic of their own; they forward their arguments, return the DAL's results, and
 * rethrow any exception. The DAL object is the only state declared here, and calls may come in any
 * order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_SRZCBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// Created with each instance by the initializer, and the class never reassigns it.
        /// </summary>
        private UC_SB_JRQYCWBB_SRZCDAL dal = new UC_SB_JRQYCWBB_SRZCDAL();

        public UC_SB_JRQYCWBB_SRZCEntity QueryUC_SB_JRQYCWBB_SRZCByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_SRZCByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Rethrowing `ex` keeps the exception but restarts its stack trace here, so the
                // DAL frames drop out; the same holds in every method.
                throw ex;
            }
        }

        public List<UC_SB_JRQYCWBB_SRZCEntity> QueryUC_SB_JRQYCWBB_SRZCAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_SRZCAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The sample entity goes to the DAL as is, and the DAL decides which rows match.
        /// </summary>
        public List<UC_SB_JRQYCWBB_SRZCEntity> ScreenUC_SB_JRQYCWBB_SRZC(UC_SB_JRQYCWBB_SRZCEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_SRZC(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The int is the DAL's result, returned without checks.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_SRZC(UC_SB_JRQYCWBB_SRZCEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBB_SRZC(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JRQYCWBB_SRZC(UC_SB_JRQYCWBB_SRZCEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_SRZC(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The GUID is forwarded with no null or empty check.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_SRZC(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_SRZC(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
