/*
 * Wraps UC_SB_GLYWWLBBMBDAL so business-layer callers can fetch one, all or filtered
 * UC_SB_BBMBEntity rows, and can insert, update or delete them. Each public method makes one call
 * on the dal field and hands the result back untouched. It adds no checks, caching or transactions
 * of its own. The methods share only that field and keep nothing between calls, so they can be
 * called in any order. The class carries the GLYWWLBBMB name, but every method and entity it uses
 * carries the shorter UC_SB_BBMB name.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Derives from GLYWWLBaseBusiness, but none of the methods below call anything from the base
    /// type.
    /// </summary>
    public class UC_SB_GLYWWLBBMBBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Created together with each BLL object and reused by all six methods; separate BLL
        /// instances each get their own DAL object.
        /// </summary>
        UC_SB_GLYWWLBBMBDAL dal = new UC_SB_GLYWWLBBMBDAL();

        #region UC_SB_GLYWWLBBMB表

        /// <summary>
        /// 根据GUID查询UC_SB_GLYWWLBBMB表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
        {
            try
            {
                // The GUID string is passed as given, so the DAL decides how a null, empty or
                // unknown key is answered.
                return dal.QueryUC_SB_BBMBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Any failure from the DAL call reaches the caller as the same exception object;
                // nothing is logged, wrapped or swallowed here.
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GLYWWLBBMB表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                return dal.QueryUC_SB_BBMBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GLYWWLBBMB
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_BBMB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GLYWWLBBMB表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                // Returns the DAL's int unchanged, so the sign rule in the summary above is kept
                // by the DAL and not checked here.
                return dal.InsertUC_SB_BBMB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GLYWWLBBMB
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_BBMB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GLYWWLBBMB
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_BBMB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_BBMB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
