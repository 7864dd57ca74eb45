/*
 * Wraps the US_GNGL table for callers with query all, filter, insert and update. It also offers
 * lookups of child entries by parent id, of entries available to a role for message release, and a
 * manager-side filter. Those methods forward to one shared US_GNGLDAL field and rethrow any
 * exception. Deletion is the only method that coordinates work itself: it opens its own connection
 * and transaction, deletes a list of records one at a time through a separately configured DAL,
 * and commits only after every delete has run.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:US_GNGL的业务类.(对外接口)
    /// </summary>
    public class US_GNGLBLL : BaseBusiness
    {
        /// <summary>
        /// Used by every method except DeleteUS_GNGL, with the DAL's default configuration.
        /// </summary>
        private US_GNGLDAL dal = new US_GNGLDAL();

        /// <summary>
        /// 查询US_GNGL表的全部记录
        /// </summary>
        public List<US_GNGLEntity> QueryUS_GNGLAll()
        {
            try
            {
                return dal.QueryUS_GNGLAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询US_GNGL表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<US_GNGLEntity> ScreenUS_GNGL(US_GNGLEntity entity)
        {
            try
            {
                return dal.ScreenUS_GNGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入US_GNGL表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUS_GNGL(US_GNGLEntity entity)
        {
            try
            {
                return dal.InsertUS_GNGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改US_GNGL表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateUS_GNGL(US_GNGLEntity entity)
        {
            try
            {
                return dal.UpdateUS_GNGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 在同一连接和事务中逐条删除US_GNGL表的记录
        /// </summary>
        /// <param name="delList">待删除的记录</param>
        public int DeleteUS_GNGL(List<US_GNGLEntity> delList)
        {
            // Both start as null so the catch block can tell how far setup got. A failure inside
            // OpenConnection leaves tansaction null, and the rollback is skipped.
            OleDbConnection conn = null;
            OleDbTransaction tansaction = null;
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // A local DAL shadows the field, so binding it to this connection and transaction
                // leaves the shared field used by the other methods untouched.
                US_GNGLDAL dal = new US_GNGLDAL();
                // Passes the connection and transaction opened above, with IsOpenConnection set to
                // false, so each delete below runs inside this one transaction.
                dal.SetDALConfig(new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false });
                foreach (US_GNGLEntity item in delList)
                {
                    // Each record is removed by its ZJ value, and the per-row results are ignored.
                    // The first exception stops the loop and rolls back all earlier deletes; a
                    // null list also fails here and takes the same path.
                    dal.DeleteUS_GNGL(item.ZJ);
                }
                Commit(tansaction);
                // Returns 1 whenever the commit succeeds, whatever number of rows was affected. An
                // empty list commits an empty transaction and still returns 1.
                return 1;
            }
            catch (Exception e)
            {
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                throw e;
            }
            finally
            {
                // Runs on both success and failure, after the commit or rollback, so the
                // connection opened above is closed either way.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 查询某功能的下级功能
        /// </summary>
        /// <param name="parentid"></param>
        public List<US_GNGLEntity> QueryGetChildren(string parentid)
        {
            try
            {
                // The child list comes back from the DAL as is, with no further sorting or
                // filtering here.
                return dal.GetChildren(parentid);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据角色主键查询消息发布可用的功能
        /// </summary>
        /// <param name="jszj"></param>
        public List<US_GNGLEntity> ScreenReleaseMessageFuntion(string jszj)
        {
            try
            {
                return dal.ScreenReleaseMessageFuntion(jszj);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 后台管理按条件查询功能菜单
        /// </summary>
        /// <param name="entity"></param>
        public List<US_GNGLEntity> ScreenUS_GNGLForManager(US_GNGLEntity entity)
        {
            try
            {
                return dal.ScreenUS_GNGLForManager(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
