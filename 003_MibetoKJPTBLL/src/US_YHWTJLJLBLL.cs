/*
 * Delegates US_YHWTJLJL lookups, listings, filtered searches, inserts, updates and deletes to one
 * US_YHWTJLJLDAL. Before each call it applies the stored BaseDalEntity when the instance was built
 * with one. US_YHWTGLBLL.SaveYHWTGLInfo creates this class with the parameterless constructor to
 * insert the second entity of its pair.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class US_YHWTJLJLBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless passed to the constructor; while it is null, SetDALConfig is never called.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per BLL instance, shared by every method, so a configuration applied once stays
        /// in place for later calls.
        /// </summary>
        US_YHWTJLJLDAL dal = new US_YHWTJLJLDAL();

        #region 构造函数

        public US_YHWTJLJLBLL()
        {

        }

        /// <summary>
        /// Stores the reference only; the value is read again on each call.
        /// </summary>
        public US_YHWTJLJLBLL(BaseDalEntity baseDALEntity)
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
        /// 获取用户问题记录信息实体实例
        /// &lt;param name="queryGUID">查询的用户问题记录实例的全局唯一标识&gt;
        /// </summary>
        public US_YHWTJLJLEntity QueryUS_YHWTJLJLByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Applied inside the try, so a configuration failure is rethrown just like a
                    // query failure.
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_YHWTJLJLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取用户问题记录信息实体列表
        /// </summary>
        public List<US_YHWTJLJLEntity> QueryUS_YHWTJLJLAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_YHWTJLJLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询用户问题记录信息实体列表
        /// </summary>
        public List<US_YHWTJLJLEntity> ScreenUS_YHWTJLJL(US_YHWTJLJLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL decides which fields of the entity act as filters.
                return dal.ScreenUS_YHWTJLJL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新增用户问题记录信息
        /// &lt;param name="entity">新增的用户问题记录实体实例&gt;
        /// </summary>
        public int InsertUS_YHWTJLJL(US_YHWTJLJLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Called by SaveYHWTGLInfo after its US_YHWTGL insert. The int from the DAL is
                // returned without a check.
                return dal.InsertUS_YHWTJLJL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改用户问题记录信息
        /// &lt;param name="entity">修改的用户问题记录实体实例&gt;
        /// </summary>
        public int UpdateUS_YHWTJLJL(US_YHWTJLJLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No check of the returned int is made here.
                return dal.UpdateUS_YHWTJLJL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除用户问题记录信息
        /// &lt;param name="deleteGUID">删除的用户问题记录实例的全局唯一标识&gt;
        /// </summary>
        public int DeleteUS_YHWTJLJL(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes by GUID and hands back the DAL's int as the result.
                return dal.DeleteUS_YHWTJLJL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
