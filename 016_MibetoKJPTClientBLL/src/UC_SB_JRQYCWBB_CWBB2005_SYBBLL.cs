/*
 * Hands every operation on UC_SB_JRQYCWBB_CWBB2005_SYBEntity records to a
 * UC_SB_JRQYCWBB_CWBB2005_SYBDAL object: lookup by GUID, listing all, screening by a sample
 * entity, insert, update, and two kinds of delete. One delete takes a GUID, the other a CZWDBH
 * string, so callers can remove a single record or whatever the DAL groups under that value. Each
 * method forwards its argument untouched and returns the DAL's result, and a caught exception is
 * thrown again. No call order is required.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_CWBB2005_SYBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// Created with each instance and held for its life; the class never replaces it.
        /// </summary>
        private UC_SB_JRQYCWBB_CWBB2005_SYBDAL dal = new UC_SB_JRQYCWBB_CWBB2005_SYBDAL();

        public UC_SB_JRQYCWBB_CWBB2005_SYBEntity QueryUC_SB_JRQYCWBB_CWBB2005_SYBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_CWBB2005_SYBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // `throw ex` rethrows the same exception but resets its stack trace to this
                // method, so DAL frames are lost; the pattern repeats in every method.
                throw ex;
            }
        }

        public List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity> QueryUC_SB_JRQYCWBB_CWBB2005_SYBAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_CWBB2005_SYBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The entity is passed to the DAL unchanged, and the screening logic lives there.
        /// </summary>
        public List<UC_SB_JRQYCWBB_CWBB2005_SYBEntity> ScreenUC_SB_JRQYCWBB_CWBB2005_SYB(UC_SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_CWBB2005_SYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The int result is whatever the DAL returns; nothing here checks it.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_CWBB2005_SYB(UC_SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBB_CWBB2005_SYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JRQYCWBB_CWBB2005_SYB(UC_SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_CWBB2005_SYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This overload keys on the record GUID; the CZWDBH variant below uses a different key.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_CWBB2005_SYB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_CWBB2005_SYB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes records by a CZWDBH value instead of a GUID. The result comes straight from the
        /// DAL, and the string is not checked for null or empty here.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_CWBB2005_SYBByCZWDBH(string CZWDBH)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_CWBB2005_SYBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
