/*
 * Forwards GUID lookup, full-table read, entity-based filtering, insert, update and delete for
 * UC_SB_JMQYCGWGQYXXBGB_MX4Entity records to a private DAL object, and returns each DAL result
 * unchanged. It inherits SDSJBBaseBusiness, so setup and any transaction handling come from that
 * base class.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JMQYCGWGQYXXBGB_MX4BLL : SDSJBBaseBusiness
    {
        /// <summary>
        /// Field initializers run before the base constructor, so this DAL object exists before
        /// SDSJBBaseBusiness finishes constructing.
        /// </summary>
        private UC_SB_JMQYCGWGQYXXBGB_MX4DAL dal = new UC_SB_JMQYCGWGQYXXBGB_MX4DAL();
		public UC_SB_JMQYCGWGQYXXBGB_MX4Entity QueryUC_SB_JMQYCGWGQYXXBGB_MX4ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_JMQYCGWGQYXXBGB_MX4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The caught exception object is rethrown as it is. The try/catch adds no handling
                // of its own, so DAL failures reach the caller as they were raised.
                throw ex;
            }
        }

		public List<UC_SB_JMQYCGWGQYXXBGB_MX4Entity> QueryUC_SB_JMQYCGWGQYXXBGB_MX4All()
        {
            try
            {
                return dal.QueryUC_SB_JMQYCGWGQYXXBGB_MX4All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		public List<UC_SB_JMQYCGWGQYXXBGB_MX4Entity> ScreenUC_SB_JMQYCGWGQYXXBGB_MX4(UC_SB_JMQYCGWGQYXXBGB_MX4Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JMQYCGWGQYXXBGB_MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_SB_JMQYCGWGQYXXBGB_MX4(UC_SB_JMQYCGWGQYXXBGB_MX4Entity entity)
        {
            try
            {
                // The int comes straight from the DAL insert, and this layer does not read or
                // check it.
                return dal.InsertUC_SB_JMQYCGWGQYXXBGB_MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_JMQYCGWGQYXXBGB_MX4(UC_SB_JMQYCGWGQYXXBGB_MX4Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JMQYCGWGQYXXBGB_MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX4(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_JMQYCGWGQYXXBGB_MX4(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
