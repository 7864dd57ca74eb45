/*
 * Exposes the UC_RJBBMX table through one UC_RJBBMXDAL object: lookup by key, full read, filtered
 * search, insert, update, delete by key and delete by QYBZ value. Each method makes a single DAL
 * call and rethrows anything it throws, so the DAL's rules hold here unchanged: reads give null
 * instead of an empty list, and the search needs a non-null entity. The static DAL field is the
 * only state, and calls need no order.
 */
using System;
using System.Collections.Generic;
using Mibeto.CUP.UpdateClient.Entity;
using Mibeto.CUP.UpdateClient.DAL;

namespace Mibeto.CUP.UpdateClient.BLL
{
    /**
     * 数据库修改
     * 表名：UC_RJBBMX
     * 中文名称：软件包文件明细
     * 说明 ：逻辑关系
     * */
    public class UC_RJBBMXBLL
    {
        #region 声明Dal对象
        /// <summary>
        /// Created on first use of the class and shared by every UC_RJBBMXBLL instance.
        /// </summary>
        private static UC_RJBBMXDAL dal = new UC_RJBBMXDAL();
        #endregion

        /// <summary>
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">索引值GUID</param>
        /// <returns>包含要查询的数据的实体类对象</returns>
        public UC_RJBBMXEntity QueryUC_RJBBMXByGUID(string queryGUID)
        {
            try
            {
                // Yields null when no row has this key, and only the first row when several do.
                return dal.QueryUC_RJBBMXByGUID(queryGUID);
            }
            catch (Exception error)
            {
                throw error;
            }
        }


        /// <summary>
        /// 查询整个表的数据
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<UC_RJBBMXEntity> QueryUC_RJBBMXAll()
        {
            try
            {
                // Returns null, not an empty list, when the table is empty, so callers must check
                // before iterating.
                return dal.QueryUC_RJBBMXAll();
            }
            catch (Exception error)
            {
                throw error;
            }
        }


        /// <summary>
        /// 根据传递的各种数据筛选查询数据
        /// </summary>
        /// <param name="entity">各种查询数据</param>
        /// <returns>实体类集合</returns>
        public List<UC_RJBBMXEntity> ScreenUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                return dal.ScreenUC_RJBBMX(entity);
            }
            catch (Exception error)
            {
                throw error;
            }
        }


        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">要插入的数据</param>
        /// <returns>是否成功</returns>
        public int InsertUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                return dal.InsertUC_RJBBMX(entity);
            }
            catch (Exception error)
            {
                throw error;
            }
        }


        /// <summary>
        /// 更新指定的数据
        /// </summary>
        /// <param name="entity">要更新的数据</param>
        /// <returns>是否成功</returns>
        public int UpdateUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                // Pass the full row: the DAL writes NULL into BBH, ZJ_BBGL, ZJ_WJGL, GXSJ and QYBZ
                // when they are empty, so a partly filled entity clears those columns.
                return dal.UpdateUC_RJBBMX(entity);
            }
            catch (Exception error)
            {
                throw error;
            }
        }


        /// <summary>
        /// 根据GUID删除数据
        /// </summary>
        /// <param name="deleteGUID">索引值GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteUC_RJBBMX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_RJBBMX(deleteGUID);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 根据启用标志删除数据
        /// </summary>
        /// <param name="GXZT">启用标志</param>
        /// <returns>是否成功</returns>
        public int DeleteUC_RJBBMXByGxzt(long GXZT)
        {
            try
            {
                // The value is compared with the QYBZ column, so every row holding it is deleted,
                // not just one.
                return dal.DeleteUC_RJBBMXByGxzt(GXZT);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
