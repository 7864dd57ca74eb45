/*
 * Wraps the DAL for UC_SB_SMALL_ZZSSBTESTFB1MX3 with screen, insert, update and delete methods.
 * Each method makes one DAL call in a try block whose catch hands the same exception back to the
 * caller. No validation or mapping is done here.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Pass-through business object for this table.
    /// </summary>
    public class UC_SB_SMALL_ZZSSBTESTFB1MX3BLL : VATBaseBusiness
    {
        /// <summary>
        /// DAL instance created along with the business object and shared by all four methods.
        /// </summary>
        private UC_SB_SMALL_ZZSSBTESTFB1MX3DAL dal = new UC_SB_SMALL_ZZSSBTESTFB1MX3DAL();

        public List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> ScreenUC_SB_SMALL_ZZSSBTESTFB1MX3(UC_SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            try
            {
                // Returns the DAL's list for the filter entity with nothing added or removed.
                return dal.ScreenUC_SB_SMALL_ZZSSBTESTFB1MX3(entity);
            }
            catch (System.Exception ex)
            {
                // The caught exception object is rethrown unchanged instead of being wrapped.
                throw ex;
            }
        }
        /// <summary>
        /// 插入新纪录
        /// </summary>
        public int InsertUC_SB_SMALL_ZZSSBTESTFB1MX3(UC_SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_SMALL_ZZSSBTESTFB1MX3(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_SMALL_ZZSSBTESTFB1MX3(UC_SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            try
            {
                // The entity is passed through as it is, and the int is whatever the DAL's update
                // returns.
                return dal.UpdateUC_SB_SMALL_ZZSSBTESTFB1MX3(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSSBTESTFB1MX3(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SMALL_ZZSSBTESTFB1MX3(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
