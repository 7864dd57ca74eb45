/*
 * Forwards record operations for UC_SB_YBNSR_ZZSSBGDZC entities to one DAL object: lookup by key,
 * fetch all, filter by example entity, insert, update and delete. Each public method performs a
 * single DAL call with its argument unchanged and returns the DAL's result as is. Exceptions from
 * the DAL reach the caller as the same objects. The one DAL field, created at construction, is
 * shared by all six methods.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_YBNSR_ZZSSBGDZCBLL : VATBaseBusiness
    {
        #region 实例化DAL层对象
        /// <summary>
        /// Each BLL instance makes its own DAL object here; it is the only field.
        /// </summary>
        private UC_SB_YBNSR_ZZSSBGDZCDAL dal = new UC_SB_YBNSR_ZZSSBGDZCDAL();
        #endregion

        #region 实体查询
        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SB_YBNSR_ZZSSBGDZCEntity QueryUC_SB_YBNSR_ZZSSBGDZCByGUID(string queryGUID)
        {
            try
            {
                // No null or empty check on the key; the DAL decides what such input returns.
                return dal.QueryUC_SB_YBNSR_ZZSSBGDZCByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, with no logging or wrapping at this layer.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBGDZCEntity> QueryUC_SB_YBNSR_ZZSSBGDZCAll()
        {
            try
            {
                return dal.QueryUC_SB_YBNSR_ZZSSBGDZCAll();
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
        public List<UC_SB_YBNSR_ZZSSBGDZCEntity> ScreenUC_SB_YBNSR_ZZSSBGDZC(UC_SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            try
            {
                // The example entity is forwarded as is; the DAL chooses which properties act as
                // conditions.
                return dal.ScreenUC_SB_YBNSR_ZZSSBGDZC(entity);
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
        public int InsertUC_SB_YBNSR_ZZSSBGDZC(UC_SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            try
            {
                // The DAL insert's int is returned without change.
                return dal.InsertUC_SB_YBNSR_ZZSSBGDZC(entity);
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
        public int UpdateUC_SB_YBNSR_ZZSSBGDZC(UC_SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_YBNSR_ZZSSBGDZC(entity);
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
        public int DeleteUC_SB_YBNSR_ZZSSBGDZC(string deleteGUID)
        {
            try
            {
                // Deletes through the DAL by the given key, with no validation here.
                return dal.DeleteUC_SB_YBNSR_ZZSSBGDZC(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
