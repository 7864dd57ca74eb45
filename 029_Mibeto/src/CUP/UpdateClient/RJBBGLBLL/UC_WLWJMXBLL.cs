/*
 * Passes each query, filter, insert, update and delete call for the UC_WLWJMX table to one static
 * UC_WLWJMXDAL shared by all instances, and returns its result unchanged. No method adds checks or
 * logic of its own, and every exception goes back to the caller.
 */
using Mibeto.CUP.UpdateClient.RJBBGLDAL;
using Mibeto.CUP.UpdateClient.RJBBGLEntity;
using System;
using System.Collections.Generic;

namespace Mibeto.CUP.UpdateClient.RJBBGLBLL
{
    /// <summary>
    ///  类名：UC_WLWJMXBLL
    /// </summary>
    class UC_WLWJMXBLL
    {
        #region //业务逻辑
        //公用DAL
        static UC_WLWJMXDAL dal = new UC_WLWJMXDAL();

        /// <summary>
        /// 根据GUID查询数据库实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_WLWJMXEntity QueryUC_WLWJMXByGUID(string queryGUID)
        {
            try
            {
                // Returns null when no row has this ZJ; if several rows share it, only the first
                // is returned.
                return dal.QueryUC_WLWJMXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据实体类型查询数据库
        /// </summary>
        public List<UC_WLWJMXEntity> QueryUC_WLWJMXAll()
        {
            try
            {
                // The DAL returns null instead of an empty list when the table has no rows, so
                // callers must check for null.
                return dal.QueryUC_WLWJMXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选
        /// </summary>
        /// <param name="entity">实体</param>
        public List<UC_WLWJMXEntity> ScreenUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                // Set string fields are matched as substrings and QYBZ exactly; null comes back
                // when nothing matches.
                return dal.ScreenUC_WLWJMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加接口UC_WLWJMX信息
        /// </summary>
        /// <param name="entity">实体</param>
        public int InsertUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                // Only the fields that are set go into the insert; the result is the count
                // reported by SQLiteHelper.ExecuteNonQuery.
                return dal.InsertUC_WLWJMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新接口UC_WLWJMX信息
        /// </summary>
        /// <param name="entity">实体</param>
        public int UpdateUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                // Only ZJ_SSXMGL, ZJ_GLXMGL and QYBZ are written, to the row whose ZJ equals
                // entity.ZJ; MD5 and WJMC stay as stored.
                return dal.UpdateUC_WLWJMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除接口UC_WLWJMX信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        public int DeleteUC_WLWJMX(string deleteGUID)
        {
            try
            {
                // Deletes the rows whose ZJ equals deleteGUID exactly.
                return dal.DeleteUC_WLWJMX(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The value is compared with the QYBZ column, so every row whose QYBZ equals GXZT is
        /// deleted.
        /// </summary>
        public int DeleteUC_WLWJMXByGxzt(long GXZT)
        {
            try
            {
                return dal.DeleteUC_WLWJMXByGxzt(GXZT);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
