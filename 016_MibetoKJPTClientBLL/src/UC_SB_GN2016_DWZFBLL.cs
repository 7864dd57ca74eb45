/*
 * Forwards single-row lookup, full listing, filtering, insert, update and delete for the
 * UC_SB_GN2016_DWZF table to UC_SB_GN2016_DWZFDAL. A caller hands in a GUID string or a
 * UC_SB_GN2016_DWZFEntity. The DAL does the work and its result comes back unaltered. The one
 * field, created with the instance, is the only shared state. Exceptions from any call go straight
 * back up through the catch blocks.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016_DWZFBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Each BLL instance creates and owns this DAL; the methods never create one of their own.
        /// </summary>
        UC_SB_GN2016_DWZFDAL dal = new UC_SB_GN2016_DWZFDAL();

        #region UC_SB_GN2016_DWZF表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_DWZF表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016_DWZFEntity QueryUC_SB_GN2016_DWZFByGUID(string queryGUID)
        {
            try
            {
                // No validation of the GUID at this layer; the DAL's behaviour for bad keys
                // applies unchanged.
                return dal.QueryUC_SB_GN2016_DWZFByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016_DWZF表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_DWZFEntity> QueryUC_SB_GN2016_DWZFAll()
        {
            try
            {
                // The DAL's full-table list is returned as is, with nothing added, removed or
                // reordered.
                return dal.QueryUC_SB_GN2016_DWZFAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016_DWZF
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016_DWZFEntity> ScreenUC_SB_GN2016_DWZF(UC_SB_GN2016_DWZFEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_GN2016_DWZF(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_DWZF表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016_DWZF(UC_SB_GN2016_DWZFEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_GN2016_DWZF(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016_DWZF
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_DWZF(UC_SB_GN2016_DWZFEntity entity)
        {
            try
            {
                // Forwards the entity for update, and the DAL's int result is returned without
                // interpretation.
                return dal.UpdateUC_SB_GN2016_DWZF(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016_DWZF
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_DWZF(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GN2016_DWZF(deleteGUID);
            }
            catch (Exception ex)
            {
                // Delete errors are re-raised to the caller unchanged, so the DAL's exception type
                // is what callers see.
                throw ex;
            }
        }
        #endregion
    }
}
