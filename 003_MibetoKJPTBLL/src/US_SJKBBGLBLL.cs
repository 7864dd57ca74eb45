/*
 * Manages database version records by passing each query, insert, update and delete on to one
 * US_SJKBBGLDAL instance, created along with the business object. The CRUD methods hand their
 * argument straight to the dal and return its result unchanged. Each catch throws the exception
 * again, so every dal failure reaches the caller. GetLastestDatabaseVersion reduces the dal's
 * latest record to its BBH string.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据库版本管理业务
    /// </summary>
    public class US_SJKBBGLBLL : BaseBusiness
    {
        /// <summary>
        /// Created once per business object and shared by every method. No configuration call is
        /// made on it here, so all calls run with whatever settings the dal has after construction.
        /// </summary>
        private Mibeto.KJPT.DAL.US_SJKBBGLDAL dal = new Mibeto.KJPT.DAL.US_SJKBBGLDAL();
        /// <summary>
        /// 根据GUID传入
        /// </summary>
        /// <param name="QueryGUID">GUID</param>
        /// <returns></returns>
        public Mibeto.KJPT.Entity.US_SJKBBGLEntity QueryByGUID(string QueryGUID)
        {
            try
            {
                // The wrapper calls the dal's QueryUS_SJKBBGLByGUID, whose name differs from this
                // method's own. A null or unknown GUID is handled entirely by the dal.
                return dal.QueryUS_SJKBBGLByGUID(QueryGUID);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 查询所有的数据库版本信息列表
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_SJKBBGLEntity> QueryAll()
        {
            try
            {
                // The list is returned as the dal gives it, with no null check or filtering here,
                // unlike GetLastestDatabaseVersion below.
                return dal.QueryUS_SJKBBGLAll();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 插入一条数据库版本记录
        /// </summary>
        /// <param name="Entity">要插入的记录</param>
        /// <returns></returns>
        public int InsertUS_SJKBBGL(Mibeto.KJPT.Entity.US_SJKBBGLEntity Entity)
        {
            try
            {
                return dal.InsertUS_SJKBBGL(Entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }


        /// <summary>
        /// 更新一条数据库版本信息
        /// </summary>
        /// <param name="Entity">数据库版本信息实体类</param>
        /// <returns>是否更新成功，成功为正数，失败为负数</returns>
        public int UpdateUS_SJKBBGL(Mibeto.KJPT.Entity.US_SJKBBGLEntity Entity)
        {
            try
            {
                return dal.UpdateUS_SJKBBGL(Entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 根据GUID删除一条数据库版本信息
        /// </summary>
        /// <param name="DeleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUS_SJKBBGL(string DeleteGUID)
        {
            try
            {
                return dal.DeleteUS_SJKBBGL(DeleteGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// Which record counts as the latest is decided by the dal. Returns null when it finds
        /// none.
        /// </summary>
        public string GetLastestDatabaseVersion()
        {
            try
            {
                Mibeto.KJPT.Entity.US_SJKBBGLEntity entity = dal.GetLastestDatabaseVersion();
                if (entity != null)
                {
                    // Only the BBH string leaves this method, and the record's other fields are
                    // dropped.
                    return entity.BBH;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }
    }
}
