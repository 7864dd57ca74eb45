/*
 * Provides CRUD access to the UC_SB_GN2016_CYFXX table for the rest of the client. Six public
 * methods each wrap exactly one call on a UC_SB_GN2016_CYFXXDAL held in the dal field. Results go
 * back unchanged, and exceptions are rethrown as the same object. Because the class keeps no state
 * besides that field, callers can use one instance for any sequence of lookups and changes.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016_CYFXXBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Initialised inline, so the DAL exists before any method of this BLL can be called.
        /// </summary>
        UC_SB_GN2016_CYFXXDAL dal = new UC_SB_GN2016_CYFXXDAL();

        #region UC_SB_GN2016_CYFXX表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_CYFXX表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016_CYFXXEntity QueryUC_SB_GN2016_CYFXXByGUID(string queryGUID)
        {
            try
            {
                // A single-record lookup whose handling of missing or malformed GUIDs is defined
                // in the DAL.
                return dal.QueryUC_SB_GN2016_CYFXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016_CYFXX表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_CYFXXEntity> QueryUC_SB_GN2016_CYFXXAll()
        {
            try
            {
                return dal.QueryUC_SB_GN2016_CYFXXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016_CYFXX
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016_CYFXXEntity> ScreenUC_SB_GN2016_CYFXX(UC_SB_GN2016_CYFXXEntity entity)
        {
            try
            {
                // The filter object is passed by reference to the DAL without being read, copied
                // or validated here.
                return dal.ScreenUC_SB_GN2016_CYFXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_CYFXX表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016_CYFXX(UC_SB_GN2016_CYFXXEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_GN2016_CYFXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016_CYFXX
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_CYFXX(UC_SB_GN2016_CYFXXEntity entity)
        {
            try
            {
                // Forwards the edited entity; the DAL decides which record it identifies and which
                // columns are written.
                return dal.UpdateUC_SB_GN2016_CYFXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016_CYFXX
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_CYFXX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GN2016_CYFXX(deleteGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the delete failure unchanged, so callers see the data-layer exception
                // instead of a return code.
                throw ex;
            }
        }
        #endregion
    }
}
