/*
 * Wraps UC_CSLXGLDAL so callers can look up, list, filter, insert, update and delete rows of the
 * UC_CSLXGL table. Every method forwards its argument to the shared static data object and returns
 * its result unchanged, letting exceptions flow back to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.UpdateClient.Entity;
using Mibeto.UpdateClient.DAL;

namespace Mibeto.UpdateClient.BLL
{
    public class UC_CSLXGLBLL
    {
        #region 根据GUID查询参数类型管理明细
        /// <summary>
        /// 根据GUID查询参数类型管理明细
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_CSLXGLEntity</returns>
        public UC_CSLXGLEntity QueryUC_CSLXGLByGUID(string queryGUID)
        {
            try
            {
                // Gives null when no row has the key.
                return dal.QueryUC_CSLXGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 查询所有参数类型管理
        /// <summary>
        /// 查询所有参数类型管理
        /// </summary>
        /// <param >无</param>
        /// <returns>List<UC_CSLXGLEntity></returns>
        public List<UC_CSLXGLEntity> QueryUC_CSLXGLAll()
        {
            try
            {
                // Yields null, not an empty list, when the table has no rows, so callers must
                // check before iterating.
                return dal.QueryUC_CSLXGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 筛选参数类型管理
        /// <summary>
        /// 筛选参数类型管理
        /// </summary>
        /// <param name="entity">UC_CSLXGLEntity</param>
        /// <returns>List<UC_CSLXGLEntity></returns>
        public List<UC_CSLXGLEntity> ScreenUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // Text fields set on the entity match as substrings and QYBZ matches by equality;
                // null also comes back when nothing matches.
                return dal.ScreenUC_CSLXGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 插入参数类型管理
        /// <summary>
        /// 插入参数类型管理
        /// </summary>
        /// <param name="entity">UC_CSLXGLEntity</param>
        /// <returns>int</returns>
        public int InsertUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // The result is the number of rows the insert affected.
                return dal.InsertUC_CSLXGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 更新参数类型管理
        /// <summary>
        /// 更新参数类型管理
        /// </summary>
        /// <param name="entity">UC_CSLXGLEntity</param>
        /// <returns>int</returns>
        public int UpdateUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // The row is found by entity.ZJ_CSLJGL, so that key must be set; 0 comes back when
                // no row has it.
                return dal.UpdateUC_CSLXGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除参数类型管理
        /// <summary>
        /// 删除参数类型管理
        /// </summary>
        /// <param name="deleteGUID">string</param>
        /// <returns>int</returns>
        public int DeleteUC_CSLXGL(string deleteGUID)
        {
            try
            {
                // Removes rows whose ZJ_CSLJGL equals the given key and returns how many went.
                return dal.DeleteUC_CSLXGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

          /// <summary>
          /// Declared last, but as a static initializer it is set when the type is first used,
          /// before any method above can run.
          /// </summary>
          private static UC_CSLXGLDAL dal = new UC_CSLXGLDAL();
    }
}
