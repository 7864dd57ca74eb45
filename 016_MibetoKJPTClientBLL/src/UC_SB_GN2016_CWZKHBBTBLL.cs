/*
 * Serves reads and writes of UC_SB_GN2016_CWZKHBBTEntity records by delegating each request to
 * UC_SB_GN2016_CWZKHBBTDAL. A call path always runs from a public method to the dal field's method
 * of the same name and straight back, with no branches in between. Neither inputs nor outputs are
 * altered. The catch blocks re-raise rather than recover, so success and failure are both
 * determined entirely by the DAL.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016_CWZKHBBTBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// The class's only field; no method creates another DAL or swaps this one out.
        /// </summary>
        UC_SB_GN2016_CWZKHBBTDAL dal = new UC_SB_GN2016_CWZKHBBTDAL();

        #region UC_SB_GN2016_CWZKHBBT表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_CWZKHBBT表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016_CWZKHBBTEntity QueryUC_SB_GN2016_CWZKHBBTByGUID(string queryGUID)
        {
            try
            {
                // Returns the DAL's entity for this GUID as is, with no null or empty-string guard
                // on the key.
                return dal.QueryUC_SB_GN2016_CWZKHBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016_CWZKHBBT表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_CWZKHBBTEntity> QueryUC_SB_GN2016_CWZKHBBTAll()
        {
            try
            {
                // The caller gets the DAL's list of all rows, and an empty table yields whatever
                // the DAL returns for no rows.
                return dal.QueryUC_SB_GN2016_CWZKHBBTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016_CWZKHBBT
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016_CWZKHBBTEntity> ScreenUC_SB_GN2016_CWZKHBBT(UC_SB_GN2016_CWZKHBBTEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_GN2016_CWZKHBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_CWZKHBBT表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016_CWZKHBBT(UC_SB_GN2016_CWZKHBBTEntity entity)
        {
            try
            {
                // Hands the new entity to the DAL and returns its int, so field defaults and key
                // generation happen there if anywhere.
                return dal.InsertUC_SB_GN2016_CWZKHBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016_CWZKHBBT
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_CWZKHBBT(UC_SB_GN2016_CWZKHBBTEntity entity)
        {
            try
            {
                // Update result and errors both come from the DAL unchanged; this layer neither
                // retries nor rolls back.
                return dal.UpdateUC_SB_GN2016_CWZKHBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016_CWZKHBBT
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_CWZKHBBT(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GN2016_CWZKHBBT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
