/*
 * Forwards UC_SB_YBNSR_ZZSSBFB3 record operations to one DAL object: key lookup, full list,
 * filtered list, insert, update and delete. Each method is a thin wrapper around one DAL call and
 * passes arguments, results and exceptions through unchanged. The only state is the DAL field made
 * when the object is constructed, and all six methods share it. No call needs another one to come
 * first.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_YBNSR_ZZSSBFB3BLL : VATBaseBusiness
    {
        #region 实例化DAL层对象
        /// <summary>
        /// Built at construction; separate BLL instances get separate DAL objects.
        /// </summary>
        private UC_SB_YBNSR_ZZSSBFB3DAL dal = new UC_SB_YBNSR_ZZSSBFB3DAL();
        #endregion

        #region 实体查询
        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SB_YBNSR_ZZSSBFB3Entity QueryUC_SB_YBNSR_ZZSSBFB3ByGUID(string queryGUID)
        {
            try
            {
                // The key goes to the DAL unvalidated, so null or empty input is handled there.
                return dal.QueryUC_SB_YBNSR_ZZSSBFB3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object; this layer does not handle the failure.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBFB3Entity> QueryUC_SB_YBNSR_ZZSSBFB3All()
        {
            try
            {
                return dal.QueryUC_SB_YBNSR_ZZSSBFB3All();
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
        public List<UC_SB_YBNSR_ZZSSBFB3Entity> ScreenUC_SB_YBNSR_ZZSSBFB3(UC_SB_YBNSR_ZZSSBFB3Entity entity)
        {
            try
            {
                // The DAL decides which properties of the example entity count as conditions.
                return dal.ScreenUC_SB_YBNSR_ZZSSBFB3(entity);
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
        public int InsertUC_SB_YBNSR_ZZSSBFB3(UC_SB_YBNSR_ZZSSBFB3Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_YBNSR_ZZSSBFB3(entity);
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
        public int UpdateUC_SB_YBNSR_ZZSSBFB3(UC_SB_YBNSR_ZZSSBFB3Entity entity)
        {
            try
            {
                // The entity goes to the DAL update in one call, and its int is returned
                // unchanged.
                return dal.UpdateUC_SB_YBNSR_ZZSSBFB3(entity);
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
        public int DeleteUC_SB_YBNSR_ZZSSBFB3(string deleteGUID)
        {
            try
            {
                // Delete by key is forwarded without any check here.
                return dal.DeleteUC_SB_YBNSR_ZZSSBFB3(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
