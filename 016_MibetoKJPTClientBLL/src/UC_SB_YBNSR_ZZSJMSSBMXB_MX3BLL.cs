/*
 * Forwards record operations for UC_SB_YBNSR_ZZSJMSSBMXB_MX3 entities to a matching DAL object:
 * lookup by key, fetch all, filter by an example entity, insert, update and delete. Each public
 * method makes one DAL call, passes its argument unchanged and returns that call's result as is.
 * The only state is the DAL instance created with the object, which all six methods share, and the
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_YBNSR_ZZSJMSSBMXB_MX3BLL : VATBaseBusiness
    {
        #region 实例化DAL层对象
        /// <summary>
        /// Created once per BLL instance at construction and reused by every method; separate BLL
        /// instances do not share it.
        /// </summary>
        private UC_SB_YBNSR_ZZSJMSSBMXB_MX3DAL dal = new UC_SB_YBNSR_ZZSJMSSBMXB_MX3DAL();
        #endregion

        #region 实体查询
        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX3ByGUID(string queryGUID)
        {
            try
            {
                // The key reaches the DAL unchecked, so null or empty input is dealt with there.
                return dal.QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // A DAL exception leaves as the same exception object; nothing is logged, wrapped
                // or undone here.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX3All()
        {
            try
            {
                return dal.QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX3All();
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
        public List<UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> ScreenUC_SB_YBNSR_ZZSJMSSBMXB_MX3(UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            try
            {
                // The DAL, not this method, decides which properties of the example entity act as
                // conditions.
                return dal.ScreenUC_SB_YBNSR_ZZSJMSSBMXB_MX3(entity);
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
        public int InsertUC_SB_YBNSR_ZZSJMSSBMXB_MX3(UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            try
            {
                // The int comes straight from the DAL insert; this layer gives it no meaning of
                // its own.
                return dal.InsertUC_SB_YBNSR_ZZSJMSSBMXB_MX3(entity);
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
        public int UpdateUC_SB_YBNSR_ZZSJMSSBMXB_MX3(UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_YBNSR_ZZSJMSSBMXB_MX3(entity);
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
        public int DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX3(string deleteGUID)
        {
            try
            {
                // Deletes by the same kind of key string as the lookup, again forwarded without
                // checks.
                return dal.DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX3(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
