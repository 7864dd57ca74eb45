/*
 * Wraps UC_SB_GN2016_FJSMDAL so the business layer can look up, list, filter, insert, update and
 * delete UC_SB_GN2016_FJSMEntity records. It also has a second delete method that goes to a
 * different DAL routine. All seven methods share the dal field and pass their argument through
 * unchanged. Each returns the DAL's result directly, and each rethrows any exception. Which rows
 * each delete actually removes is therefore decided in the DAL, not in this class.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_GN2016_FJSMBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Shared by all seven methods, including both delete entry points, and created once per
        /// BLL instance.
        /// </summary>
        UC_SB_GN2016_FJSMDAL dal = new UC_SB_GN2016_FJSMDAL();

        #region UC_SB_GN2016_FJSM表

        /// <summary>
        /// 根据GUID查询UC_SB_GN2016_FJSM表所有字段
        /// </summary>
        /// <param name="queryGUID">查询条件表中的guid</param>
        /// <returns></returns>
        public UC_SB_GN2016_FJSMEntity QueryUC_SB_GN2016_FJSMByGUID(string queryGUID)
        {
            try
            {
                // The GUID goes to the DAL verbatim; the DAL defines what comes back when nothing
                // matches.
                return dal.QueryUC_SB_GN2016_FJSMByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        // 查询UC_SB_GN2016_FJSM表所有字段
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GN2016_FJSMEntity> QueryUC_SB_GN2016_FJSMAll()
        {
            try
            {
                return dal.QueryUC_SB_GN2016_FJSMAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询UC_SB_GN2016_FJSM
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public List<UC_SB_GN2016_FJSMEntity> ScreenUC_SB_GN2016_FJSM(UC_SB_GN2016_FJSMEntity entity)
        {
            try
            {
                // The DAL reads the sample entity to build the filter; it is not checked or copied
                // here.
                return dal.ScreenUC_SB_GN2016_FJSM(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_FJSM表新增一条记录
        /// </summary>
        /// <param name="entity">需要新增数据的类</param>
        /// <returns>正数表示新增成功,负数表示新增失败</returns>
        public int InsertUC_SB_GN2016_FJSM(UC_SB_GN2016_FJSMEntity entity)
        {
            try
            {
                // Returns the DAL's insert result unchanged, so callers read success from its sign
                // as documented above.
                return dal.InsertUC_SB_GN2016_FJSM(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑UC_SB_GN2016_FJSM
        /// </summary>
        /// <param name="entity">传入条件的实体类对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_FJSM(UC_SB_GN2016_FJSMEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_GN2016_FJSM(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_GN2016_FJSM
        /// </summary>
        /// <param name="deleteGUID">传入删除条件guid字符串</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_FJSM(string deleteGUID)
        {
            try
            {
                // This delete calls DeleteUC_SB_GN2016_FJSM on the DAL; the method below goes to a
                // different DAL method.
                return dal.DeleteUC_SB_GN2016_FJSM(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Takes a string named deleteGUID but forwards it to DeleteUC_SB_GN2016_FJSMCZWDBH on the
        /// DAL, so the rows it matches are set by that DAL method, not by this one's name.
        /// </summary>
        public int DeleteUC_SB_GN2016_FJSMCZWDBH(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_GN2016_FJSMCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                // As with the other methods, any DAL exception is rethrown to the caller without
                // logging.
                throw ex;
            }
        }
        #endregion
    }
}
