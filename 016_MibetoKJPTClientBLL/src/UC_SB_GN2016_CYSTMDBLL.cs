/*
 * Lets callers read and change UC_SB_GN2016_CYSTMDEntity records without touching
 * UC_SB_GN2016_CYSTMDDAL directly. The dal field is created with the object. Each of the six
 * methods forwards its GUID or entity argument to the method of the same name on that field and
 * returns the result directly. The class adds no business rules. Validation, matching and error
 * codes all come from the DAL, and exceptions are simply rethrown.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016_CYSTMDBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// The one DAL object behind every method of this class, created with the instance.
        /// </summary>
        UC_SB_GN2016_CYSTMDDAL dal = new UC_SB_GN2016_CYSTMDDAL();

        #region UC_SB_GN2016_CYSTMD表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_CYSTMD表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016_CYSTMDEntity QueryUC_SB_GN2016_CYSTMDByGUID(string queryGUID)
        {
            try
            {
                // Returns exactly what the DAL gives for this GUID; callers must handle a missing
                // record themselves.
                return dal.QueryUC_SB_GN2016_CYSTMDByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016_CYSTMD表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_CYSTMDEntity> QueryUC_SB_GN2016_CYSTMDAll()
        {
            try
            {
                return dal.QueryUC_SB_GN2016_CYSTMDAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016_CYSTMD
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016_CYSTMDEntity> ScreenUC_SB_GN2016_CYSTMD(UC_SB_GN2016_CYSTMDEntity entity)
        {
            try
            {
                // Matching against the criteria entity happens in the DAL, and an empty result is
                // whatever list the DAL returns.
                return dal.ScreenUC_SB_GN2016_CYSTMD(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_CYSTMD表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016_CYSTMD(UC_SB_GN2016_CYSTMDEntity entity)
        {
            try
            {
                // The new record's int result is passed straight back, so the success and failure
                // signs are set by the DAL.
                return dal.InsertUC_SB_GN2016_CYSTMD(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016_CYSTMD
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_CYSTMD(UC_SB_GN2016_CYSTMDEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_GN2016_CYSTMD(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016_CYSTMD
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_CYSTMD(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GN2016_CYSTMD(deleteGUID);
            }
            catch (Exception ex)
            {
                // Same rethrow as the other methods, so a failed delete never looks like a normal
                // return.
                throw ex;
            }
        }
        #endregion
    }
}
