/*
 * Queries and inserts US_BATCHHISTORYRECORD records through US_BATCHHISTORYRECORDDAL. The
 * single-record methods apply the BaseDalEntity given to the constructor, if any, before calling
 * the DAL, so they can join a caller's transaction. InsertListUS_BatchHistoryRecord instead opens
 * its own connection and transaction, inserts every record through a fresh DAL, and commits or
 * rolls back as one unit. The search by tax number list and filters is passed to the DAL
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:US_BATCHHISTORYRECORD (批量申报与批量缴款历史记录)的业务类.(对外接口)
    /// </summary>
    public class US_BATCHHISTORYRECORDBLL : BaseBusiness
    {
        /// <summary>
        /// Used only by the three single-call methods; the batch insert ignores it.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private US_BATCHHISTORYRECORDDAL dal = new US_BATCHHISTORYRECORDDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public US_BATCHHISTORYRECORDBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public US_BATCHHISTORYRECORDBLL(BaseDalEntity baseDALEntity)
        {
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询US_BATCHHISTORYRECORD表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<US_BatchHistoryRecordEntity> ScreenUS_BATCHHISTORYRECORD(US_BatchHistoryRecordEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenUS_BATCHHISTORYRECORD(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入US_BATCHHISTORYRECORD表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUS_BATCHHISTORYRECORD(US_BatchHistoryRecordEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertUS_BATCHHISTORYRECORD(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 按企业税号、类别（0 批量申报，1 批量缴款）、操作时间起止、流水号、征收项目代码和操作人查询历史记录
        /// </summary>
        public List<US_BatchHistoryRecordEntity> QueryUS_BatchHistoryRecordByQYSH(List<string> qyshList, int type, string CZSJQ, string CZSJZ, string LSH, string zsxmdm, string OrangeUserID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // All filter values go to the DAL unchanged; how empty values or the type code are
                // handled is decided there.
                return dal.QueryUS_BatchHistoryRecordByQYSH(qyshList, type, CZSJQ, CZSJZ, LSH, zsxmdm, OrangeUserID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 在同一事务中插入多条US_BATCHHISTORYRECORD表记录
        /// </summary>
        /// <param name="list"></param>
        public bool InsertListUS_BatchHistoryRecord(List<US_BatchHistoryRecordEntity> list)
        {
            OleDbConnection conn = null;
            OleDbTransaction tansaction = null;
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // A local DAL that hides the field, so the batch never picks up the constructor's
                // setting or changes the shared DAL.
                US_BATCHHISTORYRECORDDAL dal = new US_BATCHHISTORYRECORDDAL();
                dal.SetDALConfig(new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false });
                // A null list inserts nothing; the empty transaction is still committed and the
                // method reports true.
                if (list != null)
                {
                    foreach (US_BatchHistoryRecordEntity item in list)
                    {
                        dal.InsertUS_BATCHHISTORYRECORD(item);
                    }
                }
                Commit(tansaction);
                // Returns true only after commit; a failure never returns false but throws after
                // the rollback.
                return true;
            }
            catch (Exception e)
            {
                // The check covers a failure before the transaction was begun; once begun, any
                // failed insert undoes all inserts of this batch.
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                throw e;
            }
            finally
            {
                CloseConnection(conn);
            }
        }
    }
}
