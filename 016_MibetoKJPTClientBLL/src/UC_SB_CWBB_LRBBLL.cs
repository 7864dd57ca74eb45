/*
 * Passes create, read, update, delete and filter requests for UC_SB_CWBB_LRBEntity records
 * straight to a UC_SB_CWBB_LRBDAL. Each of the six methods hands its argument to the DAL method of
 * the same name and returns what it gets. There are no checks, conversions or transaction calls in
 * between, so null or empty GUIDs and entities reach the DAL as given.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_CWBB_LRBBLL : BaseBusiness
    {
        /// <summary>
        /// Field initializers run before any base constructor, so each instance owns its own DAL
        /// object from the moment it is built.
        /// </summary>
        UC_SB_CWBB_LRBDAL dal = new UC_SB_CWBB_LRBDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_CWBB_LRB[财务报表利润表]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_CWBB_LRBEntity QueryUC_SB_CWBB_LRBByGUID(String queryGUID)
        {
            try
            {
                // The entity comes back exactly as the DAL returns it; this layer adds no
                // not-found handling.
                return dal.QueryUC_SB_CWBB_LRBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Rethrowing the caught exception leaves any DAL failure to the caller; nothing is
                // logged or wrapped here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_CWBB_LRB[财务报表利润表]
        /// </summary>
        public List<UC_SB_CWBB_LRBEntity> QueryUC_SB_CWBB_LRBAll()
        {
            try
            {
                return dal.QueryUC_SB_CWBB_LRBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_CWBB_LRB[财务报表利润表]
        /// </summary>
        public List<UC_SB_CWBB_LRBEntity> ScreenUC_SB_CWBB_LRB(UC_SB_CWBB_LRBEntity entity)
        {
            try
            {
                // The entity serves as the filter, and the DAL alone decides which of its
                // properties are matched and how.
                return dal.ScreenUC_SB_CWBB_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_CWBB_LRB[财务报表利润表]
	    /// </summary>
        public int InsertUC_SB_CWBB_LRB(UC_SB_CWBB_LRBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_CWBB_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_CWBB_LRB[财务报表利润表]
	    /// </summary>
        public int UpdateUC_SB_CWBB_LRB(UC_SB_CWBB_LRBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_CWBB_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_CWBB_LRB[财务报表利润表]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_CWBB_LRB(String deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_CWBB_LRB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
