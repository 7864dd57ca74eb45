/*
 * Delegates the full set of record operations for UC_SB_YBNSR_ZZSSBFB203 entities to one DAL
 * object: fetch by key, fetch all, filter by an example entity, insert, update and delete. No
 * method changes its input or output; each one wraps a single DAL call. Exceptions from the DAL
 * come back to the caller unchanged. The DAL field is set up at construction and shared by all the
 * methods.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_YBNSR_ZZSSBFB203BLL : VATBaseBusiness
    {
        #region 实例化DAL层对象
        /// <summary>
        /// Created with each BLL instance; this field is all the state the class holds.
        /// </summary>
        private UC_SB_YBNSR_ZZSSBFB203DAL dal = new UC_SB_YBNSR_ZZSSBFB203DAL();
        #endregion

        #region 实体查询
        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SB_YBNSR_ZZSSBFB203Entity QueryUC_SB_YBNSR_ZZSSBFB203ByGUID(string queryGUID)
        {
            try
            {
                // Forwards the key unchecked, so null, empty or missing keys are handled by the
                // DAL.
                return dal.QueryUC_SB_YBNSR_ZZSSBFB203ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The exception is rethrown as the same object, with nothing added.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBFB203Entity> QueryUC_SB_YBNSR_ZZSSBFB203All()
        {
            try
            {
                return dal.QueryUC_SB_YBNSR_ZZSSBFB203All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 根据条件查询
        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="entity">用于筛选的实体，可同时设定多个属性的值作为查询条件</param>
        public List<UC_SB_YBNSR_ZZSSBFB203Entity> ScreenUC_SB_YBNSR_ZZSSBFB203(UC_SB_YBNSR_ZZSSBFB203Entity entity)
        {
            try
            {
                // The example entity goes through as is; the DAL turns its set properties into
                // conditions.
                return dal.ScreenUC_SB_YBNSR_ZZSSBFB203(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 插入单个实体
        /// <summary>
        /// 插入单个实体
        /// </summary>
        /// <param name="entity">要插入的实体</param>
        public int InsertUC_SB_YBNSR_ZZSSBFB203(UC_SB_YBNSR_ZZSSBFB203Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_YBNSR_ZZSSBFB203(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 修改单个实体
        /// <summary>
        /// 修改单个实体
        /// </summary>
        /// <param name="entity">要修改的实体</param>
        public int UpdateUC_SB_YBNSR_ZZSSBFB203(UC_SB_YBNSR_ZZSSBFB203Entity entity)
        {
            try
            {
                // Update is forwarded whole, and the DAL's int result is returned as is.
                return dal.UpdateUC_SB_YBNSR_ZZSSBFB203(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除单个实体
        /// <summary>
        /// 删除单个实体
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        public int DeleteUC_SB_YBNSR_ZZSSBFB203(string deleteGUID)
        {
            try
            {
                // Deletes by key via the DAL, with no check or confirmation here.
                return dal.DeleteUC_SB_YBNSR_ZZSSBFB203(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
