/*
 * Gives every VATBaseBusiness instance and subclass one static VATBaseDAL: the first constructor
 * call creates and opens it, later ones reuse it, and the transaction calls forward to it.
 */
using System;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 增值税报表业务基类。
    /// 所有子类共用一个静态的VATBaseDAL，构造时打开其共享连接。
    /// </summary>
    public class VATBaseBusiness
    {
        public static VATBaseDAL _baseDal;

        public VATBaseBusiness()
        {
            OpenConnection();
        }

        public void OpenConnection()
        {
            if (_baseDal == null)
            {
                _baseDal = new VATBaseDAL();
                _baseDal.OpenConnection();
            }
        }

        /// <summary>
        /// 开始事务；失败时换一个新的VATBaseDAL重新打开连接再试一次
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                _baseDal.BeginTransaction();
            }
            catch
            {
                // The retry swaps the shared static field, so all instances move to the new
                // object; a failure on this second attempt propagates to the caller.
                _baseDal = new VATBaseDAL();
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
