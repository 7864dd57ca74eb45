/*
 * Forwards single-record reads, screening, inserts, updates and deletes of US_JSGNGX data to one
 * US_JSGNGXDAL, and adds a batch method that applies deletes and then inserts inside one
 * transaction. That method opens _conn, begins _tansaction, passes both to a separate DAL through
 * a BaseDalEntity, and commits or rolls back before closing the connection.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    [TransAction]
    public class US_JSGNGXBLL : BaseBusiness
    {
        /// <summary>
        /// Opened at the start of the list-based InsertUS_JSGNGX and closed on each of that
        /// method's exits once it is open; the field stays on the instance between calls, as does
        /// _tansaction.
        /// </summary>
        private OleDbConnection _conn;

        private OleDbTransaction _tansaction;

        /// <summary>
        /// Called without SetDALConfig; the batch method uses its own DAL, so this one never
        /// carries the shared transaction.
        /// </summary>
        private US_JSGNGXDAL dal = new US_JSGNGXDAL();

        public US_JSGNGXEntity QueryUS_JSGNGXByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUS_JSGNGXByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_JSGNGXEntity> QueryUS_JSGNGXAll()
        {
            try
            {
                return dal.QueryUS_JSGNGXAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_JSGNGXEntity> ScreenUS_JSGNGX(US_JSGNGXEntity entity)
        {
            try
            {
                return dal.ScreenUS_JSGNGX(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUS_JSGNGX(US_JSGNGXEntity entity)
        {
            try
            {
                return dal.InsertUS_JSGNGX(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUS_JSGNGX(US_JSGNGXEntity entity)
        {
            try
            {
                return dal.UpdateUS_JSGNGX(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUS_JSGNGX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUS_JSGNGX(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUS_JSGNGX(List<US_JSGNGXEntity> delList)
        {
            return 0;
        }

        /// <summary>
        /// Returns 1 once both lists have been applied and committed, whatever the row counts. A
        /// null list or any DAL exception reaches the second catch, which rolls the whole batch
        /// back and rethrows. Two empty lists commit an empty transaction and still return 1.
        /// </summary>
        public int InsertUS_JSGNGX(List<US_JSGNGXEntity> insList, List<US_JSGNGXEntity> delList)
        {
            _conn = OpenConnection(_conn);
            try
            {
                //开启事务
                _tansaction = BeginTransaction(_conn, _tansaction);
            }
            catch (System.Exception ex)
            {
                // If the transaction cannot begin, the connection opened just above is closed
                // here, because the rollback path below only covers failures after the transaction
                // exists.
                CloseConnection(_conn);
                throw ex;
            }

            try
            {
                //共用同一连接和事务
                BaseDalEntity paramEntity = new BaseDalEntity
                {
                    Conn = _conn,
                    Tansaction = _tansaction,
                    IsOpenConnection = false
                };

                // A separate DAL receives the BaseDalEntity holding _conn, _tansaction and
                // IsOpenConnection false before each delete and insert, so the field dal is left
                // unconfigured.
                US_JSGNGXDAL batchDal = new US_JSGNGXDAL();

                //删除
                foreach (var item in delList)
                {
                    // Every delete runs before any insert, so a record deleted by its ZJ and then
                    // reinserted in the same call ends as the new row.
                    batchDal.SetDALConfig(paramEntity);
                    batchDal.DeleteUS_JSGNGX(item.ZJ);
                }

                //插入
                foreach (var item in insList)
                {
                    batchDal.SetDALConfig(paramEntity);
                    batchDal.InsertUS_JSGNGX(item);
                }

                //提交事务
                Commit(_tansaction);
                CloseConnection(_conn);
                return 1;
            }
            catch (System.Exception ex)
            {
                //回滚事务并抛出异常
                Rollback(_tansaction);
                CloseConnection(_conn);
                throw ex;
            }
        }

        /// <summary>
        /// 删除一项功能与各角色的关系
        /// </summary>
        public int DeleteUS_JSGNGXByF_GNZJ(string F_GNZJ)
        {
            try
            {
                return dal.DeleteUS_JSGNGXByF_GNZJ(F_GNZJ);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
