/*
 * Passes every query, filtered search, insert, update and delete for the UC_CSLXGL table to a
 * single UC_CSLXGLDAL object and returns what it gives back. Each method wraps one DAL call in a
 * try block whose catch rethrows, so results and exceptions reach the caller as the DAL produces
 * them. The static DAL field is the only state, and no order of calls is required.
 */
using System;
using System.Collections.Generic;
using Mibeto.CUP.UpdateClient.Entity;
using Mibeto.UpdateClient.Entity;
using Mibeto.CUP.UpdateClient.DAL;

namespace Mibeto.CUP.UpdateClient.BLL
{
    /**
     * 数据库修改
     * 表名：UC_CSLXGL
     * 中文名称：参数类型管理
     * 说明 ：逻辑关系
     * */
    public class UC_CSLXGLBLL
    {
        #region 声明Dal对象
        /// <summary>
        /// Created on first use of the class and shared by all UC_CSLXGLBLL instances, so one DAL
        /// object serves every caller.
        /// </summary>
        private static UC_CSLXGLDAL dal = new UC_CSLXGLDAL();
        #endregion

        /// <summary>
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">索引值GUID</param>
        /// <returns>包含要查询的数据的实体类对象</returns>
        public UC_CSLXGLEntity QueryUC_CSLXGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_CSLXGLByGUID(queryGUID);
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
        public List<UC_CSLXGLEntity> QueryUC_CSLXGLAll()
        {
            try
            {
                return dal.QueryUC_CSLXGLAll();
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
        public List<UC_CSLXGLEntity> ScreenUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // The filter entity goes to the DAL untouched; which of its fields narrow the
                // search is decided there.
                return dal.ScreenUC_CSLXGL(entity);
            }
            catch (Exception error)
            {
                // The rethrow passes the exception on, so a failed search never turns into an
                // empty result at this layer.
                throw error;
            }
        }


        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">要插入的数据</param>
        /// <returns>是否成功</returns>
        public int InsertUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                return dal.InsertUC_CSLXGL(entity);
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
        public int UpdateUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // The returned int is the DAL's own value; this layer does not compare it with
                // anything.
                return dal.UpdateUC_CSLXGL(entity);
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
        public int DeleteUC_CSLXGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_CSLXGL(deleteGUID);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
