/*
 * Hands lookups, searches, inserts, updates and deletes for the UC_WLWJMX table to a single
 * UC_WLWJMXDAL object, returning its results and rethrowing its exceptions. The class has no
 * access modifier, so it is internal and usable only inside its own assembly. It adds nothing of
 * its own, so the DAL's rules apply directly: reads return null when no row matches, an update
 * changes only ZJ_SSXMGL, ZJ_GLXMGL and QYBZ, and deletion works by key or by QYBZ value.
 */
using System;
using System.Collections.Generic;
using Mibeto.CUP.UpdateClient.Entity;
using Mibeto.CUP.UpdateClient.RJBBGLEntity;
using Mibeto.CUP.UpdateClient.DAL;

namespace Mibeto.CUP.UpdateClient.BLL
{
    /**
     * 数据库修改
     * 表名：UC_WLWJMX
     * 中文名称：物理文件明细
     * 说明 ：逻辑关系
     * */
    class UC_WLWJMXBLL
    {
        #region 声明Dal对象
        /// <summary>
        /// Built on first use of the class and shared by every instance.
        /// </summary>
        private static UC_WLWJMXDAL dal = new UC_WLWJMXDAL();
        #endregion

        /// <summary>
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">索引值GUID</param>
        /// <returns>包含要查询的数据的实体类对象</returns>
        public UC_WLWJMXEntity QueryUC_WLWJMXByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_WLWJMXByGUID(queryGUID);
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
        public List<UC_WLWJMXEntity> QueryUC_WLWJMXAll()
        {
            try
            {
                // Null rather than an empty list comes back when the table has no rows.
                return dal.QueryUC_WLWJMXAll();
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
        public List<UC_WLWJMXEntity> ScreenUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                return dal.ScreenUC_WLWJMX(entity);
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
        public int InsertUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                // At least one field of the entity must be set, because the DAL builds its column
                // list only from fields that have values.
                return dal.InsertUC_WLWJMX(entity);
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
        public int UpdateUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                // Fields left empty keep their stored values, and an update never changes WJMC or
                // MD5.
                return dal.UpdateUC_WLWJMX(entity);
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
        public int DeleteUC_WLWJMX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_WLWJMX(deleteGUID);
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
        public int DeleteUC_WLWJMXByGxzt(long GXZT)
        {
            try
            {
                // Every row whose QYBZ equals the value is deleted.
                return dal.DeleteUC_WLWJMXByGxzt(GXZT);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
