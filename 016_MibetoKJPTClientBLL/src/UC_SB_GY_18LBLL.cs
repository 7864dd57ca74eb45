/*
 * Business-layer wrapper that forwards lookup by GUID, list-all, filtered screening, insert,
 * update and delete of UC_SB_GY_18LEntity records to a UC_SB_GY_18LDAL. An optional
 * SQLiteBaseDalEntity given at construction is pushed into the DAL with SetDALConfig at the start
 * of every operation, so callers need no separate setup call. DAL results are returned unchanged
 * and exceptions are thrown again.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Update.Client.Entity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 工艺录入18楼
    /// </summary>
    public class UC_SB_GY_18LBLL : SqlLiteSbDBBusiness
    {
        /// <summary>
        /// DAL settings assigned only in the parameterised constructor; it stays null with the
        /// parameterless constructor, and the DAL then keeps whatever configuration it already has.
        /// </summary>
        private SQLiteBaseDalEntity _baseDALEntity;
        /// <summary>
        /// Each business object owns its own DAL; the field is public, so code that calls it
        /// directly skips the SetDALConfig step the methods below perform.
        /// </summary>
        public UC_SB_GY_18LDAL dal = new UC_SB_GY_18LDAL();

        #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public UC_SB_GY_18LBLL()
        { }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="baseDALEntity">实体类</param>
        public UC_SB_GY_18LBLL(SQLiteBaseDalEntity baseDALEntity)
        {
            try
            {
                // The reference is stored as given; passing null behaves like the parameterless
                // constructor.
                _baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 根据GUID查询工艺录入18楼
        /// <summary>
        /// 根据GUID查询工艺录入18楼
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public UC_SB_GY_18LEntity QueryUC_SB_GY_18LByGUID(string queryGUID)
        {
            try
            {
                // Applying the settings on every call, not once in the constructor, keeps them in
                // effect even if the public dal field is replaced.
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // Neither the GUID nor the returned entity is checked here; both pass straight
                // through.
                return dal.QueryUC_SB_GY_18LByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 查询所有的工艺录入18楼
        /// <summary>
        /// 查询所有的工艺录入18楼
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_18LEntity> QueryUC_SB_GY_18LAll()
        {
            try
            {
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // The list comes back exactly as the DAL builds it; this layer neither sorts nor
                // filters it.
                return dal.QueryUC_SB_GY_18LAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 筛选符合条件的工艺录入18楼
        /// <summary>
        /// 筛选符合条件的工艺录入18楼
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns></returns>
        public List<UC_SB_GY_18LEntity> ScreenUC_SB_GY_18L(UC_SB_GY_18LEntity entity)
        {
            try
            {
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // Which entity fields act as filter conditions is decided by the DAL, not here.
                return dal.ScreenUC_SB_GY_18L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 添加工艺录入18楼
        /// <summary>
        /// 添加工艺录入18楼
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns></returns>
        public int InsertUC_SB_GY_18L(UC_SB_GY_18LEntity entity)
        {
            try
            {
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // The integer is the DAL's own return value, passed through without
                // interpretation.
                return dal.InsertUC_SB_GY_18L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 修改工艺录入18楼
        /// <summary>
        /// 修改工艺录入18楼
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns></returns>
        public int UpdateUC_SB_GY_18L(UC_SB_GY_18LEntity entity)
        {
            try
            {
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // Same settings step as above, then the update result is returned unchanged.
                return dal.UpdateUC_SB_GY_18L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 根据GUID删除工艺录入18楼
        /// <summary>
        /// 根据GUID删除工艺录入18楼
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_GY_18L(string deleteGUID)
        {
            try
            {
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // Deletion is by GUID only; the identifier is not validated at this layer.
                return dal.DeleteUC_SB_GY_18L(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }

}
