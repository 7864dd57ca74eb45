/*
 * Passes create, read, update and delete requests for UC_SB_YBNSR_ZZSSBBT entities to a dedicated
 * DAL object. Reads come in three forms: one entity by key, the whole list, or a list filtered by
 * an example entity. Each method wraps one DAL call and returns its result unchanged. Any DAL
 * exception passes through to the caller. The single DAL field is the only state, and it is shared
 * by every method of the instance.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_YBNSR_ZZSSBBTBLL : VATBaseBusiness
    {
        #region 实例化DAL层对象
        /// <summary>
        /// Instantiated with each BLL object; every method below goes through this one field.
        /// </summary>
        private UC_SB_YBNSR_ZZSSBBTDAL dal = new UC_SB_YBNSR_ZZSSBBTDAL();
        #endregion

        #region 实体查询
        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SB_YBNSR_ZZSSBBTEntity QueryUC_SB_YBNSR_ZZSSBBTByGUID(string queryGUID)
        {
            try
            {
                // The key string is forwarded without validation, so the DAL sets the result for
                // an unknown key.
                return dal.QueryUC_SB_YBNSR_ZZSSBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The catch adds nothing: the same exception object goes back up to the caller.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBBTEntity> QueryUC_SB_YBNSR_ZZSSBBTAll()
        {
            try
            {
                // The list is returned exactly as the DAL built it, with no filtering or paging at
                // this layer.
                return dal.QueryUC_SB_YBNSR_ZZSSBBTAll();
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
        public List<UC_SB_YBNSR_ZZSSBBTEntity> ScreenUC_SB_YBNSR_ZZSSBBT(UC_SB_YBNSR_ZZSSBBTEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_YBNSR_ZZSSBBT(entity);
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
        public int InsertUC_SB_YBNSR_ZZSSBBT(UC_SB_YBNSR_ZZSSBBTEntity entity)
        {
            try
            {
                // The DAL's insert result is returned untouched.
                return dal.InsertUC_SB_YBNSR_ZZSSBBT(entity);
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
        public int UpdateUC_SB_YBNSR_ZZSSBBT(UC_SB_YBNSR_ZZSSBBTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_YBNSR_ZZSSBBT(entity);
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
        public int DeleteUC_SB_YBNSR_ZZSSBBT(string deleteGUID)
        {
            try
            {
                // The delete key is passed through unchecked, as in the lookup.
                return dal.DeleteUC_SB_YBNSR_ZZSSBBT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
