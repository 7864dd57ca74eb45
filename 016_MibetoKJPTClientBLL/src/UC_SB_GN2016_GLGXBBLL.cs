/*
 * Exposes the UC_SB_GN2016_GLGXB table to business-layer callers through six delegating methods
 * backed by one UC_SB_GN2016_GLGXBDAL. Reads take a GUID, nothing, or a sample entity and return
 * an entity or a list. Writes take an entity or a GUID and return the DAL's int. Every call is a
 * single forwarded DAL call whose result and exceptions pass through unchanged. Any business rule
 * for these records must therefore be enforced in the DAL or by the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016_GLGXBBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Created alongside the BLL object and used by every method; it is never replaced during
        /// the object's life.
        /// </summary>
        UC_SB_GN2016_GLGXBDAL dal = new UC_SB_GN2016_GLGXBDAL();

        #region UC_SB_GN2016_GLGXB表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_GLGXB表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016_GLGXBEntity QueryUC_SB_GN2016_GLGXBByGUID(string queryGUID)
        {
            try
            {
                // Returns the DAL's lookup result for the GUID directly, with no null or format
                // guard on the key.
                return dal.QueryUC_SB_GN2016_GLGXBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016_GLGXB表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_GLGXBEntity> QueryUC_SB_GN2016_GLGXBAll()
        {
            try
            {
                return dal.QueryUC_SB_GN2016_GLGXBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016_GLGXB
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016_GLGXBEntity> ScreenUC_SB_GN2016_GLGXB(UC_SB_GN2016_GLGXBEntity entity)
        {
            try
            {
                // The filter entity is handed on untouched, and the DAL alone decides which rows
                // match.
                return dal.ScreenUC_SB_GN2016_GLGXB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_GLGXB表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016_GLGXB(UC_SB_GN2016_GLGXBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_GN2016_GLGXB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016_GLGXB
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_GLGXB(UC_SB_GN2016_GLGXBEntity entity)
        {
            try
            {
                // The update goes through with no prior existence or concurrency check, and its
                // int result is the DAL's.
                return dal.UpdateUC_SB_GN2016_GLGXB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016_GLGXB
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_GLGXB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GN2016_GLGXB(deleteGUID);
            }
            catch (Exception ex)
            {
                // Any delete failure is rethrown as the DAL's original exception object, so
                // callers must catch it themselves.
                throw ex;
            }
        }
        #endregion
    }
}
