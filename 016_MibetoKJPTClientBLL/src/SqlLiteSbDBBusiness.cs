/*
 * Helpers for a caller that keeps its own SQLite connection and transaction. Each method takes
 * them as arguments and returns the one to keep, so the caller must store the results. The order
 * of use is OpenConnection, then BeginTransaction, then Commit or Rollback, then Close.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// SQLite申报库业务基类：子类在一个连接和事务上保存多张表。
    /// 库文件在程序目录下，未指定库名时为SbData.db（同SqlLiteSbDBDAL）。
    /// </summary>
    public class SqlLiteSbDBBusiness
    {
        public SQLiteConnection OpenConnection(SQLiteConnection conn, string dbName)
        {
            // An open connection is returned as it is; a null or non-open one is replaced by a new
            // connection.
            if (conn == null || conn.State != ConnectionState.Open)
            {
                // The file name is added directly after BaseDirectory, so dbName is a file name
                // inside the program folder.
                conn = new SQLiteConnection("data source=" + AppDomain.CurrentDomain.BaseDirectory + (string.IsNullOrEmpty(dbName) ? "SbData.db" : dbName));
                conn.Open();
            }
            return conn;
        }

        /// <summary>
        /// 沿用仍在进行的事务，否则在conn上开始新事务
        /// </summary>
        public SQLiteTransaction BeginTransaction(SQLiteConnection conn, SQLiteTransaction tansaction)
        {
            // A transaction whose Connection is null is treated as finished and replaced by a new
            // one on conn.
            if (tansaction == null || tansaction.Connection == null)
            {
                tansaction = conn.BeginTransaction();
            }
            return tansaction;
        }

        public void Commit(SQLiteTransaction tansaction)
        {
            tansaction.Commit();
        }

        public void Rollback(SQLiteTransaction tansaction)
        {
            // Does nothing when no transaction was started, for example when opening the
            // connection failed.
            if (tansaction != null)
            {
                tansaction.Rollback();
            }
        }

        public void Close(SQLiteConnection conn)
        {
            // Does nothing for a null connection, so it can run in a finally block after a failed
            // open.
            if (conn != null)
            {
                conn.Close();
            }
        }
    }
}
