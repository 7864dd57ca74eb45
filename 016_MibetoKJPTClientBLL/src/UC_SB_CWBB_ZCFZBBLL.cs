/*
 * Exposes lookup, listing, filtering, insert, update and delete for UC_SB_CWBB_ZCFZBEntity records
 * by calling the matching methods of a private UC_SB_CWBB_ZCFZBDAL. The methods keep no state of
 * their own beyond that DAL reference and do not call one another. Each returns the DAL result
 * unchanged and rethrows any exception it catches. Callers must handle DAL failures and empty
 * results themselves.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_CWBB_ZCFZBBLL : BaseBusiness
    {
        /// <summary>
        /// Each instance constructs its own DAL object through this initializer.
        /// </summary>
        UC_SB_CWBB_ZCFZBDAL dal = new UC_SB_CWBB_ZCFZBDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_CWBB_ZCFZB[财务报表资产负债表]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_CWBB_ZCFZBEntity QueryUC_SB_CWBB_ZCFZBByGUID(String queryGUID)
        {
            try
            {
                // No null or format check is made on the GUID before it reaches the DAL.
                return dal.QueryUC_SB_CWBB_ZCFZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_CWBB_ZCFZB[财务报表资产负债表]
        /// </summary>
        public List<UC_SB_CWBB_ZCFZBEntity> QueryUC_SB_CWBB_ZCFZBAll()
        {
            try
            {
                return dal.QueryUC_SB_CWBB_ZCFZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_CWBB_ZCFZB[财务报表资产负债表]
        /// </summary>
        public List<UC_SB_CWBB_ZCFZBEntity> ScreenUC_SB_CWBB_ZCFZB(UC_SB_CWBB_ZCFZBEntity entity)
        {
            try
            {
                // The DAL alone decides which fields of the filter entity take part in the query.
                return dal.ScreenUC_SB_CWBB_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_CWBB_ZCFZB[财务报表资产负债表]
	    /// </summary>
        public int InsertUC_SB_CWBB_ZCFZB(UC_SB_CWBB_ZCFZBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_CWBB_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_CWBB_ZCFZB[财务报表资产负债表]
	    /// </summary>
        public int UpdateUC_SB_CWBB_ZCFZB(UC_SB_CWBB_ZCFZBEntity entity)
        {
            try
            {
                // The update is driven entirely by the entity's contents, and the DAL's int result
                // is returned without checking it.
                return dal.UpdateUC_SB_CWBB_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_CWBB_ZCFZB[财务报表资产负债表]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_CWBB_ZCFZB(String deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_CWBB_ZCFZB(deleteGUID);
            }
            catch (Exception ex)
            {
                // Catching and rethrowing adds no handling, so a failed delete surfaces as the
                // DAL's own exception.
                throw ex;
            }
        }
    }
}
