/*
 * Opens an OleDb connection using the connection string from Common, starts a transaction on it,
 * commits or rolls it back, and closes the connection. The class holds no state, so callers keep
 * the returned connection and transaction and pass them back in this order: open, begin, commit or
 * rollback, close. Each method catches an exception only to throw it again to the caller.
 */
using System;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class BaseBusiness
    {
        /// <summary>
        /// 连接数据库
        /// </summary>
        /// <returns>OleDbConnction</returns>
        public OleDbConnection OpenConnection(OleDbConnection conn)
        {
            try
            {
                string connString = Common.GetConnectionString();

                // Whatever connection the caller passed in is replaced, not reused. The parameter
                // is not ref, so only the return value gives the caller the opened connection.
                conn = new OleDbConnection(connString);
                conn.Open();

                return conn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public void CloseConnection(OleDbConnection conn)
        {
            try
            {
                // A null connection is skipped, so this can run in a finally block even when
                // opening failed before a connection was assigned.
                if (conn != null)
                {
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 开始事务
        /// </summary>
        public OleDbTransaction BeginTransaction(OleDbConnection conn, OleDbTransaction tansaction)
        {
            try {
                // The connection must already be open. As with OpenConnection, the new transaction
                // reaches the caller only through the return value, not through the parameter.
                tansaction = conn.BeginTransaction();
                return tansaction;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// commit
        /// </summary>
        public void Commit(OleDbTransaction tansaction)
        {
            try
            {
                // The transaction must be the one returned by BeginTransaction. A null here fails
                // with an exception that is passed on to the caller.
                tansaction.Commit();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// rollback
        /// </summary>
        public void Rollback(OleDbTransaction tansaction)
        {
            try
            {
                tansaction.Rollback();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void OpenConnection() 
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void CloseConnection()
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void BeginTransaction()
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Commit()
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Rollback()
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
