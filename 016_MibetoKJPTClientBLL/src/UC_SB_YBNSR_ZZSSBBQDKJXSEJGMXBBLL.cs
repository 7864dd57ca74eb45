/*
 * Forwards record operations for UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB entities to one DAL object: lookup
 * by key, fetch all, filter by example, insert, update and two deletes. Every method is a single
 * DAL call that passes its argument unchanged and returns the DAL's result as is. Both deletes
 * take a string, but they reach different DAL methods, so the DAL sets which rows each one
 * removes. All seven methods share the DAL instance made with the object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL : VATBaseBusiness
    {
        #region 实例化DAL层对象
        /// <summary>
        /// One DAL object per BLL instance, created at construction and used by every method below.
        /// </summary>
        private UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBDAL dal = new UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBDAL();
        #endregion

        #region 实体查询
        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity QueryUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBByGUID(string queryGUID)
        {
            try
            {
                // The key is not checked here; a null, empty or unknown value is left to the DAL.
                return dal.QueryUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the caught DAL exception object itself, with no logging or wrapping.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> QueryUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBAll()
        {
            try
            {
                return dal.QueryUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBAll();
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
        public List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> ScreenUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            try
            {
                // The example entity is handed over as is; the DAL chooses which set properties
                // become conditions.
                return dal.ScreenUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(entity);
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
        public int InsertUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(entity);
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
        public int UpdateUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            try
            {
                // The entity goes to the DAL update whole; this layer does not look at which
                // record it targets.
                return dal.UpdateUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(entity);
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
        public int DeleteUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(string deleteGUID)
        {
            try
            {
                // Calls the DAL's plain delete; the CZWDBH variant below takes the same kind of
                // argument but calls a different DAL method.
                return dal.DeleteUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(deleteGUID);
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
        public int DeleteUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBCZWDBH(string deleteGUID)
        {
            try
            {
                // Forwards to DeleteUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBCZWDBH in the DAL; the DAL
                // decides what the string is matched against, whatever the parameter name says.
                return dal.DeleteUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
