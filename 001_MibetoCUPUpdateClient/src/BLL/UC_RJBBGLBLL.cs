/*
 * Relays lookups, filtered searches, inserts, updates and deletes on the UC_RJBBGL table to one
 * UC_RJBBGLDAL object, returning its results and letting its exceptions through. Each method is
 * one DAL call inside a try block with a rethrowing catch, so this class adds no validation,
 * caching or conversion. The static DAL field is the only shared state, and the methods may be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using Mibeto.CUP.UpdateClient.Entity;
using Mibeto.UpdateClient.RJBBGLEntity;
using Mibeto.CUP.UpdateClient.DAL;

namespace Mibeto.CUP.UpdateClient.BLL
{
    /**
     * 数据库修改
     * 表名：UC_RJBBGL
     * 中文名称：软件包管理
     * 说明 ：逻辑关系
     * */
    public class UC_RJBBGLBLL
    {
        #region 声明Dal对象
        /// <summary>
        /// Initialised once, on first use of the class, and shared by every UC_RJBBGLBLL instance.
        /// </summary>
        private static UC_RJBBGLDAL dal = new UC_RJBBGLDAL();
        #endregion

        /// <summary>
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">索引值GUID</param>
        /// <returns>包含要查询的数据的实体类对象</returns>
        public UC_RJBBGLEntity QueryUC_RJBBGLByGUID(string queryGUID)
        {
            try
            {
                // No check is made on the GUID, so a null or empty value goes to the DAL exactly
                // as passed.
                return dal.QueryUC_RJBBGLByGUID(queryGUID);
            }
            catch (Exception error)
            {
                // Rethrowing keeps DAL failures visible to the caller; every method in this class
                // does the same.
                throw error;
            }
        }


        /// <summary>
        /// 查询整个表的数据
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<UC_RJBBGLEntity> QueryUC_RJBBGLAll()
        {
            try
            {
                return dal.QueryUC_RJBBGLAll();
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
        public List<UC_RJBBGLEntity> ScreenUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                return dal.ScreenUC_RJBBGL(entity);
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
        public int InsertUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                return dal.InsertUC_RJBBGL(entity);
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
        public int UpdateUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                // The entity is passed on whole, so which columns get written is decided by the
                // DAL.
                return dal.UpdateUC_RJBBGL(entity);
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
        public int DeleteUC_RJBBGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_RJBBGL(deleteGUID);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
