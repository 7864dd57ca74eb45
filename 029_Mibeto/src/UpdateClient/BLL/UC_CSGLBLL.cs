/*
 * Exposes look-up, listing, filtering, insert, update and delete calls for the UC_CSGL entity by
 * handing each one straight to a UC_CSGLDAL instance. No method adds rules of its own: arguments
 * go through unchanged and the data layer's result is returned as is. Each catch rethrows, so any
 * exception from the data layer still reaches the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.UpdateClient.Entity;
using Mibeto.UpdateClient.DAL;

namespace Mibeto.UpdateClient.BLL
{
    public class UC_CSGLBLL
    {
        /// <summary>
        /// Static, so every UC_CSGLBLL instance shares this one data-access object; it is created
        /// when the type is first used, before any method below can run.
        /// </summary>
        private static UC_CSGLDAL dal = new UC_CSGLDAL();

        /// <summary>
        /// 根据GUID查询参数管理明细
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_CSGLEntity</returns>
        public UC_CSGLEntity QueryUC_CSGLByGUID(string queryGUID)
        {
            try
            {
                // Whatever the data layer gives back, including null, is returned untouched.
                return dal.QueryUC_CSGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //根据参数类型查询参数
        public UC_CSGLEntity QueryUC_CSGLByCSGLLX(string queryGUID,long QYBZ)
        {
            try
            {
                // Both arguments are passed on in the same order, with no check on either here.
                return dal.QueryUC_CSGLByCSGLLX(queryGUID,QYBZ);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 查询所有参数管理
        /// <summary>
        /// 查询所有参数管理
        /// </summary>
        /// <param >无</param>
        /// <returns>List<UC_CSGLEntity></returns>
        public List<UC_CSGLEntity> QueryUC_CSGLAll()
        {
            try
            {
                return dal.QueryUC_CSGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 筛选参数管理
        /// <summary>
        /// 筛选参数管理
        /// </summary>
        /// <param name="entity">UC_CSGLEntity</param>
        /// <returns>List<UC_CSGLEntity></returns>
        public List<UC_CSGLEntity> ScreenUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                // The filter entity goes through as given; a null entity is not checked at this
                // level.
                return dal.ScreenUC_CSGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 插入参数管理
        /// <summary>
        /// 插入参数管理
        /// </summary>
        /// <param name="entity">UC_CSGLEntity</param>
        /// <returns>int</returns>
        public int InsertUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                // Returns the count the data layer reports for the insert.
                return dal.InsertUC_CSGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 更新参数管理
        /// <summary>
        /// 更新参数管理
        /// </summary>
        /// <param name="entity">UC_CSGLEntity</param>
        /// <returns>int</returns>
        public int UpdateUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                // Returns the count the data layer reports for the update.
                return dal.UpdateUC_CSGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除参数管理
        /// <summary>
        /// 删除参数管理
        /// </summary>
        /// <param name="deleteGUID">string</param>
        /// <returns>int</returns>
        public int DeleteUC_CSGL(string deleteGUID)
        {
            try
            {
                // Returns the count the data layer reports for the delete.
                return dal.DeleteUC_CSGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
