/*
 * Wraps SB_XXGL table operations around an SB_XXGLDAL field. Unlike the sibling classes, it takes
 * no BaseDalEntity, so the single-record methods call the field DAL without ever calling
 * SetDALConfig. DeleteSB_XXGLByList is the one method that manages its own connection and
 * transaction. It opens them through inherited BaseBusiness helpers, gives them to a fresh DAL,
 * deletes each entity by its ZJ, and commits. On failure it rolls back and rethrows, and it always
 * closes the connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_XXGL的业务类.(对外接口)
    /// </summary>
    public class SB_XXGLBLL : BaseBusiness
    {
        /// <summary>
        /// This field is never given a configuration by this class; only the local DAL in
        /// DeleteSB_XXGLByList is configured.
        /// </summary>
        private SB_XXGLDAL dal = new SB_XXGLDAL();

        /// <summary>
        /// 根据GUID查询SB_XXGL表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_XXGLEntity QuerySB_XXGLByGUID(string queryGUID)
        {
            try
            {
                // Returns the DAL's entity directly, including whatever it gives for an unmatched
                // queryGUID.
                return dal.QuerySB_XXGLByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_XXGL表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_XXGLEntity> ScreenSB_XXGL(SB_XXGLEntity entity)
        {
            try
            {
                return dal.ScreenSB_XXGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_XXGL表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_XXGL(SB_XXGLEntity entity)
        {
            try
            {
                return dal.InsertSB_XXGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_XXGL表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_XXGL(SB_XXGLEntity entity)
        {
            try
            {
                return dal.UpdateSB_XXGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_XXGL表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_XXGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteSB_XXGL(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 在同一连接和事务中逐条删除SB_XXGL表的记录
        /// </summary>
        /// <param name="delList">待删除的记录</param>
        public int DeleteSB_XXGLByList(List<SB_XXGLEntity> delList)
        {
            // Declared outside try so that finally can close the connection and catch can see how
            // far setup got.
            OleDbConnection conn = null;
            // Stays null if OpenConnection fails, which is why catch tests it before calling
            // Rollback.
            OleDbTransaction tansaction = null;
            try
            {
                // The connection is opened first because the transaction is started on it in the
                // next step.
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // A new local DAL shadows the field, so configuring it here leaves the field's DAL
                // untouched for other methods.
                SB_XXGLDAL dal = new SB_XXGLDAL();
                // Hands the DAL the connection and transaction opened above, with IsOpenConnection
                // set to false, so every delete in the loop shares them.
                dal.SetDALConfig(new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false });
                // A null delList makes the foreach throw inside try, which leads to rollback and a
                // rethrow; an empty list deletes nothing and still commits.
                foreach (SB_XXGLEntity item in delList)
                {
                    // Only the ZJ value of each entity is used. For example, three entities give
                    // three DeleteSB_XXGL calls in list order; if the second throws, the third
                    // never runs and the first is rolled back.
                    dal.DeleteSB_XXGL(item.ZJ);
                }
                // The commit happens once, after every delete has succeeded.
                Commit(tansaction);
                // Returns 1 on success no matter how many rows the individual deletes reported.
                return 1;
            }
            catch (Exception e)
            {
                // Rollback is skipped when the failure came before BeginTransaction returned.
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                // Rethrown after rollback so the caller still learns of the failure.
                throw e;
            }
            finally
            {
                // Runs on success and on failure alike, after commit or rollback.
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 根据信息编码查询SB_XXGL表的记录
        /// </summary>
        /// <param name="XXBM"></param>
        public SB_XXGLEntity QuerySB_XXGLByXXBM(string XXBM)
        {
            try
            {
                // Returns one entity for the given XXBM; ScreenSB_XXGLBYXXBM returns a list for
                // the same key.
                return dal.QuerySB_XXGLByXXBM(XXBM);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据主键修改SB_XXGL表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_XXGLByZJ(SB_XXGLEntity entity)
        {
            try
            {
                return dal.UpdateSB_XXGLByZJ(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据信息编码查询SB_XXGL表的各条记录
        /// </summary>
        /// <param name="XXBM"></param>
        public List<SB_XXGLEntity> ScreenSB_XXGLBYXXBM(string XXBM)
        {
            try
            {
                // List form of the XXBM lookup, passed through from the DAL.
                return dal.ScreenSB_XXGLBYXXBM(XXBM);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
