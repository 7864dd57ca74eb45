/*
 * Forwards query, filter, insert, update and delete calls for UC_SB_JRQYCWBB_ZQL_XJLLBEntity rows
 * to one UC_SB_JRQYCWBB_ZQL_XJLLBDAL object created with the instance. Nothing is validated or
 * transformed: arguments go to the DAL as received, and its results, nulls and exceptions come
 * back to the caller. No method opens the transaction inherited from JRQYBaseBusiness, so each
 * call runs on its own. The report-level delete also uses this DAL class for its securities
 * category, but there inside a transaction.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Inherits the transaction members but never calls them.
    /// </summary>
    public class UC_SB_JRQYCWBB_ZQL_XJLLBBLL:JRQYBaseBusiness
    {
        /// <summary>
        /// Built once when the BLL is constructed; all methods share it.
        /// </summary>
        Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_XJLLBDAL dal = new Mibeto.KJPT.ClientDAL.UC_SB_JRQYCWBB_ZQL_XJLLBDAL();
        #region UC_SB_JRQYCWBB_ZQL_XJLLBBLL的方法

        /// <summary>
        /// 根据GUID查询一个对象
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_XJLLBEntity QueryUC_SB_JRQYCWBB_ZQL_XJLLBByGUID(string queryGUID)
        {
            // The catch just rethrows, so exception types reach callers unchanged.
            try
            {
                // Passes back the DAL's result for the GUID, null or not, with no check.
                return this.dal.QueryUC_SB_JRQYCWBB_ZQL_XJLLBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 查询全部集合
        /// </summary>
        /// <returns>对象列表</returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_XJLLBEntity> QueryUC_SB_JRQYCWBB_ZQL_XJLLBAll()
        {
            try
            {
                return this.dal.QueryUC_SB_JRQYCWBB_ZQL_XJLLBAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 根据查询实体组合条件查询
        /// </summary>
        /// <returns>对象列表</returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_XJLLBEntity> ScreenUC_SB_JRQYCWBB_ZQL_XJLLB(Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            try
            {
                // Whatever fields the caller set on the entity decide the filter inside the DAL;
                // this method does not look at them.
                return this.dal.ScreenUC_SB_JRQYCWBB_ZQL_XJLLB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="entity">对象实体</param>
        public int InsertUC_SB_JRQYCWBB_ZQL_XJLLB(Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            try
            {
                // The int returned here is the DAL's own value, passed through unread.
                return this.dal.InsertUC_SB_JRQYCWBB_ZQL_XJLLB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新对象
        /// </summary>
        /// <param name="entity">对象实体（对象实体中必须包含主键）</param>
        public int UpdateUC_SB_JRQYCWBB_ZQL_XJLLB(Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            try
            {
                // No check that the entity's key is set before the update is sent.
                return this.dal.UpdateUC_SB_JRQYCWBB_ZQL_XJLLB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据GUID删除一个对象
        /// </summary>
        /// <param name="deleteGUID">删除对象的GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_ZQL_XJLLB(string deleteGUID)
        {
            try
            {
                // Single-row delete by GUID with no transaction, separate from the report-level
                // delete path.
                return this.dal.DeleteUC_SB_JRQYCWBB_ZQL_XJLLB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
