/*
 * Relays every operation on UC_SB_JRQYCWBB_BXL_LRBEntity records to a UC_SB_JRQYCWBB_BXL_LRBDAL
 * held per instance. As a JRQYBaseBusiness subclass, building an instance triggers the base
 * constructor, which creates and opens the shared static connection object only if none exists
 * yet. Each of the six methods makes exactly one DAL call and returns its result directly,
 * rethrowing any exception. None of them begins or ends a transaction.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_JRQYCWBB_BXL_LRBBLL : JRQYBaseBusiness
    {
        /// <summary>
        /// This field initializer runs before the base constructor, so the DAL exists before the
        /// shared connection object is opened.
        /// </summary>
        UC_SB_JRQYCWBB_BXL_LRBDAL dal = new UC_SB_JRQYCWBB_BXL_LRBDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_JRQYCWBB_BXL_LRB[金融企业财务报表保险公司利润表]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_JRQYCWBB_BXL_LRBEntity QueryUC_SB_JRQYCWBB_BXL_LRBByGUID(String queryGUID)
        {
            try
            {
                // Whatever the DAL returns for an unknown GUID, including any null, reaches the
                // caller unchanged.
                return dal.QueryUC_SB_JRQYCWBB_BXL_LRBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_JRQYCWBB_BXL_LRB[金融企业财务报表保险公司利润表]
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_LRBEntity> QueryUC_SB_JRQYCWBB_BXL_LRBAll()
        {
            try
            {
                return dal.QueryUC_SB_JRQYCWBB_BXL_LRBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_JRQYCWBB_BXL_LRB[金融企业财务报表保险公司利润表]
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_LRBEntity> ScreenUC_SB_JRQYCWBB_BXL_LRB(UC_SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                // The DAL decides which fields of this entity restrict the result list.
                return dal.ScreenUC_SB_JRQYCWBB_BXL_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_JRQYCWBB_BXL_LRB[金融企业财务报表保险公司利润表]
	    /// </summary>
        public int InsertUC_SB_JRQYCWBB_BXL_LRB(UC_SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                // No validation happens before the insert, so incomplete entities are passed on as
                // given.
                return dal.InsertUC_SB_JRQYCWBB_BXL_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_JRQYCWBB_BXL_LRB[金融企业财务报表保险公司利润表]
	    /// </summary>
        public int UpdateUC_SB_JRQYCWBB_BXL_LRB(UC_SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_JRQYCWBB_BXL_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_JRQYCWBB_BXL_LRB[金融企业财务报表保险公司利润表]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_BXL_LRB(String deleteGUID)
        {
            try
            {
                // The delete is keyed only by the GUID string, and the DAL's int result is
                // returned as is.
                return dal.DeleteUC_SB_JRQYCWBB_BXL_LRB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
