/*
 * Routes all reads and writes of UC_SB_GN2016_CBJBXXEntity records from callers to
 * UC_SB_GN2016_CBJBXXDAL. A caller creates this BLL, which creates its own DAL in the field
 * initializer, then calls any of the six methods in any order. Each call runs exactly one DAL
 * method and returns that method's value directly. Errors are re-raised rather than converted into
 * return codes. This layer therefore neither adds nor hides any behaviour of the data layer.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016_CBJBXXBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Sole dependency of the class, held for its lifetime and shared by the six methods below.
        /// </summary>
        UC_SB_GN2016_CBJBXXDAL dal = new UC_SB_GN2016_CBJBXXDAL();

        #region UC_SB_GN2016_CBJBXX表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_CBJBXX表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016_CBJBXXEntity QueryUC_SB_GN2016_CBJBXXByGUID(string queryGUID)
        {
            try
            {
                // Returns the DAL's entity for the GUID unchanged; whether an unmatched GUID
                // yields null or throws is up to the DAL.
                return dal.QueryUC_SB_GN2016_CBJBXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016_CBJBXX表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_CBJBXXEntity> QueryUC_SB_GN2016_CBJBXXAll()
        {
            try
            {
                // The full list is whatever the DAL builds; no filtering or ordering is added
                // here.
                return dal.QueryUC_SB_GN2016_CBJBXXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016_CBJBXX
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016_CBJBXXEntity> ScreenUC_SB_GN2016_CBJBXX(UC_SB_GN2016_CBJBXXEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_GN2016_CBJBXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_CBJBXX表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016_CBJBXX(UC_SB_GN2016_CBJBXXEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_GN2016_CBJBXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016_CBJBXX
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_CBJBXX(UC_SB_GN2016_CBJBXXEntity entity)
        {
            try
            {
                // The entity is forwarded as is, so the DAL decides which record it identifies and
                // which columns are written.
                return dal.UpdateUC_SB_GN2016_CBJBXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016_CBJBXX
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_CBJBXX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GN2016_CBJBXX(deleteGUID);
            }
            catch (Exception ex)
            {
                // Any exception from the delete is passed upward unchanged, so a failed delete
                // never shows up as a return value from this method.
                throw ex;
            }
        }
        #endregion
    }
}
