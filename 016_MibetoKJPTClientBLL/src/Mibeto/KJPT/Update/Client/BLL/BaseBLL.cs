/*
 * Keeps one data-access object in a static field shared by every instance of this class and its
 * subclasses, and creates and opens it when the first instance is constructed. Commit and Rollback
 * act on whatever object the field holds at that moment, so a replacement made in BeginTransaction
 * redirects them to the new object for every instance.
 */
using System;

using Mibeto.KJPT.Update.Client.DAL;

namespace Mibeto.KJPT.Update.Client.BLL
{
    /// <summary>
    /// 业务逻辑基类
    /// </summary>
    public class BaseBLL
    {
        /// <summary>
        /// 所有业务类继承该属性
        /// </summary>
        public static BaseDAL _baseDal;

        /// <summary>
        /// 构造函数。创建对象时打开连接
        /// </summary>
        public BaseBLL()
        {
            // Only the first construction creates the shared object; later constructions reuse it.
            this.OpenConnection();
        }

        /// <summary>
        /// 打开连接的方法
        /// </summary>
        public void OpenConnection()
        {
            if (BaseBLL._baseDal == null)
            {
                BaseBLL._baseDal = new BaseDAL();
                BaseBLL._baseDal.OpenConnection();
            }
        }

        /// <summary>
        /// 关闭连接的方法
        /// </summary>
        public void CloseConnection()
        {
            if (BaseBLL._baseDal != null)
            {
                BaseBLL._baseDal.CloseConnection();
            }
        }

        /// <summary>
        /// 开始事务的方法
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                _baseDal.BeginTransaction();
            }
            catch
            {
                // When the begin fails, the shared object is replaced for every instance with a
                // newly opened one and the begin is retried once; a second failure propagates to
                // the caller.
                try
                {
                    _baseDal = new BaseDAL();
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
        /// 提交事务的方法
        /// </summary>
        public void Commit()
        {
            _baseDal.Commit();
        }

        /// <summary>
        /// 回滚事务的方法
        /// </summary>
        public void Rollback()
        {
            _baseDal.Rollback();
        }
    }
}
