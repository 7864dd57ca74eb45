/*
 * Handles UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity records by delegating every call to a private
 * UC_SB_JRQYCWBB_BXL_SYZQYBDBDAL. Inheriting JRQYBaseBusiness means each new instance runs the
 * base constructor, which opens the shared static connection object the first time any such
 * instance is made. The inherited transaction methods are left for callers to use, since no method
 * here calls them. Each method returns the DAL result unchanged and only rethrows caught
 * exceptions.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_BXL_SYZQYBDBBLL : JRQYBaseBusiness
    {
        /// <summary>
        /// One DAL object per BLL instance, created before the JRQYBaseBusiness constructor runs.
        /// </summary>
        UC_SB_JRQYCWBB_BXL_SYZQYBDBDAL dal = new UC_SB_JRQYCWBB_BXL_SYZQYBDBDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_JRQYCWBB_BXL_SYZQYBDB[金融企业财务报表保险公司所有者权益变动表]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity QueryUC_SB_JRQYCWBB_BXL_SYZQYBDBByGUID(String queryGUID)
        {
            try
            {
                // A single DAL call; no caching or not-found handling is added here.
                return dal.QueryUC_SB_JRQYCWBB_BXL_SYZQYBDBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_JRQYCWBB_BXL_SYZQYBDB[金融企业财务报表保险公司所有者权益变动表]
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> QueryUC_SB_JRQYCWBB_BXL_SYZQYBDBAll()
        {
            try
            {
                // The full list is returned exactly as the DAL builds it, so an empty table's
                // result depends on the DAL.
                return dal.QueryUC_SB_JRQYCWBB_BXL_SYZQYBDBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_JRQYCWBB_BXL_SYZQYBDB[金融企业财务报表保险公司所有者权益变动表]
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> ScreenUC_SB_JRQYCWBB_BXL_SYZQYBDB(UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_JRQYCWBB_BXL_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_JRQYCWBB_BXL_SYZQYBDB[金融企业财务报表保险公司所有者权益变动表]
	    /// </summary>
        public int InsertUC_SB_JRQYCWBB_BXL_SYZQYBDB(UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {
                // The entity is inserted as supplied, and the DAL's int result is returned without
                // being checked.
                return dal.InsertUC_SB_JRQYCWBB_BXL_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_JRQYCWBB_BXL_SYZQYBDB[金融企业财务报表保险公司所有者权益变动表]
	    /// </summary>
        public int UpdateUC_SB_JRQYCWBB_BXL_SYZQYBDB(UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_BXL_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_JRQYCWBB_BXL_SYZQYBDB[金融企业财务报表保险公司所有者权益变动表]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_BXL_SYZQYBDB(String deleteGUID)
        {
            try
            {
                // Rethrowing hands any DAL failure during deletion straight back to the caller.
                return dal.DeleteUC_SB_JRQYCWBB_BXL_SYZQYBDB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
