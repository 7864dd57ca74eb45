/*
 * Connects callers to UC_SB_GN2016_CWZKGBBTDAL for every operation on UC_SB_GN2016_CWZKGBBTEntity
 * records. Queries return a single entity for a GUID, the whole table, or the rows matching a
 * sample entity. Inserts, updates and deletes return the DAL's int. Each method is one forwarded
 * call inside a try/catch that rethrows. Any rule on input values, empty results or failure codes
 * is therefore defined below this layer.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016_CWZKGBBTBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Holds the one DAL object this class uses; it is set at construction and never
        /// reassigned.
        /// </summary>
        UC_SB_GN2016_CWZKGBBTDAL dal = new UC_SB_GN2016_CWZKGBBTDAL();

        #region UC_SB_GN2016_CWZKGBBT表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_CWZKGBBT表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016_CWZKGBBTEntity QueryUC_SB_GN2016_CWZKGBBTByGUID(string queryGUID)
        {
            try
            {
                // The lookup key reaches the DAL exactly as the caller passed it.
                return dal.QueryUC_SB_GN2016_CWZKGBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016_CWZKGBBT表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_CWZKGBBTEntity> QueryUC_SB_GN2016_CWZKGBBTAll()
        {
            try
            {
                // Returns the DAL's list directly; any change a caller makes to that list is not
                // checked or recorded by this layer.
                return dal.QueryUC_SB_GN2016_CWZKGBBTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016_CWZKGBBT
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016_CWZKGBBTEntity> ScreenUC_SB_GN2016_CWZKGBBT(UC_SB_GN2016_CWZKGBBTEntity entity)
        {
            try
            {
                // Which rows match the sample entity is decided in the DAL's screen query, not
                // here.
                return dal.ScreenUC_SB_GN2016_CWZKGBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_CWZKGBBT表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016_CWZKGBBT(UC_SB_GN2016_CWZKGBBTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_GN2016_CWZKGBBT(entity);
            }
            catch (Exception ex)
            {
                // Insert failures surface as the DAL's exception, so the negative return in the
                // summary covers only cases the DAL reports without throwing.
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016_CWZKGBBT
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_CWZKGBBT(UC_SB_GN2016_CWZKGBBTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_GN2016_CWZKGBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016_CWZKGBBT
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_CWZKGBBT(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GN2016_CWZKGBBT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
