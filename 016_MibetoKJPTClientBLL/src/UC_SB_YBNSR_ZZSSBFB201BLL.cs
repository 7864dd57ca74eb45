/*
 * Routes every read and write of UC_SB_YBNSR_ZZSSBFB201 entities through one DAL object held by
 * the instance. The six public methods each make one DAL call: lookup by key, fetch all, filter by
 * example, insert, update, delete. Arguments go in unchanged, and return values and exceptions
 * come back unchanged, so any validation or transaction handling has to happen in the DAL or in
 * the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_YBNSR_ZZSSBFB201BLL : VATBaseBusiness
    {
        #region 实例化DAL层对象
        /// <summary>
        /// Created at construction; each BLL instance has its own DAL object, reused by all of its
        /// methods.
        /// </summary>
        private UC_SB_YBNSR_ZZSSBFB201DAL dal = new UC_SB_YBNSR_ZZSSBFB201DAL();
        #endregion

        #region 实体查询
        /// <summary>
        /// 根据主键查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SB_YBNSR_ZZSSBFB201Entity QueryUC_SB_YBNSR_ZZSSBFB201ByGUID(string queryGUID)
        {
            try
            {
                // The key string goes to the DAL as given; this method adds no null or format
                // check.
                return dal.QueryUC_SB_YBNSR_ZZSSBFB201ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The same exception object is thrown again, so callers see the DAL's exception
                // type.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBFB201Entity> QueryUC_SB_YBNSR_ZZSSBFB201All()
        {
            try
            {
                return dal.QueryUC_SB_YBNSR_ZZSSBFB201All();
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
        public List<UC_SB_YBNSR_ZZSSBFB201Entity> ScreenUC_SB_YBNSR_ZZSSBFB201(UC_SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                // Filtering is done entirely by the DAL from whatever properties the caller set on
                // the entity.
                return dal.ScreenUC_SB_YBNSR_ZZSSBFB201(entity);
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
        public int InsertUC_SB_YBNSR_ZZSSBFB201(UC_SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                // Returns the DAL insert's int directly.
                return dal.InsertUC_SB_YBNSR_ZZSSBFB201(entity);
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
        public int UpdateUC_SB_YBNSR_ZZSSBFB201(UC_SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_YBNSR_ZZSSBFB201(entity);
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
        public int DeleteUC_SB_YBNSR_ZZSSBFB201(string deleteGUID)
        {
            try
            {
                // Deletion by key is forwarded unchecked; repeated or unknown keys are the DAL's
                // concern.
                return dal.DeleteUC_SB_YBNSR_ZZSSBFB201(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
