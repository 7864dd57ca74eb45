/*
 * Gives callers look-up, listing, filtering, insert, update and delete of software version rows by
 * forwarding each call to a UC_RJBBGLDAL instance. Arguments and results pass through unchanged,
 * and each catch rethrows, so data-layer errors reach the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.UpdateClient.RJBBGLDAL;
using Mibeto.UpdateClient.RJBBGLEntity;

namespace Mibeto.UpdateClient.RJBBGLBLL
{
    public class UC_RJBBGLBLL
    {
        #region 根据GUID查询软件版本管理明细
        /// <summary>
        /// 根据GUID查询软件版本管理明细
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_RJBBGLEntity</returns>
        public UC_RJBBGLEntity QueryUC_RJBBGLByGUID(string queryGUID)
        {
            try
            {
                // Gives null when no row has the key.
                return dal.QueryUC_RJBBGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 查询所有软件版本管理
        /// <summary>
        /// 查询所有软件版本管理
        /// </summary>
        /// <param >无</param>
        /// <returns>List<UC_RJBBGLEntity></returns>
        public List<UC_RJBBGLEntity> QueryUC_RJBBGLAll()
        {
            try
            {
                // Null, not an empty list, comes back when the table is empty.
                return dal.QueryUC_RJBBGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 筛选软件版本管理
        /// <summary>
        /// 筛选软件版本管理
        /// </summary>
        /// <param name="entity">UC_RJBBGLEntity</param>
        /// <returns>List<UC_RJBBGLEntity></returns>
        public List<UC_RJBBGLEntity> ScreenUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                // Fields set on the entity become filters: BBH, GXSJ and QYBZ match by equality,
                // and ZJ and ZJ_XMGL match as substrings. Null comes back when nothing matches.
                return dal.ScreenUC_RJBBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 插入软件版本管理
        /// <summary>
        /// 插入软件版本管理
        /// </summary>
        /// <param name="entity">UC_RJBBGLEntity</param>
        /// <returns>int</returns>
        public int InsertUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                // Only the fields that are set go into the insert; the result is the affected row
                // count.
                return dal.InsertUC_RJBBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 更新软件版本管理
        /// <summary>
        /// 更新软件版本管理
        /// </summary>
        /// <param name="entity">UC_RJBBGLEntity</param>
        /// <returns>int</returns>
        public int UpdateUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                // BBH, GXSJ and QYBZ are all written for the row whose ZJ matches, and a null
                // field clears its column.
                return dal.UpdateUC_RJBBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除软件版本管理
        /// <summary>
        /// 删除软件版本管理
        /// </summary>
        /// <param name="deleteGUID">string</param>
        /// <returns>int</returns>
        public int DeleteUC_RJBBGL(string deleteGUID)
        {
            try
            {
                // Returns how many rows with that ZJ were removed.
                return dal.DeleteUC_RJBBGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// An instance field, so each UC_RJBBGLBLL gets its own data object, created before the
        /// constructor body runs.
        /// </summary>
        RJBBGLDAL.UC_RJBBGLDAL dal = new RJBBGLDAL.UC_RJBBGLDAL();
    }
}
