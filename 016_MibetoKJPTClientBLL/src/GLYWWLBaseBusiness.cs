/*
 * Keeps one data-access object in a static field shared by every instance and subclass, and opens
 * its connection the first time any instance is constructed. BeginTransaction, Commit, Rollback,
 * Close and Dispose all act on that shared object, so Commit or Rollback must follow a
 * BeginTransaction.
 */
using System;
using System.Data.SqlClient;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class GLYWWLBaseBusiness
    {
         /// <summary>
         /// Static, so every business object sees the same connection and transaction, and
         /// replacing it here replaces it for all of them.
         /// </summary>
         public static GLYWWLBaseDAL _baseDal;

        public GLYWWLBaseBusiness()
        {
            OpenConnection();
        }
        /// <summary>
        /// 打开连接
        /// </summary>
        public void OpenConnection()
        {
            if (_baseDal == null)
            {
                _baseDal = new GLYWWLBaseDAL();
                _baseDal.OpenConnection();
            }
        }

        /// <summary>
        /// 开启一个事务
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                _baseDal.BeginTransaction();
            }
            catch
            {
                // If beginning fails, a new data-access object is opened and put into the shared
                // field, and the transaction is tried once more; a second failure propagates to
                // the caller.
                try
                {
                    _baseDal = new GLYWWLBaseDAL();
                    _baseDal.OpenConnection();
                    _baseDal.BeginTransaction();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public void Commit()
        {
            _baseDal.Commit();
        }


        /// <summary>
        /// 回滚事务
        /// </summary>
        public void Rollback()
        {
            _baseDal.Rollback();
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Close()
        {
            _baseDal.Close();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            _baseDal.Dispose();
        }
    }
}
