/*
 * Adds two calls to the inherited DAL base: one closes the connection held in _conn, one disposes
 * the transaction held in _tansaction, and each passes any exception back to the caller.
 */
using System;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 关联业务往来报表的DAL基类：表在本地库 KJPTData.mdb 中，连接与事务同 BaseDAL
    /// </summary>
    public class GLYWWLBaseDAL : BaseDAL
    {
        /// <summary>
        /// 关闭数据库连接（下一次执行时重新打开）
        /// </summary>
        public void Close()
        {
            try
            {
                _conn.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 释放事务
        /// </summary>
        public void Dispose()
        {
            try
            {
                // With no transaction begun the field is null and nothing happens.
                if (_tansaction != null)
                {
                    _tansaction.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
