/*
 * Acts as the business-layer front for the UC_SB_GN2016_CBBT table, with six pass-through methods
 * backed by one UC_SB_GN2016_CBBTDAL object. Reads return one UC_SB_GN2016_CBBTEntity by GUID,
 * every entity, or those matching a sample entity. Writes insert, update or delete and report the
 * DAL's int result. Each method is a try block around one DAL call whose catch re-raises the same
 * exception. That makes the layer transparent to both results and errors.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016_CBBTBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Instantiated per BLL object; creating many BLL instances also creates that many DAL
        /// objects.
        /// </summary>
        UC_SB_GN2016_CBBTDAL dal = new UC_SB_GN2016_CBBTDAL();

        #region UC_SB_GN2016_CBBT表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_CBBT表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016_CBBTEntity QueryUC_SB_GN2016_CBBTByGUID(string queryGUID)
        {
            try
            {
                // The GUID is forwarded verbatim, with no trimming or format check at this layer.
                return dal.QueryUC_SB_GN2016_CBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016_CBBT表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_CBBTEntity> QueryUC_SB_GN2016_CBBTAll()
        {
            try
            {
                return dal.QueryUC_SB_GN2016_CBBTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016_CBBT
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016_CBBTEntity> ScreenUC_SB_GN2016_CBBT(UC_SB_GN2016_CBBTEntity entity)
        {
            try
            {
                // Filtering is done entirely in the DAL; this layer does not inspect the entity or
                // check it for null.
                return dal.ScreenUC_SB_GN2016_CBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_CBBT表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016_CBBT(UC_SB_GN2016_CBBTEntity entity)
        {
            try
            {
                // Returns the DAL's insert result untouched, so callers test its sign as the
                // summary above describes.
                return dal.InsertUC_SB_GN2016_CBBT(entity);
            }
            catch (Exception ex)
            {
                // Failures are re-raised to the caller as the original exception object, with no
                // logging or translation.
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016_CBBT
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_CBBT(UC_SB_GN2016_CBBTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_GN2016_CBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016_CBBT
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_CBBT(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GN2016_CBBT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
