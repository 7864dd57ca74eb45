/*
 * Forwards reads, filtered searches, inserts, updates and deletes for the UC_CSGL table to one
 * UC_CSGLDAL object and returns its results unchanged. Each method makes a single DAL call inside
 * a try block whose catch rethrows, so the caller gets the same return values and exceptions the
 * DAL produces. Apart from the static DAL field the methods keep no state, and they can be called
 * in any order.
 */
using Mibeto.CUP.UpdateClient.DAL;
using Mibeto.CUP.UpdateClient.Entity;
using Mibeto.UpdateClient.Entity;
using System;
using System.Collections.Generic;

namespace Mibeto.CUP.UpdateClient.BLL
{
    /**
     * 数据库修改
     * 表名：UC_CSGL
     * 中文名称：参数信息
     * 说明 ：逻辑关系
     * */
    public class UC_CSGLBLL
    {
        #region 声明Dal对象
        /// <summary>
        /// Built once, when the class is first used, and shared by every UC_CSGLBLL instance, so
        /// anything the DAL holds is common to all callers in the process.
        /// </summary>
        private static UC_CSGLDAL dal = new UC_CSGLDAL();
        #endregion

        /// <summary>
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">索引值GUID</param>
        /// <returns>包含要查询的数据的实体类对象</returns>
        public UC_CSGLEntity QueryUC_CSGLByGUID(string queryGUID)
        {
            try
            {
                // The GUID is passed on without any check, so a null or empty value reaches the
                // DAL exactly as given.
                return dal.QueryUC_CSGLByGUID(queryGUID);
            }
            catch (Exception error)
            {
                // Each catch in this class rethrows, so an exception from the DAL still reaches
                // the caller; no method here turns a failure into a return value.
                throw error;
            }
        }


        /// <summary>
        /// 查询整个表的数据
        /// </summary>
        /// <returns>实体类集合</returns>
        public List<UC_CSGLEntity> QueryUC_CSGLAll()
        {
            try
            {
                return dal.QueryUC_CSGLAll();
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
        public List<UC_CSGLEntity> ScreenUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                return dal.ScreenUC_CSGL(entity);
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
        public int InsertUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                // The int is handed back as the DAL returns it; what counts as success is for the
                // caller to decide.
                return dal.InsertUC_CSGL(entity);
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
        public int UpdateUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                return dal.UpdateUC_CSGL(entity);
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
        public int DeleteUC_CSGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_CSGL(deleteGUID);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
