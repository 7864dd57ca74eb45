/*
 * Handles US_YHQY records through a US_YHQYDAL, with single-record methods that re-apply an
 * optional stored BaseDalEntity before delegating. InsertListUS_YHQY and UpdateListUS_YHQY instead
 * open their own connection and transaction and run one DAL call per entity. They return 1 only
 * after every call returned 1 and the transaction was committed; the first other result rolls back
 * everything and returns 0. UpdateListUS_YHQY performs all deletes before any insert, so the two
 * lists can replace a set of rows within one transaction.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.BLL
{
    public class US_YHQYBLL : BaseBusiness
    {
        /// <summary>
        /// Connection and transaction used only by the list methods. Each such call opens them at
        /// its start and closes the connection on every path once the transaction has begun.
        /// </summary>
        private OleDbConnection _conn;
        private OleDbTransaction _tansaction;
        /// <summary>
        /// Configuration for the single-record methods, which skip SetDALConfig when it is null.
        /// The list methods ignore it and build their own.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        US_YHQYDAL dal = new US_YHQYDAL();

        #region 构造函数

        /// <summary>
        /// Leaves baseDALEntity null, so single-record calls run on the DAL's existing settings.
        /// </summary>
        public US_YHQYBLL()
        {

        }

        public US_YHQYBLL(BaseDalEntity baseDALEntity)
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
        /// 获取用户企业信息实体实例
        /// &lt;param name="queryGUID">查询的用户企业实例的全局唯一标识&gt;
        /// </summary>
        public US_YHQYEntity QueryUS_YHQYByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_YHQYByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取用户企业信息实体列表
        /// </summary>
        public List<US_YHQYEntity> QueryUS_YHQYAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_YHQYAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询用户企业信息实体列表
        /// </summary>
        public List<US_YHQYEntity> ScreenUS_YHQY(US_YHQYEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenUS_YHQY(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新增用户企业信息
        /// &lt;param name="entity">新增的用户企业实体实例&gt;
        /// </summary>
        public int InsertUS_YHQY(US_YHQYEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertUS_YHQY(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改用户企业信息
        /// &lt;param name="entity">修改的用户企业实体实例&gt;
        /// </summary>
        public int UpdateUS_YHQY(US_YHQYEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateUS_YHQY(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除用户企业信息
        /// &lt;param name="deleteGUID">删除的用户企业实例的全局唯一标识&gt;
        /// </summary>
        public int DeleteUS_YHQY(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteUS_YHQY(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加实体实例列表（系统配置中使用）
        /// </summary>
        public int InsertListUS_YHQY(List<US_YHQYEntity> insrtList)
        {
            _conn = OpenConnection(_conn);
            try
            {
                // A failure to begin the transaction closes the freshly opened connection and
                // rethrows.
                _tansaction = BeginTransaction(_conn, _tansaction);
            }
            catch (Exception ex)
            {
                CloseConnection(_conn);
                throw ex;
            }
            try
            {
                int state = 0;
                // These locals shadow the baseDALEntity and dal fields, so the inserts use the new
                // connection and transaction rather than the stored configuration.
                BaseDalEntity baseDALEntity = new BaseDalEntity() { Conn = _conn, Tansaction = _tansaction, IsOpenConnection = false };
                US_YHQYDAL dal = new US_YHQYDAL();
                foreach (US_YHQYEntity model in insrtList)
                {
                    dal.SetDALConfig(baseDALEntity);
                    // Each insert must report exactly 1. Take three entities where the second
                    // returns 0: the transaction is rolled back, taking the first insert with it,
                    // the third is never tried, and 0 is returned.
                    state = dal.InsertUS_YHQY(model);

                    if (state != 1)
                    {
                        Rollback(_tansaction);
                        CloseConnection(_conn);
                        return 0;
                    }
                }
                // Reached only when every insert returned 1. An empty list commits an empty
                // transaction and still returns 1.
                Commit(_tansaction);
                CloseConnection(_conn);
                return 1;
            }
            catch (Exception ex)
            {
                // An exception from any insert rolls back and closes the connection before
                // rethrowing, so no commit happens for the batch.
                Rollback(_tansaction);
                CloseConnection(_conn);
                throw ex;
            }
        }

        /// <summary>
        /// 修改实体实例列表（系统配置中使用）
        /// </summary>
        public int UpdateListUS_YHQY(List<US_YHQYEntity> insrtList, List<US_YHQYEntity> deleteList)
        {
            _conn = OpenConnection(_conn);
            try
            {
                _tansaction = BeginTransaction(_conn, _tansaction);
            }
            catch (Exception ex)
            {
                CloseConnection(_conn);
                throw ex;
            }
            try
            {
                int state = 0;
                // Shared by the delete and insert loops so both run on the same connection and
                // transaction.
                BaseDalEntity baseDALEntity = new BaseDalEntity() { Conn = _conn, Tansaction = _tansaction, IsOpenConnection = false };
                US_YHQYDAL dal = new US_YHQYDAL();
                foreach (US_YHQYEntity model in deleteList)
                {
                    dal.SetDALConfig(baseDALEntity);
                    // Deletes by each entity's ZJ; the entity's other fields play no part in the
                    // delete.
                    state = dal.DeleteUS_YHQY(model.ZJ);

                    if (state != 1)
                    {
                        Rollback(_tansaction);
                        CloseConnection(_conn);
                        return 0;
                    }
                }
                // Inserts start only after every delete returned 1. With two deletions and three
                // insertions, five DAL calls must each return 1 before the commit.
                foreach (US_YHQYEntity model in insrtList)
                {
                    dal.SetDALConfig(baseDALEntity);
                    state = dal.InsertUS_YHQY(model);

                    if (state != 1)
                    {
                        Rollback(_tansaction);
                        CloseConnection(_conn);
                        return 0;
                    }
                }
                // Empty lists on both sides commit without any DAL call and return 1.
                Commit(_tansaction);
                CloseConnection(_conn);
                return 1;
            }
            catch (Exception ex)
            {
                // An exception in either loop rolls back every earlier delete and insert of this
                // call, closes the connection and rethrows.
                Rollback(_tansaction);
                CloseConnection(_conn);
                throw ex;
            }
        }

        /// <summary>
        /// 删除实体实例列表（系统配置中使用）
        /// </summary>
        public int DeleteListUS_YHQY(List<US_YHQYEntity> deleteList)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
