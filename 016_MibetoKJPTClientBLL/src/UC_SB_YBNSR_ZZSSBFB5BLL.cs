/*
 * Delegates UC_SB_YBNSR_ZZSSBFB5 record operations to a dedicated DAL object: lookup by key, fetch
 * all, filter by an example entity, insert, update and delete. Every method wraps one DAL call and
 * returns its result unchanged, and any DAL exception reaches the caller. The DAL field is built
 * with the instance and used by all six methods. They can be called in any order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_YBNSR_ZZSSBFB5BLL : VATBaseBusiness
    {
        #region 实例化DAL层对象
        /// <summary>
        /// Created together with each BLL instance and shared by all of its methods.
        /// </summary>
        private UC_SB_YBNSR_ZZSSBFB5DAL dal = new UC_SB_YBNSR_ZZSSBFB5DAL();
        #endregion

        #region 实体查询
        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SB_YBNSR_ZZSSBFB5Entity QueryUC_SB_YBNSR_ZZSSBFB5ByGUID(string queryGUID)
        {
            try
            {
                // The key is forwarded as given; null, empty or missing keys are the DAL's to
                // handle.
                return dal.QueryUC_SB_YBNSR_ZZSSBFB5ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The catch only rethrows the caught object, adding no handling or logging.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBFB5Entity> QueryUC_SB_YBNSR_ZZSSBFB5All()
        {
            try
            {
                return dal.QueryUC_SB_YBNSR_ZZSSBFB5All();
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
        public List<UC_SB_YBNSR_ZZSSBFB5Entity> ScreenUC_SB_YBNSR_ZZSSBFB5(UC_SB_YBNSR_ZZSSBFB5Entity entity)
        {
            try
            {
                // The DAL maps the example entity's set properties to filter conditions.
                return dal.ScreenUC_SB_YBNSR_ZZSSBFB5(entity);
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
        public int InsertUC_SB_YBNSR_ZZSSBFB5(UC_SB_YBNSR_ZZSSBFB5Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_YBNSR_ZZSSBFB5(entity);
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
        public int UpdateUC_SB_YBNSR_ZZSSBFB5(UC_SB_YBNSR_ZZSSBFB5Entity entity)
        {
            try
            {
                // Update goes to the DAL unchanged, and its int result is returned as is.
                return dal.UpdateUC_SB_YBNSR_ZZSSBFB5(entity);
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
        public int DeleteUC_SB_YBNSR_ZZSSBFB5(string deleteGUID)
        {
            try
            {
                // The key string goes to the DAL delete without checks, and the DAL's int result
                // is returned.
                return dal.DeleteUC_SB_YBNSR_ZZSSBFB5(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
