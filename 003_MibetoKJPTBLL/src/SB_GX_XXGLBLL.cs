/*
 * Forwards SB_GX_XXGL queries, inserts, updates and GUID-based deletes to one SB_GX_XXGLDAL
 * instance. Each method first applies the constructor's BaseDalEntity through SetDALConfig when it
 * is set, then calls the DAL and returns its result unchanged. Exceptions are rethrown, so callers
 * see DAL failures directly.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_GX_XXGLBLL:BaseBusiness
    {
        #region 实体,一定要加上
        /// <summary>
        /// Null unless given to the constructor; while null, the DAL is never reconfigured by this
        /// class.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        #endregion

        #region DAL
        /// <summary>
        /// Shared by all methods of the instance, so configuration set on it carries over between
        /// calls.
        /// </summary>
        private SB_GX_XXGLDAL dal = new SB_GX_XXGLDAL();
        #endregion

        #region 方法
        public SB_GX_XXGLBLL()
        { }

        public SB_GX_XXGLBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Stores just the reference; null leaves the DAL on its existing configuration.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 单条查询
        /// </summary>
        /// <param name="queryGUID">根据GUID查询</param>
        /// <returns>SB_GX_XXGL</returns>
        public SB_GX_XXGLEntity QuerySB_GX_XXGLByGUID(string queryGUID)
        {
            SB_GX_XXGLEntity items;
            try
            {
                if (baseDALEntity != null)
                {
                    // Done before the DAL call so the query uses the supplied configuration.
                    dal.SetDALConfig(baseDALEntity);
                }
                items = dal.QuerySB_GX_XXGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return items;
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>多条SB_GX_XXGL实体</returns>
        public List<SB_GX_XXGLEntity> QuerySB_GX_XXGLAll()
        {
            List<SB_GX_XXGLEntity> items;
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The list comes back exactly as the DAL returns it.
                items = dal.QuerySB_GX_XXGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return items;
        }

        /// <summary>
        /// 筛选查询
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>多条实体</returns>
        public List<SB_GX_XXGLEntity> ScreenSB_GX_XXGL(SB_GX_XXGLEntity entity)
        {
            List<SB_GX_XXGLEntity> items;
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL interprets the entity as a filter; no checks are made here.
                items = dal.ScreenSB_GX_XXGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return items;
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>是否插入成功</returns>
        public int InsertSB_GX_XXGL(SB_GX_XXGLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's int is returned unchanged, and the entity is not validated beforehand.
                return dal.InsertSB_GX_XXGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>是否更新</returns>
        public int UpdateSB_GX_XXGL(SB_GX_XXGLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The update passes through just as the insert does.
                return dal.UpdateSB_GX_XXGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID">根据GUID删除</param>
        /// <returns>是否删除</returns>
        public int DeleteSB_GX_XXGL(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No check on the GUID is made before the DAL call.
                return dal.DeleteSB_GX_XXGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
