/*
 * Delegates each UC_SB_YBNSR_ZZSSBFB1 record operation to a matching DAL object: key lookup, full
 * list, filtered list, insert, update and delete. The methods do no work of their own beyond one
 * DAL call with the argument as given. Results and exceptions from the DAL reach the caller
 * unchanged. The DAL field is created with the object and used by every method, so callers need no
 * setup step or particular call order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_YBNSR_ZZSSBFB1BLL : VATBaseBusiness
    {
        #region 实例化DAL层对象
        /// <summary>
        /// Each BLL instance builds its own DAL object here; this field is all the state the class
        /// keeps.
        /// </summary>
        private UC_SB_YBNSR_ZZSSBFB1DAL dal = new UC_SB_YBNSR_ZZSSBFB1DAL();
        #endregion

        #region 实体查询
        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SB_YBNSR_ZZSSBFB1Entity QueryUC_SB_YBNSR_ZZSSBFB1ByGUID(string queryGUID)
        {
            try
            {
                // No check on the key; null, empty or missing values are handled by the DAL.
                return dal.QueryUC_SB_YBNSR_ZZSSBFB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the caught object as is; no translation or cleanup takes place.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBFB1Entity> QueryUC_SB_YBNSR_ZZSSBFB1All()
        {
            try
            {
                return dal.QueryUC_SB_YBNSR_ZZSSBFB1All();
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
        public List<UC_SB_YBNSR_ZZSSBFB1Entity> ScreenUC_SB_YBNSR_ZZSSBFB1(UC_SB_YBNSR_ZZSSBFB1Entity entity)
        {
            try
            {
                // The example entity is passed through untouched; the DAL turns its set properties
                // into conditions.
                return dal.ScreenUC_SB_YBNSR_ZZSSBFB1(entity);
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
        public int InsertUC_SB_YBNSR_ZZSSBFB1(UC_SB_YBNSR_ZZSSBFB1Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_YBNSR_ZZSSBFB1(entity);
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
        public int UpdateUC_SB_YBNSR_ZZSSBFB1(UC_SB_YBNSR_ZZSSBFB1Entity entity)
        {
            try
            {
                // The updated entity goes to the DAL in one call, and the DAL's int comes back as
                // is.
                return dal.UpdateUC_SB_YBNSR_ZZSSBFB1(entity);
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
        public int DeleteUC_SB_YBNSR_ZZSSBFB1(string deleteGUID)
        {
            try
            {
                // The key string is forwarded as given, and the DAL's int result is returned
                // unchanged.
                return dal.DeleteUC_SB_YBNSR_ZZSSBFB1(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
