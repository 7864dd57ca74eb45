/*
 * Offers user-function configuration operations, most of which call a shared US_YHGNGLDAL without
 * ever calling SetDALConfig on it and return its result. The _S variants instead build a fresh DAL
 * configured with the caller's BaseDalEntity, so an outside connection and transaction can be
 * supplied. DeleteUS_YHGNGL runs its own transaction. It opens a connection, begins a transaction,
 * deletes a US_QYJSGXGL record and then a US_YHGNGL record, and commits only when the second
 * delete returns 1; otherwise it rolls back and closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class US_YHGNGLBLL:BaseBusiness
    {
        /// <summary>
        /// Never given a configuration, so every method that uses this field works on the DAL's own
        /// settings.
        /// </summary>
        private US_YHGNGLDAL dal = new US_YHGNGLDAL();
        /// <summary>
        /// Connection and transaction for the current DeleteUS_YHGNGL call, set by OpenConnection
        /// and BeginTransaction. Once the transaction has begun, the connection is closed on every
        /// path.
        /// </summary>
        private OleDbConnection _conn;
        private OleDbTransaction _tansaction;

        /// <summary>
        /// 获取用户功能配置信息实体实例
        /// &lt;param name="queryGUID">查询的用户功能配置实例的全局唯一标识&gt;
        /// </summary>
        public US_YHGNGLEntity QueryUS_YHGNGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUS_YHGNGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取用户功能配置信息实体列表
        /// </summary>
        public List<US_YHGNGLEntity> QueryUS_YHGNGLAll()
        {
            try
            {
                return dal.QueryUS_YHGNGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按条件查询用户功能配置信息实体列表
        /// </summary>
        public List<US_YHGNGLEntity> ScreenUS_YHGNGL(US_YHGNGLEntity entity)
        {
            try
            {
                return dal.ScreenUS_YHGNGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增用户功能配置信息
        /// &lt;param name="entity">新增的用户功能配置实体实例&gt;
        /// </summary>
        public int InsertUS_YHGNGL(US_YHGNGLEntity entity)
        {
            try
            {
                return dal.InsertUS_YHGNGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增用户功能配置信息【事务处理用】
        /// &lt;param name="Entity">数据库连接配置实例&gt;
        /// &lt;param name="entity">新增的用户功能配置实体实例&gt;
        /// </summary>
        public int InsertUS_YHGNGL_S(US_YHGNGLEntity entity, BaseDalEntity Entity)
        {
            try
            {
                // A local DAL shadows the field, so the caller's configuration affects only this
                // call and not the shared dal.
                US_YHGNGLDAL dal = new US_YHGNGLDAL();
                dal.SetDALConfig(Entity);
                return dal.InsertUS_YHGNGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 修改用户功能配置信息
        /// &lt;param name="entity">修改的用户功能配置实体实例&gt;
        /// </summary>
        public int UpdateUS_YHGNGL(US_YHGNGLEntity entity)
        {
            try
            {
                return dal.UpdateUS_YHGNGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除用户功能配置信息
        /// &lt;param name="delZJ_YHGNGL">删除的用户功能配置信息实体实例&gt;
        /// &lt;param name="delZJ_QYJSGX">删除的企业角色功能配置信息实体实例&gt;
        /// </summary>
        public int DeleteUS_YHGNGL(string delZJ_YHGNGL,string delZJ_QYJSGX)
        {
            _conn = OpenConnection(_conn);
            try
            {
                // If beginning the transaction throws, the connection just opened is closed before
                // the exception is rethrown.
                _tansaction = BeginTransaction(_conn, _tansaction);
            }
            catch (Exception ex)
            {
                CloseConnection(_conn);
                throw ex;
            }
            try
            {
                int deleteQYJSGXState = 0;
                int deleteYHGNState = 0;
                // Both DALs below are handed the same connection and transaction object that the
                // later Commit and Rollback act on.
                BaseDalEntity Entity = new BaseDalEntity()
                {
                    Conn = _conn,
                    Tansaction = _tansaction,
                    IsOpenConnection = false
                };
                US_QYJSGXGLDAL dal1 = new US_QYJSGXGLDAL();
                dal1.SetDALConfig(Entity);
                US_YHGNGLDAL dal2 = new US_YHGNGLDAL();
                dal2.SetDALConfig(Entity);

                // A null delZJ_QYJSGX skips the first delete and counts it as done by setting the
                // state to 1.
                if (delZJ_QYJSGX != null)
                    deleteQYJSGXState = dal1.DeleteUS_QYJSGXGL(delZJ_QYJSGX);
                else
                    deleteQYJSGXState = 1;

                // The second delete runs only when the first reported exactly 1. For example, a
                // result of 0 or 2 leaves deleteYHGNState at 0, which forces a rollback.
                if (deleteQYJSGXState == 1)
                {
                    deleteYHGNState = dal2.DeleteUS_YHGNGL(delZJ_YHGNGL);
                }

                // Only a result of exactly 1 commits. Any other value, such as 0, rolls back and
                // is returned to the caller.
                if (deleteYHGNState == 1)
                {
                    Commit(_tansaction);
                    CloseConnection(_conn);
                }
                else
                {
                    Rollback(_tansaction);
                    CloseConnection(_conn);
                }
                return deleteYHGNState;
            }
            catch (Exception ex)
            {
                // On any exception the transaction is rolled back and the connection closed before
                // rethrowing.
                Rollback(_tansaction);
                CloseConnection(_conn);
                throw ex;
            }
        }
        /// <summary>
        /// 账户管理删除用户
        /// &lt;param name="deleteDLID">删除的用户的ZJ&gt;
        /// </summary>
        public int DeleteUS_YHGNGLByYHZJ(string deleteDLID)
        {
            try
            {
                return dal.DeleteUS_YHGNGLByYHZJ(deleteDLID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 账户管理删除用户【事务处理用】
        /// &lt;param name="Entity">数据库连接配置实例&gt;
        /// &lt;param name="deleteDLID">删除的用户的ZJ&gt;
        /// </summary>
        public int DeleteUS_YHGNGLByYHZJ_S(string deleteDLID,BaseDalEntity Entity)
        {
            try
            {
                // Local DAL, so the caller's BaseDalEntity is never left on the shared field.
                US_YHGNGLDAL dal = new US_YHGNGLDAL();
                dal.SetDALConfig(Entity);
                return dal.DeleteUS_YHGNGLByYHZJ(deleteDLID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据企业ZJ按条件查询用户功能配置信息实体列表--登录账户
        /// </summary>
        public List<US_YHGNGLEntity> ScreenUS_YHZHGL(US_YHGNGLEntity entity)
        {
            try
            {
                // A non-null DLZH selects the admin query; otherwise the regular account query is
                // used. A null entity throws here, and that exception is rethrown.
                if (entity.DLZH != null)
                    return dal.ScreenUS_YHGNGLByAdmin(entity);
                else
                    return dal.ScreenUS_YHZHGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
