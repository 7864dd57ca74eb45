/*
 * Forwards requests for UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity records to a
 * UC_SB_JRQYCWBB_CWBB2005_XJLLBDAL object: fetch by GUID, list all, screen by a sample entity,
 * insert, update, and delete either by GUID or by a CZWDBH string. Each method is a direct call
 * inside a catch block that throws the same exception again, so data and errors cross this layer
 * unchanged. The DAL object, created with the instance, is the only state declared, and calls may
 * come in any order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_CWBB2005_XJLLBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// Set once by the initializer for each object, and no member here reassigns it.
        /// </summary>
        private UC_SB_JRQYCWBB_CWBB2005_XJLLBDAL dal = new UC_SB_JRQYCWBB_CWBB2005_XJLLBDAL();

        public UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity QueryUC_SB_JRQYCWBB_CWBB2005_XJLLBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_CWBB2005_XJLLBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // `throw ex` keeps the exception object but replaces its stack trace with one
                // starting here, so DAL frames drop out of it; all methods below behave the same.
                throw ex;
            }
        }

        public List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> QueryUC_SB_JRQYCWBB_CWBB2005_XJLLBAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_CWBB2005_XJLLBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The entity is handed to the DAL unchanged as the screening input.
        /// </summary>
        public List<UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> ScreenUC_SB_JRQYCWBB_CWBB2005_XJLLB(UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_CWBB2005_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The DAL's int is returned as is, with no check in this layer.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_CWBB2005_XJLLB(UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_JRQYCWBB_CWBB2005_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JRQYCWBB_CWBB2005_XJLLB(UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_CWBB2005_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This delete takes a single GUID; the method after it works from a CZWDBH value instead.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_CWBB2005_XJLLB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_CWBB2005_XJLLB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by CZWDBH rather than GUID, so one call may touch several records, depending on
        /// the DAL. The string is passed on unchecked, and the int result is returned unchanged.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_CWBB2005_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                return dal.DeleteUC_SB_JRQYCWBB_CWBB2005_XJLLBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
