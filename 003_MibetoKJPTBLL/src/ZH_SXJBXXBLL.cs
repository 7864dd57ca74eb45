/*
 * Forwards each ZH_SXJBXX operation to a single ZH_SXJBXXDAL and returns the DAL's result as is.
 * Before each call it applies the BaseDalEntity given at construction, if there was one. The six
 * methods follow the same configure-then-delegate sequence, and any exception is caught and thrown
 * again.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class ZH_SXJBXXBLL : BaseBusiness
    {
        /// <summary>
        /// Configuration re-applied before every DAL call. Null, as the parameterless constructor
        /// leaves it, means the DAL keeps its current settings.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Owned by this instance and reused across calls.
        /// </summary>
        ZH_SXJBXXDAL dal = new ZH_SXJBXXDAL();

        #region 构造函数

        public ZH_SXJBXXBLL()
        {

        }

        /// <summary>
        /// Keeps the caller's BaseDalEntity as given; null is accepted and acts like no
        /// configuration.
        /// </summary>
        public ZH_SXJBXXBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 获取税姐信息实体实例
        /// &lt;param name="queryGUID">查询的税姐实例的全局唯一标识&gt;
        /// </summary>
        public ZH_SXJBXXEntity QueryZH_SXJBXXByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Done on every call, so each query runs with the stored configuration.
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryZH_SXJBXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取税姐信息实体列表
        /// </summary>
        public List<ZH_SXJBXXEntity> QueryZH_SXJBXXAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryZH_SXJBXXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询税姐信息实体列表
        /// </summary>
        public List<ZH_SXJBXXEntity> ScreenZH_SXJBXX(ZH_SXJBXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity doubles as the filter; the DAL decides which of its fields are
                // compared.
                return dal.ScreenZH_SXJBXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新增税姐信息
        /// &lt;param name="entity">新增的税姐实体实例&gt;
        /// </summary>
        public int InsertZH_SXJBXX(ZH_SXJBXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The int from the DAL is returned unchecked, leaving the success test to the
                // caller.
                return dal.InsertZH_SXJBXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改税姐信息
        /// &lt;param name="entity">修改的税姐实体实例&gt;
        /// </summary>
        public int UpdateZH_SXJBXX(ZH_SXJBXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The update result passes straight through, as with insert and delete.
                return dal.UpdateZH_SXJBXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除税姐信息
        /// &lt;param name="deleteGUID">删除的税姐实例的全局唯一标识&gt;
        /// </summary>
        public int DeleteZH_SXJBXX(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes by GUID; whatever int the DAL reports is returned.
                return dal.DeleteZH_SXJBXX(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
