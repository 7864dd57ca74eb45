/*
 * Manages US_YHWTGL records through one US_YHWTGLDAL, applying a stored BaseDalEntity before each
 * delegated call when one was given. SaveYHWTGLInfo combines this class with US_YHWTJLJLBLL.
 * Inside a transaction begun through the base class, it inserts the US_YHWTGL entity first and
 * then the US_YHWTJLJL entity, committing after both and rolling back if either throws.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class US_YHWTGLBLL : BaseBusiness
    {
        /// <summary>
        /// Optional configuration; when it is null, every method skips SetDALConfig.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created once per BLL instance and reused by all its methods.
        /// </summary>
        US_YHWTGLDAL dal = new US_YHWTGLDAL();

        #region 构造函数

        public US_YHWTGLBLL()
        {

        }

        /// <summary>
        /// Keeps the given configuration for later calls; null behaves like the parameterless
        /// constructor.
        /// </summary>
        public US_YHWTGLBLL(BaseDalEntity baseDALEntity)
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
        /// 获取用户问题管理信息实体实例
        /// &lt;param name="queryGUID">查询的用户问题管理实例的全局唯一标识&gt;
        /// </summary>
        public US_YHWTGLEntity QueryUS_YHWTGLByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_YHWTGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取用户问题管理信息实体列表
        /// </summary>
        public List<US_YHWTGLEntity> QueryUS_YHWTGLAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_YHWTGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询用户问题管理信息实体列表
        /// </summary>
        public List<US_YHWTGLEntity> ScreenUS_YHWTGL(US_YHWTGLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity carries the filter values; the DAL decides which fields take part.
                return dal.ScreenUS_YHWTGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询用户问题管理信息实体列表
        /// </summary>
        public List<US_YHWTGLEntity> ScreenUS_YHWTGLandUS_YHWTJLJL(US_YHWTGLEntity entity, int orderCondition)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // orderCondition is passed through unchanged, and the DAL decides how to interpret
                // it.
                return dal.ScreenUS_YHWTGLandUS_YHWTJLJL(entity, orderCondition);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存用户问题信息
        /// &lt;param name="entity">保存的用户问题管理实体实例&gt;
        /// </summary>
        public void SaveYHWTGLInfo(US_YHWTGLEntity entity, US_YHWTJLJLEntity entityJL)
        {
            // Uses the parameterless BeginTransaction, Commit and Rollback of the base class, not
            // a connection and transaction held in fields.
            BeginTransaction();
            try
            {
                // Goes through this class's own InsertUS_YHWTGL, so the stored configuration, if
                // any, is applied before the insert.
                InsertUS_YHWTGL(entity);

                // Created with its parameterless constructor, so this instance's stored
                // BaseDalEntity is not passed on to it.
                US_YHWTJLJLBLL bll = new US_YHWTJLJLBLL();
                bll.InsertUS_YHWTJLJL(entityJL);

                // The commit follows both inserts whatever int they returned; only an exception
                // leads to the rollback below.
                Commit();
            }
            catch (Exception ex)
            {
                // Rolls back and rethrows, so the caller still sees the failure from either
                // insert.
                Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// 新增用户问题管理信息
        /// &lt;param name="entity">新增的用户问题管理实体实例&gt;
        /// </summary>
        public int InsertUS_YHWTGL(US_YHWTGLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's int unchanged and leaves any check to the caller.
                return dal.InsertUS_YHWTGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改用户问题管理信息
        /// &lt;param name="entity">修改的用户问题管理实体实例&gt;
        /// </summary>
        public int UpdateUS_YHWTGL(US_YHWTGLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateUS_YHWTGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除用户问题管理信息
        /// &lt;param name="deleteGUID">删除的用户问题管理实例的全局唯一标识&gt;
        /// </summary>
        public int DeleteUS_YHWTGL(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteUS_YHWTGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
