/*
 * Publishes one message by inserting the message row, then each receiver row, then each attachment
 * row. All of them go through one connection and transaction, so they are committed together or
 * rolled back together. A null receiver or attachment list is skipped, which leaves a message with
 * no receiver rows.
 */
using System;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.Entity.ReleaseMessageEntity;

namespace Mibeto.KJPT.BLL.ReleaseMessageBLL
{
    /// <summary>
    /// 信息发布:在同一连接和事务中保存消息(US_XXFBGL)、接收人(US_XXJSGL)和附件(US_FJGL)
    /// </summary>
    public class ReleaseMessageBLL : BaseBusiness
    {
        /// <summary>
        /// 发布消息
        /// </summary>
        /// <param name="releaseMessage">消息、接收人列表(仅部分用户时)和附件列表</param>
        public void ReleaseMessage(ReleaseMessageEntity releaseMessage)
        {
            OleDbConnection conn = null;
            OleDbTransaction tansaction = null;
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                // The shared connection and transaction are passed to each BLL below, so every
                // insert joins this transaction.
                BaseDalEntity baseDalEntity = new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };

                new US_XXFBGLBLL(baseDalEntity).InsertUS_XXFBGL(releaseMessage.US_XXFB);
                if (releaseMessage.ListUS_XXJS != null)
                {
                    US_XXJSGLBLL xxjsBLL = new US_XXJSGLBLL(baseDalEntity);
                    foreach (US_XXJSGLEntity item in releaseMessage.ListUS_XXJS)
                    {
                        xxjsBLL.InsertUS_XXJSGL(item);
                    }
                }
                if (releaseMessage.ListUS_XXFJ != null)
                {
                    US_FJGLBLL fjBLL = new US_FJGLBLL(baseDalEntity);
                    foreach (US_FJGLEntity item in releaseMessage.ListUS_XXFJ)
                    {
                        fjBLL.InsertUS_FJGL(item);
                    }
                }
                // Commit runs only after every insert succeeded; any exception rolls back all rows
                // and is rethrown, and finally closes the connection in either case.
                Commit(tansaction);
            }
            catch (Exception ex)
            {
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                throw ex;
            }
            finally
            {
                CloseConnection(conn);
            }
        }
    }
}
