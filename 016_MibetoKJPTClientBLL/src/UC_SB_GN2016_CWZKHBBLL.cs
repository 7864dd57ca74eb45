/*
 * Exposes the UC_SB_GN2016_CWZKHB table to the business layer through six thin methods over
 * UC_SB_GN2016_CWZKHBDAL. A GUID string drives the single-row lookup and the delete. A
 * UC_SB_GN2016_CWZKHBEntity drives filtering, insert and update. The full listing takes no
 * argument. Each result, whether entity, list or int, is the DAL's value unchanged, and every
 * exception is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016_CWZKHBBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Created once per BLL instance and reused, so every call on one instance goes through the
        /// same DAL object.
        /// </summary>
        UC_SB_GN2016_CWZKHBDAL dal = new UC_SB_GN2016_CWZKHBDAL();

        #region UC_SB_GN2016_CWZKHB表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_CWZKHB表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016_CWZKHBEntity QueryUC_SB_GN2016_CWZKHBByGUID(string queryGUID)
        {
            try
            {
                // No caching: each call queries the DAL again even if the same GUID was requested
                // before.
                return dal.QueryUC_SB_GN2016_CWZKHBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016_CWZKHB表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_CWZKHBEntity> QueryUC_SB_GN2016_CWZKHBAll()
        {
            try
            {
                return dal.QueryUC_SB_GN2016_CWZKHBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016_CWZKHB
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016_CWZKHBEntity> ScreenUC_SB_GN2016_CWZKHB(UC_SB_GN2016_CWZKHBEntity entity)
        {
            try
            {
                // The DAL decides how the criteria entity is matched; passing null is not guarded
                // here.
                return dal.ScreenUC_SB_GN2016_CWZKHB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_CWZKHB表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016_CWZKHB(UC_SB_GN2016_CWZKHBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_GN2016_CWZKHB(entity);
            }
            catch (Exception ex)
            {
                // The exception object from the DAL is rethrown as is, so its type and message
                // reach the caller unchanged.
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016_CWZKHB
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_CWZKHB(UC_SB_GN2016_CWZKHBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_GN2016_CWZKHB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016_CWZKHB
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_CWZKHB(string deleteGUID)
        {
            try
            {
                // Deleting by GUID returns whatever int the DAL produces, with no check that a row
                // was actually removed.
                return dal.DeleteUC_SB_GN2016_CWZKHB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
