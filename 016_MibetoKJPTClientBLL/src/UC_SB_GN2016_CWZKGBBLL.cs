/*
 * Gives the rest of the client a business-layer API over the UC_SB_GN2016_CWZKGB table. Six
 * methods each delegate one call to UC_SB_GN2016_CWZKGBDAL: by-GUID lookup, full listing,
 * filtering by a sample entity, insert, update and delete. Inputs and results pass through
 * unchanged. The only state is the DAL object created with the instance. Exceptions are caught
 * only to be thrown again, so callers see data-layer failures directly.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016_CWZKGBBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Each BLL instance owns one DAL instance, created here before any method can run.
        /// </summary>
        UC_SB_GN2016_CWZKGBDAL dal = new UC_SB_GN2016_CWZKGBDAL();

        #region UC_SB_GN2016_CWZKGB表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_CWZKGB表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016_CWZKGBEntity QueryUC_SB_GN2016_CWZKGBByGUID(string queryGUID)
        {
            try
            {
                // No existence check is made before the lookup, so an unknown GUID is handled
                // however the DAL handles it.
                return dal.QueryUC_SB_GN2016_CWZKGBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016_CWZKGB表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_CWZKGBEntity> QueryUC_SB_GN2016_CWZKGBAll()
        {
            try
            {
                return dal.QueryUC_SB_GN2016_CWZKGBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016_CWZKGB
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016_CWZKGBEntity> ScreenUC_SB_GN2016_CWZKGB(UC_SB_GN2016_CWZKGBEntity entity)
        {
            try
            {
                // The sample entity is not copied or changed here; the DAL reads it to build the
                // filter.
                return dal.ScreenUC_SB_GN2016_CWZKGB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_CWZKGB表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016_CWZKGB(UC_SB_GN2016_CWZKGBEntity entity)
        {
            try
            {
                // The insert result goes back to the caller as the DAL reported it, with no
                // mapping of codes.
                return dal.InsertUC_SB_GN2016_CWZKGB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016_CWZKGB
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_CWZKGB(UC_SB_GN2016_CWZKGBEntity entity)
        {
            try
            {
                // No concurrency or existence check is done before the update; the DAL's outcome
                // is returned as is.
                return dal.UpdateUC_SB_GN2016_CWZKGB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016_CWZKGB
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_CWZKGB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GN2016_CWZKGB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
