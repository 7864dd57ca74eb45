/*
 * Every instance's constructor opens one static BaseDAL, shared by all instances and subclasses,
 * only if none exists yet. Transaction calls go through that shared object, so a transaction begun
 * through one instance can be committed or rolled back through any other.
 */
using System;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 本地库(KJPTData)业务基类。
    /// 所有子类共用一个静态的BaseDAL，构造时打开其共享连接。
    /// </summary>
    public class BaseBusiness
    {
        public static BaseDAL _baseDal;

        public BaseBusiness()
        {
            OpenConnection();
        }

        public void OpenConnection()
        {
            // Only the first construction creates and opens the DAL; later ones reuse it.
            if (_baseDal == null)
            {
                _baseDal = new BaseDAL();
                _baseDal.OpenConnection();
            }
        }

        /// <summary>
        /// 开始事务；失败时换一个新的BaseDAL重新打开连接再试一次
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                _baseDal.BeginTransaction();
            }
            catch
            {
                // Replaces the shared static DAL for every instance; if the second attempt also
                // fails, the exception reaches the caller.
                _baseDal = new BaseDAL();
                _baseDal.OpenConnection();
                _baseDal.BeginTransaction();
            }
        }

        public void Commit()
        {
            _baseDal.Commit();
        }

        public void Rollback()
        {
            _baseDal.Rollback();
        }
    }
}
