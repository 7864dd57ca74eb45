/*
 * Passes UC_SB_YBNSR_ZZSSBFB204 record requests through to a matching DAL object. The six public
 * methods cover lookup by key, fetch all, filter by an example entity, insert, update and delete,
 * and each makes one DAL call with its argument unchanged. Return values and exceptions reach the
 * caller exactly as the DAL produced them. All the methods share the single DAL field created with
 * the instance.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_YBNSR_ZZSSBFB204BLL : VATBaseBusiness
    {
        #region 实例化DAL层对象
        /// <summary>
        /// Each BLL instance owns one DAL object, built here and used by every method.
        /// </summary>
        private UC_SB_YBNSR_ZZSSBFB204DAL dal = new UC_SB_YBNSR_ZZSSBFB204DAL();
        #endregion

        #region 实体查询
        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SB_YBNSR_ZZSSBFB204Entity QueryUC_SB_YBNSR_ZZSSBFB204ByGUID(string queryGUID)
        {
            try
            {
                // The key is not checked here; what a null or unknown key returns depends on the
                // DAL.
                return dal.QueryUC_SB_YBNSR_ZZSSBFB204ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The caught exception object goes straight back up; nothing is logged or wrapped.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBFB204Entity> QueryUC_SB_YBNSR_ZZSSBFB204All()
        {
            try
            {
                return dal.QueryUC_SB_YBNSR_ZZSSBFB204All();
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
        public List<UC_SB_YBNSR_ZZSSBFB204Entity> ScreenUC_SB_YBNSR_ZZSSBFB204(UC_SB_YBNSR_ZZSSBFB204Entity entity)
        {
            try
            {
                // Conditions come from the example entity's properties, as the DAL interprets
                // them.
                return dal.ScreenUC_SB_YBNSR_ZZSSBFB204(entity);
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
        public int InsertUC_SB_YBNSR_ZZSSBFB204(UC_SB_YBNSR_ZZSSBFB204Entity entity)
        {
            try
            {
                // The int from the DAL insert is returned directly.
                return dal.InsertUC_SB_YBNSR_ZZSSBFB204(entity);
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
        public int UpdateUC_SB_YBNSR_ZZSSBFB204(UC_SB_YBNSR_ZZSSBFB204Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_YBNSR_ZZSSBFB204(entity);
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
        public int DeleteUC_SB_YBNSR_ZZSSBFB204(string deleteGUID)
        {
            try
            {
                // The key string is forwarded unchanged, and the DAL's int comes back as is.
                return dal.DeleteUC_SB_YBNSR_ZZSSBFB204(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
