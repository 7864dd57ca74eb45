/*
 * Gives the business layer access to the UC_SB_GN2016BT table through six methods: look up one row
 * by GUID, list every row, filter by a sample entity, insert, update and delete. Each method
 * forwards its argument to the DAL method of the same name on the dal field and returns that
 * method's result as is. No validation, conversion or transaction handling happens at this layer.
 * All rules on keys, empty filters and failures therefore live in UC_SB_GN2016BTDAL.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016BTBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Built when the BLL object is built and used by all six methods; this is the class's only
        /// state, so repeated calls on one instance do not affect each other.
        /// </summary>
        UC_SB_GN2016BTDAL dal = new UC_SB_GN2016BTDAL();

        #region UC_SB_GN2016BT表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016BT表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016BTEntity QueryUC_SB_GN2016BTByGUID(string queryGUID)
        {
            try
            {
                // Whatever the DAL returns for this key, including for a key with no match, is
                // returned here without any check.
                return dal.QueryUC_SB_GN2016BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016BT表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016BTEntity> QueryUC_SB_GN2016BTAll()
        {
            try
            {
                return dal.QueryUC_SB_GN2016BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016BT
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016BTEntity> ScreenUC_SB_GN2016BT(UC_SB_GN2016BTEntity entity)
        {
            try
            {
                // The filter entity is handed to the DAL as the same reference, and the DAL
                // decides which of its fields narrow the result.
                return dal.ScreenUC_SB_GN2016BT(entity);
            }
            catch (Exception ex)
            {
                // Rethrows whatever the DAL raised, so callers must handle any exception from the
                // data call themselves.
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016BT表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016BT(UC_SB_GN2016BTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_GN2016BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016BT
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016BT(UC_SB_GN2016BTEntity entity)
        {
            try
            {
                // The update result is the DAL's own int, with no check on it at this layer.
                return dal.UpdateUC_SB_GN2016BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016BT
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016BT(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GN2016BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
