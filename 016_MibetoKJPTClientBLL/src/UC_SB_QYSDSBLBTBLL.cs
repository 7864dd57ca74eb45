/*
 * Each public method passes its argument to the matching UC_SB_QYSDSBLBTDAL method and returns the
 * result untouched. The class derives from SDSJBBaseBusiness, so the base-class constructor runs
 * whenever an instance is made, after this class's DAL field has been set.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_QYSDSBLBTBLL : SDSJBBaseBusiness
    {
        private UC_SB_QYSDSBLBTDAL dal = new UC_SB_QYSDSBLBTDAL();

        /// <summary>
        /// 根据GUID获取数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_QYSDSBLBTEntity QueryUC_SB_QYSDSBLBTByGUID(string queryGUID)
        {
            try
            {
                // The GUID gets no null or format check. Whatever the DAL returns when nothing
                // matches is passed back as is.
                return dal.QueryUC_SB_QYSDSBLBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取全表数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_QYSDSBLBTEntity> QueryUC_SB_QYSDSBLBTAll()
        {
            try
            {
                return dal.QueryUC_SB_QYSDSBLBTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按实体类筛选需要的数据
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public List<UC_SB_QYSDSBLBTEntity> ScreenUC_SB_QYSDSBLBT(UC_SB_QYSDSBLBTEntity entity)
        {
            try
            {
                // The filtering rules for the entity's fields live in the DAL, and this method
                // only relays the list it returns.
                return dal.ScreenUC_SB_QYSDSBLBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据添加
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int InsertUC_SB_QYSDSBLBT(UC_SB_QYSDSBLBTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_QYSDSBLBT(entity);
            }
            catch (Exception ex)
            {
                // The same exception object is rethrown, so failures from the DAL reach the caller
                // without being wrapped or logged.
                throw ex;
            }
        }

        /// <summary>
        /// 数据修改
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int UpdateUC_SB_QYSDSBLBT(UC_SB_QYSDSBLBTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_QYSDSBLBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">删除物理标识GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_QYSDSBLBT(string deleteGUID)
        {
            try
            {
                // The int returned by the DAL delete is passed through unchanged. This layer gives
                // no separate signal for a GUID that matched nothing.
                return dal.DeleteUC_SB_QYSDSBLBT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
